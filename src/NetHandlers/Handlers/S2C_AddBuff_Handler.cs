/*
 * Decodes an S2C_AddBuff body and rebroadcasts it through Messenger under the matching
 * PackageNotify key, leaving all reaction to subscribers. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_AddBuff, "添加buff")]
    public class S2C_AddBuff_Handler : AbstractHandlers
    {
        public S2C_AddBuff_Handler():base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_AddBuff msg = S2C_AddBuff.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_AddBuff, msg);
            return true;
        }
    }
}
