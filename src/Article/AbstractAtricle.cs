using UnityEngine;

namespace game.Article
{
    /// <summary>
    /// A pooled object standing on one map cell (chest, coin, item), with its table id.
    /// </summary>
    public abstract class AbstractAtricle : MonoBehaviour
    {
        public int mapCol;
        public int mapRow;
        public int data_id;

        public AbstractAtricle()
        {
        }

        public abstract void onAppear();
        public abstract void onDisappear();
    }
}
