/*
 * Decodes an S2C_ItemLooted body and broadcasts it. ItemManager listens for it to play a pickup
 * sound for the local player and to return the looted item to the pool.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_ItemLooted
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_ItemLooted, "道具拾取")]
    public class S2C_ItemLooted_Handler : AbstractHandlers
    {
        public S2C_ItemLooted_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_ItemLooted msg = S2C_ItemLooted.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_ItemLooted, msg);
            return true;
        }
    }
}
#endregion
