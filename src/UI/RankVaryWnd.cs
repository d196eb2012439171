/*
 * Rank-change popup with two buttons: next shows the Settlement window and skip shows Login
 * through UIManager. It uses ReverseChange mode, so UIManager stacks it and freezes the window
 * below. Its button listeners are attached on every enable after the first and removed on each
 * disable.
 */
using UnityEngine;
using UnityEngine.UI;
using game.UI;



namespace game.UI
{
    using game.Notification;

    public class RankVaryWnd : BaseWindow
    {

        //1个继续挑战
        public Button m_NextWndButton;

        //1个跳过
        public Button m_SkipWndButton;


        //for first enable
        private bool _firstEnable;

        public RankVaryWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.ReverseChange;
        }

        public void Awake()
        {
            _firstEnable = true;
        }

        public void OnEnable()
        {
            // The first enable returns before adding listeners; OnDisable removes them regardless.
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }
           
            Button b1 = m_NextWndButton.GetComponent<Button>();
            b1.onClick.AddListener(onNextButtonClick);

            Button b2 = m_SkipWndButton.GetComponent<Button>();
            b2.onClick.AddListener(onSkipWndButtonClick);
        }

        public void OnDisable()
        {
            Button b1 = m_NextWndButton.GetComponent<Button>();
            b1.onClick.RemoveListener(onNextButtonClick);

            Button b2 = m_SkipWndButton.GetComponent<Button>();
            b2.onClick.RemoveListener(onSkipWndButtonClick);
        }

        public void onNextButtonClick()
        {
            // ShowWindow returns without effect for a name that has no entry in UIManager's prefab
            // table.
            UIManager.Instance.ShowWindow("Settlement", null);
        }

        public void onSkipWndButtonClick()
        {
            UIManager.Instance.ShowWindow("Login", null);
        }
    }
}
