/*
 * Popup registered as "Pop" whose Next button closes it through UIManager and broadcasts
 * GuideUISkip with "LoginCanvas".
 */
namespace game.UI
{
    using UnityEngine;
    using UnityEngine.UI;
    using game.Control;
    using game.Notification;

    public class PopWnd : BaseWindow
    {
        public PopWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.Normal;
            // _skipHideOther leaves this window visible when a HideOther window is shown.
            _skipHideOther = true;
        }
        public override void Display(object param)
        {
            base.Display(param);
            // The first sibling is drawn behind the other windows on its layer.
            GetComponent<RectTransform>().SetAsFirstSibling();
        }

        [SerializeField]
        Button NextBtn;

        void Awake()
        {
            // The listener is added once in Awake, so it stays attached across disable and enable.
            NextBtn.onClick.AddListener(onNextClick);
        }

        private void onNextClick()
        {
            UIManager.Instance.CloseWindow("Pop");
            Messenger.Broadcast<string>(OperateNotify.GuideUISkip, "LoginCanvas");
        }

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {
        }
    }
}
