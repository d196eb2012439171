/*
 * Shows short on-screen battle messages. These are a rolling stack of three damage lines, a hit or
 * defeat label, warnings, combo counts, level-up and score-gain notices, and achievement banners
 * with sounds for the local player. Awake collects the damage texts into a list and hides them.
 * Each OnEnable after the first hides the texts, resets the score baseline and subscribes the
 * handlers to the messenger, and OnDisable removes them. Most handlers replay a text by turning
 * its object off and on again, and the damage handler rotates the list so the newest line takes
 * the top slot.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace game.UI
{
	public class OSDWnd : BaseWindow
	{
		public Text m_killCountText;
		public Text m_hitText;
		public Text m_waringText;
		public Text m_killMessageText;
		public Text m_scoreMessageText;
		public Text m_levelMessageText;


		public Image m_archieveGroupImage;
		public Image m_finishMessageImage;
		public Text m_winnerNameText;
		public Text m_loserNameText;
		public Image m_archieveMessageImage;
		public Text m_archievePlayerNameText;
		public Image m_archieveImage;
		
		/// <summary>
		/// Local y position for each damage slot, top to bottom; index 0 is the newest line. It
		/// needs at least MAX_DAMAGE entries, or the positioning loop in the damage handler goes
		/// out of range.
		/// </summary>
		static float[] DAMAGE_POS_Y = new float[]{45.0f, 0.0f, -45.0f};
		
		private const int MAX_DAMAGE = 3;//mmax levels of damaged 最大损血的显示个数可以调整增加
		/// <summary>
		/// Awake reads each of the MAX_DAMAGE entries, so all of them must be assigned before it
		/// runs.
		/// </summary>
		public Text[] m_damageArray = new Text[MAX_DAMAGE];
		/// <summary>
		/// Display order of the damage texts, newest first; it holds the same objects as
		/// m_damageArray, in rotated order.
		/// </summary>
		private List<Text> _damageList;
		/// <summary>
		/// Set in Awake so the first OnEnable returns at once; later enables reset the display and
		/// subscribe.
		/// </summary>
		private bool _firstEnable;
		private int _scorePrev;
		private int achieve_times;
		public OSDWnd()
		{
			_wndStyle = UIWndStyle.Fixed;
			_wndShowMode = UIWndShowMode.Normal;
			
		}
		public void Awake()
		{
			_firstEnable = true;
			
			_damageList = new List<Text>();
			for(int i=0;i<MAX_DAMAGE;++i)
			{
				_damageList.Add(m_damageArray[i]);
				m_damageArray[i].gameObject.SetActive(false);
			}
		}
		// Use this for initialization
		public void OnEnable()
		{
			// On the first enable, nothing is hidden or reset and no handler is subscribed.
			if(_firstEnable)
			{
				_firstEnable = false;
				return;
			}
			
			m_killCountText.gameObject.SetActive(false);
			m_hitText.gameObject.SetActive(false);
			m_waringText.gameObject.SetActive(false);
			m_killMessageText.gameObject.SetActive(false);
			for(int i=0;i<MAX_DAMAGE;++i)
			{
				m_damageArray[i].gameObject.SetActive(false);
			}
			// Each battle's score starts from zero.
			_scorePrev = 0;
			
			// Each subscription here has a matching removal in OnDisable with the same type, key
			// and handler.
			Notification.Messenger.AddListener<protocol.S2C_DamageResult>(Notification.PackageNotify.S2C_DamageResult, _onS2C_DamageResult);
			Notification.Messenger.AddListener<protocol.S2C_PlayerAchieve>(Notification.PackageNotify.S2C_PlayerAchieve, _onS2C_PlayerAchieve);
			Notification.Messenger.AddListener<string>(Notification.OperateNotify.OSDMessage, _onOSDMessage);
			Notification.Messenger.AddListener<int>(Notification.OperateNotify.OSDCombo, _onOSDCombo);
			Notification.Messenger.AddListener<int>(Notification.OperateNotify.MyPlayerLevelUp, _onLevelUp);
			Notification.Messenger.AddListener<int>(Notification.OperateNotify.MyPlayerScoreUp, _onScoreUp);
			
		}
		public void OnDisable()
		{
			Notification.Messenger.RemoveListener<protocol.S2C_DamageResult>(Notification.PackageNotify.S2C_DamageResult, _onS2C_DamageResult);
			Notification.Messenger.RemoveListener<protocol.S2C_PlayerAchieve>(Notification.PackageNotify.S2C_PlayerAchieve, _onS2C_PlayerAchieve);
			Notification.Messenger.RemoveListener<string>(Notification.OperateNotify.OSDMessage, _onOSDMessage);
			Notification.Messenger.RemoveListener<int>(Notification.OperateNotify.OSDCombo, _onOSDCombo);
			Notification.Messenger.RemoveListener<int>(Notification.OperateNotify.MyPlayerLevelUp, _onLevelUp);
			Notification.Messenger.RemoveListener<int>(Notification.OperateNotify.MyPlayerScoreUp, _onScoreUp);
		}
		
		
		private void _onS2C_DamageResult(protocol.S2C_DamageResult info)
		{
			// The oldest line is reused as the newest. For example [A,B,C] becomes [C,A,B], so C
			// moves to y 45, A to 0 and B to -45.
			int index = MAX_DAMAGE-1;
			Text lastText = _damageList[index];
			_damageList.RemoveAt(index);
			_damageList.Insert(0, lastText);			
			
			for(int i=0;i<MAX_DAMAGE;++i)
			{
				Transform tran = _damageList[i].transform;
				tran.localPosition = new Vector3(tran.localPosition.x, DAMAGE_POS_Y[i], tran.localPosition.z);
			}
			
			// Turning an active object off and on again gives its components a fresh enable, so
			// the new line replays its appearance.
			if(lastText.gameObject.activeInHierarchy)
			{
				lastText.gameObject.SetActive(false);
				lastText.gameObject.SetActive(true);
			}
			else
			{
				lastText.gameObject.SetActive(true);
			}
			
			Player.PlayerNameMgr nameMgr = ScriptMgr.GetInstance().FindComponent<Player.PlayerNameMgr>();
			Player.PlayerMgr playerMgr = ScriptMgr.GetInstance().FindComponent<Player.PlayerMgr>();
			Player.BasePlayer myself = playerMgr.GetMySelfPlayer();
			// Stays 0 when there is no local player, so any target level above 0 counts as higher.
			int myLevel = 0;
			if(null != myself)
			{
				myLevel = myself.level;
			}
			Control.LanguageMgr languageMgr = ScriptMgr.GetInstance().FindComponent<Control.LanguageMgr>();
			string ownNmae = nameMgr.getName(info.Seq);
			// The label is the localized "Defeat" or "Hit" word followed by the target's name.
			string killOrHit = (info.Killed?languageMgr.getString("Defeat"):languageMgr.getString("Hit")) + nameMgr.getName(info.Seq);
			string killOrHit_color = info.Killed?"#ffffffff":"#ffffffff";
			// The score is floored before formatting, so 12.7 shows as 12; the target level fills
			// the first slot of the format.
			string score_msg = string.Format(languageMgr.getString("GetScore"), info.Targetlevel.ToString(), Mathf.FloorToInt(info.Score).ToString());
			// The score color takes its own value only when the target outranks the local player;
			// otherwise it matches the label color.
			string score_color = myLevel < info.Targetlevel?"#ffffffff":killOrHit_color;
			// The line is built with rich-text color tags, one around the label and one around the
			// score.
			lastText.text = "<color="+killOrHit_color+">"+killOrHit+"</color>" + "<color="+score_color+">"+score_msg+"</color>";
			
			if(m_killMessageText.gameObject.activeInHierarchy)
			{
				m_killMessageText.gameObject.SetActive(false);
				m_killMessageText.gameObject.SetActive(true);
			}
			else
			{
				m_killMessageText.gameObject.SetActive(true);
			}
			
			// The single large label repeats only the hit or defeat word, without name or score.
			m_killMessageText.text = info.Killed?languageMgr.getString("Defeat"):languageMgr.getString("Hit");
			
			
		}
		
		private void _onS2C_PlayerAchieve(protocol.S2C_PlayerAchieve info)
		{
			Player.PlayerNameMgr nameMgr = ScriptMgr.GetInstance().FindComponent<Player.PlayerNameMgr>();
			string name = nameMgr.getName(info.Seq);
			
			ResourceManager.ResourceMgr rMgr = ScriptMgr.GetInstance().FindComponent<ResourceManager.ResourceMgr>();
			// The cast result is used without a null check, so an unknown ArchieveId fails at
			// achieveData.Id.
			ResourceManager.AchieveData achieveData = (ResourceManager.AchieveData)rMgr.FindData(ResourceManager.ResourceType.Achieve, info.ArchieveId);
			
			
			
			// Shows the achievement banner and its message and hides the finish image, so the two
			// never show together.
			if (!m_archieveGroupImage.gameObject.activeInHierarchy)
				m_archieveGroupImage.gameObject.SetActive(true);
			if (!m_archieveGroupImage.enabled)
				m_archieveGroupImage.enabled = true;
			if (!m_archieveMessageImage.gameObject.activeInHierarchy)
				m_archieveMessageImage.gameObject.SetActive(true);
			if (m_finishMessageImage.gameObject.activeInHierarchy)
				m_finishMessageImage.gameObject.SetActive(false);
			m_archievePlayerNameText.text = name;
			// The sprite path comes from the achievement id, so id 3 loads "UIs/achieve_3".
			m_archieveImage.sprite = GameUIUtils.LoadAtlasImage("UIs/achieve_" + achieveData.Id.ToString());
			
			Animation m_archieveGroupImageControl = m_archieveGroupImage.gameObject.GetComponent<Animation>();
			// Playing with StopAll restarts the banner animation even if an earlier one is still
			// running.
			if (m_archieveGroupImageControl)
				m_archieveGroupImageControl.Play (PlayMode.StopAll);
			
			Player.PlayerMgr playermgr = ScriptMgr.GetInstance().FindComponent<Player.PlayerMgr>();
			Player.BasePlayer pl = playermgr.GetPlayerBySeq(info.Seq);
			// Sounds play only when the achiever is the local player, and only for achievement ids
			// 1 to 5; any other id shows the banner silently.
			if (pl != null && pl.id == playermgr.MySelfId)
			{
				if (achieveData.Id == 1)
				{
					SoundManager.Instance.PlaySound(3026);
				}
				if (achieveData.Id == 2)
				{
					SoundManager.Instance.PlaySound(3027);
				}
				if (achieveData.Id == 3)
				{
					SoundManager.Instance.PlaySound(3028);
				}
				if (achieveData.Id == 4)
				{
					SoundManager.Instance.PlaySound(3029);
				}
				if (achieveData.Id == 5)
				{
					SoundManager.Instance.PlaySound(3030);
				}
			}
		}
		
		private void _onOSDMessage(string msg)
		{
			// A new warning restarts the text's appearance even while an earlier warning is
			// showing.
			if(m_waringText.gameObject.activeInHierarchy)
			{
				m_waringText.gameObject.SetActive(false);
				m_waringText.gameObject.SetActive(true);
			}
			else
			{
				m_waringText.gameObject.SetActive(true);
			}
			m_waringText.text = msg;
		}
		
		private void _onOSDCombo(int combo)
		{
			// A combo of 0 hides the counter and its label and skips the text update.
			if(0 == combo)
			{
				if(m_killCountText.gameObject.activeInHierarchy)
				{
					m_killCountText.gameObject.SetActive(false);
				}
				if(m_hitText.gameObject.activeInHierarchy)
				{
					m_hitText.gameObject.SetActive(false);
				}
				return;
			}
			
			if(m_killCountText.gameObject.activeInHierarchy)
			{
				m_killCountText.gameObject.SetActive(false);
				m_killCountText.gameObject.SetActive(true);
			}
			else
			{
				m_killCountText.gameObject.SetActive(true);
			}
			
			if(m_hitText.gameObject.activeInHierarchy)
			{
				m_hitText.gameObject.SetActive(false);
				m_hitText.gameObject.SetActive(true);
			}
			else
			{
				m_hitText.gameObject.SetActive(true);
			}
			
			// Only the count is written; the hit label keeps its own text.
			m_killCountText.text = combo.ToString();
		}
		
		private void _onLevelUp(int level)
		{
			Control.LanguageMgr languageMgr = ScriptMgr.GetInstance().FindComponent<Control.LanguageMgr>();
			if(m_levelMessageText.gameObject.activeInHierarchy)
			{
				m_levelMessageText.gameObject.SetActive(false);
				m_levelMessageText.gameObject.SetActive(true);
			}
			else
			{
				m_levelMessageText.gameObject.SetActive(true);
			}
			// The format call gets no arguments, so the localized text is shown as it is.
			m_levelMessageText.text = string.Format(languageMgr.getString("LevelUpMsg"));
		}
		
		private void _onScoreUp(int score)
		{
			Control.LanguageMgr languageMgr = ScriptMgr.GetInstance().FindComponent<Control.LanguageMgr>();
			if(m_scoreMessageText.gameObject.activeInHierarchy)
			{
				m_scoreMessageText.gameObject.SetActive(false);
				m_scoreMessageText.gameObject.SetActive(true);
			}
			else
			{
				m_scoreMessageText.gameObject.SetActive(true);
			}
			// Shows the gain since the last call, e.g. 150 after 100 shows 50. _scorePrev starts
			// at 0 in each battle, so the first call shows the full score.
			m_scoreMessageText.text = string.Format(languageMgr.getString("ScoreUpMsg"), score-_scorePrev);
			// The baseline is updated after display, so the next call shows only the further gain.
			_scorePrev = score;
		}
		
		
	}
}
