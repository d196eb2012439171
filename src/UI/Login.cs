/*
 * Runs the login screen. Each re-enable wires the button and server-message listeners, fills the
 * nickname field, and sends a login request carrying the stored session id. Server replies update
 * the segment display and guide state, sync the current skin, or show localized warnings. The
 * previous and next buttons step through choose entries held in _choose_id and _choose_role_id,
 * and each step reports the new skin to the server. The login button checks the nickname, stores
 * it, and asks to enter the scene. OnEnable and OnDisable add and remove the same listeners, so
 * the two must stay paired.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Google.ProtocolBuffers;
using game.NetWork;
using game.Notification;
using game.Control;
using game.ResourceManager;
using game.protocol;

namespace game.UI
{
	public class Login : BaseWindow
	{
		public InputField m_inputNickName;
		public Button m_loginButton;
		public Button m_randNameButton;
		public Button m_selectPrevButton;
		public Button m_selectNextButton;
		public Button m_chooseButton;
		public Image m_chooseIcon;
		public Text m_segmentText;
		public Image m_segmentIcon;
		public Button m_optionUiButton;

		/// <summary>
		/// Set in Awake so that the first OnEnable returns early; only later enables register
		/// listeners and send the login request.
		/// </summary>
		private bool _firstEnable;
		/// <summary>
		/// Id of the current choose entry; OnEnable resets it to 1, and the previous and next
		/// buttons keep it between 1 and the data manager's MAX_ID.
		/// </summary>
		private int _choose_id;
		/// <summary>
		/// Role id of the current choose entry; it is passed to the ChoosePlayer window and, on a
		/// step, split into body form and skin.
		/// </summary>
		private int _choose_role_id;
		private bool hasShowGetRole;
		
		public Login ()
		{
			_wndShowMode = UIWndShowMode.HideOther;
		}

		public void Awake ()
		{
			_firstEnable=true;
		}

		public override void Display(object param)
		{
			base.Display (param);
		}

		public void OnEnable ()
		{
			
			// Only the first activation after Awake is skipped; every later enable runs the full
			// setup below.
			if (_firstEnable) 
			{
				_firstEnable=false;
				return;
			}

			_choose_id = 1;
			// Starts from choose entry 1 until an S2C_Goods reply or a button step replaces it.
			_choose_role_id = ((ChooseData)ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ().FindData (ResourceType.Choose, _choose_id)).RoleID;
			Button loginButton = m_loginButton.GetComponent<Button> ();
			loginButton.onClick.AddListener (onLoginButtonClicked);
			Button randNameButton = m_randNameButton.GetComponent<Button> ();
			randNameButton.onClick.AddListener (onRandNameButtonClicked);
			// Fills the nickname field before the login request goes out, so the field is never
			// left blank here.
			onFirstNameClicked();

			Button selectPrevButton = m_selectPrevButton.GetComponent<Button> ();
			selectPrevButton.onClick.AddListener (onPrevButtonClicked);
			Button selectNextButton = m_selectNextButton.GetComponent<Button> ();
			selectNextButton.onClick.AddListener (onNextButtonClicked);
			Button chooseButton = m_chooseButton.GetComponent<Button> ();
			chooseButton.onClick.AddListener (onChooseButtonClicked);

			Button optionButton = m_optionUiButton.GetComponent<Button> ();
			optionButton.onClick.AddListener (onOptionUiButtonClicked);

			// The response handlers are registered before _sendLogin runs, so a reply to that
			// request has a listener waiting.
			Messenger.AddListener<S2C_LoginRes> (PackageNotify.S2C_LoginRes, _onS2C_LoginRes);
			Messenger.AddListener<S2C_Goods>(PackageNotify.S2C_Goods,_onS2C_Goods);
			Messenger.AddListener<S2C_Error> (PackageNotify.S2C_Error, _onS2C_Error);

			_sendLogin ();
			SoundManager.Instance.PlayBgm (1001);
		}

		/// <summary>
		/// Removes exactly what OnEnable added; this keeps repeated enables from stacking duplicate
		/// handlers.
		/// </summary>
		public void OnDisable ()
		{	
			Button loginButton = m_loginButton.GetComponent<Button> ();
			loginButton.onClick.RemoveListener (onLoginButtonClicked);
			Button randNameButton = m_randNameButton.GetComponent<Button> ();
			randNameButton.onClick.RemoveListener (onRandNameButtonClicked);
			
			Button selectPrevButton = m_selectPrevButton.GetComponent<Button> ();
			selectPrevButton.onClick.RemoveListener (onPrevButtonClicked);
			Button selectNextButton = m_selectNextButton.GetComponent<Button> ();
			selectNextButton.onClick.RemoveListener (onNextButtonClicked);
			Button chooseButton = m_chooseButton.GetComponent<Button> ();
			chooseButton.onClick.RemoveListener (onChooseButtonClicked);

			Button optionButton = m_optionUiButton.GetComponent<Button> ();
			optionButton.onClick.RemoveListener (onOptionUiButtonClicked);

			Messenger.RemoveListener<S2C_LoginRes> (PackageNotify.S2C_LoginRes, _onS2C_LoginRes);
			Messenger.RemoveListener<S2C_Goods>(PackageNotify.S2C_Goods,_onS2C_Goods);
			Messenger.RemoveListener<S2C_Error> (PackageNotify.S2C_Error, _onS2C_Error);
		}

		public void onLoginButtonClicked ()
		{
			SoundManager.Instance.PlaySound (3003);
			string name = m_inputNickName.text;
			// Only an empty name is rejected; a name made only of spaces passes and is sent.
			if (name.Length < 1)
			{
				LanguageMgr lm=ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
				Messenger.Broadcast<string>(OperateNotify.WarningMessage, lm.getString("NicknameEmpty"));
				return;
			}
			_sendEnter (name);
		}
		
		public void onRandNameButtonClicked ()
		{
			SoundManager.Instance.PlaySound (3004);
			ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
			RndNameMgr rmgr = (RndNameMgr)rm.getDataManager (ResourceType.RndName);
			m_inputNickName.text = rmgr.GetRandomName ();
		}
		
		public void onFirstNameClicked ()
		{
			// The nickname saved by _sendEnter on an earlier entry takes priority over a random
			// one.
			string savedNick = PlayerPrefs.GetString ("saved_nick", string.Empty);
			if (savedNick != string.Empty) 
			{
				m_inputNickName.text = savedNick;
			} else 
			{
				ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
				RndNameMgr rmgr = (RndNameMgr)rm.getDataManager (ResourceType.RndName);
				m_inputNickName.text = rmgr.GetRandomName ();
			}
		}
		
		private void _sendLogin()
		{
			// With no stored session, an empty session id is sent.
			string sessionId = PlayerPrefs.GetString ("sessionId", string.Empty);
			var builder = C2S_Login.CreateBuilder();
			builder.SetSessionId (sessionId);
			
			var conn = ScriptMgr.GetInstance ().FindComponent<ClientConn> ();
			conn.SendMsg<C2S_Login, C2S_Login.Builder> (MsgOut.C2S_Login, builder);
		}
		
		private void _sendEnter(string nickName)
		{
			// The nickname is saved before the request is sent, so onFirstNameClicked offers it
			// again even if entry fails.
			PlayerPrefs.SetString ("saved_nick", nickName);
			PlayerPrefs.Save ();

			C2S_EnterSceneReq.Builder builder = C2S_EnterSceneReq.CreateBuilder ().SetNickName (nickName);
			var conn=ScriptMgr.GetInstance().FindComponent<ClientConn>();
			conn.SendMsg<C2S_EnterSceneReq, C2S_EnterSceneReq.Builder> (MsgOut.C2S_EnterSceneReq, builder);
		}

		private void _onS2C_LoginRes (S2C_LoginRes info)
		{
			ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
			// If no segment matches the id, the text and icon keep whatever they showed before.
			SegmentData sd=(SegmentData)rm.FindData(ResourceType.Segment,info.SegmentId);
			if(sd!=null)
			{
				m_segmentText.text=sd.Name;
				m_segmentIcon.sprite=GameUIUtils.LoadAtlasImage(sd.Icon);
			}

			// The guide is enabled only while the server's GuideIndex is below the guide data's
			// maxGuideIndex.
			GuideDataMgr gm = (GuideDataMgr)rm.getDataManager(ResourceType.Guide);
			// Guide segments are the guide ids / 1000; an unfinished tutorial plays its next one.
			ScriptMgr.GetInstance().FindComponent<ClientConn>().EnableGuide(info.GuideIndex < gm.maxGuideIndex, info.GuideIndex);
		}

		private void _onS2C_Error (S2C_Error info)
		{
			// Only these three codes are handled here; other codes are ignored by this window.
			switch (info.Code)
			{
				case (int)ErrorCode.CLI_CM_LOGIN_FAILED:
				case (int)ErrorCode.CLI_CM_NICKNAME_SENSITIVE:
				case (int)ErrorCode.CLI_CM_NICKNAME_TOO_LONG:
					LanguageMgr lm = ScriptMgr.GetInstance ().FindComponent<LanguageMgr> ();
					// The text key is built from the numeric code; a code of 12, for example,
					// looks up "ErrorCode_12".
					string key = "ErrorCode_"+info.Code.ToString();
					Messenger.Broadcast<string>(OperateNotify.WarningMessage, lm.getString(key));
					break;
			}
		}

		private void _onS2C_Goods(S2C_Goods info)
		{
			ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
			ChooseDataMgr cdMgr = (ChooseDataMgr)rm.getDataManager (ResourceType.Choose);
			// Builds a role id from the server's body form and skin. If no choose entry uses that
			// role, the current selection is kept.
			int role_id = rm.MakeRoleId (info.BodyForm, info.SkinId);
			ChooseData cd = (ChooseData)cdMgr.FindDataByRole (role_id);
			if (cd != null)
			{
				_choose_id = cd.Id;
				_choose_role_id = cd.RoleID;
				if (!string.IsNullOrEmpty(cd.Icon))
				{
					m_chooseIcon.sprite = GameUIUtils.LoadAtlasImage(cd.Icon);
				}
			}
		}

		private void onOptionUiButtonClicked ()
		{
			UIManager.Instance.ShowWindow ("Opting");
		}

		private void onPrevButtonClicked ()
		{
			// Entry 1 is the lower bound; at it the click is ignored, with no sound.
			if (_choose_id <= 1) {
				return;
			}

			SoundManager.Instance.PlaySound (3001);
			ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
			GameManager gm = ScriptMgr.GetInstance ().FindComponent<GameManager> ();

			ChooseDataMgr dataMgr = (ChooseDataMgr)rm.getDataManager (ResourceType.Choose);
			// A missing neighbour id leaves the selection, icon and server state unchanged.
			ChooseData cd = (ChooseData)dataMgr.FindData (_choose_id - 1);
			if (cd != null)
			{
				_choose_id = cd.Id;
				_choose_role_id = cd.RoleID;
				gm.RoleID=cd.RoleID;
				if (!string.IsNullOrEmpty(cd.Icon))
				{
					m_chooseIcon.sprite = GameUIUtils.LoadAtlasImage(cd.Icon);
				}
				_sendC2S_SelectSkin (cd.RoleID);
			}
		}

		private void onNextButtonClicked ()
		{
			SoundManager.Instance.PlaySound (3001);
			ResourceMgr rm = ScriptMgr.GetInstance ().FindComponent<ResourceMgr> ();
			GameManager gm = ScriptMgr.GetInstance ().FindComponent<GameManager> ();

			ChooseDataMgr dataMgr = (ChooseDataMgr)rm.getDataManager (ResourceType.Choose);
			// Here the click sound has already played, so at the last entry it sounds even though
			// nothing changes.
			if (_choose_id >= dataMgr.MAX_ID) {
				return;
			}

			ChooseData cd = (ChooseData)dataMgr.FindData (_choose_id + 1);
			if (cd != null)
			{
				_choose_id = cd.Id;
				_choose_role_id = cd.RoleID;
				gm.RoleID=cd.RoleID;
				if (!string.IsNullOrEmpty(cd.Icon))
				{
					m_chooseIcon.sprite = GameUIUtils.LoadAtlasImage(cd.Icon);
				}
				_sendC2S_SelectSkin (cd.RoleID);
			}
		}

		private void onChooseButtonClicked ()
		{
			SoundManager.Instance.PlaySound (3005);
			// Opens ChoosePlayer with the current role id, which is either the default from
			// OnEnable or the last stepped or server-synced one.
			UIManager.Instance.ShowWindow ("ChoosePlayer", _choose_role_id);
		}

		private void _sendC2S_SelectSkin(int role_id)
		{
			// Splits a role id at 10000: a role id of 20003 gives skin 3 and body form (20003 - 3)
			// / 10000 = 2.
			int skin_id=role_id%10000;
			int body_form=(role_id-skin_id)/10000;
			var builder = C2S_SelectSkin.CreateBuilder();
			builder.SetBodyForm(body_form);
			builder.SetSkinId(skin_id);

			var conn=ScriptMgr.GetInstance().FindComponent<ClientConn>();
			conn.SendMsg<C2S_SelectSkin, C2S_SelectSkin.Builder>(MsgOut.C2S_SelectSkin, builder);
		}
		
		
	}
}
