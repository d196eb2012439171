/*
 * Decodes an S2C_PlayerTeleport body and broadcasts it under PackageNotify.S2C_PlayerTeleport,
 * leaving the repositioning of players to listeners. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerTeleport
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_PlayerTeleport, "玩家传送")]
    public class S2C_PlayerTeleport_Handler : AbstractHandlers
    {
        public S2C_PlayerTeleport_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerTeleport msg = S2C_PlayerTeleport.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerTeleport, msg);
            return true;
        }
    }
}
#endregion
