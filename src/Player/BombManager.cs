/*
 * Keeps the bombs on the map by server id and links player state, server messages and the drop
 * request. Player info messages set the bomb type to drop, derived from the body form and level,
 * and the coin count. A drop request is checked against the coin count locally before C2S_DropBoom
 * is sent. Server bomb lists create or refresh bombs, mark their map cells and hide bombs in other
 * bushes. Update lists set off explosions and free the cells. Reset returns every bomb to the
 * pool.
 */
using System.Collections.Generic;
using UnityEngine;

using game.Notification;
using game.protocol;
using game.ResourceManager;
using game.NetWork;
using game.Control;
using game.Player;
using game.UI;
using game.Pool;

namespace game.Player
{
    public class BombManager : AbstractComponent
    {

        /// <summary>
        /// Keyed by the server's bomb Id; an entry is removed as soon as its bomb explodes.
        /// </summary>
        private Dictionary<int, Bomb> m_mapBomb;
        /// <summary>
        /// Kept from the full player info so that level-only updates can still work out the bomb
        /// type.
        /// </summary>
        private int _model_id;
        private int _bomb_id;
        private int _money;

        public override bool Init()
        {
            m_mapBomb = new Dictionary<int, Bomb>();

            /// UI的消息
            Messenger.AddListener<tagPlayerInfo>(OperateNotify.MyPlayerInfo, _onSetPlayerInfo);
            Messenger.AddListener<tagPlayerInfoUpdate>(OperateNotify.MyPlayerInfoUpdate, _onSetPlayerInfoUpdate);


            /// Server的消息
            Messenger.AddListener<S2C_BoomInfos>(PackageNotify.S2C_BoomInfos, _onS2C_BoomInfos);
            Messenger.AddListener<S2C_BoomInfosUpdate>(PackageNotify.S2C_BoomInfosUpdate, _onS2C_BoomInfosUpdate);
            Messenger.AddListener(OperateNotify.DropBomb, _onDropBomb);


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
        public override void Reset()
        {
            foreach (Bomb bomb in m_mapBomb.Values)
            {
                // StoreSelf returns warnings, fires and the bomb object to the pool at once,
                // without the explosion delay.
                bomb.StoreSelf();
            }
            m_mapBomb.Clear();
        }

        private void _onSetPlayerInfo(tagPlayerInfo info)
        {
            _model_id = info.BodyForm;
            _changeBombInfo(info.BodyForm, info.Level);
            if (info.HasCoinValue)
            {
                _changeMoney(info.CoinValue);
            }
        }

        private void _onSetPlayerInfoUpdate(tagPlayerInfoUpdate info)
        {
            if (info.HasLevel)
            {
                // An update with no level keeps the current bomb type.
                _changeBombInfo(_model_id, info.Level);
            }
            if (info.HasCoinValue)
            {
                _changeMoney(info.CoinValue);
            }
        }

        private void _changeMoney(int money)
        {
            _money = money;
        }

        private void _changeBombInfo(int model_id, int lv)
        {
            ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            // The model gives the bomb group and the level gives the bomb level, and the bomb data
            // manager looks up the bomb with both keys.
            ModelData modelData = (ModelData)resourceMgr.FindData(ResourceType.Model, model_id);
            ExpData expData = (ExpData)resourceMgr.FindData(ResourceType.Exp, lv);
            BombDataMgr bombDatamgr = (BombDataMgr)resourceMgr.getDataManager(ResourceType.Bomb);
            BombData bombData = (BombData)bombDatamgr.FindData(modelData.BombGroup, expData.BombLv);
            _bomb_id = bombData.Id;
        }

        private void _onDropBomb()
        {
            ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            BombData bombData = (BombData)resourceMgr.FindData(ResourceType.Bomb, _bomb_id);
            // When FindData returns no data for the current bomb id, no request is sent and no
            // message is shown.
            if (bombData != null)
            {
                // Only strictly fewer coins block the drop: with 40 coins and a cost of 50, the
                // player gets the message and sound 3033; with exactly 50, the request goes out.
                if (_money < bombData.BomApply)
                {
                    LanguageMgr languageMgr = ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
                    Messenger.Broadcast<string>(OperateNotify.OSDMessage, languageMgr.getString("Gold Insufficient"));
                    SoundManager.Instance.PlaySound(3033);
                    return;
                }

                // The builder gets no fields here; the request only asks the server to drop a
                // bomb.
                C2S_DropBoom.Builder c2s_dropbomb = C2S_DropBoom.CreateBuilder();
                ClientConn clientConn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
                clientConn.SendMsg<C2S_DropBoom, C2S_DropBoom.Builder>(MsgOut.C2S_DropBoom, c2s_dropbomb);
            }
        }


        private void _createBomb(tagBoomInfo bombInfo)
        {
            // A known id reuses its Bomb and runs setData again; a new id spawns the type's prefab
            // from the pool.
            Bomb bomb = getBomb(bombInfo.Id);
            if (null == bomb)
            {
                ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
                BombData data = (BombData)resourceMgr.FindData(ResourceType.Bomb, bombInfo.TypeId);
                GameObject item = game.Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);

                bomb = item.GetComponent<Bomb>();
                if (null == bomb)
                {
                    bomb = item.AddComponent<Bomb>();
                }

                m_mapBomb.Add(bombInfo.Id, bomb);
            }
            // setData computes the position that PresentToScene uses, and the bush check runs last
            // because PresentToScene always turns the renderers on.
            bomb.setData(bombInfo);
            bomb.PresentToScene();
            _checkBombBush(bomb);

            // Tags the cell with the bomb id so map lookups can find the bomb there.
            Map.Map.Instance.setCellUserData(bombInfo.Pos.X, bombInfo.Pos.Y, Map.CellDataType.Bomb, bombInfo.Id);
        }

        public Bomb getBomb(int id)
        {
            Bomb bomb = null;
            if (m_mapBomb.TryGetValue(id, out bomb))
            {
                return bomb;
            }
            return null;
        }

        private void _onS2C_BoomInfos(S2C_BoomInfos bombInfos)
        {
            IList<tagBoomInfo> boomInfo = bombInfos.BoomsList;
            foreach (tagBoomInfo bomb in boomInfo)
            {
                _createBomb(bomb);
            }
        }

        private void _onS2C_BoomInfosUpdate(S2C_BoomInfosUpdate bombInfos)
        {
            IList<tagBoomInfoUpdate> boomInfo = bombInfos.BoomsList;
            foreach (tagBoomInfoUpdate bomb in boomInfo)
            {
                // Updates for ids not held here are ignored.
                Bomb item = getBomb(bomb.Id);
                if (null == item)
                {
                    continue;
                }
                if (bomb.Explode)
                {
                    // onExplode handles its own effects and pooling after a delay, so the manager
                    // forgets the bomb and frees its cell right away; updates without Explode
                    // change nothing.
                    item.onExplode();

                    m_mapBomb.Remove(bomb.Id);
                    Map.Map.Instance.setCellUserData(item.mapCol, item.mapRow, Map.CellDataType.Nothing, 0);
                }
            }
        }

        private void _checkBombBush(Bomb bomb)
        {
            Map.Cell cell = Map.Map.Instance.getCell(bomb.mapCol, bomb.mapRow);
            // Bombs outside a bush keep the visibility PresentToScene gave them.
            if (cell != null && cell.inBush())
            {
                PlayerMgr mgr = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
                BasePlayer player = mgr.GetMySelfPlayer();
                if (null != player)
                {
                    Map.Cell playerCell = Map.Map.Instance.getCell(player.mapCol, player.mapRow);
                    // The bomb is hidden only when the local player stands on a cell with a
                    // different bush index; a player on no cell still sees it, and with no local
                    // player nothing changes.
                    if (playerCell != null && cell.BushIndex != playerCell.BushIndex)
                    {
                        bomb.show(false);
                    }
                    else
                    {
                        bomb.show(true);
                    }
                }
            }
        }
    }
}
