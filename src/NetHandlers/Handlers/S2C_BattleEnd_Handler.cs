/*
 * Registered for S2C_BattleEnd through its annotation. It parses the body and broadcasts the
 * message on PackageNotify.S2C_BattleEnd for listeners to act on, and returns true for every
 * parsed message.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_BattleEnd
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_BattleEnd, "战局结束")]
    public class S2C_BattleEnd_Handler : AbstractHandlers
    {
        public S2C_BattleEnd_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_BattleEnd msg = S2C_BattleEnd.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_BattleEnd, msg);
            return true;
        }
    }
}
#endregion
