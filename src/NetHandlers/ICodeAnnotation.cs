/*
 * Attribute that ties a handler class to the incoming message id it decodes, plus a short
 * description. NetHandlerComponent keys its handler table by MsgId. Only the first instance on a
 * class counts, even though several are allowed, and the private parameterless constructor means
 * both arguments must be given.
 */
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;

namespace game.NetHandlers
{
    [System.AttributeUsage((System.AttributeTargets.Class | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field), AllowMultiple = true)]
	public class ICodeAnnotation : System.Attribute
	{
		private MsgIn msgId;
		private string strDesc;

		private ICodeAnnotation()
        {
        }

		public ICodeAnnotation(MsgIn msgId, string strDesc)
		{
			this.msgId = msgId;
			this.strDesc = strDesc;
		}
		
		public MsgIn MsgId
		{
			get { return msgId; }
			set { msgId = value; }
		}

		public string Desc
		{
			get { return strDesc; }
			set { strDesc = value; }
		}
	}
}
