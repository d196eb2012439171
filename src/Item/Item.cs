/*
 * Scene-side item object that is placed from a server item record and handed back to the shared
 * article pool when it disappears. Awake caches the animator and its starting clip so that
 * ClearAnimator can rewind a pooled object before it is reused.
 */
using UnityEngine;
using game.ResourceManager;
using game.Map;
using game.Player;
using game.Notification;
using game.protocol;
namespace game.Item
{
    public class Item:game.Article.AbstractAtricle
    {
        protected Animator _animator;
         /// <summary>
         /// Name of the clip playing on layer 0 when Awake runs, so the prefab needs an Animator
         /// that is already playing a clip on that layer.
         /// </summary>
         private string first_animationName;                     // 默认动作片段

        public string seq
        {
            set;
            get;
        }


        public Item():base()
        {           
        }

		// Use this for initialization
	    private void Awake () {
            _animator = gameObject.GetComponent<Animator>();
           first_animationName = _animator.GetCurrentAnimatorClipInfo(0)[0].clip.name;        // 记录默认动作片段
		}

        void Start () {
		
	    }

	    void Update () {
            
		}


        public void SetData(ref game.protocol.tagItemInfo itemInfo)
        {
            mapCol = itemInfo.Pos.X;
            mapRow = itemInfo.Pos.Y;
            seq = itemInfo.Id;
            data_id = itemInfo.TypeId;
            
            Vector3 v = Vector3.zero;
            // The grid column and row become the world centre of that map cell, at height zero.
            SetPosition(Map.Map.Instance.ConvertPos(itemInfo.Pos.X, itemInfo.Pos.Y, ref v));
        }

        private void SetPosition(Vector3 vec)
        {
            transform.position = vec;
        }

        public void StoreSelf()
        {
            game.Pool.ArticlePool.Instance.Store(gameObject);
        }

        public override  void onAppear()
        {
        }

        //当前物件消失走这
        public override void onDisappear()
        {
            StoreSelf();
        }

       /// <summary>
        /// 清除当前Animator的部分状态
        /// </summary>
        public void ClearAnimator()
        {
            _animator.Play(first_animationName);
            // Update(0) applies the jump to the first clip at once rather than on the next frame.
            _animator.Update(0);
        }
      
    }

}
