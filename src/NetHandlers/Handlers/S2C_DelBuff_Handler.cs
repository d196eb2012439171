/*
 * Parses an S2C_DelBuff message and rebroadcasts it under PackageNotify.S2C_DelBuff, so buff
 * removal is handled by whichever components subscribe. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_DelBuff, "buff消失")]
    public class S2C_DelBuff_Handler : AbstractHandlers
    {
        public S2C_DelBuff_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_DelBuff msg = S2C_DelBuff.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_DelBuff, msg);
            return true;
        }
    }
}
