/*
 * Parses an S2C_PlayerInfoUpdate message and broadcasts it on the same-named notification, so
 * whichever components subscribe apply the changed player data. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
	/// <summary>
	/// 玩家信息更新
	/// </summary>
    [ICodeAnnotation(MsgIn.S2C_PlayerInfoUpdate, "玩家服务器返回玩家消息配置")]
    internal class S2C_PlayerInfoUpdate_Handler : AbstractHandlers
    {
        public S2C_PlayerInfoUpdate_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerInfoUpdate msg = S2C_PlayerInfoUpdate.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, msg);
            return true;
        }
    }
}
