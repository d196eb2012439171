/*
 * Decodes an S2C_ChestInfosUpdate body and rebroadcasts it through Messenger on the matching
 * notification key. Changes to chest state happen in the subscribers, not here, and it returns
 * true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_ChestInfosUpdate, "宝箱更新信息")]
    public class S2C_ChestInfosUpdate_Handler : AbstractHandlers
    {
        public S2C_ChestInfosUpdate_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_ChestInfosUpdate msg = S2C_ChestInfosUpdate.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_ChestInfosUpdate, msg);
            return true;
        }
    }
}
