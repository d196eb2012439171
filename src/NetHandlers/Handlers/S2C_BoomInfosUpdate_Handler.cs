/*
 * Decodes an S2C_BoomInfosUpdate body and passes it to every Messenger subscriber of
 * PackageNotify.S2C_BoomInfosUpdate. Any updating of bomb state is left to those listeners, and it
 * returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_BoomInfosUpdate, "炸药更新")]
    public class S2C_BoomInfosUpdate_Handler : AbstractHandlers
    {
        public S2C_BoomInfosUpdate_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_BoomInfosUpdate msg = S2C_BoomInfosUpdate.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_BoomInfosUpdate, msg);
            return true;
        }
    }
}
