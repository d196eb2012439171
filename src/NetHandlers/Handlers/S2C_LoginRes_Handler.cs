/*
 * Handles the login reply by logging its result code and forwarding only successful replies to
 * subscribers.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
#region S2C_LoginRes
namespace game.NetHandlers.Handlers
{
    /// <summary>
    /// 登录成功回包
    /// </summary>
    [ICodeAnnotation(MsgIn.S2C_LoginRes, "登录成功")]
    public class S2C_LoginRes_Handler : AbstractHandlers
    {
        public S2C_LoginRes_Handler()
            : base()
        {
        }

        public override bool execute(ref byte[] data)
        {
            S2C_LoginRes msg = S2C_LoginRes.ParseFrom(data);
            Debug.Log("login res: " + msg.Ret);
            // Any nonzero Ret is a failure. It is logged and execute still returns true, but
            // nothing is broadcast, so subscribers only hear about successful logins.
            if (msg.Ret != 0)
            {
                Debug.LogError("login failed: " + msg.Ret);
                return true;
            }
            Messenger.Broadcast(PackageNotify.S2C_LoginRes, msg);
            return true;
        }
    }
}
#endregion
