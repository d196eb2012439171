/*
 * Pop-up settings window that toggles music and sound, picks one of three joystick modes and
 * closes itself. On each enable after the first, OnEnable wires the button clicks, marks the
 * picture for the saved joystick policy, shows the off pictures, and listens for the death-panel
 * notice; OnDisable removes those handlers. Choices are only broadcast through the messenger, not
 * stored here. Which pictures are shown stands for the current state and decides what the next
 * click does.
 */
using UnityEngine;
using UnityEngine.UI;

namespace game.UI
{
	public class OptionWnd : BaseWindow
	{
		public Button m_backButton;
		public Button m_onBGMButton;
		public Image m_BGMPicture;
		public Button m_onSounButton;
		public Image m_SoundPicture;
		public Button m_TouchMod1;
		public Button m_TouchMod2;
		/// <summary>
		/// Expects three pictures; indices 0, 1 and 2 go with Mod1, Mod2 and Mod3 and with the
		/// D_Pad, Fixed and Locate policies in OnEnable.
		/// </summary>
		public Image[] m_ModPicture;
		public Button m_TouchMod3;
		/// <summary>
		/// Set in Awake so the first OnEnable returns before wiring anything.
		/// </summary>
		private bool _firstEnable;
		
		// Use this for initialization
		public OptionWnd()
		{
			_wndStyle = UIWndStyle.PopUp;
			_wndShowMode = UIWndShowMode.ReverseChange;
		}
		// Use this for initialization
		public void Awake()
		{
			_firstEnable = true;
			
		}
		// Use this for initialization
		public void OnEnable()
		{
			if(_firstEnable)
			{
				_firstEnable = false;
				return;
			}
			
			Button backButton = m_backButton.GetComponent<Button>();
			backButton.onClick.AddListener(onBackButtonClicked);
			
			Button SoundButton = m_onSounButton.GetComponent<Button>();
			SoundButton.onClick.AddListener(onSoundButtonClicked);
			
			Button OnBGMButton = m_onBGMButton.GetComponent<Button>();
			OnBGMButton.onClick.AddListener(onBGMButtonClicked);
			
			Button Mod1Button = m_TouchMod1.GetComponent<Button>();
			Mod1Button.onClick.AddListener(onMod1ButtonClicked);
			Button Mod2Button = m_TouchMod2.GetComponent<Button>();
			Mod2Button.onClick.AddListener(onMod2ButtonClicked);
			Button Mod3Button = m_TouchMod3.GetComponent<Button>();
			Mod3Button.onClick.AddListener(onMod3ButtonClicked);
			
			game.Control.GameOption option = ScriptMgr.GetInstance().FindComponent<game.Control.GameOption>();
			// At most one mode picture is left shown. If the policy matches none of the three, the
			// pictures keep their current state.
			if(option.JoystickPolicy == game.Control.RockerPolicy.D_Pad)
			{
				m_ModPicture[0].gameObject.SetActive(true);
				m_ModPicture[1].gameObject.SetActive(false);
				m_ModPicture[2].gameObject.SetActive(false);
			}
			else if(option.JoystickPolicy == game.Control.RockerPolicy.Fixed)
			{
				m_ModPicture[1].gameObject.SetActive(true);
				m_ModPicture[0].gameObject.SetActive(false);
				m_ModPicture[2].gameObject.SetActive(false);
			}
			else if(option.JoystickPolicy == game.Control.RockerPolicy.Locate)
			{
				m_ModPicture[2].gameObject.SetActive(true);
				m_ModPicture[0].gameObject.SetActive(false);
				m_ModPicture[1].gameObject.SetActive(false);
			}
			// The off pictures follow the saved music and sound choices.
			m_BGMPicture.gameObject.SetActive(!option.BGMEnabled);
			m_SoundPicture.gameObject.SetActive(!option.SoundEnabled);
			
			Notification.Messenger.AddListener<bool>(Notification.OperateNotify.DeathPanleActive, onDeathPanleActive);
		}
		public void OnDisable()
		{
			Button backButton = m_backButton.GetComponent<Button>();
			backButton.onClick.RemoveListener(onBackButtonClicked);
			
			Button SoundButton = m_onSounButton.GetComponent<Button>();
			SoundButton.onClick.RemoveListener(onSoundButtonClicked);
			
			Button OnBGMButton = m_onBGMButton.GetComponent<Button>();
			OnBGMButton.onClick.RemoveListener(onBGMButtonClicked);
			
			Button Mod1Button = m_TouchMod1.GetComponent<Button>();
			Mod1Button.onClick.RemoveListener(onMod1ButtonClicked);
			Button Mod2Button = m_TouchMod2.GetComponent<Button>();
			Mod2Button.onClick.RemoveListener(onMod2ButtonClicked);
			Button Mod3Button = m_TouchMod3.GetComponent<Button>();
			Mod3Button.onClick.RemoveListener(onMod3ButtonClicked);
			
			Notification.Messenger.RemoveListener<bool>(Notification.OperateNotify.DeathPanleActive, onDeathPanleActive);
		}
		
		/**
		 * 退出菜单按钮
		 **/
		
		private void onBackButtonClicked()
		{
			// Closes the window by name, clears playing sounds, plays the click sound and
			// broadcasts that the panel is active again.
			UIManager.Instance.CloseWindow("Opting");
			
			SoundManager.Instance.ClearSound();
			SoundManager.Instance.PlaySound(3001);
			onActive(true);
		}
		private void onSoundButtonClicked()
		{
			// A visible off picture means sound is off, so this click turns it back on and hides
			// the picture.
			if(m_SoundPicture.gameObject.activeSelf)
			{
				m_SoundPicture.gameObject.SetActive(false);
				game.Control.GameOption option = ScriptMgr.GetInstance().FindComponent<game.Control.GameOption>();
				onOnSound(option.SoundEnabled);
			}
			else
			{
				game.Control.GameOption option = ScriptMgr.GetInstance().FindComponent<game.Control.GameOption>();
				onOffSound(option.SoundEnabled);
				m_SoundPicture.gameObject.SetActive(true);
			}
		}
		private void onBGMButtonClicked()
		{
			game.Control.GameOption option = ScriptMgr.GetInstance().FindComponent<game.Control.GameOption>();
			// Same rule as the sound button: a visible off picture means music is off, so the
			// click turns it on.
			if(m_BGMPicture.gameObject.activeSelf)
			{
				onOnBGM(option.BGMEnabled);
				m_BGMPicture.gameObject.SetActive(false);
			}
			else
			{
				onOffBGM(option.BGMEnabled);
				m_BGMPicture.gameObject.SetActive(true);
			}
		}
		private void onMod1ButtonClicked()
		{
			// Clicking the mode that is already selected does nothing, so no repeat broadcast is
			// sent.
			if(m_ModPicture[0].gameObject.activeSelf)
			{
				return;
			}
			
			// The broadcast numbers run opposite to the buttons: Mod1 sends 3, Mod2 sends 2 and
			// Mod3 sends 1. Unlike the other two modes, this one sends no OptionPanleActive
			// notice.
			onRockerPolicyChange(3);
			
			m_ModPicture[0].gameObject.SetActive(true);
			m_ModPicture[1].gameObject.SetActive(false);
			m_ModPicture[2].gameObject.SetActive(false);
		}
		private void onMod2ButtonClicked()
		{
			if(m_ModPicture[1].gameObject.activeSelf)
			{
				return;
			}
			onRockerPolicyChange(2);
			onActive(false);
			
			m_ModPicture[1].gameObject.SetActive(true);
			m_ModPicture[0].gameObject.SetActive(false);
			m_ModPicture[2].gameObject.SetActive(false);
		}
		private void onMod3ButtonClicked()
		{
			if(m_ModPicture[2].gameObject.activeSelf)
			{
				return;
			}
			onRockerPolicyChange(1);
			onActive(false);
			
			m_ModPicture[2].gameObject.SetActive(true);
			m_ModPicture[1].gameObject.SetActive(false);
			m_ModPicture[0].gameObject.SetActive(false);
		}
		
		/// <summary>
		/// The off and on helpers differ in the flag passed to SoundManager and the value
		/// broadcast; the on helper also plays the click sound.
		/// </summary>
		private void onOffBGM(bool offBGM)
		{
			SoundManager.Instance.StopOrOpenBgm(true);
			Notification.Messenger.Broadcast<bool>(Notification.OperateNotify.BGMEnableChanged, false);
		}
		
		private void onOnBGM(bool offBGM)
		{
			SoundManager.Instance.StopOrOpenBgm(false);
			Notification.Messenger.Broadcast<bool>(Notification.OperateNotify.BGMEnableChanged, true);
			SoundManager.Instance.PlaySound(3001);
		}
		
		private void onOffSound(bool offsound)
		{
			SoundManager.Instance.StopOrOpenSound(true);
			Notification.Messenger.Broadcast<bool>(Notification.OperateNotify.SoundEnableChanged, false);
		}
		
		private void onOnSound(bool offsound)
		{
			// The click sound is requested before sound is reopened here, whereas the music helper
			// plays it after reopening.
			SoundManager.Instance.PlaySound(3001);
			SoundManager.Instance.StopOrOpenSound(false);
			Notification.Messenger.Broadcast<bool>(Notification.OperateNotify.SoundEnableChanged, true);
		}
		
		private void onRockerPolicyChange(int type)
		{
			// Sends the mode number on to the RockerModeChanged listeners.
			Notification.Messenger.Broadcast<int>(Notification.OperateNotify.RockerModeChanged, type);
		}
		private void onActive(bool active)
		{
			Notification.Messenger.Broadcast<bool>(Notification.OperateNotify.OptionPanleActive, active);
		}
		
		private void onDeathPanleActive(bool b)
		{
			// The death panel closes this window the same way the back button does, including
			// clearing sounds and broadcasting that the panel is active.
			onBackButtonClicked();
		}
	}
}
