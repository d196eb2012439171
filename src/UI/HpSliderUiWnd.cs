/*
 * Health-slider window of Fixed style. Awake sets a flag so that OnEnable can tell the first
 * activation apart from later ones.
 */
using game.Notification;
using game.Player;
using UnityEngine;
using UnityEngine.UI;
using game.ResourceManager;
using game;

namespace game.UI {
    public class HpSliderUiWnd : BaseWindow {

        private bool _firstEnable;
        /// <summary>
        /// base() sets the defaults first; the style is then changed to Fixed.
        /// </summary>
        public HpSliderUiWnd() : base() {
            _wndStyle = UIWndStyle.Fixed;
            _wndShowMode = UIWndShowMode.Normal;
        }
        void Start() {


        }

        public void Awake() {
            _firstEnable = true; //第一次显示这个窗口时，发生了激活
        }

        public void OnEnable() {
            // The first OnEnable after Awake clears the flag and returns early.
            if (_firstEnable) {
                _firstEnable = false;

                return;
            }
        }

        // Update is called once per frame
        void Update() {

        }
    }
}
