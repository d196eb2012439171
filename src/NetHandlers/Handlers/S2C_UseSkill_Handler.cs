/*
 * Registered for S2C_UseSkill. It parses the body and broadcasts it under
 * PackageNotify.S2C_UseSkill, so skill effects are played by listeners. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_UseSkill
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_UseSkill, "使用技能")]
    public class S2C_UseSkill_Handler:AbstractHandlers
    {
         public S2C_UseSkill_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_UseSkill msg = S2C_UseSkill.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_UseSkill, msg);
            return true;
        }
    }
}
#endregion
