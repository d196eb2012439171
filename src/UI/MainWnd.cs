/*
 * Drives the in-battle HUD: skill and bomb buttons, game and skill countdowns, player stats, buff
 * icons and a nine-row score list. Awake caches the buff and rank units once. Each later OnEnable
 * wires button clicks and Messenger listeners and resets per-battle state, and OnDisable removes
 * them again. Notification handlers write shared fields such as the model id, skill id, money
 * limit and stun flag, and Update counts the game and skill timers down by frame time while
 * redrawing their text. Using the skill starts a local cooldown and sends a use-skill message
 * through the client connection.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using game.Control;
using game.Notification;
using game.Player;
using game.ResourceManager;
using game.NetWork;
using game.protocol;

namespace game.UI
{
	public class MainWnd : BaseWindow 
	{
		public UnityEngine.UI.Button m_DropBombButton = null;
		public UnityEngine.UI.Button m_SkillButton = null;
		public UnityEngine.UI.Image m_skillIcon = null;
		/// <summary>
		/// Same Image as m_skillIcon, fetched once in Awake; _changeSkill swaps the sprite only
		/// when this is set.
		/// </summary>
		private Image _skillIcon = null;	// skill image cache
		public Image m_skillMask = null;	// skill image cd mask
		public Text m_skillCDText = null;
		public Text m_gameTimeText = null;
		public Button m_optionButton = null;

		// player
		public Text m_majorScorePosText = null;
		public Text m_majorNameText = null;
		public Text m_majorScoreText = null;
		public Text m_attackText = null;
		public Text m_trackLevelText = null;
		public Text m_maxHP = null;
		public Image m_trackIcon = null;
		public Text m_moneyText = null;

		// easytouch
		public GameObject m_easytouch = null;

		/// <summary>
		/// Awake reads the first MAX_BUFF entries and uses the BuffUnit component on each one.
		/// </summary>
		public UnityEngine.UI.Image[] m_buffkArray = new Image[MAX_BUFF];
		private const int MAX_BUFF = 5;
		private List<BuffUnit> _buffList = null;

		/// <summary>
		/// Awake reads the first MAX_RANK entries and uses the RankUnit component on each one.
		/// </summary>
		public Image[] m_rankArray = new Image[MAX_RANK];
		public GridLayoutGroup m_rankList = null;
		private const int MAX_RANK = 9;
		private List<RankUnit> _rankList = null;

		// common
		private int _model_id = 0;
		private int _money_limit = 0;
		private int _skill_id = 0;
		/// <summary>
		/// Number of buff slots in use; entries 0 up to this count minus one in _buffList hold the
		/// shown buffs.
		/// </summary>
		private int _used_buff_count = 0;
		/// <summary>
		/// A stun buff clears this, and it then blocks bomb drops as well as skill casts.
		/// </summary>
		private bool _skill_enabled = true;	// 技能是否可用
		private float _game_time = 0;		// 游戏剩余时间
		private float _skill_time = 0;		// 技能CD剩余时间
		/// <summary>
		/// Set in Awake so that the first OnEnable, which Unity runs right after Awake, skips all
		/// setup.
		/// </summary>
		private bool _firstEnable = false;
		/// <summary>
		/// True only while listeners are registered, so OnDisable never removes listeners that the
		/// skipped first OnEnable did not add.
		/// </summary>
		private bool _eventsEnable = false;

		public MainWnd()
		{
			_wndShowMode = UIWndShowMode.HideOther;
		}

		public void Awake()
		{
			_firstEnable = true;

			_buffList = new List<BuffUnit>();
			for (int i = 0; i < MAX_BUFF; ++i)
			{
				BuffUnit item = m_buffkArray[i].GetComponent<BuffUnit>();
				_buffList.Add(item);
				item.reset();
			}
			_rankList = new List<RankUnit>();
			for (int i = 0; i < MAX_RANK; ++i)
			{
				RankUnit item = m_rankArray[i].GetComponent<RankUnit>();
				_rankList.Add(item);
				item.reset();
			}

			_skillIcon = m_skillIcon.GetComponent<Image>();
		}

		public void OnEnable()
		{
			if (_firstEnable)
			{
				_firstEnable = false;
				return;
			}

			UnityEngine.UI.Button btn = m_DropBombButton.GetComponent<UnityEngine.UI.Button>();
			btn.onClick.AddListener(onDropBombClicked);

			UnityEngine.UI.Button btn2 = m_SkillButton.GetComponent<UnityEngine.UI.Button>();
			btn2.onClick.AddListener(onCastSkillClicked);

			UnityEngine.UI.Button btn3 = m_optionButton.GetComponent<UnityEngine.UI.Button>();
			btn3.onClick.AddListener(onOptionClicked);

			// Per-battle state is cleared and every unit is reset, so no buff or rank from an
			// earlier battle stays visible before new player info arrives.
			_model_id = 0;
			_money_limit = 0;
			_skill_id = 0;
			_used_buff_count = 0;
			_skill_enabled = true;

			for(int i=0; i<_buffList.Count; ++i)
				_buffList[i].reset();

			for(int i=0; i<_rankList.Count; ++i)
				_rankList[i].reset();

			Messenger.AddListener<tagPlayerInfo>(OperateNotify.MyPlayerInfo, onSetPlayerInfo); 
			Messenger.AddListener<tagPlayerInfoUpdate>(OperateNotify.MyPlayerInfoUpdate, onSetPlayerInfoUpdate);
			Messenger.AddListener<S2C_ScoreList>(PackageNotify.S2C_ScoreList, _onS2C_ScoreList);
			Messenger.AddListener<S2C_BattleInfo>(PackageNotify.S2C_BattleInfo, _onS2C_BattleInfo);
			Messenger.AddListener<S2C_PlayerSkillCooldown>(PackageNotify.S2C_PlayerSkillCooldown, _onS2C_PlayerSkillCooldown);
			Messenger.AddListener<int>(OperateNotify.GuideSkillCoolDown, _on_GuideSkillCoolDown);

			Messenger.AddListener<int>(OperateNotify.BuffGet, onBuffGet);
			Messenger.AddListener<int>(OperateNotify.BuffLost, onBuffLost);

			Messenger.AddListener<bool>(OperateNotify.GuideMask, onGuideMask);
			Messenger.AddListener<int>(OperateNotify.GuideStartBattle, onGuideBattle);

			UIManager.Instance.ShowWindow("HpSlider", null);
			UIManager.Instance.ShowWindow("OSDWindow", null);

			// bgm
			SoundManager.Instance.PlayBgm(1002);
			SoundManager.Instance.ClearSound();

			_eventsEnable = true;
			m_easytouch.SetActive(true);
			// The window starts with the joystick activated.
			onGuideMask(true);
		}

		public void OnDisable()
		{
			if (!_eventsEnable)
				return;

			UnityEngine.UI.Button btn = m_DropBombButton.GetComponent<UnityEngine.UI.Button>();
			btn.onClick.RemoveListener(onDropBombClicked);

			UnityEngine.UI.Button btn2 = m_SkillButton.GetComponent<UnityEngine.UI.Button>();
			btn2.onClick.RemoveListener(onCastSkillClicked);

			UnityEngine.UI.Button btn3 = m_optionButton.GetComponent<UnityEngine.UI.Button>();
			btn3.onClick.RemoveListener(onOptionClicked);

			Messenger.RemoveListener<tagPlayerInfo>(OperateNotify.MyPlayerInfo, onSetPlayerInfo);
			Messenger.RemoveListener<tagPlayerInfoUpdate>(OperateNotify.MyPlayerInfoUpdate, onSetPlayerInfoUpdate);
			Messenger.RemoveListener<S2C_ScoreList>(PackageNotify.S2C_ScoreList, _onS2C_ScoreList);
			Messenger.RemoveListener<S2C_BattleInfo>(PackageNotify.S2C_BattleInfo, _onS2C_BattleInfo);
			Messenger.RemoveListener<S2C_PlayerSkillCooldown>(PackageNotify.S2C_PlayerSkillCooldown, _onS2C_PlayerSkillCooldown);

			Messenger.RemoveListener<int>(OperateNotify.BuffGet, onBuffGet);
			Messenger.RemoveListener<int>(OperateNotify.BuffLost, onBuffLost);

			Messenger.RemoveListener<int>(OperateNotify.GuideSkillCoolDown, _on_GuideSkillCoolDown);
			Messenger.RemoveListener<bool>(OperateNotify.GuideMask, onGuideMask);
			Messenger.RemoveListener<int>(OperateNotify.GuideStartBattle, onGuideBattle);

			_eventsEnable = false;
		}

		public void Update()
		{
			// Both timers hold seconds and drop by frame time. The game clock is redrawn only
			// while it is still positive. When the skill timer runs out, its text and mask are
			// hidden.
			if (_game_time > 0)
			{
				_game_time -= Time.deltaTime;
				if (_game_time > 0)
				{
					_drawGameTimeTick(_game_time);
				}
			}

			if (_skill_time > 0)
			{
				_skill_time -= Time.deltaTime;
				if (_skill_time > 0)
				{
					_drawSkillCoolTick(_skill_time);
				}
				else
				{
					_stopSkillCool();
				}
			}
		}

		// drop bomb clicked
		private void onDropBombClicked()
		{
			// A stun also blocks bomb drops.
			if (!_skill_enabled)
			{
				return;
			}
			Messenger.Broadcast(OperateNotify.DropBomb);
			SoundManager.Instance.PlaySound(3015);
		}

		// cast skill
		private void onCastSkillClicked()
		{
			if (!_skill_enabled || _skill_id == 0)
			{
				return;
			}

			// While the skill is cooling down, a click only shows a localized notice.
			if (_skill_time > 0)
			{
				LanguageMgr lngMgr = ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
				Messenger.Broadcast<string>(OperateNotify.OSDMessage, lngMgr.getString("Skill Cooling"));
				return;
			}

			// Model ids 1 to 3 each play their own pair of sound ids; other models play none.
			if (_model_id == 1)
			{
				SoundManager.Instance.PlaySound(4010);
				SoundManager.Instance.PlaySound(3022);
			}
			if (_model_id == 2)
			{
				SoundManager.Instance.PlaySound(4011);
				SoundManager.Instance.PlaySound(3023);
			}
			if (_model_id == 3)
			{
				SoundManager.Instance.PlaySound(4012);
				SoundManager.Instance.PlaySound(3024);
			}

			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			SkillData skillData = (SkillData)resMgr.FindData(ResourceType.Skill, _skill_id);
			// The cooldown starts locally before the request is sent, so repeated clicks are
			// refused at once. With no skill record, nothing is sent.
			if (skillData != null)
			{
				_startSkillCool(skillData.CoolTime);

				C2S_UseSkill.Builder builder = C2S_UseSkill.CreateBuilder();
				builder.SetSkillId(_skill_id);
				ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
				conn.SendMsg<C2S_UseSkill, C2S_UseSkill.Builder>(MsgOut.C2S_UseSkill, builder);
			}
		}

		// set player info
		private void onSetPlayerInfo(tagPlayerInfo info)
		{
			// Full player info clears the stun and the cooldown. It stores the model id that later
			// level updates reuse, and applies optional fields only when they are present.
			_skill_enabled = true;
			_stopSkillCool();

			_model_id = info.BodyForm;
			_changeSkill(info.BodyForm, info.SkinId);
			_changeMaxMoney(info.BodyForm, info.Level);
			_changeBombInfo(info.BodyForm, info.Level);
			_changeMaxHP(info.MaxHp); 
			_changeName(info.Name);
			if (info.HasScore) _changeScore(info.Score);
			if (info.HasCoinValue) _changeMoney(info.CoinValue);
			if (info.HasContinuousKill) _changeCombo(info.ContinuousKill);
			if (info.HasAttack) _changeAttack(info.Attack);
		}

		private void onSetPlayerInfoUpdate(tagPlayerInfoUpdate info)
		{
			// A level change reruns the model-and-level lookups with the model id stored by
			// onSetPlayerInfo.
			if (info.HasLevel)
			{
				_changeMaxMoney(_model_id, info.Level);
				_changeBombInfo(_model_id, info.Level);
			}
			if (info.HasMaxHp) _changeMaxHP(info.MaxHp);
			if (info.HasAttack) _changeAttack(info.Attack);
			if (info.HasScore) _changeScore(info.Score);
			if (info.HasCoinValue) _changeMoney(info.CoinValue);
			if (info.HasContinuousKill) _changeCombo(info.ContinuousKill);
		}

		// 排行榜
		private void _onS2C_ScoreList(game.protocol.S2C_ScoreList info)
		{
			// my position in score list
			int pos = info.MyPostion + 1;
			// MyPostion is zero-based, so position 0 shows as 1.
			m_majorScorePosText.text = pos.ToString();

			if (info.PlayerScoresList == null)
				return;

			// At most MAX_RANK rows are filled.
			int count = info.PlayerScoresList.Count <= MAX_RANK ? info.PlayerScoresList.Count : MAX_RANK;

			// Rows past the list length are cleared from the bottom up. For example, 6 entries
			// clear rows 8, 7 and 6 (zero-based). With 9 or more entries the count is zero or
			// negative, and no row is cleared.
			int empty = MAX_RANK - info.PlayerScoresList.Count;
			for(int i=0; i<empty; ++i)
			{
				int index = MAX_RANK - i - 1;
				_rankList[index].reset();
			}

			PlayerNameMgr pnmgr = ScriptMgr.GetInstance().FindComponent<PlayerNameMgr>();
			for (int i = 0; i < count; ++i)
			{
				string name = pnmgr.getName(info.PlayerScoresList[i].Seq);
				string score = string.Empty;
				int kscore = 0;
				// Scores of 1000 or more are shown in thousands rounded down, for example 2500
				// shows as 2K. Smaller scores show as whole numbers.
				if (info.PlayerScoresList[i].Score >= 1000)
				{
					kscore = Mathf.FloorToInt(info.PlayerScoresList[i].Score/1000);
					score = kscore.ToString() + "K";
				}else
				{
					kscore = Mathf.FloorToInt(info.PlayerScoresList[i].Score);
					score = kscore.ToString();
				}

				_rankList[i].setRank(name, score);
			}
		}

		// 游戏剩余时间更新
		private void _onS2C_BattleInfo(S2C_BattleInfo info)
		{
			GameManager gameMgr = ScriptMgr.GetInstance().FindComponent<GameManager>();
			long clientTime = gameMgr.clientTimeToServer();
			// EndTime and the server-adjusted client time are in milliseconds. For example, a gap
			// of 125400 ms gives 125 s, shown as 02:05. An end time that has already passed is set
			// to three seconds.
			float time = info.EndTime - clientTime;
			_game_time = Mathf.Floor(time / 1000);
			if (_game_time < 0)
			{
				_game_time = 3;
			}
			_drawGameTimeTick(_game_time);
		}

		// 技能CD更新
		private void _onS2C_PlayerSkillCooldown(S2C_PlayerSkillCooldown info)
		{
			// Only the entry for the current skill is used. Its remaining seconds are CoolTime
			// minus the elapsed time rounded up, for example CoolTime 10 with 3200 ms passed gives
			// 10 - 4 = 6.
			for (int i = 0; i < info.CDsList.Count; ++i)
			{
				tagSkillCooldown cd = info.CDsList[i];
				if (cd.SkillId == _skill_id)
				{
					GameManager gameMgr = ScriptMgr.GetInstance().FindComponent<GameManager>();
					ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
					SkillData skillData = (SkillData)resMgr.FindData(ResourceType.Skill, _skill_id);

					long clientTime = gameMgr.clientTimeToServer();
					float passedTime = clientTime - cd.LastTime;
					float passedTimeSec = Mathf.Ceil(passedTime / 1000);
					float time = skillData.CoolTime - passedTimeSec;
					if (time > 0)
					{
						_startSkillCool(time);
					}
					else
					{
						_stopSkillCool();
					}
					break;
				}
			}
		}

		// 技能更新
		public void _on_GuideSkillCoolDown(int time)
		{
			// The guide flow sets the cooldown directly in seconds; zero or less clears it.
			if(time > 0)
			{
				_startSkillCool(time);
			}else
			{
				_stopSkillCool();
			}
		}

		// 技能CD开始
		private void _startSkillCool(float rem_time)
		{
			_skill_time = rem_time;
			if (!m_skillCDText.gameObject.activeInHierarchy)
			{
				m_skillCDText.gameObject.SetActive(true);
			}
			if (!m_skillMask.gameObject.activeInHierarchy)
			{
				m_skillMask.gameObject.SetActive(true);
			}
			// The cast to int truncates, so 5.8 shows as 5, the same as the floor used by
			// _drawSkillCoolTick for positive values.
			m_skillCDText.text = string.Format("{0}", (int)_skill_time);
		}

		// 技能CD取消
		private void _stopSkillCool()
		{
			// Zero marks no cooldown, and Update skips the skill timer while it is not positive.
			_skill_time = 0;
			if (m_skillCDText.gameObject.activeInHierarchy)
			{
				m_skillCDText.gameObject.SetActive(false);
			}
			if (m_skillMask.gameObject.activeInHierarchy)
			{
				m_skillMask.gameObject.SetActive(false);
			}
		}

		// 技能CD更新
		private void _drawSkillCoolTick(float n)
		{
			int time = Mathf.FloorToInt(n);
			m_skillCDText.text = string.Format("{0}", time);
		}

		// 玩家名字
		private void _changeName(string name)
		{
			m_majorNameText.text = name;
		}

		// 玩家最大血量
		private void _changeMaxHP(float max_hp)
		{
			m_maxHP.text = Mathf.FloorToInt(max_hp).ToString();
		}

		// 玩家分数
		private void _changeScore(float score)
		{
			m_majorScoreText.text = Mathf.FloorToInt(score).ToString();
		}

		// 玩家金钱
		private void _changeMoney(int money)
		{
			// Reaching or passing the cap for the current model and level shows a localized
			// notice. The sound plays only at exactly 999.
			if (money >= _money_limit)
			{
				LanguageMgr lngMgr = ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
				Messenger.Broadcast<string>(OperateNotify.OSDMessage, lngMgr.getString("Gold Overflow"));
				if(money == 999)
				{
					SoundManager.Instance.PlaySound(3034);
				}
			}
			m_moneyText.text = money.ToString();
		}

		// 玩家连杀
		private void  _changeCombo(int combo)
		{
			// The combo display belongs to the OSD window; this only forwards the count.
			Messenger.Broadcast<int>(OperateNotify.OSDCombo, combo);
		}

		// 玩家攻击力
		private void _changeAttack(float atk)
		{
			m_attackText.text = atk.ToString();
		}

		// 更改技能
		private void _changeSkill(int model_id, int skin_id)
		{
			// config
			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			ModelData modelData = (ModelData)resMgr.FindData(ResourceType.Model, model_id);

			// model and head
			int role_id = resMgr.MakeRoleId(model_id, skin_id);
			RoleData roleData = (RoleData)resMgr.FindData(ResourceType.Role, role_id);
			// The skill id and icon change only when a role record exists for this model and skin;
			// otherwise the previous skill stays. The cooldown is cleared either way.
			if (roleData != null && _skillIcon != null)
			{
				_skill_id = modelData.Skill;
				_skillIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/skill_" + modelData.Skill.ToString());
			}
			_stopSkillCool();
		}

		// 更改金块数量上限
		private void _changeMaxMoney(int model_id, int lv)
		{
			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			MoneyLimitDataMgr mgr = (MoneyLimitDataMgr)resMgr.getDataManager(ResourceType.MoneyLimit);
			// The cap is looked up by model id and level together.
			MoneyLimitData data = (MoneyLimitData)mgr.FindData(model_id, lv);
			_money_limit = data.Money;
		}

		// 更改炸弹信息
		private void _changeBombInfo(int model_id, int lv)
		{
			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();

			// Model config
			ModelData modelData = (ModelData)resMgr.FindData(ResourceType.Model, model_id);

			// Exp config
			ExpData expData = (ExpData)resMgr.FindData(ResourceType.Exp, lv);

			// Bomb config
			BombDataMgr bmgr = (BombDataMgr)resMgr.getDataManager(ResourceType.Bomb);
			// The bomb record is keyed by the model's bomb group and by the bomb level that the
			// experience record for this level gives.
			BombData bombData = (BombData)bmgr.FindData(modelData.BombGroup, expData.BombLv);

			if (bombData != null)
			{
				m_trackIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/track_" + bombData.BombGroup.ToString());
				m_trackLevelText.text = bombData.Level.ToString();
			}
		}

		private void onOptionClicked ( )
		{
			UIManager.Instance.ShowWindow ("Opting", null );
			// The joystick is hidden while the options window is shown.
			m_easytouch.gameObject.SetActive(false);
		}

		private void onGuideMask(bool active)
		{
			// 手动摇杆设置为false时还会移动一段距离，清除一下所有的按键
			if(!active)
			{
				// Zero input is pushed first so the joystick stops moving, and it is deactivated
				// half a second later. The coroutine starts only while this object is active,
				// because Unity cannot start one on an inactive object.
				m_easytouch.GetComponent<EasyJoystick>().On_Manual(Vector2.zero);
				if(gameObject.activeInHierarchy)
				{
					StartCoroutine (WaitForResetJoystick(active));
				}

			}else
			{
				// Turning the joystick on takes effect at once.
				m_easytouch.GetComponent<EasyJoystick>().isActivated = active;
			}
		}

		IEnumerator WaitForResetJoystick(bool active)
		{
			yield return new WaitForSeconds (0.5f);
			m_easytouch.GetComponent<EasyJoystick>().isActivated = active;
		}

		private void onGuideBattle(int time)
		{
			// 游戏剩余时间
			_game_time = Mathf.Floor(time);
			// Guide time is already in seconds; a negative value becomes three seconds, as in
			// _onS2C_BattleInfo.
			if (_game_time < 0)
			{
				_game_time = 3;
			}
			_drawGameTimeTick(_game_time);
		}

		// 游戏剩余时间显示
		private void _drawGameTimeTick(float n)
		{
			// For example, 125.7 s floors to 125 and shows 02:05.
			float t = Mathf.Floor(n);
			int m = (int)Mathf.Floor(t / 60);
			int s = (int)t % 60;
			m_gameTimeText.text = string.Format("{0:d2}:{1:d2}",m,s);
			// When the clock reads 01:10, background music id 1003 is played.
			if(m==1 && s==10)
			{
				SoundManager.Instance.PlayBgm(1003);
			}

			// At 00:00 the joystick is hidden. Update draws only while time is positive, so this
			// is reached when less than one second remains.
			if (m==0 && s == 0)
			{
				m_easytouch.SetActive(false);
			}
		}
		private void onBuffGet(int buff_id)
		{
			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			BuffData buffData = (BuffData)resMgr.FindData(ResourceType.Buff, buff_id);
			if (buffData == null)
			{
				return;
			}

			// Ignore-type buffs have no HUD effect.
			if (buffData.BuffType == BuffType.Ignore)
			{
				// ignore
				return;
			}

			if (buffData.BuffType == BuffType.Stun)
			{
				// stun
				_skill_enabled = false;
				// While stunned the skill mask is shown; it goes when the stun ends unless a
				// cooldown is running.
				if (!m_skillMask.gameObject.activeInHierarchy)
				{
					m_skillMask.gameObject.SetActive(true);
				}
			}

			// Only buffs with a nonzero duration get an icon. A positive duration also starts the
			// icon's countdown in _addBuff.
			if (buffData.Duration != 0)
			{
				// show buff
				_addBuff(buffData);
			}
		}

		private void onBuffLost(int buff_id)
		{
			ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			BuffData buffData = (BuffData)resMgr.FindData(ResourceType.Buff, buff_id);
			if (buffData == null)
			{
				return;
			}

			if (buffData.BuffType == BuffType.Ignore)
			{
				// ignore
				return;
			}

			if (buffData.BuffType == BuffType.Stun)
			{
				// stun
				_skill_enabled = true;
				// The mask stays while a cooldown is still running, because the cooldown then owns
				// it.
				if (m_skillMask.gameObject.activeInHierarchy && _skill_time <= 0)
				{
					m_skillMask.gameObject.SetActive(false);
				}
			}

			if (buffData.Duration != 0)
			{
				// remove buff
				_rmvBuff(buffData);
			}
		}

		private void _addBuff(BuffData buff_data)
		{
			// Once all five slots are in use, further buffs get no icon.
			if (_used_buff_count >= MAX_BUFF)
			{
				return;
			}

			// next free unit
			BuffUnit buffUnit = _buffList[_used_buff_count];

			// set data
			buffUnit.setBuff(buff_data);
			// A negative duration shows an icon with no countdown.
			if (buff_data.Duration > 0)
			{
				buffUnit.startCool(buff_data.Duration);
			}

			++_used_buff_count;
		}

		private void _rmvBuff(BuffData buff_data)
		{
			// The first visible unit with this buff id is moved to the end of the list and reset.
			// Every unit is then placed by its new index, so the remaining icons close the gap;
			// for example, removing the second of three buffs moves the third to x 105.
			int visiblePos = -1;
			for (int i = 0; i<_buffList.Count; ++i)
			{
				if (_buffList[i].isVisible && _buffList[i].BuffID == buff_data.Id) 
				{
					visiblePos = i;
					break;
				}
			}

			if(visiblePos >= 0)
			{
				BuffUnit unit = _buffList[visiblePos];
				_buffList.RemoveAt(visiblePos);
				_buffList.Add(unit);
				unit.reset();

				--_used_buff_count;
				if (_used_buff_count < 0)
				{
					_used_buff_count = 0;
				}

				for (int i = 0; i < MAX_BUFF; ++i)
				{
					_buffList[i].setPositionX(BUFF_POS_X[i]);
				}
			}
		}

		/// <summary>
		/// X positions by slot index, from slot 0 to slot 4.
		/// </summary>
		private static float[] BUFF_POS_X = { 209.0f, 105.0f, 1f, -103.1f, -207.0f };
	}
}
