/*
 * Drives a step-by-step guided stage entirely on the client. PlayGuide loads the step record for
 * currentGuideId, CheckStartCondition waits until that step's start condition is met and then runs
 * its shape (spawning script objects, highlighting a button, showing a dialogue), and
 * PlayNextGuide moves on to the record's NextStep. The stage state is kept in lists of protobuf
 * builders for players, coins, items, chests, bombs and buffs. Move, bomb and skill requests are
 * answered by changing those builders and broadcasting S2C messages locally through Messenger;
 * only guide progress goes out through ClientConn. Event counters feed both the step checks and
 * TaskManager, and one seq counter numbers NPCs, coins, items, chests, buffs and bombs, while the
 * own player always has seq 0.
 */
using game.ResourceManager;
using game.Notification;
using game.Player;
using game.protocol;
using game.UI;
using game.Task;
using game.Map;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using game.NetWork;


namespace game.Guide
{
    //副本流程
    public class GuideManager : AbstractComponent
    {
        #region 变量
        /// <summary>
        /// Step id of the running guide. The thousands part is the stage, so 3007 is step 7 of
        /// stage 3, and PlayGuide treats an id of 0 as the end of the whole guide.
        /// </summary>
        public int currentGuideId;
        /// <summary>
        /// Step id that was current before the latest PlayGuide call; comparing its thousands part
        /// with the new id's tells when a stage boundary was crossed.
        /// </summary>
        private int lastGuideId;
        private ResourceMgr rsc_mgr;
        //副本物体的唯一标识
        private int seq;

        private PlayerMgr playerMgr;
        private string Name;
        //考核
        public TaskManager taskMgr;

        /// <summary>
        /// Live combatants: the own player at seq 0 and NPCs at seqs from the shared counter.
        /// Entries are builders that the methods here change in place (position, hp, score, coin
        /// value), and outgoing messages carry Build() results of them.
        /// </summary>
        public List<tagPlayerInfo.Builder> guidePlayers = new List<tagPlayerInfo.Builder>();
        /// <summary>
        /// Players killed by a bomb, with score and coin value already zeroed; they still count in
        /// BroadcastRankList and are taken out again by AutoRelive.
        /// </summary>
        public List<DeadPlayer> deadGuidePlayers = new List<DeadPlayer>();
        /// <summary>
        /// Items on the map; CheckLootItem removes an entry when any player stands on its cell.
        /// </summary>
        private List<tagItemInfo.Builder> guideItems = new List<tagItemInfo.Builder>();
        /// <summary>
        /// Chests on the map; CheckHurtChest takes one hp per blast hit and removes the chest once
        /// its hp reaches 0.
        /// </summary>
        private List<tagChestInfo.Builder> guideChests = new List<tagChestInfo.Builder>();
        /// <summary>
        /// Coins on the map; CheckLootCoin removes them and AutoCoin tops the count back up to 30.
        /// </summary>
        private List<tagCoinInfo.Builder> guideCoins = new List<tagCoinInfo.Builder>();
        /// <summary>
        /// Buffs that CheckBuffProtect reads when a blast hits a player and that DelBuff removes.
        /// </summary>
        public List<Buff> buffs = new List<Buff>();
        /// <summary>
        /// Bombs still waiting to explode, each with its owner's seq and an expire time. A cell
        /// holding a bomb counts as blocked in CheckCell and cannot receive a second bomb in
        /// handleDropBoom.
        /// </summary>
        public List<GuideBomb> guideBombs = new List<GuideBomb>();
        /// <summary>
        /// Movement and bomb timing state per NPC, keyed by the NPC's seq; AddPlayer creates an
        /// entry only when that seq has none yet.
        /// </summary>
        public Dictionary<int, NPCData> npcDataDic = new Dictionary<int, NPCData>();

        /// <summary>
        /// Number of kills per attacker seq.
        /// </summary>
        public Dictionary<int, int> killDic = new Dictionary<int, int>();
        /// <summary>
        /// Number of hits per attacker seq; each hit adds 1 whatever the damage was.
        /// </summary>
        public Dictionary<int, int> damageDic = new Dictionary<int, int>();
        /// <summary>
        /// Cells where AutoDropBoom has already dropped a bomb, so it drops at most once per cell
        /// while the cell stays listed.
        /// </summary>
        List<Vector2> playerPos = new List<Vector2>();

        /// <summary>
        /// Stage number of the current step, e.g. 2004 / 1000 = 2.
        /// </summary>
        private int guideStep { get { return currentGuideId / 1000; } }
        /// <summary>
        /// Looked up again on every read, so it always matches currentGuideId at that moment.
        /// </summary>
        GuideData curData { get { return (GuideData)rsc_mgr.FindData(ResourceType.Guide, currentGuideId); } }
        #endregion
        #region 限制状态
        //my	当前数据
        const int myPlayerSeq = 0;
        /// <summary>
        /// Searched by seq 0 on each read; it is null until a script adds the own player, and
        /// AddPlayer adds only one.
        /// </summary>
        private tagPlayerInfo.Builder myPlayer { get { return guidePlayers.Find(rsh => rsh.Seq == myPlayerSeq); } }
        private SimpleThirdPersonController controller;

        /// <summary>
        /// Lazily found on the own MyPlayer object the first time it is needed and cached after
        /// that.
        /// </summary>
        private SimpleThirdPersonController myController
        {
            get
            {
                if (controller == null)
                {
                    MyPlayer mp = ((MyPlayer)ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetPlayerBySeq(myPlayerSeq));

                    controller = mp.GetComponent<SimpleThirdPersonController>();
                }
                return controller;
            }
            set
            {
                controller = value;
            }
        }

        //副本阶段事件计数器

        private int _chestExplodeNum, _coinLootNum, _itemLootNum, _killNum;
        /// <summary>
        /// Each counter setter acts only on a real increase: going from 2 to 3 stores 3, re-runs
        /// CheckStartCondition and adds 1 to the matching TaskManager counter. Writing 0 or a
        /// smaller value, as ClearNums does, just stores it without either side effect.
        /// </summary>
        private int chestExplodeNum
        {
            get
            {
                return _chestExplodeNum;
            }
            set
            {
                if (value > _chestExplodeNum && value != 0)
                {
                    _chestExplodeNum = value;
                    CheckStartCondition();

                    //任务

                    taskMgr.chestExplodeNum++;
                }
                else

                    _chestExplodeNum = value;
            }
        }
        /// <summary>
        /// Coins picked up by the own player during the current step.
        /// </summary>
        private int coinLootNum
        {
            get
            {
                return _coinLootNum;
            }
            set
            {
                if (value > _coinLootNum && value != 0)
                {
                    _coinLootNum = value;
                    CheckStartCondition();

                    //任务

                    taskMgr.coinLootNum++;
                }
                else

                    _coinLootNum = value;
            }
        }
        /// <summary>
        /// Items picked up by the own player; unlike the other counters, an increase here only
        /// feeds TaskManager and does not re-run CheckStartCondition.
        /// </summary>
        private int itemLootNum
        {
            get
            {
                return _itemLootNum;
            }
            set
            {
                if (value > _itemLootNum && value != 0)
                {
                    _itemLootNum = value;
                    //任务
                    taskMgr.itemLootNum++;
                }
                else

                    _itemLootNum = value;
            }
        }
        /// <summary>
        /// Deaths of players other than seq 0 caused by blasts during the current step.
        /// </summary>
        private int killNum
        {
            get
            {
                return _killNum;
            }
            set
            {
                if (value > _killNum && value != 0)
                {
                    _killNum = value;
                    CheckStartCondition();

                    //任务
                    taskMgr.killNum++;
                }
                else

                    _killNum = value;
            }
        }



        private float _hurtNum;
        /// <summary>
        /// Damage taken by the own player, summed from each hit's hurt value; it re-runs the step
        /// check but has no TaskManager counter.
        /// </summary>
        private float hurtNum
        {
            get
            {
                return _hurtNum;
            }
            set
            {
                if (value > _hurtNum && value != 0)
                {
                    _hurtNum = value;
                    CheckStartCondition();
                }
                else

                    _hurtNum = value;
            }
        }

        private int _useSkill = 0;
        /// <summary>
        /// Skill uses by any caller of handleUseSkill during the current step.
        /// </summary>
        private int useSkill
        {
            get
            {
                return _useSkill;
            }
            set
            {
                if (value > _useSkill && value != 0)
                {
                    _useSkill = value;
                    CheckStartCondition();

                    //任务
                    taskMgr.useSkill++;
                }
                else

                    _useSkill = value;
            }
        }


        private string _curUI;
        /// <summary>
        /// Name of the UI last reported through GuideUISkip; every assignment re-runs
        /// CheckStartCondition, which the SkipUI start type compares against.
        /// </summary>
        private string curUI

        {
            get
            {
                return _curUI;
            }
            set
            {
                _curUI = value;
                CheckStartCondition();
            }
        }

        /// <summary>
        /// Stores the name that AddPlayer gives the own player, so it must be called before a
        /// script spawns that player.
        /// </summary>
        public void SetupPlayerName(string nickname)
        {
            Name = nickname;
        }
        #endregion

        #region 副本状态
        /// <summary>
        /// Set from outside; handleMoveReq and an own bomb drop clear it, unless isProtectCheck is
        /// set.
        /// </summary>
        public bool isWaitingUnforceEnd = false;
        //保护检查
        public bool isProtectCheck = false;
        /// <summary>
        /// A missing step record counts as forced.
        /// </summary>
        public bool isForce { get { return curData != null ? curData.IsForced : true; } }
        public ShapeTypeEnum shapeType { get { return curData != null ? curData.ShapeType : ShapeTypeEnum.none; } }
        #endregion

        #region 基本流程

        private bool isComplete = false;
        /// <summary>
        /// Must run before any other member is used, since it looks up the player, resource and
        /// task managers that almost every method relies on.
        /// </summary>
        public override bool Init()
    {
            currentGuideId = 0;
            lastGuideId = 0;
            // The shared id counter starts at 1 so that no NPC seq or object id ever equals the
            // own player's seq 0.
            seq = 1;
            playerMgr = ScriptMgr.GetInstance().FindComponent<PlayerMgr>();
            rsc_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            taskMgr = ScriptMgr.GetInstance().FindComponent<TaskManager>();

            ClearLists();

            // Paired with the RemoveListener in Destroy; without it a skipped UI never reaches the
            // SkipUI start check.
            Messenger.AddListener<string>(OperateNotify.GuideUISkip, on_guide_skip);

            return true;
        }

        /// <summary>
        /// Runs the check twice: once through the curUI setter and once directly. If the first call
        /// completes the step, the second returns at the isComplete gate, or it checks whatever
        /// step has become current by then.
        /// </summary>
        private void on_guide_skip(string uiName)
        {
            curUI = uiName;
            CheckStartCondition();
        }

        public void ShowGuideUI()
    {
            UIManager.Instance.ShowWindow("Guide", null);
        }

        #region 流程控制
        /// <summary>
        /// Switches to step id and starts checking it. The first call also opens the task window
        /// and marks the task game as started. Crossing a stage boundary, e.g. from 1005 to 2001,
        /// sends C2S_GuideReq with index 1 for the stage just left. An id of 0 ends the guide: it
        /// sends the stage after the last one (3007 gives 4) and returns without reading any step
        /// data.
        /// </summary>
        public void PlayGuide(int id)
        {
            if (taskMgr.isGameStart == false)
            {
                UIManager.Instance.ShowWindow("Task", null);
                taskMgr.ShowTask(TaskTypeEnum.guide);
                taskMgr.isGameStart = true;
            }
            
            // Both ids are updated before the request checks below, which rely on lastGuideId
            // holding the step just left.
            lastGuideId = currentGuideId;
            currentGuideId = id;
            // When id is 0 this comparison is false (e.g. 3 < 0), so ending the guide sends only
            // the final request below.
            if (lastGuideId / 1000 < currentGuideId / 1000)
            {
                C2S_GuideReq.Builder guideReq = C2S_GuideReq.CreateBuilder();
                guideReq.SetGuideIndex(lastGuideId / 1000);
                ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
                conn.SendMsg<C2S_GuideReq, C2S_GuideReq.Builder>(MsgOut.C2S_GuideReq, guideReq);
            }
            //最后一步
            if (id == 0)
            {
                // Reports the stage after the last step, since no further PlayGuide call will
                // cross that boundary.
                C2S_GuideReq.Builder guideReq = C2S_GuideReq.CreateBuilder();
                guideReq.SetGuideIndex(lastGuideId / 1000 + 1);
                ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
                conn.SendMsg<C2S_GuideReq, C2S_GuideReq.Builder>(MsgOut.C2S_GuideReq, guideReq);

                return;
            }
            //探索阶段开始
            if (curData.NextStep != 0 && curData.StartConditionQuest == StartConditionType.guide &&
                                        ((GuideData)rsc_mgr.FindData(ResourceType.Guide, curData.NextStep)).StartConditionQuest == StartConditionType.notGuide)
            {
                // Fires when this guided step is the last guided one before an unguided next step,
                // telling listeners that the exploration part starts; 60 is passed along as the
                // payload.
                Messenger.Broadcast(OperateNotify.GuideStartBattle, 60);
            }


            // Counters restart at 0 for each step; these zero writes take the setters' plain
            // branch, so they raise no check or task counts.
            ClearNums();
            CheckButtons();

            // The new step starts incomplete, so the check that follows and every later counter
            // change can complete it.
            isComplete = false;
            //流程开始后相应的条件可能直接满足
            CheckStartCondition();
        }

        /// <summary>
        /// 设置属性按钮
        /// </summary>
        private void CheckButtons()
        {
            // Each non-null UI group of the step (show, hide, disable) is sent on the same
            // GuideButton notification, in that order.
            if (curData.ShowUi != null)
            {
                Messenger.Broadcast(OperateNotify.GuideButton, curData.ShowUi);
            }
            if (curData.HideUi != null)
            {
                Messenger.Broadcast(OperateNotify.GuideButton, curData.HideUi);
            }
            if (curData.DisableUi != null)
            {
                Messenger.Broadcast(OperateNotify.GuideButton, curData.DisableUi);
            }
        }

        /// <summary>
        /// 启动检查
        /// </summary>
        private void CheckStartCondition()
        {
            // A completed step waits here until PlayNextGuide switches steps, so later counter
            // changes cannot run its shape a second time.
            if (isComplete == true)
                return;

            if (curData == null)
                return;

            //判断前置条件
            switch (curData.StartType)
            {
                // Each case compares one counter with StartDetail; e.g. with pickGold and
                // StartDetail 3, the third coin the own player picks up completes the step. A
                // counter below the target leaves isComplete false and the method returns before
                // the shape switch.
                case StartTypeEnum.level:

                    if (myPlayer.Level >= curData.StartDetail)
                    {
                        isComplete = true;
                    }
                    break;
                case StartTypeEnum.pickGold:

                    if (coinLootNum >= curData.StartDetail)
                    {
                        isComplete = true;
                    }
                    break;
                case StartTypeEnum.explosion:
                    if (chestExplodeNum >= curData.StartDetail)
                    {
                        isComplete = true;
                    }
                    break;
                case StartTypeEnum.kill:

                    if (killNum >= curData.StartDetail)
                    {
                        isComplete = true;
                    }
                    break;
                case StartTypeEnum.beHurt:

                    if (hurtNum >= curData.StartDetail)
                    {
                        isComplete = true;
                    }
                    break;

                case StartTypeEnum.SkipUI:
                    // Only the first path of the first entry in TargetUi is compared with the last
                    // reported UI name.
                    if (curUI == curData.TargetUi.pathArray[0].path[0])
                    {
                        isComplete = true;
                        // After a UI skip the step's button groups are sent again, and for a
                        // button-shaped step its target button as well.
                        CheckButtons();
                        if (curData.ShapeType == ShapeTypeEnum.button)
                        {
                            Messenger.Broadcast(OperateNotify.GuideButton, curData.TargetUi);
                        }
                    }

                    break;

                // Start types with no case here complete immediately.
                default:
                    isComplete = true;
                    break;
            }

            // Past this point the step's shape runs exactly once per step.
            if (isComplete == false)
                return;
            //判断引导形式
            switch (curData.ShapeType)
            {
                // A script step spawns its objects and advances at once, so consecutive script
                // steps chain through PlayNextGuide and PlayGuide in a single call stack until a
                // step waits or the id reaches 0.
                case ShapeTypeEnum.script:

                    // A missing script record spawns nothing, but the step still advances.
                    ScriptDataMgr script_mgr = (ScriptDataMgr)rsc_mgr.getDataManager(ResourceType.Script);
                    ScriptData script_data = (ScriptData)script_mgr.FindData(curData.ShapeDetail);

                    if (script_data != null)
                    {
                        ReadScript(script_data);
                    }
                    PlayNextGuide();
                    break;
                // A button step with a target sends it and then waits; advancing is left to a
                // later PlayNextGuide call from outside. Without a target it advances at once.
                case ShapeTypeEnum.button:
                    if (curData.TargetUi != null)
                    {
                        Messenger.Broadcast(OperateNotify.GuideButton, curData.TargetUi);
                    }
                    else
                    {
                        PlayNextGuide();
                    }
                    break;
                // A dialogue step waits the same way once the dialogue is sent, and advances at
                // once if the dialogue record is missing.
                case ShapeTypeEnum.dialogue:

                    DialogueData dialogue = (DialogueData)rsc_mgr.FindData(ResourceType.Dialogue, curData.ShapeDetail);
                    if (dialogue != null)
                    {
                        Messenger.Broadcast(OperateNotify.GuideDialogue, dialogue);
                    }
                    else
                    {
                        PlayNextGuide();
                    }
                    break;
                // Shape types with no case here leave the step complete but waiting for an outside
                // PlayNextGuide call.
                case ShapeTypeEnum.playerAct1:
                    Messenger.Broadcast(OperateNotify.GuidePlayerAct, ShapeTypeEnum.playerAct1);
                    break;
            }
        }

        /// <summary>
        /// Reads NextStep from the current record before PlayGuide replaces currentGuideId; a
        /// NextStep of 0 ends the guide.
        /// </summary>
        public void PlayNextGuide()
        {
            PlayGuide(curData.NextStep);
        }
        #endregion
        #region 对象管理

        /// <summary>
        /// Spawns players, coins, chests and items in that order. The player-type offset test is
        /// evaluated per call, so a script that spawns the own player places players at absolute
        /// cells but places its coins, chests and items relative to that new player.
        /// </summary>
        private void ReadScript(ScriptData script_data)
        {
            switch (script_data.ScriptType)
            {
                // Map scripts always use the listed cells as absolute coordinates.
                case ScriptTypeEnum.map:
                    AddPlayer(script_data.Npc, false);
                    AddCoin(script_data.GoldNew, false);
                    AddChest(script_data.BoxNew, false);
                    AddItem(script_data.ItemNew, false);
                    break;
                // Player scripts place objects relative to the own player's cell, or absolutely
                // while there is no own player yet.
                case ScriptTypeEnum.player:
                    AddPlayer(script_data.Npc, myPlayer == null ? false : true);
                    AddCoin(script_data.GoldNew, myPlayer == null ? false : true);
                    AddChest(script_data.BoxNew, myPlayer == null ? false : true);
                    AddItem(script_data.ItemNew, myPlayer == null ? false : true);
                    break;
            }
        }

        /// <summary>
        /// Turns script map objects into player builders, stores them in guidePlayers, broadcasts
        /// them in one S2C_PlayerInfos and then refreshes the rank list.
        /// </summary>
        private void AddPlayer(mapObject[] objs, bool isOffset = false)
        {
            if (objs == null || objs.Length < 0)
                return;
            S2C_PlayerInfos.Builder s2c_playerinfos = S2C_PlayerInfos.CreateBuilder();
            IList<tagPlayerInfo> Players = s2c_playerinfos.PlayersList;

            foreach (mapObject mo in objs)
            {

                tagPlayerInfo.Builder playerInfoBuilder = tagPlayerInfo.CreateBuilder();

                // Own player entries use seq 0 and the id and name held by this manager; any later
                // own-player entry is skipped while one exists.
                if (mo.playerType == playerEnum.player)
                {
                    //玩家只能有一个
                    if (myPlayer != null)
                        continue;

                    playerInfoBuilder.SetSeq(myPlayerSeq);
                    playerInfoBuilder.SetId(playerMgr.MySelfId);
                    playerInfoBuilder.SetName(Name);
                }
                else if (mo.playerType == playerEnum.npc)
                {
                    // NPCs take the next shared seq and use its text as their id, e.g. seq 4 gives
                    // id "4".
                    playerInfoBuilder.SetSeq(seq);
                    playerInfoBuilder.SetId(playerInfoBuilder.Seq.ToString());
                    seq++;
                    //从数据中读取名字

                    RndNameMgr rndName_mgr = (RndNameMgr)rsc_mgr.getDataManager(ResourceType.RndName);
                    playerInfoBuilder.SetName(rndName_mgr.GetRandomName());
                }
                else
                {
                    continue;
                }

                // The object id packs body form and skin: 20003 gives body form 2 and skin 3.
                // GetPlayerObject packs it back the same way.
                playerInfoBuilder.BodyForm = mo.id / 10000;

                playerInfoBuilder.SkinId = mo.id % 10000;

                tagPosition.Builder posBuilder = tagPosition.CreateBuilder();
                // With isOffset, the object's col and row are added to the own player's current
                // cell.
                if (!isOffset)
                {
                    posBuilder.X = mo.col;
                    posBuilder.Y = mo.row;
                }
                else
                {
                    posBuilder.X = myPlayer.Pos.X + mo.col;
                    posBuilder.Y = myPlayer.Pos.Y + mo.row;
                }

                playerInfoBuilder.SetPos(posBuilder.Build());
                playerInfoBuilder.SetDirection(PlayerDirection.North);
                playerInfoBuilder.SetMaxHp(mo.hp);
                playerInfoBuilder.SetHp(mo.hp);
                playerInfoBuilder.SetExp(mo.exp);
                playerInfoBuilder.SetScore(0);
                playerInfoBuilder.SetCoinValue(0);
                //Npc初始化

                if (mo.playerType == playerEnum.npc && !npcDataDic.ContainsKey(playerInfoBuilder.Seq))
                {
                    NPCData npc = new NPCData();
                    npc.bombTime = 0;
                    // Random.Range(0, 10) returns 0 to 9, so isX starts true for 6 of the 10
                    // values (0 to 5) and the NPC first walks along X.
                    int rate = Random.Range(0, 10);
                    npc.isX = rate < 6 ? true : false;
                    // The first walk target is picked from the spawn cell.
                    npc.pos = GetRandomPos(npc, playerInfoBuilder.Pos.X, playerInfoBuilder.Pos.Y);
                    npcDataDic.Add(playerInfoBuilder.Seq, npc);
                }

                // The level always comes from the exp table, so a relived player gets the level
                // its exp gives.
                ExpDataMgr exp_mgr = (ExpDataMgr)rsc_mgr.getDataManager(ResourceType.Exp);
                playerInfoBuilder.SetLevel(exp_mgr.GetLevelFromExp(mo.exp));

                //考核
                taskMgr.level = playerInfoBuilder.Level;



                // The model record for the body form decides which bomb group the player drops.
                ModelData modelData = (ModelData)rsc_mgr.getDataManager(ResourceType.Model).FindData(playerInfoBuilder.BodyForm);

                playerInfoBuilder.SetBoomType(modelData.BombGroup);
                playerInfoBuilder.SetAttack(3);

                // The builder itself is kept for later in-place changes, while the message list
                // gets a built copy.
                guidePlayers.Add(playerInfoBuilder);

                Players.Add(playerInfoBuilder.Build());
            }


            // An empty or fully skipped input still broadcasts an empty player list and a rank
            // list.
            Messenger.Broadcast(PackageNotify.S2C_PlayerInfos, s2c_playerinfos.Build());

			BroadcastRankList ();
        }

        /// <summary>
        /// Adds one item per object with count 1 and an id that is the next shared seq as text.
        /// </summary>
        private void AddItem(mapObject[] objs, bool isOffset = false)
        {
            if (objs == null || objs.Length < 0)
                return;
            S2C_ItemInfos.Builder s2c_iteminfos = S2C_ItemInfos.CreateBuilder();
            IList<tagItemInfo> Items = s2c_iteminfos.ItemsList;


            foreach (mapObject mo in objs)
            {
                tagItemInfo.Builder Item_info = tagItemInfo.CreateBuilder();

                // Items use a string id while chests and coins use the numeric seq, but all draw
                // from the same counter.
                Item_info.SetId(seq.ToString());
                seq++;

                Item_info.SetTypeId(mo.id);

                tagPosition.Builder pos = tagPosition.CreateBuilder();
                //直接创造位置
                if (!isOffset)
                {
                    pos.X = mo.col;
                    pos.Y = mo.row;
                }
                else
                {//在玩家身边产生
                    pos.X = myPlayer.Pos.X + mo.col;
                    pos.Y = myPlayer.Pos.Y + mo.row;
                }

                Item_info.SetPos(pos.Build());

                Item_info.SetCount(1);

                guideItems.Add(Item_info);
                Items.Add(Item_info.Build());
            }

            Messenger.Broadcast(PackageNotify.S2C_ItemInfos, s2c_iteminfos.Build());
        }
        /// <summary>
        /// Adds one chest per object with the object's hp as the number of blast hits it takes to
        /// break.
        /// </summary>
        private void AddChest(mapObject[] objs, bool isOffset = false)
        {
            if (objs == null || objs.Length < 0)
                return;
            S2C_ChestInfos.Builder s2c_chestinfos = S2C_ChestInfos.CreateBuilder();
            IList<tagChestInfo> Chests = s2c_chestinfos.ChestsList;
            foreach (mapObject mo in objs)
            {
                tagChestInfo.Builder Chest_info = tagChestInfo.CreateBuilder();

                // Chest ids come from the shared counter, so they never collide with NPC seqs,
                // coin ids or bomb ids.
                Chest_info.SetId(seq);
                seq++;
                Chest_info.SetTypeId(mo.id);

                tagPosition.Builder pos = tagPosition.CreateBuilder();
                //直接创造位置
                if (!isOffset)
                {
                    pos.X = mo.col;
                    pos.Y = mo.row;
                }
                else
                {//在玩家身边产生
                    pos.X = myPlayer.Pos.X + mo.col;
                    pos.Y = myPlayer.Pos.Y + mo.row;
                }

                Chest_info.SetPos(pos.Build());

                // CheckHurtChest removes one hp per hit, so a chest with hp 2 breaks on the second
                // blast that reaches it.
                Chest_info.SetHp(mo.hp);

                guideChests.Add(Chest_info);
                Chests.Add(Chest_info.Build());
            }
            Messenger.Broadcast(PackageNotify.S2C_ChestInfos, s2c_chestinfos.Build());
        }

        /// <summary>
        /// Adds one coin per object; the coin's TypeId later picks its value in CheckLootCoin.
        /// </summary>
        private void AddCoin(mapObject[] objs, bool isOffset = false)
        {
            if (objs == null || objs.Length < 0)
                return;
            S2C_CoinInfos.Builder s2c_coininfos = S2C_CoinInfos.CreateBuilder();
            IList<tagCoinInfo> Coins = s2c_coininfos.CoinsList;
            foreach (mapObject mo in objs)
            {
                tagCoinInfo.Builder Coin_info = tagCoinInfo.CreateBuilder();

                // Coin ids come from the shared counter, so each new coin gets a distinct id.
                Coin_info.SetId(seq);
                seq++;

                Coin_info.SetTypeId(mo.id);
                tagPosition.Builder pos = tagPosition.CreateBuilder();
                //直接创造位置
                if (!isOffset)
                {
                    pos.X = mo.col;
                    pos.Y = mo.row;
                }
                else
                {//在玩家身边产生
                    pos.X = myPlayer.Pos.X + mo.col;
                    pos.Y = myPlayer.Pos.Y + mo.row;
                }

                Coin_info.SetPos(pos.Build());
                guideCoins.Add(Coin_info);
                Coins.Add(Coin_info.Build());
            }
            Messenger.Broadcast(PackageNotify.S2C_CoinInfos, s2c_coininfos.Build());
        }
        #endregion

        /// <summary>
        /// Undoes the subscription made in Init.
        /// </summary>
        public override void Destroy()
        {
            Messenger.RemoveListener<string>(OperateNotify.GuideUISkip, on_guide_skip);
        }
        public override void Update() { }
        public override void FixedUpdate() { }
        /// <summary>
        /// Clears the stage collections; currentGuideId, the seq counter and the event counters
        /// keep their values.
        /// </summary>
        public override void Reset()
        {
            ClearLists();
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Each collection is cleared in place rather than replaced, so code holding a reference to
        /// one of these public lists still sees the same object.
        /// </summary>
        private void ClearLists()
        {
            if (guidePlayers != null)
            {
                guidePlayers.Clear();
            }
            if (deadGuidePlayers != null)
            {
                deadGuidePlayers.Clear();
            }

            if (guideItems != null)
            {
                guideItems.Clear();
            }
            if (guideChests != null)
            {
                guideChests.Clear();
            }
            if (guideCoins != null)
            {
                guideCoins.Clear();
            }

            if (buffs != null)
            {
                buffs.Clear();
            }

            if (npcDataDic != null)
            {
                npcDataDic.Clear();
            }

            if (killDic != null)
            {
                killDic.Clear();
            }
            if (damageDic != null)
            {
                damageDic.Clear();
            }
        }
        /// <summary>
        /// Called at each step start; zero values go through the setters' non-increasing branch and
        /// so trigger nothing.
        /// </summary>
        private void ClearNums()
        {
            chestExplodeNum = 0;
            coinLootNum = 0;
            hurtNum = 0;
            killNum = 0;
            useSkill = 0;
            itemLootNum = 0;

        }
        #endregion

        #region 模拟服务器处理
        /// <summary>
        /// Applies the own player's move as given, with no path or blocking check here, and then
        /// checks for a coin and an item at the new cell.
        /// </summary>
        public void handleMoveReq(C2S_MoveReq.Builder msg)
        {
            // The player is found by id rather than seq; the own player's entry is the one that
            // carries MySelfId.
            tagPlayerInfo.Builder player = guidePlayers.Find(rsh => rsh.Id == playerMgr.MySelfId);

            player.SetDirection(msg.Direction);
            player.SetPos(msg.Target);

            CheckLootCoin(player);
            CheckLootItem(player);

            //零时修改的无敌
            if (isWaitingUnforceEnd == true && isProtectCheck == false)
            {
                // A move ends the waiting state unless the protection check is active.
                isWaitingUnforceEnd = false;
            }
        }

        /// <summary>
        /// Handles at most one coin, the first found on the player's cell. Each pickup adds 10 exp;
        /// a level-up counts only for seq 0 and refills its hp. The coin value grows by 5, 20 or 50
        /// depending on TypeId % 3.
        /// </summary>
        private void CheckLootCoin(tagPlayerInfo.Builder player)
        {
            // Position equality is the only test, so a coin spawned on an occupied cell is looted
            // on the next move or NPC loot check there.
            tagCoinInfo.Builder coin = guideCoins.Find(rsh => rsh.Pos.X == player.Pos.X && rsh.Pos.Y == player.Pos.Y);
            if (coin != null)
            {
                S2C_CoinLooted.Builder clBuilder = S2C_CoinLooted.CreateBuilder();
                clBuilder.SetId(coin.Id);
                clBuilder.SetSeq(player.Seq);

                Messenger.Broadcast(PackageNotify.S2C_CoinLooted, clBuilder.Build());

                // The coin is removed from the list after the looted message goes out.
                guideCoins.Remove(coin);

                //Add exp
                player.SetExp(player.Exp + 10);
                // Only the own player levels up from coins; an NPC gains exp but keeps its level
                // until it is respawned.
                ExpDataMgr exp_mgr = (ExpDataMgr)rsc_mgr.getDataManager(ResourceType.Exp);
                int level = exp_mgr.GetLevelFromExp((int)player.Exp);
                // E.g. exp 90 at level 2 plus 10 makes 100; if the exp table puts 100 at level 3,
                // the level becomes 3 and hp returns to MaxHp.
                if (level > player.Level && player.Seq == myPlayerSeq)
                {
                    player.SetLevel(level);
                    player.SetHp(player.MaxHp);
                    player.SetMaxHp(player.MaxHp);

                    //任务
                    taskMgr.level = player.Level;
                    player.SetAttack(3);
                }
                //Add Score
                player.SetScore(player.Score);
                // TypeId % 3 picks the value: 1 gives 5, 2 gives 20, 0 gives 50. GetCoinObject
                // only produces TypeIds 1 and 2, so auto-spawned coins give 5 or 20.
                switch (coin.TypeId % 3)
                {
                    case 1:
                        player.SetCoinValue(player.CoinValue + 5);
                        if (player.Seq == myPlayerSeq)
                            coinLootNum++;
                        break;
                    case 2:
                        player.SetCoinValue(player.CoinValue + 20);
                        if (player.Seq == myPlayerSeq)
                            coinLootNum++;
                        break;
                    case 0:
                        player.SetCoinValue(player.CoinValue + 50);
                        if (player.Seq == myPlayerSeq)
                            coinLootNum++;
                        break;
                }

                //提示放炸弹

                if (player.CoinValue <= 20)
                {
                    // Any coin value of 20 or less becomes 500: a player at 0 picking up a 5 coin
                    // ends at 500, not 5.
                    player.SetCoinValue(500);
                }
                //exp,score,moneyValue
                S2C_PlayerInfoUpdate.Builder upBuilder = S2C_PlayerInfoUpdate.CreateBuilder();

                // The update carries exp, level, score, coin value and attack in one message.
                IList<tagPlayerInfoUpdate> UpPlayers = upBuilder.PlayersList;
                tagPlayerInfoUpdate.Builder upPlayerBuilder = tagPlayerInfoUpdate.CreateBuilder();
                upPlayerBuilder.SetSeq(player.Seq);
                upPlayerBuilder.SetId(player.Id);
                upPlayerBuilder.SetExp(player.Exp);
                upPlayerBuilder.SetLevel(player.Level);
                upPlayerBuilder.SetScore(player.Score);
                upPlayerBuilder.SetCoinValue(player.CoinValue);
                upPlayerBuilder.SetAttack(player.Attack);
                UpPlayers.Add(upPlayerBuilder.Build());
                Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, upBuilder.Build());
				BroadcastRankList ();
            }
        }
        /// <summary>
        /// Handles at most one item on the player's cell and applies the buff named by the item
        /// record's UseFunParam.
        /// </summary>
        private void CheckLootItem(tagPlayerInfo.Builder player)
        {
            tagItemInfo.Builder item = guideItems.Find(rsh => rsh.Pos.X == player.Pos.X && rsh.Pos.Y == player.Pos.Y);
            if (item != null)
            {
                S2C_ItemLooted.Builder ilBuilder = S2C_ItemLooted.CreateBuilder();
                ilBuilder.SetId(item.Id);
                ilBuilder.SetSeq(player.Seq);

                Messenger.Broadcast(PackageNotify.S2C_ItemLooted, ilBuilder.Build());

                // The looted message is broadcast before the item record is read, so a missing
                // record shows the pickup but fails before the buff or removal.
                ItemData itemData = (ItemData)rsc_mgr.FindData(ResourceType.Item, item.TypeId);
                AddBuff(player, itemData.UseFunParam);

                guideItems.Remove(item);

                // Only the own player's pickups count toward the step and the task.
                if (player.Seq == myPlayerSeq)
                    itemLootNum++;
            }
        }

        /// <summary>
        /// Gives a buff the next shared seq and announces it; only Healing has an effect here,
        /// which sets hp to MaxHp and sends the new hp.
        /// </summary>
        public void AddBuff(tagPlayerInfo.Builder player, int buffType)
        {
            S2C_AddBuff.Builder addBuilder = S2C_AddBuff.CreateBuilder();
            // The buff seq is what DelBuff later sends back to identify this buff.
            addBuilder.SetBuffSeq(seq);
            seq++;
            addBuilder.SetPlayerSeq(player.Seq);
            addBuilder.SetId(buffType);
            BuffData buffData = (BuffData)rsc_mgr.FindData(ResourceType.Buff, buffType);
            Messenger.Broadcast(PackageNotify.S2C_AddBuff, addBuilder.Build());

            // Buff types other than Healing have only the announcement sent above.
            switch (buffData.BuffType)
            {
                case BuffType.Healing:
                    player.SetHp(player.MaxHp);
                    S2C_PlayerInfoUpdate.Builder upBuilder = S2C_PlayerInfoUpdate.CreateBuilder();

                    IList<tagPlayerInfoUpdate> UpPlayers = upBuilder.PlayersList;
                    tagPlayerInfoUpdate.Builder upPlayerBuilder = tagPlayerInfoUpdate.CreateBuilder();
                    upPlayerBuilder.SetSeq(player.Seq);
                    upPlayerBuilder.SetId(player.Id);
                    upPlayerBuilder.SetHp(player.Hp);
                    upPlayerBuilder.SetMaxHp(player.MaxHp);

                    UpPlayers.Add(upPlayerBuilder.Build());
                    Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, upBuilder.Build());

                    break;
            }
        }

        /// <summary>
        /// Announces removal using the seq stored in the Buff and then takes it out of buffs.
        /// </summary>
        public void DelBuff(Buff buff)
        {
            S2C_DelBuff.Builder delBuilder = S2C_DelBuff.CreateBuilder();
            delBuilder.SetBuffSeq(buff.buffSeq);
            delBuilder.SetPlayerSeq(buff.playerSeq);
            Messenger.Broadcast(PackageNotify.S2C_DelBuff, delBuilder.Build());

            buffs.Remove(buff);

        }
        /// <summary>
        /// Drops a bomb on the cell of the player with PlayerSeq, seq 0 by default. Nothing happens
        /// if that player is gone; a second bomb on the same cell is refused. The bomb's type comes
        /// from the player's bomb group and the bomb level that the exp table gives for the
        /// player's level.
        /// </summary>
        public void handleDropBoom(int PlayerSeq = myPlayerSeq)
        {
            tagPlayerInfo.Builder player = guidePlayers.Find(rsh => rsh.Seq == PlayerSeq);

            //玩家所处的位置是否已经存在炸弹
            if (player != null && guideBombs.Find(rsh => rsh.bombInfo.Pos.X == player.Pos.X && rsh.bombInfo.Pos.Y == player.Pos.Y) != null)
                return;

            //零时修改的无敌
            if (PlayerSeq == myPlayerSeq)
            {
                if (isWaitingUnforceEnd == true && isProtectCheck == false)
                {
                    isWaitingUnforceEnd = false;
                }

            }

            // The bomb table is fetched even when no player is found.
            BombDataMgr bomb_mgr = (BombDataMgr)rsc_mgr.getDataManager(ResourceType.Bomb);

            if (player != null)
            {
                //Level
                ExpDataMgr exp_mgr = (ExpDataMgr)rsc_mgr.getDataManager(ResourceType.Exp);
                // Bomb strength follows the player's level through the exp record's BombLv.
                ExpData expData = (ExpData)exp_mgr.FindData(player.Level);
                BombData bomb = (BombData)bomb_mgr.FindData(player.BoomType, expData.BombLv);

                // Pays the bomb cost from the coin value unless that would leave the cost or less,
                // in which case the value is refilled to 500. With cost 100: 500 becomes 400, but
                // 150 becomes 500 instead of 50.
                if (player.CoinValue - bomb.BomApply <= bomb.BomApply)
                {
                    player.SetCoinValue(500);
                }
                else
                {
                    player.SetCoinValue(player.CoinValue - bomb.BomApply);
                }

                if (bomb != null)
                {
                    S2C_BoomInfos.Builder s2c_boombuilder = S2C_BoomInfos.CreateBuilder();
                    IList<tagBoomInfo> Bombs = s2c_boombuilder.BoomsList;

                    tagBoomInfo.Builder bombInfo = tagBoomInfo.CreateBuilder();
                    bombInfo.SetId(seq);
                    seq++;
                    bombInfo.SetTypeId(bomb.Id);
                    bombInfo.SetPos(player.Pos);
                    bombInfo.SetTargetTime(bomb.ExplodeTime);
                    bombInfo.SetAttack(3);
                    // The bomb's target time starts as its expire time, and the owner's seq is
                    // kept so the blast can credit or spare that player.
                    GuideBomb guideBomb = new GuideBomb(bombInfo, PlayerSeq, bombInfo.TargetTime);
                    guideBombs.Add(guideBomb);

                    Bombs.Add(bombInfo.Build());
                    Messenger.Broadcast(PackageNotify.S2C_BoomInfos, s2c_boombuilder.Build());

                    S2C_PlayerInfoUpdate.Builder upBuilder = S2C_PlayerInfoUpdate.CreateBuilder();

                    IList<tagPlayerInfoUpdate> UpPlayers = upBuilder.PlayersList;
                    tagPlayerInfoUpdate.Builder upPlayerBuilder = tagPlayerInfoUpdate.CreateBuilder();
                    upPlayerBuilder.SetSeq(player.Seq);
                    upPlayerBuilder.SetId(player.Id);

                    upPlayerBuilder.SetCoinValue(player.CoinValue);

                    UpPlayers.Add(upPlayerBuilder.Build());
                    Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, upBuilder.Build());
                    ClearNpcMove();
                }
            }

        }

        /// <summary>
        /// Explodes a bomb: announces it, applies its blast and only then removes it from
        /// guideBombs. Because removal comes last, CheckHurtBomb still sees this bomb in the list
        /// during its own blast.
        /// </summary>
        public void DelBomb(GuideBomb guideBomb)
        {
            //通知客户端boom消失

            S2C_BoomInfosUpdate.Builder boombuilder = S2C_BoomInfosUpdate.CreateBuilder();
            IList<tagBoomInfoUpdate> Bombs = boombuilder.BoomsList;

            tagBoomInfoUpdate.Builder bombInfo = tagBoomInfoUpdate.CreateBuilder();
            bombInfo.SetId(guideBomb.bombInfo.Id);
            bombInfo.SetExplode(true);
            Bombs.Add(bombInfo.Build());

            Messenger.Broadcast(PackageNotify.S2C_BoomInfosUpdate, boombuilder.Build());

            // Blast effects are applied before removal, so other bombs in range are marked while
            // this one is still listed.
            CheckHurt(guideBomb);

            guideBombs.Remove(guideBomb);
        }

        /// <summary>
        /// For each cell the blast reaches, damages players, chests and bombs in that order, all
        /// using the bomb's attack and its owner's seq.
        /// </summary>
        private void CheckHurt(GuideBomb guideBomb)
        {
            //炸弹炸到的范围
            List<mapObject> bombList = GetBombTrackList(guideBomb.bombInfo);

            // Every bomb is created with attack 3, so each hit deals 3.
            float hurt = guideBomb.bombInfo.Attack;

            foreach (mapObject mo in bombList)
            {
                CheckHurtPlayer(mo.col, mo.row, hurt, guideBomb.playerSeq);
                CheckHurtChest(mo.col, mo.row, guideBomb.playerSeq);
                CheckHurtBomb(mo.col, mo.row);
            }
        }

        /// <summary>
        /// Bombs in the blast get expireTime 0 so they are due at once; the list is walked
        /// backwards.
        /// </summary>
        private void CheckHurtBomb(int col, int row)
        {
            if (guideBombs.Count > 0)
            {
                for (int i = guideBombs.Count - 1; i >= 0; i--)
                {
                    if (guideBombs[i].bombInfo.Pos.X == col && guideBombs[i].bombInfo.Pos.Y == row)
                    {
                        // The bomb is only marked here; removal happens when DelBomb is called for
                        // it.
                        guideBombs[i].expireTime = 0;

                    }
                }
            }
        }

        /// <summary>
        /// Applies one blast cell to every player standing on it. The list is walked backwards
        /// because a death removes the entry at i. Hits add score for the bomb owner (GetScore of
        /// the victim), and a death also moves the victim to deadGuidePlayers and broadcasts
        /// S2C_PlayerDeath.
        /// </summary>
        private void CheckHurtPlayer(int col, int row, float hurt, int playerSeq)
        {
            if (guidePlayers.Count > 0)
            {
                for (int i = guidePlayers.Count - 1; i >= 0; i--)
                {
                    if (guidePlayers[i].Pos.X == col && guidePlayers[i].Pos.Y == row)
                    {
                        //2技，大保命，第一用到技能时，此代码用到！！！！
                        if (CheckBuffProtect(guidePlayers[i].Seq))
                        {
                            // A protecting buff returns from the whole method, so this call sends
                            // no rank list.
                            return;
                        }

                        // Damage that would reach 0 kills other players but leaves the bomb's
                        // owner at 1 hp, so a player's own bomb never kills them: hp 3 and hurt 3
                        // gives 0 for a victim and 1 for the owner.
                        if (guidePlayers[i].Hp <= hurt)
                        {
                            if (guidePlayers[i].Seq != playerSeq)
                            {
                                guidePlayers[i].SetHp(0);
                            }
                            else
                            {
                                //不会死

                                guidePlayers[i].SetHp(1);
                            }

                        }
                        else
                        {
                            guidePlayers[i].SetHp(guidePlayers[i].Hp - hurt);
                        }

                        // Only the own player's damage counts toward hurtNum, including damage
                        // from its own bombs.
                        if (guidePlayers[i].Seq == myPlayerSeq)
                        {
                            hurtNum += hurt;
                        }

                        S2C_PlayerInfoUpdate.Builder up_builder = S2C_PlayerInfoUpdate.CreateBuilder();

                        IList<tagPlayerInfoUpdate> UpPlayers = up_builder.PlayersList;
                        tagPlayerInfoUpdate.Builder upPlayerBuilder = tagPlayerInfoUpdate.CreateBuilder();
                        upPlayerBuilder.SetSeq(guidePlayers[i].Seq);
                        upPlayerBuilder.SetId(guidePlayers[i].Id);
                        upPlayerBuilder.SetHp(guidePlayers[i].Hp);
                        
                        UpPlayers.Add(upPlayerBuilder.Build());

                        //DAMAGE  
                        tagPlayerInfo.Builder srcPlayer = guidePlayers.Find(rsh => rsh.Seq == playerSeq);
                        if (srcPlayer == null)
                            return;

                        // The tally counts hits; it rises by 1 per hit, whatever the damage.
                        if (damageDic.ContainsKey(srcPlayer.Seq))
                        {
                            damageDic[srcPlayer.Seq]++;//按伤害算，小兵的只能打一次60，主角只能打一次30，伤害数并非straight的

                        }
                        else
                        {
                            damageDic.Add(srcPlayer.Seq, 1);
                        }

                        // On a kill the score is taken with the victim at hp 0, so GetScore gives
                        // the larger level × 500 reward.
                        if (guidePlayers[i].Hp <= 0)
                        {
                            // A level 2 victim gives the killer 1000 points.
                            srcPlayer.SetScore(srcPlayer.Score + GetScore(guidePlayers[i]));

                            if (killDic.ContainsKey(srcPlayer.Seq))
                            {
                                killDic[srcPlayer.Seq]++;
                            }
                            else
                            {
                                killDic.Add(srcPlayer.Seq, 1);
                            }
                            tagPlayerInfoUpdate.Builder upPlayerBuilder2 = tagPlayerInfoUpdate.CreateBuilder();
                            upPlayerBuilder2.SetSeq(srcPlayer.Seq);
                            upPlayerBuilder2.SetId(srcPlayer.Id);
                            upPlayerBuilder2.SetScore(srcPlayer.Score);

                            UpPlayers.Add(upPlayerBuilder2.Build());

                            Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, up_builder.Build());

                            //死亡

                            S2C_PlayerDeath.Builder deadBuilder = S2C_PlayerDeath.CreateBuilder();
                            deadBuilder.SetSeq(guidePlayers[i].Seq);
                            deadBuilder.SetSrcSeq(playerSeq);
                            Messenger.Broadcast(PackageNotify.S2C_PlayerDeath, deadBuilder.Build());

                            //任务

                            if (guidePlayers[i].Seq != myPlayerSeq)
                            {
                                killNum++;
                            }

                            // The victim's score and coin value are zeroed after the kill is
                            // scored, and the entry moves to the dead list with reliveTime 0.
                            guidePlayers[i].Score = 0;
                            guidePlayers[i].CoinValue = 0;

                            DeadPlayer dPlayer = new DeadPlayer();
                            dPlayer.player = guidePlayers[i];
                            dPlayer.reliveTime = 0;

                            deadGuidePlayers.Add(dPlayer);
                            guidePlayers.Remove(guidePlayers[i]);

                        }
                        else
                        {
                            //Damage
                            //我打中了别人我增加积分
                            if (playerSeq != guidePlayers[i].Seq)
                            {
                                // A non-lethal hit on someone else gives the owner level × 100 of
                                // the victim, e.g. 300 for a level 3 NPC; hitting oneself gives
                                // nothing.
                                srcPlayer.SetScore(srcPlayer.Score + GetScore(guidePlayers[i]));
                                tagPlayerInfoUpdate.Builder upPlayerBuilder2 = tagPlayerInfoUpdate.CreateBuilder();
                                upPlayerBuilder2.SetSeq(srcPlayer.Seq);
                                upPlayerBuilder2.SetId(srcPlayer.Id);
                                upPlayerBuilder2.SetScore(srcPlayer.Score);

                                UpPlayers.Add(upPlayerBuilder2.Build());
                            }
                            Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, up_builder.Build());

                            S2C_PlayerDamage.Builder damageBuilder = S2C_PlayerDamage.CreateBuilder();
                            damageBuilder.SetSeq(guidePlayers[i].Seq);
                            damageBuilder.SetSrcSeq(playerSeq);
                            damageBuilder.SetDamage(hurt);

                            Messenger.Broadcast(PackageNotify.S2C_PlayerDamage, damageBuilder.Build());
                        }
                    }
                }
            }

            BroadcastRankList();
        }

        /// <summary>
        /// Each blast hit takes exactly 1 hp from a chest on the cell, whatever the bomb's attack,
        /// and broadcasts the new hp. At 0 the chest is removed and its bomber, if still alive,
        /// gets 50 points.
        /// </summary>
        private void CheckHurtChest(int col, int row, int playerSeq)
        {
            if (guideChests.Count > 0)
            {
                for (int i = guideChests.Count - 1; i >= 0; i--)
                {
                    if (guideChests[i].Pos.X == col && guideChests[i].Pos.Y == row)
                    {
                        // A chest's hp counts blast hits, not damage points.
                        guideChests[i].SetHp(guideChests[i].Hp - 1);

                        S2C_ChestInfosUpdate.Builder create_chestinfoupdate = S2C_ChestInfosUpdate.CreateBuilder();
                        IList<tagChestInfoUpdate> ChestUpdates = create_chestinfoupdate.ChestsList;
                        tagChestInfoUpdate.Builder updataInfo = tagChestInfoUpdate.CreateBuilder();
                        updataInfo.SetId(guideChests[i].Id);
                        updataInfo.SetHp(guideChests[i].Hp);
                        ChestUpdates.Add(updataInfo.Build());

                        Messenger.Broadcast(PackageNotify.S2C_ChestInfosUpdate, create_chestinfoupdate.Build());

                        // The chest update is sent first, so listeners see hp 0 before the break
                        // is scored.
                        if (guideChests[i].Hp <= 0)
                        {
                            S2C_PlayerInfoUpdate.Builder up_builder = S2C_PlayerInfoUpdate.CreateBuilder();

                            IList<tagPlayerInfoUpdate> UpPlayers = up_builder.PlayersList;

                            tagPlayerInfo.Builder bomberPlayer = guidePlayers.Find(rsh => rsh.Seq == playerSeq);
                            // Breaking a chest gives its bomber a flat 50 points, if the bomber is
                            // still alive.
                            if (bomberPlayer != null)
                            {
                                bomberPlayer.SetScore(bomberPlayer.Score + 50);
                                tagPlayerInfoUpdate.Builder upPlayerBuilder = tagPlayerInfoUpdate.CreateBuilder();
                                upPlayerBuilder.SetSeq(bomberPlayer.Seq);
                                upPlayerBuilder.SetId(bomberPlayer.Id);
                                upPlayerBuilder.SetScore(bomberPlayer.Score);

                                UpPlayers.Add(upPlayerBuilder.Build());
                                Messenger.Broadcast(PackageNotify.S2C_PlayerInfoUpdate, up_builder.Build());
                            }

                            // Only the own player's breaks count toward chestExplodeNum and the
                            // task.
                            guideChests.Remove(guideChests[i]);

                            if (playerSeq == myPlayerSeq)
                            {
                                chestExplodeNum++;
                            }
                        }
                    }
                }
				// The rank list is sent once per call, and only when there was at least one chest
				// to test.
				BroadcastRankList ();
            }

        }

        /// <summary>
        /// Score reward for hitting a player: level × 500 when the hit killed them, level × 100
        /// otherwise.
        /// </summary>
        private float GetScore(tagPlayerInfo.Builder player)
        {
            if (player.Hp <= 0)
            {
                return player.Level * 500;
            }
            else
            {
                return player.Level * 100;
            }
        }
        /// <summary>
        /// Builds the cells a bomb's blast reaches: the bomb record gives its explosion shape, the
        /// track record lists directions, and each direction's nodes are offsets from the bomb's
        /// cell walked in order.
        /// </summary>
        private List<mapObject> GetBombTrackList(tagBoomInfo.Builder bombInfo)
        {
            //读取炸弹的contentID，查表对应爆炸形状id（唯一）
            BombData bomb_Data = (BombData)rsc_mgr.FindData(ResourceType.Bomb, bombInfo.TypeId);
            //找爆炸对应的表
            TrackData track_Data = (TrackData)rsc_mgr.FindData(ResourceType.BombTrack, bomb_Data.ExplodeShape);

            List<mapObject> finalList = new List<mapObject>();
            mapObject finalTrackNode;
            finalTrackNode = new mapObject();

            // Outer loop runs over directions, inner loop over the nodes within one direction.
            for (int i = 0; i < track_Data.DirectionList.Count; i++)
            {
                for (int j = 0; j < track_Data.DirectionList[i].NodeList.Count; j++)
                {
                    TrackNode trackNode = track_Data.DirectionList[i].NodeList[j];
                    // E.g. a bomb at (5,4) and a node (0,-2) give cell (5,2).
                    int col = bombInfo.Pos.X + trackNode.col;
                    int row = bombInfo.Pos.Y + trackNode.row;
                   
                    int passStatus = 0;//0:没有障碍；1：暂时障碍；2：永久障碍
                                       //检查背景层第一道 格子是否为空
                    Cell cell1 = game.Map.Map.Instance.getCell(col, row);
                    // A cell outside the map is treated like a permanent wall.
                    if (cell1 == null)
                    {
                        //爆炸效果是否穿越物块（范围显示而不是实际的）
                        if (track_Data.track_type == TrackType.Extend)
                        {
                            passStatus = 2;
                        }
                        else
                        {
                            passStatus = 1;
                        }
                    }
                    else
                    {
                        // Passable cells fall through with passStatus 0 and are kept; temporary
                        // blocks are always skipped.
                        switch (cell1.crossable())
                        {
                            case PassStatus.Permanent:
                                //爆炸效果是否穿越物块（范围显示而不是实际的）
                                if (track_Data.track_type == TrackType.Extend)
                                {
                                    passStatus = 2;
                                }
                                else
                                {
                                    passStatus = 1;
                                }
                                break;
                            // Temporary blocks are skipped but the direction continues past them.
                            case PassStatus.Temporary:
                                passStatus = 1;
                                break;
                        }
                    }


                    // 1 skips only this cell; 2 stops the rest of this direction, which Extend
                    // tracks do at walls or map edges, e.g. a node past a wall is never reached.
                    if (passStatus == 1)
                        continue;
                    else if (passStatus == 2)
                        break;
                    else
                    {
                        finalTrackNode.col = col;
                        finalTrackNode.row = row;

                        finalList.Add(finalTrackNode);

                    }

                }

            }

           

            return finalList;

        }

        /// <summary>
        /// Looks only at the first buff found for the player. A permanent Immune buff (expireTime
        /// -1) blocks the hit; a Shield blocks it and has its expire time set to 1.2. Any other
        /// buff, or none, lets the hit through.
        /// </summary>
        private bool CheckBuffProtect(int playerSeq)
        {
            Buff buff = new Buff();
            if (buffs.Count <= 0)
            {
                return false;
            }
            buff = buffs.Find(rsh => rsh.playerSeq == playerSeq);
            if (buff == null)
            {
                return false;
            }

            // An Immune buff protects only while its expireTime is -1.
            if (buff.buffType == BuffType.Immune && buff.expireTime == -1)
            {
                return true;
            }

            // Each blocked hit resets the Shield's expire time to 1.2, so repeated hits keep it
            // active.
            if (buff.buffType == BuffType.Shield)
            {
                buff.expireTime = 1.2f;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses a skill for the player with playerSeq, seq 0 by default. Skill 1 adds buff type 4
        /// and sends a cooldown of 50 to the window; any other id has no effect beyond the counter.
        /// </summary>
        public void handleUseSkill(int skillId, int playerSeq = myPlayerSeq)
        {
            tagPlayerInfo.Builder player = guidePlayers.Find(rsh => rsh.Seq == playerSeq);

            switch (skillId)
            {
                case 1:
                    AddBuff(player, 4);
                    Messenger.Broadcast(OperateNotify.GuideSkillCoolDownToWnd, 50);
                    break;
            }

            // Every call counts as a skill use, whatever the skill id.
            useSkill++;
        }

        /// <summary>
        /// Sends every player's score, living and dead, sorted from high to low, together with the
        /// own player's 0-based position, and stores that position plus 1 in taskMgr.rank.
        /// </summary>
        public void BroadcastRankList()
        {
            S2C_ScoreList.Builder scoreListBuilder = S2C_ScoreList.CreateBuilder();
            IList<tagPlayerScore> scores = scoreListBuilder.PlayerScoresList;

            // Dead players stay on the list so their zeroed score still shows in the ranking.
            foreach (tagPlayerInfo.Builder player in guidePlayers)
            {
                tagPlayerScore.Builder scoreBuilder = tagPlayerScore.CreateBuilder();
                scoreBuilder.SetScore(player.Score);
                scoreBuilder.SetSeq(player.Seq);
                scoreBuilder.SetChangeFlag(0);
                scores.Add(scoreBuilder.Build());
            }

            foreach (DeadPlayer deadPlayer in deadGuidePlayers)
            {
                tagPlayerScore.Builder scoreBuilder = tagPlayerScore.CreateBuilder();
                scoreBuilder.SetScore(deadPlayer.player.Score);
                scoreBuilder.SetSeq(deadPlayer.player.Seq);
                scoreBuilder.SetChangeFlag(0);
                scores.Add(scoreBuilder.Build());
            }

            // With no players at all, nothing is sent and the task rank is left unchanged.
            if (scores.Count > 0)
            {
                //按积分从高到低排序
                for (int i = 0; i < scores.Count; i++)
                {
                    for (int j = i; j < scores.Count; j++)
                    {
                        if (scores[j].Score > scores[i].Score)
                        {
                            tagPlayerScore temp = scores[j];
                            scores[j] = scores[i];
                            scores[i] = temp;
                        }
                    }
                }

                //主角的名次
                for (int i = 0; i < scores.Count; i++)
                {
                    // Swapping whenever a later score is higher sorts in place: [100, 300, 200]
                    // becomes [300, 100, 200] and then [300, 200, 100]. Equal scores are never
                    // swapped.
                    if (scores[i].Seq == myPlayerSeq)
                    {
                        scoreListBuilder.MyPostion = i;
                        break;
                    }
                }

                Messenger.Broadcast(PackageNotify.S2C_ScoreList, scoreListBuilder.Build());

                // If seq 0 is not in the list, MyPostion keeps its default and the rank is set
                // from that.
                taskMgr.rank = scoreListBuilder.MyPostion + 1;
            }
        }

        /// <summary>
        /// Stops any guided movement first, then reports whether the own player stands exactly on
        /// (posX, posY); it returns false when there is no own player.
        /// </summary>
        public bool CheckPlayerPos(int posX, int posY)
        {
            // The direction is cleared even when the result is false, so callers need SetPlayerPos
            // to resume movement.
            myController.SetupGuideDirection(MoveDirection.None);

            if (myPlayer == null)
            {
                return false;
            }

            if (myPlayer.Pos.X != posX || myPlayer.Pos.Y != posY)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Picks one guided step toward (posX, posY) from the own player's cell. It moves straight
        /// toward the target when that cell is free and the move does not reverse the current
        /// facing, otherwise tries side steps in a fixed order, and ends with a last chain that
        /// ignores facing.
        /// </summary>
        public void SetPlayerPos(int posX, int posY)
        {
            // The four neighbours are tested once, so each check uses the player's cell at call
            // time.
            bool canEast = CheckCell(myPlayer.Pos.X + 1, myPlayer.Pos.Y);
            bool canWest = CheckCell(myPlayer.Pos.X - 1, myPlayer.Pos.Y);
            bool canSouth = CheckCell(myPlayer.Pos.X, myPlayer.Pos.Y + 1);
            bool canNorth = CheckCell(myPlayer.Pos.X, myPlayer.Pos.Y - 1);

            //目标在右边
            if (myPlayer.Pos.X < posX)
            {
                // Target to the east: go east unless facing west. Otherwise, when not facing north
                // try south then west; when not facing south try north then west.
                if (canEast && myPlayer.Direction != PlayerDirection.West)
                {
                    myController.SetupGuideDirection(MoveDirection.East);
                    return;
                }
                if (myPlayer.Direction != PlayerDirection.North)
                {
                    if (canSouth)
                    {
                        myController.SetupGuideDirection(MoveDirection.South);
                        return;
                    }
                    if (canWest)
                    {
                        myController.SetupGuideDirection(MoveDirection.West);
                        return;
                    }
                }
                if (myPlayer.Direction != PlayerDirection.South)
                {
                    if (canNorth)
                    {
                        myController.SetupGuideDirection(MoveDirection.North);
                        return;
                    }
                    if (canWest)
                    {
                        myController.SetupGuideDirection(MoveDirection.West);
                        return;
                    }
                }
            }

            //目标在左边
            if (myPlayer.Pos.X > posX)
            {
                // Target to the west mirrors the east case: go west unless facing east, then the
                // same side steps toward east.
                if (canWest && myPlayer.Direction != PlayerDirection.East)
                {
                    myController.SetupGuideDirection(MoveDirection.West);
                    return;
                }
                if (myPlayer.Direction != PlayerDirection.North)
                {
                    if (canSouth)
                    {
                        myController.SetupGuideDirection(MoveDirection.South);
                        return;
                    }
                    if (canEast)
                    {
                        myController.SetupGuideDirection(MoveDirection.East);
                        return;
                    }
                }
                if (myPlayer.Direction != PlayerDirection.South)
                {
                    if (canNorth)
                    {
                        myController.SetupGuideDirection(MoveDirection.North);
                        return;
                    }
                    if (canEast)
                    {
                        myController.SetupGuideDirection(MoveDirection.East);
                        return;
                    }
                }
            }

            //同一列
            if (myPlayer.Pos.X == posX)
            {
                // Same column with the target above (smaller Y) goes north unless facing south;
                // otherwise west or east then south, depending on facing.
                if (myPlayer.Pos.Y > posY)
                {
                    if (canNorth && myPlayer.Direction != PlayerDirection.South)
                    {
                        myController.SetupGuideDirection(MoveDirection.North);
                        return;
                    }
                    if (myPlayer.Direction != PlayerDirection.East)
                    {
                        if (canWest)
                        {
                            myController.SetupGuideDirection(MoveDirection.West);
                            return;
                        }
                        if (canSouth)
                        {
                            myController.SetupGuideDirection(MoveDirection.South);
                            return;
                        }
                    }
                    if (myPlayer.Direction != PlayerDirection.West)
                    {
                        if (canEast)
                        {
                            myController.SetupGuideDirection(MoveDirection.East);
                            return;
                        }
                        if (canSouth)
                        {
                            myController.SetupGuideDirection(MoveDirection.South);
                            return;
                        }
                    }
                }
                else if (myPlayer.Pos.Y < posY)
                {
                    // Same column with the target below goes south unless facing north; otherwise
                    // west or east then north.
                    if (canSouth && myPlayer.Direction != PlayerDirection.North)
                    {
                        myController.SetupGuideDirection(MoveDirection.South);
                        return;
                    }
                    if (myPlayer.Direction != PlayerDirection.East)
                    {
                        if (canWest)
                        {
                            myController.SetupGuideDirection(MoveDirection.West);
                            return;
                        }
                        if (canNorth)
                        {
                            myController.SetupGuideDirection(MoveDirection.North);
                            return;
                        }
                    }
                    if (myPlayer.Direction != PlayerDirection.West)
                    {
                        if (canEast)
                        {
                            myController.SetupGuideDirection(MoveDirection.East);
                            return;
                        }
                        if (canNorth)
                        {
                            myController.SetupGuideDirection(MoveDirection.North);
                            return;
                        }
                    }
                }
            }

            // Last chain for when no rule above returned; facing is ignored. On the target cell
            // itself Y equals posY, so it still sets south when that cell is free.
            if (myPlayer.Pos.X < posX && CheckCell(myPlayer.Pos.X + 1, myPlayer.Pos.Y))
            {
                myController.SetupGuideDirection(MoveDirection.East);
            }
            else if (myPlayer.Pos.X > posX && CheckCell(myPlayer.Pos.X - 1, myPlayer.Pos.Y))
            {
                myController.SetupGuideDirection(MoveDirection.West);
            }
            else if (myPlayer.Pos.Y <= posY && CheckCell(myPlayer.Pos.X, myPlayer.Pos.Y + 1))
            {
                myController.SetupGuideDirection(MoveDirection.South);
            }
            else if (myPlayer.Pos.Y > posY && CheckCell(myPlayer.Pos.X, myPlayer.Pos.Y - 1))
            {
                myController.SetupGuideDirection(MoveDirection.North);
            }
        }

        #endregion
        #region 获取信息
        /// <summary>
        /// Both getters read the own player's current cell.
        /// </summary>
        public int GetGuidePosX()
        {
            return myPlayer.Pos.X;
        }
        public int GetGuidePosY()
        {
            return myPlayer.Pos.Y;
        }
        #endregion


        #region 供引导调用的方法


        //自动放炸弹
        public void AutoDropBoom()
        {
            // Converts the integer cell to a Vector2 so it can be matched against the remembered
            // cells.
            Vector2 playerpos = new Vector2(myPlayer.Pos.X, myPlayer.Pos.Y);
            // A bomb is dropped only on a cell not in playerPos; that cell is added before the
            // drop.
            if (!playerPos.Contains(playerpos))
            {
                playerPos.Add(playerpos);
                handleDropBoom();
            }
            else
            {
                return;
            }
        }
        //绕行
        public void CircleAndDrop(int posX, int posY)
        {
            // Drops a bomb each call; handleDropBoom refuses a second bomb on the same cell, so
            // repeated calls on one cell add nothing.
            handleDropBoom();

            // Steers clockwise around the ring of cells surrounding (posX, posY): east along the
            // top row, south down the right column, west along the bottom row and north up the
            // left column. E.g. for (5,5), from (4,4) it goes east to (6,4), then south.
            if (myPlayer.Pos.X < posX + 1 && myPlayer.Pos.Y == posY - 1)
            {
                myController.SetupGuideDirection(MoveDirection.East);

            }
            else if (myPlayer.Pos.X == posX + 1 && myPlayer.Pos.Y < posY + 1)
            {
                myController.SetupGuideDirection(MoveDirection.South);
            }
            else if (myPlayer.Pos.X > posX - 1 && myPlayer.Pos.Y == posY + 1)
            {
                myController.SetupGuideDirection(MoveDirection.West);
            }
            else if (myPlayer.Pos.X == posX - 1 && myPlayer.Pos.Y > posY - 1)
            {
                myController.SetupGuideDirection(MoveDirection.North);
            }

        }

        //检查单元格
        public bool CheckCell(int col, int row)
        {
            // Column 0 and row 0 are always blocked.
            if (col == 0 || row == 0)
            {
                return false;
            }

            // A cell with a bomb is blocked for walking, NPC targets and spawn positions.
            if (guideBombs.Count > 0)
            {
                foreach (var item in guideBombs)
                {
                    if (item.bombInfo.Pos.X == col && item.bombInfo.Pos.Y == row)
                    {
                        return false;
                    }
                }
            }

            // A cell outside the map counts as blocked.
            Cell cell = game.Map.Map.Instance.getCell(col, row);
            if (cell == null)
            {
                return false;
            }
            // Only permanent walls block; temporary obstacles and any other status count as
            // passable here.
            switch (cell.crossable())
            {
                case PassStatus.Permanent:
                    return false;
                case PassStatus.Passable:
                    return true;
                case PassStatus.Temporary:
                    return true;
                default:
                    return true;
            }
        }
        #endregion




        //Npc假上线
        public void NpcUpdatePos(NpcMove move)
        {
            // Copies an NPC's reported position into its builder so loot checks and blasts see
            // where it is.
            tagPlayerInfo.Builder player = guidePlayers.Find(rsh => rsh.Seq == move.seq);
            if (player != null)
            {
                tagPosition.Builder pos = tagPosition.CreateBuilder();
                pos.X = move.col;
                pos.Y = move.row;
                player.SetPos(pos);
            }

        }

        //NPC AI
        public void NpcAI()
        {
            // For each NPC: on reaching its target, pick a new one and flag it. While walking,
            // start the move once and add the frame's time to bombTime. After 7 seconds of walking
            // it drops a bomb and the timer restarts.
            for (int i = 0; i < guidePlayers.Count; i++)
            {
                if (guidePlayers[i].Seq == myPlayerSeq)
                    continue;
                game.Player.Player player = (game.Player.Player)ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetPlayerBySeq(guidePlayers[i].Seq);

                NPCData npcData = new NPCData();
                // NPCs with no entry in npcDataDic are left alone.
                if (npcDataDic.TryGetValue(guidePlayers[i].Seq, out npcData))
                {
                    // Reaching the target picks the next one-step target from the current cell; no
                    // bomb time is added on that call.
                    if (CheckNpcPos(guidePlayers[i], npcData))
                    {
                        //可以继续走了坑位
                        npcData.isNewPos = true;
                        npcData.pos = GetRandomPos(npcData, guidePlayers[i].Pos.X, guidePlayers[i].Pos.Y);
                    }
                    else
                    {
                        //走向坑位的过程
                        if (npcData.isNewPos)
                        {
                            // The walk is started only once per target; isNewPos stops it from
                            // being re-sent every call.
                            NpcMove((int)npcData.pos.x, (int)npcData.pos.y, player);

                            npcData.isNewPos = false;
                        }
                        // bombTime adds Time.deltaTime, so it counts seconds only when this runs
                        // once per frame.
                        npcData.bombTime += Time.deltaTime;

                    }


                    //到时间放炸弹
                    if (npcData.bombTime >= 7f)
                    {
                        // The bomb goes on the NPC's current cell, paid from its coin value like
                        // any other drop.
                        npcData.bombTime = 0;
                        handleDropBoom(guidePlayers[i].Seq);
                    }
                }

            }
        }

        /// <summary>
        /// Picks a target one cell away along one axis. The axis alternates on each call, is forced
        /// to the other axis when both cells on one axis are blocked, and the NPC stays put when
        /// all four neighbours are blocked.
        /// </summary>
        private Vector2 GetRandomPos(NPCData npcData, int posX, int posY)
        {

            // isX flips here, so calls alternate between X and Y unless a blocked axis overrides
            // it below.
            bool isX = npcData.isX;
            npcData.isX = !isX;
            int rate = 0;
            // All four neighbours blocked: the current cell is the target, so CheckNpcPos is
            // already true on the next AI call.
            if (!CheckCell(posX - 1, posY) && !CheckCell(posX + 1, posY) && !CheckCell(posX, posY - 1) && !CheckCell(posX, posY + 1))
            {
                return new Vector2(posX, posY);
            }

            // The forced axis is also stored, so the next call flips from it.
            if (!CheckCell(posX - 1, posY) && !CheckCell(posX + 1, posY))
            {
                isX = false;
                npcData.isX = false;
            }
            else if (!CheckCell(posX, posY - 1) && !CheckCell(posX, posY + 1))
            {
                isX = true;
                npcData.isX = true;
            }

            if (isX)
            {
                // Random.Range(1, 10) gives 1 to 9, so the positive direction is chosen for 6 to
                // 9, four times out of nine.
                rate = Random.Range(1, 10);
                bool isZheng = rate > 5 ? true : false;
                int tempX = CheckTrackCell(isZheng, posX, posY, isX);

                return new Vector2(tempX, posY);
            }
            else
            {
                rate = Random.Range(1, 10);

                bool isZheng = rate > 5 ? true : false;
                int tempY = CheckTrackCell(isZheng, posX, posY, isX);

                return new Vector2(posX, tempY);
            }
        }
        /// <summary>
        /// Returns the neighbouring index in the chosen direction if CheckCell allows it and it
        /// stays within bounds, and the current index otherwise. Moves toward smaller indices must
        /// land above 1; moves toward larger ones must stay below 16 for columns and below 10 for
        /// rows. E.g. col 5 going down gives 4 when free; col 2 going down gives 2.
        /// </summary>
        public int CheckTrackCell(bool isZheng, int col, int row, bool isX)
        {

            int newIndex = 0;
            if (isX)
            {
                if (!isZheng)
                {

                    newIndex = col - 1;
                    // Moving down never reaches index 1, so NPC targets stay at column and row 2
                    // or more.
                    if (CheckCell(newIndex, row) && newIndex > 1)
                    {
                        return newIndex;
                    }

                    if (newIndex == col - 1)
                    {
                        return col;
                    }
                    else
                    {
                        return newIndex;
                    }
                }
                else if (isZheng)
                {

                    newIndex = col + 1;
                    // Column targets going up stop at 15.
                    if (CheckCell(newIndex, row) && newIndex < 16)
                    {
                        return newIndex;
                    }
                    if (newIndex == col + 1)
                    {
                        return col;
                    }
                    else
                    {
                        return newIndex;
                    }
                }
                else
                {
                    return col;
                }
            }
            else
            {
                if (!isZheng)
                {

                    newIndex = row - 1;
                    if (CheckCell(col, newIndex) && newIndex > 1)
                    {
                        return newIndex;
                    }
                    if (newIndex == row - 1)
                    {
                        return row;
                    }
                    else
                    {
                        return newIndex;
                    }
                }
                else if (isZheng)
                {

                    newIndex = row + 1;
                    // Row targets going up stop at 9.
                    if (CheckCell(col, newIndex) && newIndex < 10)
                    {
                        return newIndex;
                    }

                    if (newIndex == row + 1)
                    {
                        return row;
                    }
                    else
                    {
                        return newIndex;
                    }
                }
                else
                {
                    return row;
                }
            }

        }

        /// <summary>
        /// Compares the builder's integer cell with the float target stored in the NPC data.
        /// </summary>
        public bool CheckNpcPos(tagPlayerInfo.Builder npc, NPCData npcData)
        {
            if (npc.Pos.X == npcData.pos.x && npc.Pos.Y == npcData.pos.y)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Issues one Move per cell from the NPC's map cell to (col, row) along a shared column or
        /// row. GetRandomPos changes only one axis at a time, so targets share one of them. E.g.
        /// from (3,4) to (3,7) it sends (3,5), (3,6) and (3,7).
        /// </summary>
        public void NpcMove(int col, int row, game.Player.Player npc)
        {
            tagPosition.Builder pos = tagPosition.CreateBuilder();

            if (npc == null)
                return;
            //第一行
            if (npc.mapCol == col)
            {

                // Same column: steps through rows one by one toward the target; if already on the
                // row, it sends the target cell once.
                pos.X = col;
                if (npc.mapRow > row)
                {
                    for (int i = npc.mapRow - 1; i >= row; i--)
                    {
                        pos.Y = i;
                        npc.Move(pos.Build());
                    }
                }
                else if (npc.mapRow < row)
                {
                    for (int i = npc.mapRow + 1; i <= row; i++)
                    {
                        pos.Y = i;
                        npc.Move(pos.Build());
                    }
                }
                else
                {
                    pos.Y = row;
                    npc.Move(pos.Build());
                }


            }

            //第二行
            if (npc.mapRow == row)
            {
                // Same row: steps through columns the same way.
                pos.Y = row;
                if (npc.mapCol > col)
                {
                    for (int i = npc.mapCol - 1; i >= col; i--)
                    {
                        pos.X = i;
                        npc.Move(pos.Build());
                    }
                }
                else if (npc.mapCol < col)
                {
                    for (int i = npc.mapCol + 1; i <= col; i++)
                    {
                        pos.X = i;
                        npc.Move(pos.Build());
                    }
                }
                else
                {
                    pos.X = col;
                    npc.Move(pos.Build());
                }

            }
        }


        /// <summary>
        /// Keeps 30 coins on the map: with 26 present it adds 4 at random free cells, and with 30
        /// or more it adds none.
        /// </summary>
        public void AutoCoin()
        {
            // 30 is the total coin count this method maintains.
            int coinNum = 30 - guideCoins.Count;
            if (coinNum > 0)
            {
                mapObject[] coins = new mapObject[coinNum];
                for (int i = 0; i < coinNum; i++)
                {
                    coins[i] = GetCoinObject();
                }
                AddCoin(coins, false);
            }
        }

        /// <summary>
        /// Respawns a dead player at a random free cell with its MaxHp, body form, skin and exp,
        /// then removes it from the dead list.
        /// </summary>
        public void AutoRelive(DeadPlayer deadPlayer)
        {
            mapObject[] mos = new mapObject[1];
            // The object is built with playerType npc, so AddPlayer gives it a fresh seq and a
            // random name.
            mos[0] = GetPlayerObject(deadPlayer.player);
            AddPlayer(mos, false);
            deadGuidePlayers.Remove(deadPlayer);
        }
        /// <summary>
        /// Builds a respawn object from a player's saved data at a random cell; cells that are
        /// blocked or hold a coin or item are rejected and drawn again by recursion.
        /// </summary>
        public mapObject GetPlayerObject(tagPlayerInfo.Builder player)
        {
            mapObject mo = new mapObject();
            // Random.Range(1, 16) gives columns 1 to 15 and Random.Range(1, 10) rows 1 to 9.
            mo.col = Random.Range(1, 16);
            mo.row = Random.Range(1, 10);
            mo.playerType = playerEnum.npc;
            mo.hp = player.MaxHp;
            mo.id = player.BodyForm * 10000 + player.SkinId;
            mo.exp = (int)player.Exp;

            // Each rejected cell starts a new recursive draw, so the call returns only once a free
            // cell is found.
            if (!CheckCell(mo.col, mo.row) || guideCoins.Find(rsh => rsh.Pos.X == mo.col && rsh.Pos.Y == mo.row) != null || guideItems.Find(rsh => rsh.Pos.X == mo.col && rsh.Pos.Y == mo.row) != null)
            {
                return GetPlayerObject(player);
            }
            return mo;
        }
        /// <summary>
        /// Builds one random coin object at a free cell that holds no coin or item, drawing again
        /// by recursion until one is found.
        /// </summary>
        public mapObject GetCoinObject()
        {
            mapObject mo = new mapObject();
            // Random.Range(1, 3) gives TypeId 1 or 2, so auto coins are worth 5 or 20 in
            // CheckLootCoin.
            mo.id = Random.Range(1, 3);
            mo.col = Random.Range(1, 16);
            mo.row = Random.Range(1, 10);
            if (!CheckCell(mo.col, mo.row) || guideCoins.Find(rsh => rsh.Pos.X == mo.col && rsh.Pos.Y == mo.row) != null || guideItems.Find(rsh => rsh.Pos.X == mo.col && rsh.Pos.Y == mo.row) != null)
            {
                return GetCoinObject();
            }
            return mo;
        }


        /// <summary>
        /// Runs the coin and item checks for each NPC at its current cell; the own player is
        /// checked in handleMoveReq.
        /// </summary>
        public void CheckNpcLoot()
        {
            for (int i = 0; i < guidePlayers.Count; i++)
            {
                if (guidePlayers[i].Seq == myPlayerSeq)
                    continue;
                CheckLootCoin(guidePlayers[i]);
                CheckLootItem(guidePlayers[i]);
            }
        }


        private void ClearNpcMove()
        {
            for (int i = 0; i < guidePlayers.Count; i++)
            {
                if (guidePlayers[i].Seq == myPlayerSeq)
                    continue;
                game.Player.Player player = (game.Player.Player)ScriptMgr.GetInstance().FindComponent<PlayerMgr>().GetPlayerBySeq(guidePlayers[i].Seq);

                NPCData npcData = new NPCData();
                if (npcDataDic.TryGetValue(guidePlayers[i].Seq, out npcData))
                {
                }

            }
        }

        /// <summary>
        /// Gives the own player buff type 2 through AddBuff, which needs the own player to exist
        /// already.
        /// </summary>
        public void InitBattle()
        {
            AddBuff(myPlayer, 2);
        }


    }
}
