/*
 * Parses an S2C_CoinLooted message and broadcasts it through Messenger under
 * PackageNotify.S2C_CoinLooted, leaving the pickup handling to listeners. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_CoinLooted, "金币拾取")]
    public class S2C_CoinLooted_Handler : AbstractHandlers
    {
        public S2C_CoinLooted_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_CoinLooted msg = S2C_CoinLooted.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_CoinLooted, msg);
            return true;
        }
    }
}
