/*
 * Base for table managers: LoadDatas fills them, and FindData returns rows by Id.
 */
using UnityEngine;

namespace game.ResourceManager
{
	public abstract class IDataManager
	{
        public abstract void LoadDatas();
        public abstract BaseData FindData(int id);

		protected IDataManager ()
		{
		}
	}
}
