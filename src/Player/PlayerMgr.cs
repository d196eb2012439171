/*
 * Keeps the client's registry of players in the current scene and applies server messages to them.
 * Init creates two maps, seq to id and id to player, and subscribes the handlers to the messenger.
 * Every seq-based lookup goes through the id map, so the two maps must be changed together.
 * CreatePlayer spawns pooled prefabs chosen through the resource manager and sets each one up
 * either as the local MyPlayer, with a third-person controller, or as a remote Player. MySelfId,
 * set by the login response, must be known before a player list arrives, or the local player gets
 * no controller. Reset and the remove paths hand objects back to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace game.Player
{
    public class PlayerMgr : AbstractComponent
    {      
        /// <summary>
        /// Id of the local player, taken from the login response; CreatePlayer and the handlers
        /// compare player ids against it.
        /// </summary>
        private string m_strMySelfId;
        private int PlayerSeq = 0;
        /// <summary>
        /// Players by server id; this map holds the live BasePlayer references that Reset and
        /// RemovePlayer pool.
        /// </summary>
        private Dictionary<string, BasePlayer> m_mapPlayerAssociateId;
        /// <summary>
        /// Maps seq, the numeric key most server messages use, to the id key of
        /// m_mapPlayerAssociateId. If a seq entry has no matching player, GetPlayerBySeq returns
        /// null.
        /// </summary>
        private Dictionary<int, string> m_mapIdAssociateSeq;

		public PlayerMgr()
		{
		}

        /// <summary>
        /// Creates the maps before subscribing, so Init must run before any message, Reset or
        /// lookup reaches this manager. It always returns true.
        /// </summary>
        public override bool Init()
        {
            m_mapPlayerAssociateId = new Dictionary<string, BasePlayer>();
            m_mapIdAssociateSeq = new Dictionary<int, string>();

            Notification.Messenger.AddListener<protocol.S2C_LoginRes>(Notification.PackageNotify.S2C_LoginRes, _onS2C_LoginRes);
            Notification.Messenger.AddListener<protocol.S2C_PlayerInfos>(Notification.PackageNotify.S2C_PlayerInfos, _onS2C_PlayerInfos);
            Notification.Messenger.AddListener<protocol.S2C_PlayerInfoUpdate>(Notification.PackageNotify.S2C_PlayerInfoUpdate, _onS2C_PlayerInfoUpdate);
            Notification.Messenger.AddListener<protocol.S2C_PlayerDisappear>(Notification.PackageNotify.S2C_PlayerDisappear, _onS2C_PlayerDisappear);
            Notification.Messenger.AddListener<protocol.S2C_PlayerDamage>(Notification.PackageNotify.S2C_PlayerDamage, _onS2C_PlayerDamage);
            Notification.Messenger.AddListener<protocol.S2C_PlayerDeath>(Notification.PackageNotify.S2C_PlayerDeath, _onS2C_PlayerDeath);
            Notification.Messenger.AddListener<protocol.S2C_AddBuff>(Notification.PackageNotify.S2C_AddBuff, _onS2C_AddBuff);
            Notification.Messenger.AddListener<protocol.S2C_DelBuff>(Notification.PackageNotify.S2C_DelBuff, _onS2C_DelBuff);
            Notification.Messenger.AddListener<protocol.S2C_UseSkill>(Notification.PackageNotify.S2C_UseSkill, _onS2C_UseSkill);
            Notification.Messenger.AddListener<protocol.S2C_PlayerTeleport>(Notification.PackageNotify.S2C_PlayerTeleport, _onS2C_PlayerTeleport);
            Notification.Messenger.AddListener<protocol.S2C_ScoreList>(Notification.PackageNotify.S2C_ScoreList, _onS2C_ScoreList);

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
            // The seq map holds no objects, so it can simply be cleared.
            m_mapIdAssociateSeq.Clear();

            // Iterates a snapshot of the keys. The player dictionary is cleared only after every
            // player has been notified through onRemove and its game object returned to the pool.
            List<string> listValues = new List<string>(m_mapPlayerAssociateId.Keys);
            foreach(string strkey in listValues)
            {
                m_mapPlayerAssociateId[strkey].onRemove();
                Pool.ArticlePool.Instance.Store(m_mapPlayerAssociateId[strkey].gameObject);
            }
            m_mapPlayerAssociateId.Clear();
        }

        // Create
        private BasePlayer CreatePlayer(protocol.tagPlayerInfo playerInfo)
        {
            // A seq that is already known reuses its object and only refreshes it from the new
            // info, so a repeated player list does not spawn duplicates.
            BasePlayer player = GetPlayerBySeq(playerInfo.Seq);
            if (null != player)
            {
                player.PresentToScene(ref playerInfo);
                return player;
            }

            ResourceManager.ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceManager.ResourceMgr>();
            // The prefab comes from a role id built from body form and skin; that id selects the
            // RoleData entry whose PrefabPath is spawned below.
            int roleId = resMgr.MakeRoleId(playerInfo.BodyForm, playerInfo.SkinId);
            ResourceManager.RoleData data = (ResourceManager.RoleData)resMgr.FindData(ResourceManager.ResourceType.Role, roleId);

            PlayerNameMgr pnMgr = ScriptMgr.GetInstance().FindComponent<PlayerNameMgr>();
            // Names are recorded by seq; PlayerNameMgr keeps the first name given for a seq and
            // ignores later ones.
            pnMgr.appendName(playerInfo.Seq, playerInfo.Name);

            // A pooled object may have served in either role before, so each branch strips the
            // other role's components before reading the BasePlayer subclass it needs.
            if (playerInfo.Id.Equals(m_strMySelfId))
            {
                GameObject go = Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);
                _assembleMyPlayer(go);
                player = go.GetComponent<MyPlayer>();
            }
            else
            {
                GameObject go = Pool.ArticlePool.Instance.SpawnObject(data.PrefabPath);
                _assemblePlayer(go);
                player = go.GetComponent<Player>();
            }

            // Dictionary.Add throws on a key that is already present, so an id or a seq must not
            // be registered twice.
            m_mapPlayerAssociateId.Add(playerInfo.Id, player);
            m_mapIdAssociateSeq.Add(playerInfo.Seq, playerInfo.Id);
            player.PresentToScene(ref playerInfo);
            
            return player;
        }

        /// <summary>
        /// Turns a spawned object into the local player. It removes a remote Player component,
        /// makes sure MyPlayer exists, then adds the controller or reassembles an existing one.
        /// GameObject.Destroy on a component only takes effect at the end of the frame.
        /// </summary>
        private void _assembleMyPlayer(GameObject go)
        {
            BasePlayer oldPlayer = go.GetComponent<Player>();
            if (null != oldPlayer) 
            {
                GameObject.Destroy(go.GetComponent<Player>());
            }

            BasePlayer myPlayer = go.GetComponent<MyPlayer>();
            if (null == myPlayer) 
            {
                oldPlayer = go.AddComponent<MyPlayer>();
            }

            // A newly added controller runs AssembleComponents from its own Start. Unity calls
            // Start only once per component, so a controller kept from an earlier use has already
            // had its Start and is reassembled here instead.
            SimpleThirdPersonController thirdController = go.GetComponent<SimpleThirdPersonController>();
            if (null == thirdController)
            {
                go.AddComponent<SimpleThirdPersonController>();
            }
            else 
            {
                thirdController.AssembleComponents();
            }
        }

        /// <summary>
        /// Turns a spawned object into a remote player. The controller is removed first because it
        /// declares RequireComponent on MyPlayer, then MyPlayer is removed, and a Player component
        /// is added only if missing.
        /// </summary>
        private void _assemblePlayer(GameObject go)
        {
            SimpleThirdPersonController thirdController = go.GetComponent<SimpleThirdPersonController>();
            if (null != thirdController) 
            {
                GameObject.Destroy(go.GetComponent<SimpleThirdPersonController>());
            }

            BasePlayer myPlayer = go.GetComponent<MyPlayer>();
            if (null != myPlayer) 
            {
                GameObject.Destroy(go.GetComponent<MyPlayer>());
            }

            BasePlayer oldPlayer = go.GetComponent<Player>();
            if (null == oldPlayer) 
            {
                oldPlayer = go.AddComponent<Player>();
                PlayerSeq = oldPlayer.seq;
            }

        }

        /// <summary>
        /// Removes a player by id from both maps, lets it clean up through onRemove and returns its
        /// object to the pool. An unknown id does nothing.
        /// </summary>
        public void RemovePlayer(string id)
        {
            BasePlayer player = GetPlayerById(id);
            if (null != player)
            {
                m_mapPlayerAssociateId.Remove(id);
                m_mapIdAssociateSeq.Remove(player.seq);
                player.onRemove();
                Pool.ArticlePool.Instance.Store(player.gameObject);
            }
        }

        /// <summary>
        /// Works like the id overload but is keyed by seq; the id needed for the other map is read
        /// from the player itself.
        /// </summary>
        public void RemovePlayer(int  seq)
        {
            BasePlayer player = GetPlayerBySeq(seq);
            if (null != player)
            {
                m_mapPlayerAssociateId.Remove(player.id);
                m_mapIdAssociateSeq.Remove(seq);
                player.onRemove();
                Pool.ArticlePool.Instance.Store(player.gameObject);
            }
        }

        /// <summary>
        /// Calls StoreHpbar on the Player component of the player with this seq; an unknown seq
        /// does nothing.
        /// </summary>
        public void RemoveHpSlider(int seq)
        {
            BasePlayer player = GetPlayerBySeq(seq);
            if (null != player)
            {
                player.GetComponent<Player>().StoreHpbar();
            }

        }

        public BasePlayer GetPlayerById(string id)
        {
            BasePlayer player = null;
            if (m_mapPlayerAssociateId.TryGetValue(id, out player))
            {
                return player;
            }
            return null;
        }

        /// <summary>
        /// Two-step lookup, seq to id and then id to player; returns null when either step misses.
        /// </summary>
        public BasePlayer GetPlayerBySeq(int seq)
        {
            string strId = string.Empty;
            if (m_mapIdAssociateSeq.TryGetValue(seq, out strId))
            {
                return GetPlayerById(strId);
            }
            return null;
        }

        // MySelf
        public string MySelfId
        {
            get{ return m_strMySelfId; }
            set{ m_strMySelfId = value; }
        }

        /// <summary>
        /// Returns null before login has set MySelfId, and also while the local player is not in
        /// the map.
        /// </summary>
        public BasePlayer GetMySelfPlayer()
        {
            if (string.IsNullOrEmpty(m_strMySelfId))
            {
                return null;
            }

            return GetPlayerById(m_strMySelfId);
        }

        private void _onS2C_LoginRes(protocol.S2C_LoginRes info)
        {
            // Only records the id; the local player object is created later, when S2C_PlayerInfos
            // lists it.
            MySelfId = info.RoleInfo.Id;
        }

        private void _onS2C_PlayerInfos(protocol.S2C_PlayerInfos playerInfos)
        {
            IList<protocol.tagPlayerInfo> sections = playerInfos.PlayersList;
            // Each entry is created or refreshed. For the local player, the full info is also
            // broadcast as MyPlayerInfo once the object exists.
            foreach(protocol.tagPlayerInfo info in sections)
            {
                BasePlayer player = CreatePlayer(info);
                if (player.id == MySelfId) 
                {
                    Notification.Messenger.Broadcast<protocol.tagPlayerInfo>(Notification.OperateNotify.MyPlayerInfo, info);
                }
            }
        }

        private void _onS2C_PlayerInfoUpdate(protocol.S2C_PlayerInfoUpdate playerInfos)
        {
            IList<protocol.tagPlayerInfoUpdate> sections = playerInfos.PlayersList;
            // Update entries carry optional fields, each guarded by its Has flag, so only the
            // fields present in the message change the player. An unknown seq is skipped.
            foreach ( protocol.tagPlayerInfoUpdate info in sections)
            {
                BasePlayer player = GetPlayerBySeq(info.Seq);
                if (null == player)
                {
                    continue;
                }
                if( player.id == MySelfId ){
                    Notification.Messenger.Broadcast<protocol.tagPlayerInfoUpdate>(Notification.OperateNotify.MyPlayerInfoUpdate, info);
                }
                // When hp and max hp arrive together they are applied in one call rather than as
                // two separate changes; otherwise whichever one is present is applied alone.
                if (info.HasHp && info.HasMaxHp)
                {
                    player.onChangeHPAndMaxHP(info.Hp, info.MaxHp);
                }
                else if (info.HasMaxHp)
                {
                    player.onChangeMaxHP(info.MaxHp);
                }
                else if(info.HasHp)
                {
                    player.onChangeHP(info.Hp);
                    
                }

                if(info.HasLevel)
                {
                    player.onChangeLevel(info.Level);
                }

                if(info.HasExp)
                {
                    player.onChangeExp(info.Exp);
                }

                if(info.HasBoomType)
                {
                    player.onChangeBombType(info.BoomType);
                }

                if(info.HasBoomCount)
                {
                    player.onChangeBombCount(info.BoomCount);
                }

                if(info.HasAttack)
                {
                    player.onChangeATK(info.Attack);
                }

                if(info.HasScore)
                {
                    player.onChangeScore(info.Score);
                }

                if(info.HasCoinValue)
                {
                    player.onChangeMoney(info.CoinValue);
                }

                if(info.HasContinuousKill)
                {
                    player.onChangeCombo(info.ContinuousKill);
                }
                if (player.id == MySelfId)
                {
                    Notification.Messenger.Broadcast<protocol.tagPlayerInfoUpdate>(Notification.OperateNotify.MyPlayerInfoUpdate, info);
                }

            }
        }

        private void _onS2C_ScoreList(protocol.S2C_ScoreList info )
        {
            // A missing or empty list leaves all ranks unchanged.
            if(null == info.PlayerScoresList || info.PlayerScoresList.Count == 0)
            {
                return;
            }
            // Rank is the list position, starting at 0; an unknown seq (e.g. a dead player) is
            // skipped.
            for(int i=0; i<info.PlayerScoresList.Count; i++)
            {
                BasePlayer player = GetPlayerBySeq(info.PlayerScoresList[i].Seq);
                if(null == player)
                {
                    continue;
                }
                player.setRank(i);
            }
            
        }

        /// <summary>
        /// Removes every listed seq; RemovePlayer ignores seqs that are not in the map.
        /// </summary>
        private void _onS2C_PlayerDisappear(protocol.S2C_PlayerDisappear playerInfos)
        {
            IList<int> sections = playerInfos.SeqsList;
            foreach (int seq in sections)
            {
                RemovePlayer(seq);
            }
        }

        /// <summary>
        /// This handler and the buff, skill and teleport handlers below silently drop messages for
        /// an unknown seq.
        /// </summary>
        private void _onS2C_PlayerDamage(protocol.S2C_PlayerDamage info)
        {
            BasePlayer dst = GetPlayerBySeq(info.Seq);
            if (null == dst)
            {
                return;
            }

            dst.onDamage(info.Damage);
        }

        private void _onS2C_PlayerDeath(protocol.S2C_PlayerDeath info)
        {
            BasePlayer dst = GetPlayerBySeq(info.Seq);
            if (null == dst)
            {
                return;
            }

            // The dying player leaves both maps before onDeath, so later messages for its seq no
            // longer find it. This handler does not return its object to the pool.
            m_mapPlayerAssociateId.Remove(dst.id);
            m_mapIdAssociateSeq.Remove(dst.seq);

            dst.onDeath(info.SrcSeq);
        }

        private void _onS2C_AddBuff(protocol.S2C_AddBuff info)
        {
            BasePlayer dst = GetPlayerBySeq(info.PlayerSeq);
            if (null == dst)
            {
                return;
            }

            // EndTime is passed through unchanged; BuffSeq is the key that S2C_DelBuff later uses
            // to remove the same buff.
            dst.onGetBuff(info.BuffSeq, info.Id, info.EndTime);
        }

        private void _onS2C_DelBuff(protocol.S2C_DelBuff info)
        {
            BasePlayer dst = GetPlayerBySeq(info.PlayerSeq);
            if (null == dst)
            {
                return;
            }

            dst.onLostBuff(info.BuffSeq);
        }

        private void _onS2C_UseSkill(protocol.S2C_UseSkill info)
        {
            BasePlayer dst = GetPlayerBySeq(info.Seq);
            if (null == dst)
            {
                return;
            }

            dst.onCastSkill(info.SkillId);
        }

        private void _onS2C_PlayerTeleport(protocol.S2C_PlayerTeleport info)
        {
            BasePlayer dst = GetPlayerBySeq(info.Seq);
            if (null == dst)
            {
                return;
            }

            // The whole teleport message is passed to the player rather than single fields.
            dst.onTeleport(info);
        }
    }
}
