/*
 * Decodes the S2C_ScoreList score list and broadcasts it through Messenger on the same-named
 * notification for subscribers to display. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;



namespace game.NetHandlers.Handlers
{
   /// <summary>
   /// 服务器返回积分列表
   /// </summary>
    [ICodeAnnotation(MsgIn.S2C_ScoreList, "服务器返回积分列表")]
    internal class S2C_ScoreList_Handler : AbstractHandlers
    {
        public S2C_ScoreList_Handler()
            : base()
        {
        }

		public override bool execute(ref byte[] data)
		{
            S2C_ScoreList msg = S2C_ScoreList.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_ScoreList, msg);
            return true;
		}
    }
}
