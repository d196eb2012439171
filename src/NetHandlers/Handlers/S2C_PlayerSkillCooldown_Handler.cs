/*
 * Parses an S2C_PlayerSkillCooldown message and broadcasts it on the matching notification, so
 * cooldown timers and displays are driven by the subscribed components. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerSkillCooldown
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_PlayerSkillCooldown, "玩家技能冷却")]
    public class S2C_PlayerSkillCooldown_Handler : AbstractHandlers
    {
        public S2C_PlayerSkillCooldown_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerSkillCooldown msg = S2C_PlayerSkillCooldown.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerSkillCooldown, msg);
            return true;
        }
    }
}
#endregion
