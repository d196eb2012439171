/*
 * Moves the locally controlled character one grid cell at a time. Each FixedUpdate reads a
 * direction from the SimpleThirdPersonController, checks the adjacent cell against the map, and
 * steps the transform toward that cell's world position. When the character passes the halfway
 * point it sends a move request, adopts the new mapCol/mapRow, and shows or hides bombs when
 * crossing a bush edge. It also keeps the overhead HP bar in sync, swaps between normal and alpha
 * material sets for transparency, and broadcasts notifications on death, buffs, level and score.
 * Movement stays frozen while _lockMove is set: PresentToScene clears it and onDeath sets it
 * again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using game.Map;
using game.Pool;
using game.Notification;
using game.protocol;


namespace game.Player
{
    public class MyPlayer : BasePlayer
    {
        private const string HPSliderPrefab = "Prefab/UI/MajorHp";
        private const string jumpRoutePath = "Prefab/POP/Jump_A";
        SimpleThirdPersonController _controller;

        /// <summary>
        /// Static rather than const; PresentToScene copies it back into speed on every spawn, so
        /// any speed change lasts only until the next spawn.
        /// </summary>
        static float BASE_SPEED = 3.0f;

        bool _moving;           // 正在移动的过程中
        bool _arrived;          // 是否已经抵达了目标地
        /// <summary>
        /// Permanent comes back for a cell off the map. While the value is Temporary, the cell is
        /// checked again on every FixedUpdate until it turns Passable.
        /// </summary>
        PassStatus _passable;   // 目的地可通行性状态
        bool _triggered;        // 检测桥 是否已经触发
        Vector3 _vecTarget;     // 移动目的地点
        /// <summary>
        /// Midpoint between the start cell and _vecTarget; crossing it commits the move to the
        /// server and to mapCol/mapRow.
        /// </summary>
        Vector3 _vecTrigger;    // 检测桥位置

        /// <summary>
        /// Set by _determineTarget; copied into mapCol/mapRow only when the trigger point is
        /// crossed, not on arrival.
        /// </summary>
        int _targetMapCol;
        int _targetMapRow;

        HP_Slider_Ui _hpBar;

        /// <summary>
        /// Both arrays are filled lazily by _checkMaterials with Instantiate copies, so changing
        /// them does not alter the loaded material assets.
        /// </summary>
        Material[] _normalMats;
        Material[] _alphaMats;

        public MyPlayer()
        {
            speed = MyPlayer.BASE_SPEED;
            _score = 0;
        }

        override public CharacterType playerType
        {
            get 
            {
                return CharacterType.Major;
            }
        }

        public override void Awake()
        {
            base.Awake();
            // Input stays ignored until PresentToScene unlocks it, so the player cannot walk
            // before the server data has placed it.
            _lockMove = true;
            _moving = false;
            _arrived = true;
            _passable = PassStatus.Passable;
            _triggered = false;
        }

        public void Start()
        {
            _moving = false;
            // Overrides Awake's _arrived = true. This does no harm because _arrived is read only
            // while _moving is true, and starting a move sets it to false anyway.
            _arrived = false;
            _controller = gameObject.GetComponent<SimpleThirdPersonController>();
        }

        public override void Update()
        {
            
        }

        // 主体控制
        public override void FixedUpdate()
        {
            if (_lockMove)
                return;

            if(null!=_hpBar)
            {
                _hpBar.setPos(transform.position);
            }

            // 状态机
            MoveDirection md = MoveDirection.None;
            // Three states. Idle is !_moving. Walking is _moving && !_arrived. At a cell is
            // _moving && _arrived, where the current input decides whether to keep going or stand.
            // Input is read only in the idle and at-cell states, or while the target is blocked,
            // so a new direction pressed mid-step on an open cell waits until arrival.
            if (_moving)
            {
                if (_arrived)   // 已经抵达目的地 停下 or 转向
                {
                    if (null != _controller)
                    {
                        md = _controller.getControlDirection();
                    }

                    if (md != MoveDirection.None)   // 继续行走
                    {
                        _determineTarget(md);
                        _arrived = false;
                    }
                    else // 停下休息
                    {
                        _moving = false;
                        Stand();
                    }

                }
                else    //  还没有抵达目的地  继续移动
                {
                    // Blocked target: holding the same direction as _direction changes nothing and
                    // keeps waiting, releasing the input stands, and any other direction retargets
                    // at once.
                    if (_passable != PassStatus.Passable)  // 目的地不可通行
                    {
                        if (null != _controller)
                        {
                            md = _controller.getControlDirection();
                        }

                        if (_direction != md)
                        {
                            if (md == MoveDirection.None)   // 停下休息  阻塞 or 释放
                            {
                                _moving = false;
                                Stand();
                            }
                            else    // 直接转向
                            {
                                _determineTarget(md);
                                _arrived = false;
                            }
                            
                        }
                    }
                }
            }
            else
            {
                if (null != _controller)
                {
                    md = _controller.getControlDirection();
                }

                if (md != MoveDirection.None)    // 开始移动
                {

                    _determineTarget(md);
                    _moving = true;
                    _arrived = false;
                    Run();
                }
            }

            // 移动
            if (_moving)
            {
                // A Temporary block is checked again here every tick. When it opens, target and
                // trigger are computed from the current position; until then _doStep returns
                // without moving.
                if (_passable == PassStatus.Temporary)
                {
                    //  尝试检查次方格是否可通行了
                    _passable = _checkAccess(_targetMapCol, _targetMapRow);
                    if (_passable == PassStatus.Passable)
                    {
                        Vector3 prev = vecPosition;
                        _vecTarget = Map.Map.Instance.ConvertPos(_targetMapCol, _targetMapRow, ref prev);
                        _vecTrigger = Vector3.Lerp(vecPosition, _vecTarget, 0.5f);
                    }

                }
                _doStep();
            }
        }

        /// <summary>
        /// Callers always pass a non-None direction, so one switch case always sets the target.
        /// East is col+1, South row+1, West col-1, North row-1; for example, North from (4,7)
        /// targets (4,6). When the cell is not Passable, _vecTarget and _vecTrigger keep their old
        /// values, and _doStep refuses to move. Clearing _triggered lets the next halfway crossing
        /// send exactly one move request.
        /// </summary>
        private void _determineTarget(MoveDirection eDirection)
        {
            TurnTo(eDirection);

            switch (eDirection)
            {
                case MoveDirection.East:
                    _targetMapCol = mapCol + 1;
                    _targetMapRow = mapRow;
                    break;

                case MoveDirection.South:
                    _targetMapCol = mapCol;
                    _targetMapRow = mapRow + 1;
                    break;

                case MoveDirection.West:
                    _targetMapCol = mapCol - 1;
                    _targetMapRow = mapRow;
                    break;

                case MoveDirection.North:
                    _targetMapCol = mapCol;
                    _targetMapRow = mapRow - 1;
                    break;
            }

            _passable = _checkAccess(_targetMapCol, _targetMapRow);
            if (_passable == PassStatus.Passable)
            {
                Vector3 prev = vecPosition;
                _vecTarget = Map.Map.Instance.ConvertPos(_targetMapCol, _targetMapRow, ref prev);
                _vecTrigger = Vector3.Lerp(vecPosition, _vecTarget, 0.5f);
            }

            _triggered = false;
        }

        // 检查方格可行性
        PassStatus _checkAccess(int col, int row)
        {
            // A null cell means off the map and is treated as permanently blocked; otherwise the
            // cell's own passable(0) answer is used as is.
            PassStatus PS = PassStatus.Passable;
            Cell c = Map.Map.Instance.getCell(col, row);
            if (null == c)
            {
                PS = PassStatus.Permanent;
            }
            else
            {
                PS = c.passable(0);
            }
            return PS;
        }

        // 草丛检查
        void _checkBush(int old_col, int old_row, int new_col, int new_row)
        {
            // Acts only when moving between a bush cell and a non-bush cell. Two bush cells, even
            // from different bushes, count as equal and change nothing.
            if ((old_col == new_col) && (old_row == new_row))
                return;

            Cell oc = Map.Map.Instance.getCell(old_col, old_row);
            Cell nc = Map.Map.Instance.getCell(new_col, new_row);
            if ((null == oc) || (null == nc))
                return;

            if (oc.inBush() == nc.inBush())
                return;

            // Leaving hides every bomb lying in any cell of the bush just left; entering shows
            // every bomb in the bush entered. Bombs are found through each cell's userDataVal, and
            // cells whose bomb lookup returns null are skipped.
            if (oc.inBush())    // from bush
            {
                Bush bush = Map.Map.Instance.getBush(oc.BushIndex);
                if (null != bush)
                {
                    BombManager bm = ScriptMgr.GetInstance().FindComponent<BombManager>();
                    for (int i = 0; i < bush.cellList.Count; i++ )
                    {
                        Cell bc = bush.cellList[i];
                        if (bc.userDataType == CellDataType.Bomb)       // 炸弹
                        {
                            Bomb bomb = bm.getBomb(bc.userDataVal);
                            if (null != bomb)
                            {
                                bomb.show(false);
                            }
                        }
                    }
                }
            }
            else                // to bush
            {
                Bush bush = Map.Map.Instance.getBush(nc.BushIndex);
                if (null != bush)
                {
                    BombManager bm = ScriptMgr.GetInstance().FindComponent<BombManager>();
                    for (int i = 0; i < bush.cellList.Count; i++)
                    {
                        Cell bc = bush.cellList[i];
                        if (bc.userDataType == CellDataType.Bomb)       // 炸弹
                        {
                            Bomb bomb = bm.getBomb(bc.userDataVal);
                            if (null != bomb)
                            {
                                bomb.show(true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Distances are measured from vecPosition, the start cell's position, which changes only
        /// on arrival. For example, with speed 3 and a 0.02 fixed step (deltaTime in FixedUpdate),
        /// the character covers 0.06 per tick; on a 1-unit cell, nowDist passes the 0.5 trigger at
        /// 0.54 and snaps to the target when it would reach 1.02.
        /// </summary>
        private void _doStep()
        {
            if (_passable != PassStatus.Passable)
                return;
            
            float time = Time.deltaTime;
            Vector3 vecMove = vecMoveDir * time * speed;
            Vector3 vecNext = transform.position + vecMove;

            float nowDist = Vector3.Distance(vecNext, vecPosition);

            if (!_triggered)    // 是否已经触发检查桥
            {
                float triggerDist = Vector3.Distance(_vecTrigger, vecPosition);
                if (nowDist > triggerDist)   // 越过桥 触发新变化格子的onEnter
                {
                    // The request is sent before mapCol/mapRow change, and the old cell is saved
                    // first because _checkBush needs both the old and new coordinates.
                    _sendMove();
                    _triggered = true;

                    int old_col = mapCol;
                    int old_row = mapRow;
                    // 触发时就立刻 调整 mapCol 和 mapRow
                    mapCol = _targetMapCol;
                    mapRow = _targetMapRow;

                    //  草丛透明处理
                    _checkBush(old_col, old_row, mapCol, mapRow);
                }
            }

            float targetDist = Vector3.Distance(_vecTarget, vecPosition);
            // Snapping instead of stepping past keeps the character exactly on the cell centre,
            // and updating vecPosition makes it the start point of the next step.
            if (nowDist > targetDist)   // 到达目的地
            {
                _arrived = true;
                transform.position = _vecTarget;
                vecPosition = _vecTarget;
            }
            else    // 没有到达目的地  继续走
            {
                transform.position = vecNext;
            }
        }

        /// <summary>
        /// Sent once per step, at the trigger point. X carries the column, Y the row, direction is
        /// the current facing converted to the protocol enum, and the timestamp is always 0.
        /// </summary>
        private void _sendMove()
        {
            C2S_MoveReq.Builder _msg = C2S_MoveReq.CreateBuilder();
            tagPosition.Builder _target = tagPosition.CreateBuilder();
            _target.SetX(_targetMapCol);
            _target.SetY(_targetMapRow);
            _msg.Target = _target.Build();
            _msg.Direction = ClientDirection_To_Protocol(_direction);
            _msg.TimeStamp = 0;

            NetWork.ClientConn _conn = ScriptMgr.GetInstance().FindComponent<NetWork.ClientConn>();
            _conn.SendMsg<C2S_MoveReq, C2S_MoveReq.Builder>(MsgOut.C2S_MoveReq, _msg);
        }

        /// <summary>
        /// Replaces the whole materials array on the SkinnedMeshRenderer of the child named
        /// "default"; _checkMaterials must run first so that both arrays exist.
        /// </summary>
        override protected void _onTransparent(bool b)
        {
            Transform pc = transform.Find("default");
            SkinnedMeshRenderer sm = pc.gameObject.GetComponent<SkinnedMeshRenderer>();

            _checkMaterials();

            if (b)      // 透明化
            {
                sm.materials = _alphaMats;
            }
            else        // 正常化
            {
                sm.materials = _normalMats;
            }
        }

        // 材质的检查 创建
        private void _checkMaterials()
        {
            ResourceManager.ResourceMgr rm = ScriptMgr.GetInstance().FindComponent<ResourceManager.ResourceMgr>();
            // The role entry is selected by bodyForm and skin_id. Each array is built only when
            // null, so once built it is kept even if those values change later.
            int roleId = rm.MakeRoleId(bodyForm, skin_id);
            ResourceManager.RoleData rd = (ResourceManager.RoleData)rm.FindData(ResourceManager.ResourceType.Role, roleId);

            if (null == _normalMats)    // 正常材质
            {
                _normalMats = new Material[ResourceManager.RoleData.MAX_MATERIAL_COUNT];
                for (int i = 0; i < ResourceManager.RoleData.MAX_MATERIAL_COUNT; i++)
                {
                    Material tmp = Resources.Load<Material>(rd.NormalList[i]);
                    Material m = GameObject.Instantiate(tmp);
                    _normalMats[i] = m;
                }
            }

            if (null == _alphaMats)     // 半透明材质
            {
                _alphaMats = new Material[ResourceManager.RoleData.MAX_MATERIAL_COUNT];
                for (int i = 0; i < ResourceManager.RoleData.MAX_MATERIAL_COUNT; i++)
                {
                    Material tmp = Resources.Load<Material>(rd.AlphaList[i]);
                    Material m = GameObject.Instantiate(tmp);
                    _alphaMats[i] = m;
                }
            }
        }

        public override void onDeath(int src_seq)
        {
            // Only bodyForm 1, 2 and 3 have a death sound; any other form plays nothing.
            if (bodyForm == 1)
            {
                SoundManager.Instance.PlaySound(4003);
            }
            if (bodyForm == 2)
            {
                SoundManager.Instance.PlaySound(4006);
            }
            if (bodyForm == 3)
            {
                SoundManager.Instance.PlaySound(4009);
            }
            base.onDeath(src_seq);
            // The bar goes at death: a scene change within the second destroys this object before
            // StoreSelf runs.
            StoreHpbar();

            // Movement state is reset to its Awake values so the body stays still during the
            // one-second delay before pooling.
            _lockMove = true;
            _moving = false;
            _arrived = true;
            _passable = PassStatus.Passable;
            _triggered = false;

            // 隔一段时间后从场景上移除
            StartCoroutine(StoreSelf());

            //死亡信息发送
            PlayerNameMgr PNM = ScriptMgr.GetInstance().FindComponent<PlayerNameMgr>();
            // The killer's name is looked up by src_seq and broadcast to listeners of MajorDeath.
            string killerName = PNM.getName(src_seq);
            Messenger.Broadcast<string>(OperateNotify.MajorDeath, killerName);
        }

        /// <summary>
        /// Returns the object to ArticlePool after one second and hides the HP bar again in case it
        /// was shown during the wait.
        /// </summary>
        private IEnumerator StoreSelf()
        {
            yield return new WaitForSeconds(1.0f);
            ArticlePool.Instance.Store(gameObject);
            StoreHpbar();
        }

        public override void onTeleport(game.protocol.S2C_PlayerTeleport info)
        {
            // The route is drawn before the base handles the teleport itself.
            SetupRoute(info.From.X, info.From.Y, info.To.X, info.To.Y);
            base.onTeleport(info);
        }
        /// <summary>
        /// Only one axis is used: the X difference is checked first, and Y matters only when X is
        /// equal. Effects go on the start cell and on each cell up to, but not including, the
        /// destination; for example, (2,5) to (5,5) marks (2,5), (3,5) and (4,5). Equal endpoints
        /// draw nothing.
        /// </summary>
        public void SetupRoute(int fromX, int FromY, int ToX, int ToY)
        {
            //在从起跳点到落地的地方生成跳板
            int i = 0;
            Vector3 pos = new Vector3();
            if (fromX > ToX)
            {
                for (; i < fromX - ToX; i++)
                {
                    Map.Map.Instance.ConvertPos(fromX - i, FromY, ref pos);
                    AddRouteEffect(jumpRoutePath, pos, 0);
                }
            }
            else if (fromX < ToX)
            {
                for (; i < ToX - fromX; i++)
                {
                    Map.Map.Instance.ConvertPos(fromX + i, FromY, ref pos);
                    AddRouteEffect(jumpRoutePath, pos, 0);
                }
            }

            else if (FromY > ToY)
            {
                for (; i < FromY - ToY; i++)
                {
                    Map.Map.Instance.ConvertPos(fromX, FromY - i, ref pos);
                    AddRouteEffect(jumpRoutePath, pos, 0);
                }
            }
            else if (FromY < ToY)
            {
                for (; i < ToY - FromY; i++)
                {
                    Map.Map.Instance.ConvertPos(fromX, FromY + i, ref pos);
                    AddRouteEffect(jumpRoutePath, pos, 0);
                }
            }
        }

        override protected void _onTeleportOnce(int col, int row)
        {
            base._onTeleportOnce(col, row);
        }

        override protected void _onTeleportFinish(int col, int row)
        {
            base._onTeleportFinish(col, row);

            // Stops any step in progress so the character stands on the landing cell; the route
            // effects are removed half a second later.
            _moving = false;
            Stand();

            StartCoroutine(WaitRemoveRoute());
        }

        IEnumerator WaitRemoveRoute()
        {
            yield return new WaitForSeconds(0.5f);
            RemoveRouteEffect();
        }

        public override void onGetBuff(int buff_seq, int buff_id, long endTime)
        {
            base.onGetBuff(buff_seq, buff_id, endTime);

            Messenger.Broadcast<int>(OperateNotify.BuffGet, buff_id);
        }

        public override void onLostBuff(int buff_seq)
        {
            // 需要先读取
            int buff_id = 0;
            // The buff id is looked up before the base call, and only a found entry is broadcast,
            // so an unknown buff_seq sends no BuffLost.
            bool bget = _mapBuff.TryGetValue(buff_seq, out buff_id);

            base.onLostBuff(buff_seq);

            // 读取后 再发送
            if(bget)
            {
                Messenger.Broadcast<int>(OperateNotify.BuffLost, buff_id);
            }
        }


        public override void PresentToScene(ref tagPlayerInfo info)
        {
            base.PresentToScene(ref info);

            // Unlocks input and resets all step state, so a pooled object that is reused starts
            // idle on its new cell.
            _lockMove = false;
            _moving = false;
            _arrived = true;
            _passable = PassStatus.Passable;
            _triggered = false;
            speed = MyPlayer.BASE_SPEED;

            // hp bar
            if (null == _hpBar)
            {
                GameObject res = Resources.Load(HPSliderPrefab) as GameObject;
                GameObject hpbar = GameObject.Instantiate(res) as GameObject;
                hpbar.transform.SetParent(HpUIManager.GetInstance()._chestHpRoot.transform);
                _hpBar = hpbar.GetComponent<HP_Slider_Ui>();
            }
            if (!_hpBar.gameObject.activeInHierarchy)
            {
                _hpBar.gameObject.SetActive(true);
            }
            _hpBar.setData(nickname, level, hp, max_hp, exp, true);
        }

        public override void SetData(ref tagPlayerInfo playerInfo)
        {
            base.SetData(ref playerInfo);
            // Sets the baseline that onChangeScore compares against, so a first update matching
            // the stored score does not count as a gain.
            _score = (int)playerInfo.Score;
        }

        public override void onChangeExp(float Exp)
        {
            if (null != _hpBar)
            {
                _hpBar.setExp(Exp);
            }
        }

        public override void onChangeHPAndMaxHP(float Hp, float MaxHp)
        {
            base.onChangeHPAndMaxHP(Hp, MaxHp);
            if (null != _hpBar)
            {
                _hpBar.setHPAndMaxHP(Hp, MaxHp);
            }
        }

        public override void onDamage(float dmg)
        {
            base.onDamage(dmg);
            switch (bodyForm)
            {
                case 1:
                    SoundManager.Instance.PlaySound(4013);
                    break;
                case 2:
                    SoundManager.Instance.PlaySound(4014);
                    break;
                case 3:
                    SoundManager.Instance.PlaySound(4015);
                    break;
            }
        }

        public override void onChangeHP(float Hp)
        {
            base.onChangeHP(Hp);
            if (null != _hpBar)
            {
                _hpBar.setHP(Hp);
            }
        }

        public override void onChangeLevel(int Level)
        {
            // The old level is read before the base call; the level-up sound and broadcast happen
            // only when the new level is higher.
            int old_level = level;
            base.onChangeLevel(Level);

            if(Level>old_level)
            {
                SoundManager.Instance.PlaySound(3031);
                Messenger.Broadcast<int>(OperateNotify.MyPlayerLevelUp, Level);
            }

            if (null != _hpBar)
            {
                _hpBar.setLevel(Level);
            }
        }

        private int _score;
        public override void onChangeScore(float score)
        {
            int old = _score;
            base.onChangeScore(score);
            // The score is truncated to an int (12.7 becomes 12), and MyPlayerScoreUp is broadcast
            // only when the truncated value rises.
            _score = (int)score;

            if (_score > old)
            {
                Messenger.Broadcast<int>(OperateNotify.MyPlayerScoreUp, _score);
            }
        }

        public void StoreHpbar()
        {
            if (null != _hpBar)
            {
                _hpBar.gameObject.SetActive(false);
            }
        }

        public override void setRank(int rank)
        {
            base.setRank(rank);
            if (null != _hpBar)
            {
                // The rank is shown 1-based, so rank 0 displays as 1.
                _hpBar.setRank(rank+1);
            }
        }

        public override void onRemove()
        {
            StoreHpbar();
            base.onRemove();
        }
    }
}
