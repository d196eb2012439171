/*
 * Parses the S2C_SceneInfo message and broadcasts it on the matching notification, so scene setup
 * happens in whichever components subscribe. It returns true for every parsed message.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_SceneInfo
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_SceneInfo, "场景信息")]
    public class S2C_SceneInfo_Handler : AbstractHandlers
    {
        public S2C_SceneInfo_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_SceneInfo msg = S2C_SceneInfo.ParseFrom(data);
			int mapId = msg.MapId;
            //游戏加载地图&创建Player
            Messenger.Broadcast(PackageNotify.S2C_SceneInfo, msg);
            return true;
        }
    }
}
#endregion
