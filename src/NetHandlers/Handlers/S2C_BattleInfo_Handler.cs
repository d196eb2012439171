/*
 * Parses the battle sync message S2C_BattleInfo and broadcasts it unchanged on the same-named
 * notification. The handler keeps no state and always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.NetHandlers.Handlers
{
    [ICodeAnnotation(MsgIn.S2C_BattleInfo, "战斗信息同步")]
    public class S2C_BattleInfo_Handler : AbstractHandlers
    {
        public S2C_BattleInfo_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_BattleInfo msg = S2C_BattleInfo.ParseFrom(data);
            Messenger.Broadcast(PackageNotify.S2C_BattleInfo, msg);
            return true;
        }
    }
}
