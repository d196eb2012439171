/*
 * Decodes the S2C_PlayerInfos player list and rebroadcasts it through Messenger under
 * PackageNotify.S2C_PlayerInfos, so creating or refreshing players happens in subscribers. It
 * always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerInfos

namespace game.NetHandlers.Handlers
{
    /// <summary>
    /// 服务器返回玩家列表信息
    /// </summary>
    [ICodeAnnotation(MsgIn.S2C_PlayerInfos, "服务器返回玩家列表信息")]
    internal class S2C_PlayerInfos_Handler : AbstractHandlers
    {
        public S2C_PlayerInfos_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerInfos msg = S2C_PlayerInfos.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerInfos, msg);
            return true;
        }
    }
}
#endregion
