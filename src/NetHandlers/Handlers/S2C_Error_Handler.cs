/*
 * Turns an S2C_Error message into an error-level log line carrying its code and text, then
 * broadcasts it so other components can react as well. Logging comes before the broadcast, and
 * execute always returns true.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;


namespace game.NetHandlers.Handlers
{
    /// <summary>
    /// 错误信息
    /// </summary>
    [ICodeAnnotation(MsgIn.S2C_Error, "通用出错")]
    public class S2C_Error_Handler : AbstractHandlers
    {
        public S2C_Error_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_Error msg = S2C_Error.ParseFrom(data);
            Debug.LogError(
                "[S2C error]: code = " + msg.Code +
                ", msg = " + msg.Msg);
            Messenger.Broadcast(PackageNotify.S2C_Error, msg);
            return true;
        }
    }
}
