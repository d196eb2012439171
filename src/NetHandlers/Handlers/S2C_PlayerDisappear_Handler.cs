/*
 * Decodes an S2C_PlayerDisappear body and broadcasts it through Messenger under
 * PackageNotify.S2C_PlayerDisappear, so removing the player is done by subscribers. The handler
 * always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;

namespace game.NetHandlers.Handlers
{
/// <summary>
	/// 玩家消失广播
	/// </summary>
    [ICodeAnnotation(MsgIn.S2C_PlayerDisappear, "玩家服务器返回玩家消息配置")]
    internal class S2C_PlayerDisappear_Handler : AbstractHandlers
    {
        public S2C_PlayerDisappear_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerDisappear msg = S2C_PlayerDisappear.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerDisappear, msg);
            return true;
        }
    }
}
