/*
 * Applies a movement broadcast directly instead of rebroadcasting it: the player found by the
 * message's Seq is told to move to the message's target.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;

namespace game.NetHandlers.Handlers
{
	/// <summary>
	/// player移动广播
	/// </summary>
    [ICodeAnnotation(MsgIn.S2C_Move, "移动广播")]
    class S2C_Move_Handler : AbstractHandlers
    {
        public S2C_Move_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_Move msg = S2C_Move.ParseFrom(data);

			PlayerMgr playerMgr = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
			BasePlayer player = playerMgr.GetPlayerBySeq(msg.Seq);
			if (player == null)
			{
				// An unknown sequence number makes execute return false, and nobody moves.
				return false;
			}
			player.Move(msg.Target);
			return true;
        }
    }
}
