/*
 * Relays pointer down, up and exit on this UI element to C# events, each passing the element's
 * GameObject so one handler can serve several controls. Nothing is raised when an event has no
 * subscribers.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace game.UI
{
    /// <summary>
    /// 为控件添加按下和放开事件
    /// </summary>
    public class ButtonUpAndDownHandler : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
    {
        /// <summary>
        /// Handlers receive the GameObject this component sits on, not the pointer event data.
        /// </summary>
        public delegate void UIEventProxy(GameObject gb);

        public event UIEventProxy OnTouchDown = null;

        public event UIEventProxy OnTouchUp = null;

        public event UIEventProxy OnTouchExit = null;


        #region UI事件回调

        public void OnPointerDown(PointerEventData eventData)
        {
            if (OnTouchDown != null)
            {
                OnTouchDown(gameObject);
            }
        }

        public void OnPointerUp(PointerEventData eventData)
        {

            if (OnTouchUp != null)
            {
                OnTouchUp(gameObject);
            }
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            if (OnTouchExit != null)
            {
                OnTouchExit(gameObject);
            }
        }

        #endregion

    }
}
