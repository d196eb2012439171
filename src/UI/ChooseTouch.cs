/*
 * Spins a target RectTransform about its Y axis with horizontal mouse movement while the pointer
 * is held on this element, then lets the spin ease out after release. The pointer handlers only
 * toggle a flag; Update reads it, sets or decays the per-frame angle, and applies it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace game.UI
{
    public class ChooseTouch : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private bool _isMouseDown = false;

        [UnityEngine.SerializeField]
        private RectTransform _target;

        private const float MaxRotationValue = 5f;

        private float _rotY = 0f;

        public ChooseTouch()
        {

        }

        public void Awake()
        {

        }

        public void Update()
        {
            if (null == _target)
            {
                return;
            }
            if (_isMouseDown)
            {
                // The angle per frame is the mouse delta times 5, capped at ±5 degrees: a delta of
                // 0.4 gives 2, and a delta of 3 gives 15, which is cut to 5.
                _rotY = Input.GetAxis("Mouse X") * MaxRotationValue;
                if (_rotY > MaxRotationValue)
                {
                    _rotY = MaxRotationValue;
                }

                if (_rotY < -MaxRotationValue )
                {
                    _rotY = -MaxRotationValue;
                }
            }

            if (_rotY != 0)
            {
                _target.Rotate(new Vector3(0,-_rotY,0));
            }

            // Decay moves the angle toward zero by 2 per second and stops at zero. While the
            // pointer is held, the next frame's input overwrites it, so easing only shows after
            // release; for example, 2 fades out in one second.
            if (_rotY > 0)
            {
                _rotY -= Time.deltaTime * 2;
                if (_rotY < 0)
                {
                    _rotY = 0;
                }
            }
            else
            {
                _rotY += Time.deltaTime * 2;
                if (_rotY > 0)
                {
                    _rotY = 0;
                }
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            _isMouseDown = true;        
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            _isMouseDown = false;        
        }




    }
}
