/*
 * Parses the server's S2C_PlayerDeath message and rebroadcasts it under the matching notification
 * key, so death handling happens in the listening components. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_PlayerDeath
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_PlayerDeath, "玩家服务器端死亡信息")]
    internal class S2C_PlayerDeath_Handler:AbstractHandlers
    {
         public S2C_PlayerDeath_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_PlayerDeath msg = S2C_PlayerDeath.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_PlayerDeath, msg);
            return true;
        }
    }
}
#endregion
