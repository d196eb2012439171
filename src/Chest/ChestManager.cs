/*
 * Tracks the chests the server reports and keeps their scene objects in step with it. Init creates
 * the id-to-chest map and subscribes to two server notifications: a full chest list, which goes
 * through CreateChest one entry at a time, and per-chest updates. CreateChest either refreshes a
 * chest already in the map or spawns one from the article pool, using the prefab named by the
 * chest's resource data. Updates with zero or less health hide the chest and drop it from the map.
 * Reset returns every tracked object to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.protocol;
using game.Notification;
namespace game.Chest
{
    public class ChestManager : AbstractComponent
    {
        /// <summary>
        /// Live chests keyed by server chest id. The map is created in Init, so Init must run
        /// before any other method here.
        /// </summary>
        Dictionary < int, Chest> ChestDic;
        public ChestManager() { }
        public override bool Init()
        {
            ChestDic = new Dictionary<int, Chest>();
            Messenger.AddListener<S2C_ChestInfos>(PackageNotify.S2C_ChestInfos, _onS2C_ChestInfos);
            Messenger.AddListener<S2C_ChestInfosUpdate>(PackageNotify.S2C_ChestInfosUpdate, _onS2C_ChestInfosUpdate);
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
        /// Each chest goes back to the pool before the map is cleared, so the next chest list
        /// spawns fresh objects rather than reusing stale entries.
        /// </summary>
        public override void Reset()
        {
            foreach(var item in ChestDic.Values)
            {
                item.StoreSelf();
            }
            ChestDic.Clear();
        }
        /// <summary>
        /// An id already in the map reuses that object and skips the resource lookup, but SetData,
        /// SetMapCell and onAppear still run again with the new info.
        /// </summary>
        public void CreateChest(tagChestInfo chestInfo)
        {
            Chest newChest = _getChest(chestInfo.Id);
            if(null == newChest)
            {
                ResourceManager.ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceManager.ResourceMgr>();
                // An unknown TypeId returns before anything is spawned or tracked, so that chest
                // never appears and later updates for its id are ignored.
                ResourceManager.ChestData data = (ResourceManager.ChestData)resourceMgr.FindData(ResourceManager.ResourceType.Chest, chestInfo.TypeId);
                if (null == data)
                {
                    return;
                }
                if(data.Type == 2)
                {
                    return;//树叶，不显示
                }
                // The pooled prefab may lack a Chest component, so one is added on demand.
                GameObject gameObject = game.Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);
                newChest = gameObject.GetComponent<Chest>();
                if (null == newChest)
                {
                    newChest = gameObject.AddComponent<Chest>();
                }
            }
            // Only a newly spawned chest can be missing from the map; a reused one is already
            // stored under this id.
            if (!ChestDic.ContainsKey(chestInfo.Id))
            {
                ChestDic.Add(chestInfo.Id, newChest);
            }
            newChest.SetData(ref chestInfo);
            newChest.SetMapCell();
            newChest.onAppear();
        }
        Chest _getChest(int id)
        {
            Chest t = null;
            if (ChestDic.TryGetValue(id, out t))
            {
                return t;
            }
            return null;
        }
        void _onS2C_ChestInfos(S2C_ChestInfos ChestInfos)
        {
            IList<tagChestInfo> chests = ChestInfos.ChestsList;
            foreach (tagChestInfo chest in chests)
            {
                CreateChest(chest);
            }
        }
        /// <summary>
        /// Updates for ids not in the map are skipped, including chests whose type returned early
        /// in CreateChest.
        /// </summary>
        void _onS2C_ChestInfosUpdate(S2C_ChestInfosUpdate ChestInfos)
        {
            IList<tagChestInfoUpdate> chests = ChestInfos.ChestsList;
            foreach (tagChestInfoUpdate chestInfo in chests)
            {
                int id = chestInfo.Id;
                Chest removec = null;
                if(ChestDic.TryGetValue(id,out removec))
                {
                    // Health at or below zero calls onDisappear and removes the id from the map
                    // before the update data below is applied.
                    if(chestInfo.Hp <= 0.0f)
                    {
                        removec.onDisappear();
                        ChestDic.Remove(id);

                    }
                    removec.SetUpdateData(chestInfo);
                }
            }
        }
    }
}
