/*
 * Base for message handlers; execute receives one raw server message body.
 */
using UnityEngine;

namespace game.NetHandlers
{
    public abstract class AbstractHandlers
	{
		protected AbstractHandlers()
        {
        }

		public abstract bool execute(ref byte[] data);
	}
}
