/*
 * Keeps the client's map items in step with server messages. Init must run first, because it
 * creates the id-keyed dictionary and subscribes to the item-list and item-looted notifications. A
 * listed item is reused if its id is already known; otherwise it is spawned from the article pool
 * using the prefab path in its item data, then positioned and shown. A loot message may play a
 * pickup sound for the local player, then returns that item to the pool and forgets its id. Reset
 * does the same for every item.
 */
using UnityEngine;
using System.Collections;
using game.ResourceManager;
using System.Collections.Generic;
using game.Notification;
using game.protocol;

using game.Player;


namespace game.Item
{
    public class ItemManager : AbstractComponent
    {
        //所有物品的临时
        private Dictionary<string, Item> ItemDic;

        public ItemManager()
        {

        }

        /*virtual override*/
        public override bool Init()
        {
            ItemDic = new Dictionary<string, Item>();
            Messenger.AddListener<S2C_ItemInfos>(PackageNotify.S2C_ItemInfos, _onS2C_ItemInfos);
            Messenger.AddListener<S2C_ItemLooted>(PackageNotify.S2C_ItemLooted, _onS2C_ItemLooted);
            return true;
        }

        /*virtual override*/
        public override void Destroy()
        {
        }


        /*virtual override*/
        public override void Update()
        {
    
        }

        /*virtual override*/
        public override void FixedUpdate()
        {
            
        }

        /*virtual override*/
        public override void Reset()
        {
            foreach (var item in ItemDic.Values)
            {
                item.StoreSelf();
            }
            ItemDic.Clear();
        }

        /// <summary>
        /// A type id with no item data returns before anything is spawned or registered. A repeat
        /// of a known id keeps the same object, refreshes its data and calls onAppear again.
        /// </summary>
        public void CreateItem(game.protocol.tagItemInfo itemInfo)
        {
            Item item = _getItem(itemInfo.Id);
            if (null == item)
            {
                ResourceMgr rsMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
                ItemData data = rsMgr.FindData(ResourceType.Item, itemInfo.TypeId) as ItemData;
                if (data == null)
                {
                    return;
                }

                 GameObject itemObj = game.Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);
                 // The Item component is added when the pooled prefab lacks one, so a prefab
                 // without the script still works here.
                 item = itemObj.GetComponent<Item>();
                    if (null == item)
                    {
                        item = itemObj.AddComponent<Item>();
                    }
            }


            if (!ItemDic.ContainsKey(itemInfo.Id))
            {
                ItemDic.Add(itemInfo.Id, item);
            }



            
            item.SetData(ref itemInfo);

            item.onAppear();
        }

        private Item _getItem(string id)
        {
            Item item = null;
            if (ItemDic.TryGetValue(id, out item))
            {
                return item;
            }
            else
            {
                return null;
            }
        }

        void  _onS2C_ItemInfos(S2C_ItemInfos itemInfos)
        {
            IList<game.protocol.tagItemInfo> list = itemInfos.ItemsList;
            foreach (var item in list)
            {
                CreateItem(item);
            }
        }

        void _onS2C_ItemLooted(S2C_ItemLooted itemInfo)
        {
            PlayerMgr playerMgr = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
            BasePlayer p = playerMgr.GetPlayerBySeq(itemInfo.Seq);
            // The sound goes by the item's type; Id only names this item on the map.
            Item looted = _getItem(itemInfo.Id);
            // The sound plays only when the looter resolves to a player whose id equals the local
            // player's id and the item is still registered. data_id values 1 to 4 each pick their
            // own sound; other types play none.
            if (p != null && p.id == playerMgr.MySelfId && looted != null)
            {
                if (looted.data_id == 1)
                {
                    //播放声音
                    SoundManager.Instance.PlaySound(3018);
                }
                else if (looted.data_id == 2)
                {
                    //播放声音
                    SoundManager.Instance.PlaySound(3021);
                }
                else if (looted.data_id == 3)
                {
                    //播放声音
                    SoundManager.Instance.PlaySound(3019);
                }
                else if (looted.data_id == 4)
                {
                    //播放声音
                    SoundManager.Instance.PlaySound(3020);
                }
            }
           
            string idStr = itemInfo.Id;
           
            Item item = null;
            // Removal happens whichever player looted the item, and an id that is not registered
            // is ignored.
            if (ItemDic.TryGetValue(idStr, out item))
            {
                item.onDisappear();
                ItemDic.Remove(idStr);
            }
        }
    }
}
