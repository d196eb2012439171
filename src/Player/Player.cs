/*
 * Replays another player's movement from server positions. Move queues cells, and each
 * FixedUpdate, once the current target is reached, _nextMoveTarget dequeues the next cell and
 * faces it. The character then walks toward that cell until an overshoot or closeness check snaps
 * it onto it, and mapCol/mapRow are updated only then. Queues of MOVE_LINE or more add ANNEX_SPEED
 * so the character catches up, and in guide mode spawn and each arrival are broadcast for the
 * guide. Teleport finish and death clear the queue.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using game.Pool;
using game.NetWork;
using game.Notification;
using game.Guide;
using game.protocol;

namespace game.Player
{
    public class Player : BasePlayer
    {
        private const string HPSliderPrefab = "Prefab/UI/EnemyHp";

        // 加速疾跑
        const float ANNEX_SPEED = 0.1f;
        /// <summary>
        /// Queue length at which the catch-up speed kicks in.
        /// </summary>
        const int MOVE_LINE = 3;
        Queue<tagPosition> m_queMovement;

        bool _arrived;          // 是否已经抵达了目标地
        Vector3 _vecTarget;     // 移动目的地点

        int _targetMapCol;
        int _targetMapRow;

        HP_Slider_Ui _hpBar;

        public Player()
        {
            m_queMovement = new Queue<tagPosition>();
            speed = 3.0f;
        }

        override public CharacterType playerType
        {
            get 
            {
                return CharacterType.Player;
            }
        }

        public override void Awake()
        {
            base.Awake();
        }

        public override void Update()
        { 
        }

        public override void FixedUpdate()
        {
            // 等待创建成功
            if (_lockMove)
                return;

            // hp bar 位置更新
            if (null != _hpBar)
            {
                _hpBar.setPos(transform.position);
            }

            // The animator's run flag is read so that Stand and Run are called only when the state
            // changes.
            bool run = _animator.GetBool("run");

            // A new target is taken only after the old one is reached. If the queue is empty,
            // _arrived stays true, the character stands, and the tick ends.
            if (_arrived)   //  已经抵达目的地 判断下一步
            {
                _nextMoveTarget();
            }

            if (_arrived)   // 停下休息
            {
                if (run)
                {
                    Stand();
                }
                return;
            }

            // 移动
            if (!run)
            {
                Run();
            }

            float sp;
            bool arrive = false;

            // Example: speed 3 with four queued positions moves at 3.1 until the queue falls below
            // three.
            if (m_queMovement.Count >=MOVE_LINE)
            {
                sp = speed +ANNEX_SPEED;
            }
            else
                sp = speed;
            
            float time = Time.deltaTime;
            Vector3 vecMove = vecMoveDir * time * sp;
            Vector3 vecNext = transform.position + vecMove;

            // A non-None result from vhOverCheck, which compares the current and next positions
            // with the target on x/z, counts as arrival; otherwise a next position within
            // ANNEX_SPEED of the target also counts.
            MoveDirection md = vhOverCheck(transform.position.x, transform.position.z, vecNext.x, vecNext.z, _vecTarget.x, _vecTarget.z);
            if (md != MoveDirection.None)
            {
                arrive = true;
            }
            else
            {
                bool p = vhCloseCheck(vecNext.x, vecNext.z, _vecTarget.x, _vecTarget.z, ANNEX_SPEED);
                if (p)
                {
                    arrive = true;
                }
            }

            if (arrive)   // 抵达目的地.
            {
                _arrived = true;
                // Snaps onto the cell, and only here do mapCol/mapRow change.
                transform.position = _vecTarget;

                mapCol = _targetMapCol;
                mapRow = _targetMapRow;

                //  指引情况下
                ClientConn _conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
                if (_conn._usingGuide)
                {
                    //	如果是用于指引的 npc 需要发送指引消息
                    NpcMove move = new NpcMove();
                    move.seq = seq;
                    move.col = _targetMapCol;
                    move.row = _targetMapRow;
                    Messenger.Broadcast<NpcMove>(OperateNotify.GuideNpcMoveUpdate, move);
                }
            }
            else    // 继续移动.	
            {
                // The step is applied in world space, as the check above measures it.
                transform.Translate(vecMove, Space.World);
            }
        }

        // 服务器消息操作
        public override void Move(tagPosition pos)
        {
            // Positions are only queued here; FixedUpdate consumes them in order, one per arrival.
            m_queMovement.Enqueue(pos);
        }

        public override void PresentToScene(ref tagPlayerInfo info)
        {
            base.PresentToScene(ref info);

            _arrived = true;
            // Drops any path left from before a respawn or pool reuse.
            m_queMovement.Clear();
            speed = 3.0f;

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
            // The false flag gives this bar the other players' setting; the local player passes
            // true.
            _hpBar.setData(nickname, level, hp, max_hp, exp, false);

            ClientConn _conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
            //  指引情况下
            if (_conn._usingGuide)
            {
                //	如果是用于指引的 npc 需要发送指引消息
                NpcMove move = new NpcMove();
                move.seq = seq;
                move.col = mapCol;
                move.row = mapRow;
                Messenger.Broadcast<NpcMove>(OperateNotify.GuideNpcMoveUpdate, move);
            }
        }

        private void _nextMoveTarget()
        {
            if (m_queMovement.Count <= 0)
                return;

                // The first queued cell becomes the target, with prev passed to ConvertPos by ref.
                tagPosition tp = m_queMovement.Dequeue();

                Vector3 prev = _vecTarget;
                _vecTarget = Map.Map.Instance.ConvertPos(tp.X, tp.Y ,ref prev);
                _targetMapCol = tp.X;
                _targetMapRow = tp.Y;

                // The loop runs while both column and row differ, meaning the target is not in a
                // straight line. Each such target is placed directly, and if the queue then runs
                // out the character stays arrived there. Example: at (3,3) with (4,4) queued, it
                // snaps to (4,4).
                while (_targetMapCol != mapCol && _targetMapRow != mapRow) //  等服务器更正
                {
                    transform.position = _vecTarget;
                    mapCol = _targetMapCol;
                    mapRow = _targetMapRow;

                    if (m_queMovement.Count <= 0)
                    {
                        _arrived = true;
                        return;
                    }

                    tp = m_queMovement.Dequeue();
                    prev = _vecTarget;
                    _vecTarget = Map.Map.Instance.ConvertPos(tp.X, tp.Y, ref prev);
                    _targetMapCol = tp.X;
                    _targetMapRow = tp.Y;
                }

                // A different column faces East or West. Otherwise the row decides South or North,
                // so a target equal to the current cell faces North.
                if (_targetMapCol != mapCol)
                {
                    MoveDirection direction = MoveDirection.None;
                    if (_targetMapCol > mapCol)
                    {
                        direction = MoveDirection.East;
                    }
                    else
                    {
                        direction = MoveDirection.West;
                    }

                    TurnTo(direction);
                }
                else
                { 
                    MoveDirection direction = MoveDirection.None;
                    if (_targetMapRow > mapRow)
                    {
                        direction = MoveDirection.South;
                    }
                    else
                    {
                        direction = MoveDirection.North;
                    }

                    TurnTo(direction);
                }

                _arrived = false;
        }

        public override void onTeleport(game.protocol.S2C_PlayerTeleport info)
        {
            base.onTeleport(info);
        }

        override protected void _onTeleportOnce(int col, int row)
        {
            base._onTeleportOnce(col, row);
        }

        override protected void _onTeleportFinish(int col, int row)
        {
            base._onTeleportFinish(col, row);

            _arrived = true;
            // Drops positions queued before the teleport and sets the target to the landing cell,
            // so the next Move starts from there.
            m_queMovement.Clear();
            _targetMapCol = mapCol;
            _targetMapRow = mapRow;
        }

        public override void onChangeHPAndMaxHP(float Hp, float MaxHp)
        {
            base.onChangeHPAndMaxHP(Hp, MaxHp);
            if (null != _hpBar)
            {
                _hpBar.setHPAndMaxHP(Hp, MaxHp);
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
            base.onChangeLevel(Level);
            if (null != _hpBar)
            {
                _hpBar.setLevel(Level);
            }
        }

        /// <summary>
        /// Hides the bar so PresentToScene can show it again when the pooled object is reused.
        /// </summary>
        public void StoreHpbar()
        {
            _hpBar.gameObject.SetActive(false);
        }

        public override void setRank(int rank)
        {
            base.setRank(rank);
            if (null != _hpBar)
            {
                _hpBar.setRank(rank+1);
            }
        }

        private IEnumerator StoreSelf()
        {
            yield return new WaitForSeconds(1.0f);
            ArticlePool.Instance.Store(gameObject);
            StoreHpbar();
        }

        public override void onDeath(int src_seq)
        {
            base.onDeath(src_seq);
            // The bar goes at death: a scene change within the second destroys this object before
            // StoreSelf runs.
            StoreHpbar();

            // Clears the queue so the pooled body does not resume an old path when it is presented
            // again.
            _arrived = true;
            m_queMovement.Clear();

            // 隔一段时间后从场景上移除
            StartCoroutine(StoreSelf());
        }

        public override void onRemove()
        {
            // The bar is hidden before the base removal runs.
            StoreHpbar();
            base.onRemove();
        }
    }
}
