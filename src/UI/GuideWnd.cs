/*
 * Runs the tutorial overlay for a guided battle. On enable it subscribes to guide and packet
 * notifications and answers each one by highlighting a button, showing dialogue lines, or driving
 * scripted player, buff, bomb and battle timers through the shared GuideManager. Forced steps
 * clone the target button under btnObj behind the mask and advance when the clone is pressed;
 * unforced steps point an arrow at the real button and advance on their own after a delay. A timed
 * battle ends by ranking players, building an end-of-battle message, broadcasting it and closing
 * the window.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using game;
using game.Guide;
using game.ResourceManager;
using game.Notification;
using game.protocol;
using System.Collections.Generic;

namespace game.UI
{
    public class GuideWnd : BaseWindow
    {
        private bool _firstEnable;

        private GuideManager guideMgr;

        [SerializeField] private GameObject maskUI;
        [SerializeField] private GameObject board;
        [SerializeField] private Text boardLabel;
        [SerializeField] private GameObject boardObj;
        [SerializeField] private GameObject finger;
        [SerializeField] private GameObject arrow;
        [SerializeField] private GameObject btnObj;

        /// <summary>
        /// The button the current step highlights: the clone under btnObj in forced mode, or the
        /// real button otherwise. Cleanup code tells them apart by parent and only deactivates
        /// clones.
        /// </summary>
        private GameObject curTarget;

        /// <summary>
        /// Handle of the WaitForUnforceUI coroutine started by the latest unforced step.
        /// </summary>
        private IEnumerator unforceWait;

        /// <summary>
        /// Index of the next dialogue line to show; PlayDialogue reads it and then advances it.
        /// </summary>
        public int cur_DialogueIndex;

        public DialogueData cur_DialogueData;

        public GuideWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.Normal;
            _skipHideOther = true;
        }

        void Start()
        {

        }

        public void Awake()
        {
            _firstEnable = false;
            // Looked up once here; the packet handlers look it up again if it is still null.
            guideMgr = ScriptMgr.GetInstance().FindComponent<GuideManager>();
        }

        /// <summary>
        /// Resets every overlay element, including the dialogue board, and detaches onNextGuide
        /// from the highlighted button.
        /// </summary>
        private void ClearImages()
        {
            SetupMaskUI(false);
            finger.SetActive(false);
            arrow.SetActive(false);
            board.SetActive(false);
            if (curTarget != null)
            {
                if (curTarget.GetComponent<Button>() != null)
                {
                    curTarget.GetComponent<Button>().onClick.RemoveListener(onNextGuide);
                }
                if (curTarget.transform.parent == btnObj.transform)
                {
                    curTarget.SetActive(false);
                }
            }         

        }

        /// <summary>
        /// Like ClearImages, except the dialogue board is left as it is.
        /// </summary>
        private void ClearBtns()
        {
            SetupMaskUI(false);
            finger.SetActive(false);
            arrow.SetActive(false);
            if (curTarget != null)
            {
                if (curTarget.GetComponent<Button>() != null)
                {
                    curTarget.GetComponent<Button>().onClick.RemoveListener(onNextGuide);
                }
                if (curTarget.transform.parent == btnObj.transform)
                {
                    curTarget.SetActive(false);
                }
                
            }
        }

        private void ClearDialogue()
        {
            SetupMaskUI(false);
            board.SetActive(false);
        }

        public void OnEnable()
        {
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }
            // Each AddListener here is paired with a RemoveListener in OnDisable that has the same
            // type and handler, which is what lets the removal match.
            Messenger.AddListener<S2C_AddBuff>(PackageNotify.S2C_AddBuff, _onS2C_AddBuff);
            Messenger.AddListener<S2C_BoomInfos>(PackageNotify.S2C_BoomInfos, _onS2C_BoomInfos);
            Messenger.AddListener<DialogueData>(OperateNotify.GuideDialogue, onDialogue);
            Messenger.AddListener<GameObject>(OperateNotify.GuideButtonCreate, _on_create_button);
            Messenger.AddListener<ShapeTypeEnum>(OperateNotify.GuidePlayerAct, _on_player_act);
            Messenger.AddListener<int>(OperateNotify.GuideStartBattle, _on_start_battle);
            Messenger.AddListener<NpcMove>(OperateNotify.GuideNpcMoveUpdate, UpdateNpc);
            Messenger.AddListener<int>(OperateNotify.GuideSkillCoolDownToWnd, startCoolDown);
            ClearImages();
        }

        public void OnDisable()
        {
            Messenger.RemoveListener<S2C_AddBuff>(PackageNotify.S2C_AddBuff, _onS2C_AddBuff);
            Messenger.RemoveListener<S2C_BoomInfos>(PackageNotify.S2C_BoomInfos, _onS2C_BoomInfos);
            Messenger.RemoveListener<DialogueData>(OperateNotify.GuideDialogue, onDialogue);
            Messenger.RemoveListener<GameObject>(OperateNotify.GuideButtonCreate, _on_create_button);
            Messenger.RemoveListener<ShapeTypeEnum>(OperateNotify.GuidePlayerAct, _on_player_act);
            Messenger.RemoveListener<int>(OperateNotify.GuideStartBattle, _on_start_battle);
            Messenger.RemoveListener<NpcMove>(OperateNotify.GuideNpcMoveUpdate, UpdateNpc);
            Messenger.RemoveListener<int>(OperateNotify.GuideSkillCoolDownToWnd, startCoolDown);
        }

        private void _on_create_button(UnityEngine.GameObject targetBtn)
        {
            // Any previous highlight is cleared before the new one is set up; a null target just
            // leaves the overlay cleared.
            ClearBtns();
            if (targetBtn == null)
            {
                return;
            }
            GameObject clone;
            if (guideMgr.isForce)
            {
                // Forced mode copies the button under btnObj at the same world position with unit
                // scale, so the copy carries the click that advances the guide.
                clone = Instantiate(targetBtn);
                clone.transform.SetParent(btnObj.transform);
                clone.transform.position = targetBtn.transform.position;
                clone.transform.localScale = Vector3.one;
            } else
            {
                clone = targetBtn;
            }
            curTarget = clone;
            if (clone.GetComponent<Button>() == null)
            {
                // A target with no Button cannot be pressed, so the mask itself is made clickable
                // instead.
                maskUI.GetComponent<Button>().interactable = true;
            } else
            {
                // The copy takes over the original's click handlers so pressing it does the real
                // action, then advances the guide; an unforced step moves on by itself.
                curTarget.GetComponent<Button>().onClick = targetBtn.GetComponent<Button>().onClick;
                if (guideMgr.isForce)
                {
                    curTarget.GetComponent<Button>().onClick.AddListener(onNextGuide);
                }
            }

            
            // The size is in hundredths of layout units and is used only for the finger offset: a
            // 200×100 button gives (2, 1) and an offset of (0.4, -0.15) world units from the
            // button's position.
            Vector2 btnSize = targetBtn.GetComponent<RectTransform>().sizeDelta / 100;            
            if (guideMgr.isForce)
            {
                SetupMaskUI(true);
                Vector3 fingerDist = new Vector3(btnSize.x * 0.2f, -btnSize.y * 0.15f, 0);
                finger.SetActive(true);
                finger.transform.position = targetBtn.transform.position + fingerDist;
            }
            else
            {
                SetupMaskUI(false);
                arrow.SetActive(true);
                UnityEngine.Vector3 pos = targetBtn.GetComponent<RectTransform>().localPosition;
                // Half the button's height, halved again for buttons tagged DoubleSizeUI; for
                // example, a sizeDelta.y of 80 gives 40, or 20 when tagged.
                float height = targetBtn.GetComponent<RectTransform>().sizeDelta.y / 2;
                if (targetBtn.transform.tag == "DoubleSizeUI")
                {
                    height /= 2;
                }
                float arrowHeight = 55;
                // If the spot above (pos.y + half-height + 55) would be above local y 0, the arrow
                // goes below instead and is turned 180° about Z. A button at y 0 with half-height
                // 40 puts the arrow at y -95, turned. At y -100 the sum is -5, so the arrow sits
                // above at y -5, unrotated.
                if (pos.y + height + arrowHeight > 0)
                {
                    arrow.transform.localPosition = pos - new Vector3(0, height + arrowHeight, 0);
                    arrow.transform.localRotation = new Quaternion(0, 0, 1, 0);
                }
                else
                {
                    arrow.transform.localPosition = pos + new Vector3(0, height + arrowHeight, 0);
                    arrow.transform.localRotation = Quaternion.identity;
                }
                // GuideManager reads these flags while the unforced step is pending; the coroutine
                // clears isProtectCheck after its delay.
                guideMgr.isWaitingUnforceEnd = true;
                guideMgr.isProtectCheck = true;
                // An earlier wait still running is stopped, so only this one moves the guide on.
                if (unforceWait != null)
                {
                    StopCoroutine(unforceWait);
                }
                unforceWait = WaitForUnforceUI();
                StartCoroutine(unforceWait);
            }
            
        }

        /// <summary>
        /// Gives the player 1.5 seconds on an unforced step, then advances the guide anyway. It
        /// then waits up to about two seconds, polling every 0.1 s, for isWaitingUnforceEnd to
        /// drop. Finally it hides the arrow and detaches the highlighted button if that button is
        /// still active.
        /// </summary>
        private IEnumerator WaitForUnforceUI()
        {
            yield return new WaitForSeconds(1.5f);
            guideMgr.isProtectCheck = false;
            guideMgr.PlayNextGuide();
            float time = 0;
            while (time < 2 && guideMgr.isWaitingUnforceEnd)
            {
                time += 0.1f;
                yield return new WaitForSeconds(0.1f);
            }
            if (curTarget != null && curTarget.activeInHierarchy)
            {
                arrow.SetActive(false);
                if (curTarget != null)
                {
                    if (curTarget.GetComponent<Button>() != null)
                    {
                        curTarget.GetComponent<Button>().onClick.RemoveListener(onNextGuide);
                    }
                    if (curTarget.transform.parent == btnObj.transform)
                    {
                        curTarget.SetActive(false);
                    }
                }
                
            }
        }
        
        /// <summary>
        /// Advance handler for forced buttons: a button step clears its highlight and moves the
        /// guide on, and a dialogue step shows the next line. Other shape types are ignored.
        /// </summary>
        public void onNextGuide()
        {
            switch (guideMgr.shapeType)
            {
                case ShapeTypeEnum.button:
                    ClearBtns();
                    guideMgr.PlayNextGuide();
                    break;
                case ShapeTypeEnum.dialogue:
                    PlayDialogue();
                    break;
            }

        }

        /// <summary>
        /// Opens the board at the dialogue's position, restarts the index at 0 and shows the first
        /// line through PlayDialogue.
        /// </summary>
        private void onDialogue(DialogueData dialogueData)
        {
            ClearDialogue();
            SetupMaskUI(true);
            board.SetActive(true);
            board.transform.localPosition = dialogueData.Position;
            cur_DialogueData = dialogueData;
            cur_DialogueIndex = 0;
            PlayDialogue();
        }

        

        private void PlayDialogue()
        {
            if (cur_DialogueIndex > 0)
            {
                SoundManager.Instance.StopSound(cur_DialogueData.Sounds[cur_DialogueIndex - 1]);
            }
            if (cur_DialogueIndex < cur_DialogueData.Step)
            {
                SoundManager.Instance.PlaySound(cur_DialogueData.Sounds[cur_DialogueIndex]);
                boardLabel.text = cur_DialogueData.Texts[cur_DialogueIndex];
                maskUI.GetComponent<Button>().interactable = true;
                cur_DialogueIndex++;
            }
            else
            {
                ClearDialogue();
                guideMgr.PlayNextGuide();
            }
        }

        /// <summary>
        /// Each bomb packet starts another countdown pass over guideMgr.guideBombs; the packet's
        /// contents are not read here.
        /// </summary>
        private void _onS2C_BoomInfos(S2C_BoomInfos info)
        {
            if (guideMgr == null)
            {
                guideMgr = ScriptMgr.GetInstance().FindComponent<GuideManager>();                
            }
            StartCoroutine(WaitForBombsExplode());
        }

        private void _onS2C_AddBuff(S2C_AddBuff info)
        {
            if (guideMgr == null)
            {
                guideMgr = ScriptMgr.GetInstance().FindComponent<GuideManager>();
            }
            ResourceMgr rs = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            BuffData data = (BuffData)rs.FindData(ResourceType.Buff, info.Id);            
            // Buffs with Duration 0 are not tracked. Buff id 2 gets expireTime -1, the untimed
            // marker that WaitForDelBuffs checks.
            if (data.Duration != 0)
            {
                Buff buff = new Buff();
                buff.playerSeq = info.PlayerSeq;
                buff.buffSeq = info.BuffSeq;
                if (data.Id == 2)
                {
                    buff.expireTime = -1;
                } else
                {
                    buff.expireTime = data.Duration;
                }
                buff.buffType = data.BuffType;
                guideMgr.buffs.Add(buff);
                // One ticker counts every buff down while the list is not empty.
                if (guideMgr.buffs.Count == 1)
                {
                    StartCoroutine(WaitForDelBuffs());
                }
            }            
        }

        /// <summary>
        /// Ticks every 0.1 s, taking 0.1 off each timed buff and passing the buff to DelBuff once
        /// it reaches zero; for example, Duration 3 expires after about 30 ticks. The loop runs
        /// from the end, so if DelBuff removes the entry, the entries not yet visited keep their
        /// indices. The ticker ends when the list is empty.
        /// </summary>
        private IEnumerator WaitForDelBuffs()
        {
            while (guideMgr.buffs.Count > 0)
            {
                yield return new WaitForSeconds(0.1f);
                for (int i = guideMgr.buffs.Count - 1; i >= 0; i--)
                {
                    // Untimed protection buffs are skipped; the others still count down.
                    if (guideMgr.buffs[i].expireTime == -1 &&
                        (guideMgr.buffs[i].buffType == BuffType.Shield || guideMgr.buffs[i].buffType == BuffType.Immune))
                    {
                        continue;
                    }
                    // An expireTime of -1 on a type other than Shield or Immune drops below zero
                    // on the first tick, and that buff is deleted.
                    guideMgr.buffs[i].expireTime -= 0.1f;
                    if (guideMgr.buffs[i].expireTime <= 0)
                    {
                        guideMgr.DelBuff(guideMgr.buffs[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Counts bombs down by real time elapsed since each bomb's lastTime, using
        /// realtimeSinceStartup so time scale and late ticks do not skew the count. Writing
        /// lastTime back keeps a second concurrent pass from counting the same interval.
        /// </summary>
        private IEnumerator WaitForBombsExplode()
        {
            while (guideMgr.guideBombs.Count > 0)
            {
                yield return new WaitForSeconds(0.1f);
                for (int i = guideMgr.guideBombs.Count - 1; i >= 0; i--)
                {
                    float now = Time.realtimeSinceStartup;
                    guideMgr.guideBombs[i].expireTime -= (now - guideMgr.guideBombs[i].lastTime);
                    guideMgr.guideBombs[i].lastTime = now;
                    if (guideMgr.guideBombs[i].expireTime <= 0)
                    {
                        guideMgr.DelBomb(guideMgr.guideBombs[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Hiding the mask also makes its button non-interactable, while showing it leaves
        /// interactability as it was. Listeners get the inverse flag: true when the mask is hidden.
        /// </summary>
        private void SetupMaskUI(bool active)
        {
            if (!active)
            {
                maskUI.GetComponent<Button>().interactable = false;
            }
            maskUI.SetActive(active);
            Messenger.Broadcast<bool>(OperateNotify.GuideMask, !active);
        }

        /// <summary>
        /// Only playerAct1 is scripted; other act types do nothing.
        /// </summary>
        private void _on_player_act(ShapeTypeEnum shapeType)
        {
            switch (shapeType)
            {
                case ShapeTypeEnum.playerAct1:
                    SetupMaskUI(true);
                    StartCoroutine(playerAct1());
                    break;
            }
        }

        /// <summary>
        /// Scripted move under the mask: move to (5,5), retrying each physics step; repeat
        /// CircleAndDrop(6,6) each frame until the player is at (5,6); drop bomb 0; move to (6,6);
        /// then lift the mask and advance.
        /// </summary>
        private IEnumerator playerAct1()
        {
            while(!guideMgr.CheckPlayerPos(5, 5))
            {
                guideMgr.SetPlayerPos(5, 5);
                yield return new WaitForFixedUpdate();
            }
            while (!guideMgr.CheckPlayerPos(5, 6))
            {
                guideMgr.CircleAndDrop(6, 6);
                yield return new WaitForEndOfFrame();
            }
            guideMgr.handleDropBoom(0);
            while (!guideMgr.CheckPlayerPos(6, 6))
            {
                guideMgr.SetPlayerPos(6, 6);
                yield return new WaitForEndOfFrame();
            }
            SetupMaskUI(false);
            guideMgr.PlayNextGuide();
        }

        /// <summary>
        /// NPC AI runs once here and then in every FixedUpdate while there is more than one player.
        /// A time of 0 starts no countdown, so BattleEnd is not reached from here.
        /// </summary>
        private void _on_start_battle(int time)
        {
            if (guideMgr.guidePlayers.Count > 1)
            {
                guideMgr.NpcAI();
            }

            guideMgr.InitBattle();

            if (time != 0)
            {
                StartCoroutine(CountDownTime(time));
            }
        }

        /// <summary>
        /// Each frame takes Time.deltaTime off the remaining seconds and runs the coin and NPC loot
        /// steps. Each dead player's reliveTime grows by the same delta, and AutoRelive is called
        /// once it passes 5 seconds. For time 60 this lasts about a minute, and then BattleEnd
        /// runs.
        /// </summary>
        private IEnumerator CountDownTime(int time)
        {
            float expireTime = time;
            while (expireTime > 0)
            {
                yield return new WaitForEndOfFrame();
                expireTime -= Time.deltaTime; 
                guideMgr.AutoCoin();
                guideMgr.CheckNpcLoot();
                if (guideMgr.deadGuidePlayers.Count > 0)
                {
                    for (int i = 0; i < guideMgr.deadGuidePlayers.Count; i++)
                    {
                        guideMgr.deadGuidePlayers[i].reliveTime += Time.deltaTime;
                        if (guideMgr.deadGuidePlayers[i].reliveTime > 5)
                        {
                            guideMgr.AutoRelive(guideMgr.deadGuidePlayers[i]);
                        }
                    }
                }
            }
            BattleEnd();            
        }

        /// <summary>
        /// Builds the end-of-battle message locally. Dead players are put back into guidePlayers so
        /// they are ranked, the list is sorted by score in descending order, and Postion is set to
        /// the index of the entry with Seq 0.
        /// </summary>
        void BattleEnd()
        {
            //发送S2C_BattleEnd
            S2C_BattleEnd.Builder builder = S2C_BattleEnd.CreateBuilder();
            tagStatistics.Builder info = tagStatistics.CreateBuilder();
            builder.Action = 0;

            IList<tagPlayerStatistics> list = info.PlayerInfosList;

            foreach (DeadPlayer player in guideMgr.deadGuidePlayers)
            {
                guideMgr.guidePlayers.Add(player.player);
            }

            if (guideMgr.guidePlayers.Count > 0)
            {
                for (int i = 0; i < guideMgr.guidePlayers.Count; ++i)
                {
                    // Swap sort: each later entry with a higher score swaps into slot i, so scores
                    // 3,7,5 become 7,3,5 and then 7,5,3.
                    for (int j = i; j < guideMgr.guidePlayers.Count; ++j)
                    {
                        if (guideMgr.guidePlayers[j].Score > guideMgr.guidePlayers[i].Score)
                        {
                            tagPlayerInfo.Builder tmp = guideMgr.guidePlayers[j];
                            guideMgr.guidePlayers[j] = guideMgr.guidePlayers[i];
                            guideMgr.guidePlayers[i] = tmp;
                        }
                    }
                }
                // If no entry has Seq 0, Postion is not set here.
                for (int i = 0; i < guideMgr.guidePlayers.Count; i++)
                {
                    if (guideMgr.guidePlayers[i].Seq == 0)
                    {
                        info.SetPostion(i);
                        break;
                    }
                }
            }

            foreach (tagPlayerInfo.Builder pl in guideMgr.guidePlayers)
            {
                tagPlayerStatistics.Builder player = tagPlayerStatistics.CreateBuilder();
                player.SetStarCount(1);
                player.SetScore(pl.Score);
                player.SetNickName(pl.Name);
                if (guideMgr.damageDic.Count <= 0 || !guideMgr.damageDic.ContainsKey(pl.Seq))
                {
                    player.SetHitCount(0);
                }
                else
                {
                    player.SetHitCount(guideMgr.damageDic[pl.Seq]);
                }

                if (guideMgr.killDic.Count <= 0 || !guideMgr.killDic.ContainsKey(pl.Seq))
                {
                    player.SetKillCount(0);
                }
                else
                {
                    player.SetKillCount(guideMgr.killDic[pl.Seq]);
                }
                player.SetSegmentId(1);
                list.Add(player.Build());
            }

            builder.SetStatistics(info.Build());

            // rank is 1-based: Postion 0 gives rank 1.
            guideMgr.taskMgr.rank = info.Postion + 1;
            guideMgr.taskMgr.isGameEnd = true;
            StartCoroutine("WaitToClose", builder);
        }

        /// <summary>
        /// After one second, broadcasts the built message on the S2C_BattleEnd notification, closes
        /// the Pop window and stops every coroutine on this component, including any buff or bomb
        /// tickers still running.
        /// </summary>
        IEnumerator WaitToClose(S2C_BattleEnd.Builder battleEnd)
        {
            yield return new WaitForSeconds(1);
            Messenger.Broadcast(PackageNotify.S2C_BattleEnd, battleEnd.Build());
            UIManager.Instance.CloseWindow("Pop");
            StopAllCoroutines();
        }

        private void FixedUpdate()
        {
            if (guideMgr.guidePlayers.Count > 1)
            {
                guideMgr.NpcAI();
            }
        }

        /// <summary>
        /// While the mask is hidden, true is sent every frame, matching what SetupMaskUI(false)
        /// sends.
        /// </summary>
        private void Update()
        {
            if (!maskUI.activeInHierarchy)
            {
                Messenger.Broadcast<bool>(OperateNotify.GuideMask, true);
            }
        }

        private void UpdateNpc(NpcMove move)
        {
            guideMgr.NpcUpdatePos(move);
        }

        private void startCoolDown(int coolDownTime)
        {
            StartCoroutine(cdTime(coolDownTime));
        }

        /// <summary>
        /// Waits one second and then broadcasts the count minus one, once; for example, 5 sends 4.
        /// </summary>
        IEnumerator cdTime(int coolDownTime)
        {
            int time = coolDownTime;
            yield return new WaitForSeconds(1);
            time--;
            Messenger.Broadcast<int>(OperateNotify.GuideSkillCoolDown, time);
        }
    }
}
