/*
 * Holds the scene side of one coin: its server id, its map cell and its animator. SetData places
 * the coin on the map grid and rewinds its animation, so a pooled object shows no leftover state
 * when reused.
 */
using game.Player;
using game.protocol;
using UnityEngine;
using UnityEngine.UI;

namespace game.Coin
{
    public class Coin : game.Article.AbstractAtricle
    {
        /// <summary>
        /// Server-assigned coin id, taken from tagCoinInfo.Id in SetData.
        /// </summary>
        public int seq
        {
            set;
            get;
        }

        protected Animator _animator;
        private string first_animationName;
        void Awake()
        {
            _animator = this.gameObject.GetComponent<Animator>();
            // The clip name is read once, in Awake, from layer 0; an Animator with no clip playing
            // there makes this index throw.
            first_animationName = _animator.GetCurrentAnimatorClipInfo(0)[0].clip.name;
        }
        void Start() { }
        void Update() { }

        /// <summary>
        /// Pos.X is the map column and Pos.Y the map row; Map.ConvertPos turns them into the world
        /// position.
        /// </summary>
        public void SetData(ref tagCoinInfo CoinInfo)
        {
            this.mapCol = CoinInfo.Pos.X;
            this.mapRow = CoinInfo.Pos.Y;
            seq = CoinInfo.Id;
            data_id = CoinInfo.TypeId;
            Vector3 pos = new Vector3();
            SetPosition(game.Map.Map.Instance.ConvertPos(CoinInfo.Pos.X, CoinInfo.Pos.Y, ref pos));
            ClearAnimator();
        }

        void SetPosition(Vector3 vec)
        {
            this.transform.position = vec;
        }
      
        public void StoreSelf()
        {
            game.Pool.ArticlePool.Instance.Store(this.gameObject);
        }

        public override void onAppear()
        {

        }

        /// <summary>
        /// The coin returns to the pool as soon as it disappears, with no exit animation.
        /// </summary>
        public override void onDisappear()
        {
            StoreSelf();
        }
        public void ClearAnimator()
        {
            _animator.Play(first_animationName);
            // Updating by zero time applies the Play call now instead of on the next frame, so a
            // reused coin never shows a frame from its last use.
            _animator.Update(0.0f);
        }
    }
}
