/*
 * Parses an S2C_BoomInfos message and broadcasts it under PackageNotify.S2C_BoomInfos, so
 * subscribed components receive the decoded message. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_BoomInfos, "炸药信息")]
    public class S2C_BoomInfos_Handler : AbstractHandlers
    {
        public S2C_BoomInfos_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_BoomInfos msg = S2C_BoomInfos.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_BoomInfos, msg);
            return true;
        }
    }
}
