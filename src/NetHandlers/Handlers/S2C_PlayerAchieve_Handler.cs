/*
 * Registered for S2C_PlayerAchieve. It parses the body and broadcasts it through Messenger on the
 * same-named notification, so achievement display is left to subscribers. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerAchieve
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_PlayerAchieve, "战局成就")]
    public class S2C_PlayerAchieve_Handler : AbstractHandlers
    {
        public S2C_PlayerAchieve_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerAchieve msg = S2C_PlayerAchieve.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerAchieve, msg);
            return true;
        }
    }
}
#endregion
