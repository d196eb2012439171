/*
 * Tracks the coins the server reports. Init creates the id-to-coin map and subscribes to a coin
 * list and a loot notice. Each coin in a list is created from the pool, or, if its id is already
 * tracked, reused and repositioned. A loot notice plays a sound when the looter is the local
 * player, then returns the coin to the pool and forgets it. Reset stores every tracked coin and
 * clears the map.
 */
using System.Collections.Generic;
using UnityEngine;
using game.protocol;
using game.Notification;
using game.Player;
namespace game.Coin
{
    public class CoinManager : AbstractComponent
    {
        /// <summary>
        /// Live coins keyed by server coin id; created in Init, which must run first.
        /// </summary>
        Dictionary<int, Coin> CoinDic;
        public CoinManager() { }
        public override bool Init()
        {
            CoinDic = new Dictionary<int, Coin>();
            Messenger.AddListener<S2C_CoinInfos>(PackageNotify.S2C_CoinInfos, _onS2C_CoinInfos);
            Messenger.AddListener<S2C_CoinLooted>(PackageNotify.S2C_CoinLooted, _onS2C_CoinLooted);
            return true;
        }
        public override void Destroy()
        {
        }
        public override void Update()
        {
        }
        public override void FixedUpdate()
        {
        }
        /// <summary>
        /// Returns all coins to the pool before clearing, so the map never keeps objects that are
        /// sitting in the pool.
        /// </summary>
        public override void Reset()
        {
            foreach (var item in CoinDic.Values)
            {
                item.StoreSelf();
            }
            CoinDic.Clear();
        }
        /// <summary>
        /// Unlike chests, coins have no type that is skipped: any TypeId with resource data is
        /// spawned.
        /// </summary>
        public void CreateCoin(tagCoinInfo CoinInfo)
        {
            Coin newCoin = _getCoin(CoinInfo.Id);
            if (null == newCoin)
            {

                ResourceManager.ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceManager.ResourceMgr>();
                ResourceManager.CoinData data = (ResourceManager.CoinData)resourceMgr.FindData(ResourceManager.ResourceType.Coin, CoinInfo.TypeId);
                if (null == data)
                {
                    return;
                }
                // The pooled prefab may not carry a Coin component, so one is added when missing.
                GameObject gameObject = game.Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);
                newCoin = gameObject.GetComponent<Coin>();
                if (null == newCoin)
                {
                    newCoin = gameObject.AddComponent<Coin>();
                }
            }
            // For a reused coin the else branch writes back the same reference; a new coin is
            // added.
            if (!CoinDic.ContainsKey(CoinInfo.Id))
            {
                CoinDic.Add(CoinInfo.Id, newCoin);
            }
            else
            {
                CoinDic[CoinInfo.Id] = newCoin;
            }
            newCoin.SetData(ref CoinInfo);
            newCoin.onAppear();
        }

        Coin _getCoin(int id)
        {
            Coin t = null;
            if (CoinDic.TryGetValue(id, out t))
            {
                return t;
            }
            return null;
        }
        void _onS2C_CoinInfos(S2C_CoinInfos CoinInfos)
        {
            IList<tagCoinInfo> Coins = CoinInfos.CoinsList;
            foreach (tagCoinInfo Coin in Coins)
            {
                CreateCoin(Coin);
            }
        }
        /// <summary>
        /// The loot notice carries the looter's seq and the coin id. The sound plays only when that
        /// seq resolves to a player whose id matches MySelfId. A coin id not in the map is then a
        /// no-op.
        /// </summary>
        void _onS2C_CoinLooted(S2C_CoinLooted CoinInfo)
        {
            PlayerMgr mPlayerMgr = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
            BasePlayer player = mPlayerMgr.GetPlayerBySeq(CoinInfo.Seq);
            if (player != null && player.id == mPlayerMgr.MySelfId)
            {
                SoundManager.Instance.PlaySound(3016);
            }
            int id = CoinInfo.Id;
            Coin removec = null;
            if (CoinDic.TryGetValue(id, out removec))
            {
                removec.onDisappear();
                CoinDic.Remove(id);
            }
        }
    }
}
