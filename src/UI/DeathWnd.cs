/*
 * Shows a pop-up after the player's death, naming the killer and broadcasting that the panel is
 * active. Each enable after the first hooks the revive and quit buttons and starts a five-second
 * countdown driven by Update. Revive asks the server for a battle revive, and quit broadcasts a
 * return to login. Both stop the countdown.
 */
using UnityEngine;
using UnityEngine.UI;
using game.NetWork;
using game.Control;
using game.Notification;
using game.protocol;

namespace game.UI
{
	public class DeathWnd : BaseWindow
	{
        public Button m_reviveButton;
        public Button m_quitButton;
		public Text m_countDownText;
		public Text m_messageText;
		
        /// <summary>
        /// Makes the first OnEnable return before listeners are added or the countdown starts.
        /// Later enables do both.
        /// </summary>
        private bool _firstEnable;

		private float _countSecond;
		private float _countElapsed;
		private bool _counting;

		public DeathWnd()
		{
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.ReverseChange;
		}
		
		public void Awake()
		{
			_firstEnable = true;
			_counting = false;
		}
		
		public override void Display(object param)
		{
			base.Display(param);

			string _killName = (string)param;
			
			LanguageMgr _language = ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
			// The localized DeathMsg string is used as a format, with the killer's name as
			// argument {0}.
			m_messageText.text = string.Format(_language.getString("DeathMsg"), _killName);

			Messenger.Broadcast<bool>(OperateNotify.DeathPanleActive, true);
		}
		
		public void OnEnable()
		{
			if (_firstEnable) 
			{
				_firstEnable = false;
				return;
			}

            Button btnRevive = m_reviveButton.GetComponent<Button>();
            btnRevive.onClick.AddListener(onReviveClicked);
            Button btnQuit = m_quitButton.GetComponent<Button>();
            btnQuit.onClick.AddListener(onQuitClicked);

			_startCountDown();
		}

        public void OnDisable()
        {
            Button btnRevive = m_reviveButton.GetComponent<Button>();
            btnRevive.onClick.RemoveListener(onReviveClicked);
            Button btnQuit = m_quitButton.GetComponent<Button>();
            btnQuit.onClick.RemoveListener(onQuitClicked);
        }

		public void Update()
		{
			if (!_counting)
			{
				return;
			}
			
			// Starting at 5, each full second of frames lowers the count by one, showing 4, 3, 2,
			// 1 and then 0, where counting stops. Elapsed time is reset to zero instead of reduced
			// by one, so any overshoot past the second is dropped.
			_countElapsed += Time.deltaTime;
			
			if (_countElapsed >= 1.0f) 
			{
				_countSecond -= 1.0f;
				
				int _second = (int)_countSecond;
				m_countDownText.text = _second.ToString();
				
				_countElapsed = 0.0f;
				
				// Reaching zero only stops the ticking. No message is sent from here.
				if (_countSecond <= 0.0f) 
				{
					_stopCountDown();
				}
			}
		}
		
		private void _startCountDown()
		{
			_countSecond = 5.0f;
			_countElapsed = 0.0f;
			
			_counting = true;
			
			m_countDownText.text = "5";
		}
		
		private void _stopCountDown()
		{
			_counting = false;
		}
		
		private void onReviveClicked()
		{
			// Stopping first freezes the displayed count once a revive is requested.
			_stopCountDown();
			
			C2S_Revive.Builder _reviveBuilder = C2S_Revive.CreateBuilder();
			_reviveBuilder.SetTarget(ReviveTargetType.BATTLE);
			
			ClientConn _clientConnection = ScriptMgr.GetInstance().FindComponent<ClientConn>();
			_clientConnection.SendMsg<C2S_Revive, C2S_Revive.Builder>(MsgOut.C2S_Revive, _reviveBuilder);
		}
		
		private void onQuitClicked()
		{
			_stopCountDown();
			
			Messenger.Broadcast(OperateNotify.BackToLogin);
		}
	}
}
