/*
 * Runs a character-select screen. Display takes a role id, fills up to three select slots from the
 * Choose data, hooks the button listeners and previews that role. A select button previews another
 * role through _onChangeRole. The choose button sends the selected body form and skin to the
 * server. OnDisable destroys the preview model and removes the listeners, so each Display must be
 * paired with a disable before the next one. Long-press handlers show bomb or skill tips for the
 * role being previewed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using game.protocol;
using game.Notification;
using game.Control;
using game.ResourceManager;
using game.NetWork;
using game.Player;

namespace game.UI
{
    public class ChooseWnd : BaseWindow
    {
        public Text m_roleNameText;
        public Text m_roleDescText;
        public RectTransform m_target;
        public Button m_backButton;
        public Button m_chooseButton;

        /// <summary>
        /// Slot i-1 holds the button and icon for Choose entry id i. Display and OnDisable walk ids
        /// 1 through MAX_ID over these slots.
        /// </summary>
        public Button[] m_chooseArray = new Button[3];
        public Image[] m_chooseIconArray = new Image[3];

        public Text m_hpDescText;
        public Text m_attackDescText;
        public Image m_bombTypeIcon;
        public Image m_skillIcon;

        public Image m_bombTips;
        public Text m_bombDescText;
        public Image m_bombTrack0;
        public Image m_bombTrack1;

        public Image m_skillTips;
        public Text m_skillDescText;

        /// <summary>
        /// Set in Awake so the first OnEnable returns early. Only later enables close the Login
        /// window.
        /// </summary>
        private bool _firstEnable;
        /// <summary>
        /// _choose_role_id is the role passed to Display or last confirmed with the choose button.
        /// _selected_role_id is the role being previewed. _onChangeRole enables the choose button
        /// only when the previewed role differs from the chosen one.
        /// </summary>
        private int _choose_role_id;
        private int _selected_role_id;

        /// <summary>
        /// Model instance shown under m_target. It is replaced on each role change and destroyed in
        /// OnDisable.
        /// </summary>
        private GameObject _current_go;

        /// <summary>
        /// Keeps each select delegate so OnDisable can pass the same instance to RemoveListener. A
        /// newly created anonymous delegate would not match the stored listener.
        /// </summary>
        private UnityAction[] _selectActions = new UnityAction[3];

        public ChooseWnd()
        {
            _wndStyle = UIWndStyle.Normal;
            _wndShowMode = UIWndShowMode.Normal;
        }

        public void Awake()
        {
            _firstEnable = true;
        }

        public override void Display(object param)
        {
            base.Display(param);

            // param must be a boxed int role id, or the unbox throws.
            _choose_role_id = (int)param;
            _selected_role_id = _choose_role_id;
            _current_go = null;

            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            ChooseDataMgr _choose = (ChooseDataMgr)(_res_mgr.getDataManager(ResourceType.Choose));
            ChooseData _cur_data = (ChooseData)(_choose.FindDataByRole(_choose_role_id));
            for (int i = 1; i <= _choose.MAX_ID; ++i)
            { 
                ChooseData _each_data = (ChooseData)(_choose.FindData(i));
                if (!string.IsNullOrEmpty(_each_data.Icon))
                {
                    m_chooseIconArray[i - 1].sprite = GameUIUtils.LoadAtlasImage(_each_data.Icon);
                }

                // btnSelect is declared inside the loop, so each delegate captures its own button
                // rather than the last one.
                Button btnSelect = m_chooseArray[i - 1].GetComponent<Button>();
                _selectActions[i - 1] = delegate() { onSelectClicked(btnSelect.gameObject); };
                btnSelect.onClick.AddListener(_selectActions[i - 1]);
            }

            Button btnBack = m_backButton.GetComponent<Button>();
            btnBack.onClick.AddListener(onQuitButtonClicked);

            Button btnChoose = m_chooseButton.GetComponent<Button>();
            btnChoose.onClick.AddListener(onChooseButtonClicked);

            _onChangeRole(_cur_data);
        }

        public void OnEnable()
        {
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }

            UIManager.Instance.CloseWindow("Login");
        }

        public void OnDisable()
        {
            // Destroy is deferred to the end of the frame, so the model is detached first to leave
            // m_target empty at once.
            if (null != _current_go)
            { 
                _current_go.transform.SetParent(null);
                Object.Destroy(_current_go);
                _current_go = null;
            }

            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            ChooseDataMgr _choose = (ChooseDataMgr)(_res_mgr.getDataManager(ResourceType.Choose));
            for (int i = 1; i <= _choose.MAX_ID; ++i)
            {
                Button btnSelect = m_chooseArray[i - 1].GetComponent<Button>();
                // The null check makes a second disable without a Display in between skip these
                // slots.
                if (null != _selectActions[i - 1])
                {
                    btnSelect.onClick.RemoveListener(_selectActions[i - 1]);
                    _selectActions[i - 1] = null;
                }
            }

            Button btnBack = m_backButton.GetComponent<Button>();
            btnBack.onClick.RemoveListener(onQuitButtonClicked);

            Button btnChoose = m_chooseButton.GetComponent<Button>();
            btnChoose.onClick.RemoveListener(onChooseButtonClicked);
        }

        public void onSelectClicked(GameObject btn)
        {
            // The entry id is the last character of the button name. For example, a name ending in
            // 2 selects entry 2 and plays sound 4004. A name not ending in a digit makes int.Parse
            // throw.
            string _s = btn.name.Substring(btn.name.Length - 1, 1);
            int _n = int.Parse(_s);
            if (_n == 1)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4001);
            }
            else if (_n == 2)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4004);
            }
            else if (_n == 3)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4007);
            }

            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            ChooseData _each_data = (ChooseData)(_res_mgr.FindData(ResourceType.Choose, _n));
            // Reselecting the role already previewed keeps the current model instead of rebuilding
            // it.
            if (_each_data.RoleID == _selected_role_id)
            {
                return;
            }

            _selected_role_id = _each_data.RoleID;
            _onChangeRole(_each_data);
        }

        private void onQuitButtonClicked()
        {
            UIManager.Instance.ShowWindow("Login");
            SoundManager.Instance.PlaySound(3008);
        }

        private void onChooseButtonClicked()
        {
            _choose_role_id = _selected_role_id;
            // Role ids pack the body form and skin as bodyform*10000 + skinid. For example, 20003
            // gives skinid 3 and bodyform 2. Subtracting skinid first makes the division exact.
            int skinid = _choose_role_id % 10000;
            int bodyform = (_choose_role_id - skinid) / 10000;
            C2S_SelectSkin.Builder builder = C2S_SelectSkin.CreateBuilder();
            builder.SetBodyForm(bodyform);
            builder.SetSkinId(skinid);

            ClientConn _net_conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
            _net_conn.SendMsg<C2S_SelectSkin, C2S_SelectSkin.Builder>(MsgOut.C2S_SelectSkin, builder);

            // The button stays disabled until _onChangeRole previews a role other than the one
            // just chosen.
            m_chooseButton.interactable = false;
            if (bodyform == 1)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4002);
            }
            else if (bodyform == 2)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4005);
            }
            else if (bodyform == 3)
            {
                SoundManager.Instance.ClearSound();
                SoundManager.Instance.PlaySound(4008);
            }
        }

        private void _onChangeRole(ChooseData data)
        {
            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();

            int skinid = data.RoleID % 10000;
            int bodyform = (data.RoleID - skinid) / 10000;
            // Model data is keyed by body form alone, so all skins of one form share the bomb
            // group and skill icons.
            ModelData _model_data = (ModelData)(_res_mgr.FindData(ResourceType.Model, bodyform));
            RoleData _role_data = (RoleData)(_res_mgr.FindData(ResourceType.Role, data.RoleID));
            GameObject _target_o = (GameObject)Resources.Load(_role_data.PrefabPath);
            GameObject _go = Object.Instantiate(_target_o);
            // Ensures the instance carries a RevealPlayer component, adding one when the prefab
            // has none.
            BasePlayer _revealPlayer = _go.GetComponent<RevealPlayer>();
            if (null == _revealPlayer)
            {
                _revealPlayer = _go.AddComponent<RevealPlayer>();
            }

            if (null != _current_go)
            {
                _current_go.transform.SetParent(null);
                Object.Destroy(_current_go);
                _current_go = null;
            }

            // Passing false keeps the prefab's local position, rotation and scale relative to
            // m_target.
            _go.transform.SetParent(m_target, false);
            _current_go = _go;

            // Sets m_target's world rotation to 180 degrees about Y on each change.
            m_target.eulerAngles = new Vector3(0.0f, 180.0f, 0.0f);

            m_roleNameText.text = data.Name;
            m_roleDescText.text = data.Desc;

            m_hpDescText.text = (data.HPDesc);
            m_attackDescText.text = (data.AtkDesc);

            m_bombTypeIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/track_" + _model_data.BombGroup);
            m_skillIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/skill_" + _model_data.Skill);

            // Tips opened for the previous role are closed here, so they never show its text.
            m_bombTips.gameObject.SetActive(false);
            m_skillTips.gameObject.SetActive(false);

            if (data.RoleID == _choose_role_id)
            {
                m_chooseButton.interactable = false;
            }
            else
            {
                m_chooseButton.interactable = true;
            }
        }
        /// <summary>
        /// The bomb and skill tips exclude each other: opening one hides the other. Text and icons
        /// are read for _selected_role_id, the previewed role, not the chosen one.
        /// </summary>
        public void onBombLongPress()
        {
            if (m_skillTips.gameObject.activeInHierarchy)
            {
                m_skillTips.gameObject.SetActive(false);
            }
            m_bombTips.gameObject.SetActive(true);
            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            ChooseDataMgr _choose = (ChooseDataMgr)(_res_mgr.getDataManager(ResourceType.Choose));
            ChooseData _cur_data = (ChooseData)(_choose.FindDataByRole(_selected_role_id));
            m_bombDescText.text = _cur_data.BombDesc;
            m_bombTrack0.sprite = GameUIUtils.LoadAtlasImage(_cur_data.BombIcon0);
            m_bombTrack1.sprite = GameUIUtils.LoadAtlasImage(_cur_data.BombIcon1);
        }
        /// <summary>
        /// Each press-up handler hides only its own tip.
        /// </summary>
        public void onBombLongPressUp()
        {
            if (m_bombTips.gameObject.activeInHierarchy)
            {
                m_bombTips.gameObject.SetActive(false);
            }
        }
        public void onSkillLongPress()
        {
            if (m_bombTips.gameObject.activeInHierarchy)
            {
                m_bombTips.gameObject.SetActive(false);
            }
            m_skillTips.gameObject.SetActive(true);
            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            ChooseDataMgr _choose = (ChooseDataMgr)(_res_mgr.getDataManager(ResourceType.Choose));
            ChooseData _cur_data = (ChooseData)(_choose.FindDataByRole(_selected_role_id));
            m_skillDescText.text = _cur_data.SkillDesc;
        }
        public void onSkillLongPressUp()
        {
            if (m_skillTips.gameObject.activeInHierarchy)
            {
                m_skillTips.gameObject.SetActive(false);
            }
        }
    }
}
