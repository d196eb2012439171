/*
 * Decodes an S2C_CoinInfos body and sends it out under the same-named PackageNotify key, so coin
 * handling lives in the subscribers. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_CoinInfos, "金币信息")]
    public class S2C_CoinInfos_Handler : AbstractHandlers
    {
        public S2C_CoinInfos_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_CoinInfos msg = S2C_CoinInfos.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_CoinInfos, msg);
            return true;
        }
    }
}
