/*
 * Registered for S2C_DamageResult. It decodes the body and broadcasts the message on the matching
 * notification so that subscribers can apply damage results, and it returns true for every parsed
 * message.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_DamageResult
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_DamageResult, "伤害信息")]
    public class S2C_DamageResult_Handler : AbstractHandlers
    {
        public S2C_DamageResult_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_DamageResult msg = S2C_DamageResult.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_DamageResult, msg);
            return true;
        }
    }
}
#endregion
