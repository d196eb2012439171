/*
 * Decodes an S2C_Goods body and broadcasts it on PackageNotify.S2C_Goods, so inventory syncing is
 * done by the subscribers rather than by this handler. It always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
    /// <summary>
    /// 同步背包信息
    /// </summary>
    [ICodeAnnotation(MsgIn.S2C_Goods, "同步物品信息")]
    public class S2C_Goods_Handler : AbstractHandlers
    {
        public S2C_Goods_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_Goods msg = S2C_Goods.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_Goods, msg);
            return true;
        }
    }
}
