/*
 * Decodes an S2C_PlayerDamage message and broadcasts it on PackageNotify.S2C_PlayerDamage for
 * subscribers to apply to the players involved. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerDamage
//包含双方伤害信息
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_PlayerDamage, "玩家送返回玩家伤害信息")]
    internal class S2C_PlayerDamage_Handler:AbstractHandlers
    {
         public S2C_PlayerDamage_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerDamage msg = S2C_PlayerDamage.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerDamage, msg);
            return true;
        }
    }
}
#endregion
