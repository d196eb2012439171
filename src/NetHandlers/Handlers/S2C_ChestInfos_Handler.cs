/*
 * Parses an S2C_ChestInfos message and broadcasts it on PackageNotify.S2C_ChestInfos for any
 * subscribed component to handle. It does nothing else and always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_ChestInfos, "道具信息")]
    public class S2C_ChestInfos_Handler : AbstractHandlers
    {
        public S2C_ChestInfos_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_ChestInfos msg = S2C_ChestInfos.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_ChestInfos, msg);
            return true;
        }
    }
}
