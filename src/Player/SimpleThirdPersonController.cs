/*
 * Moves the main camera with the local player and reads movement input from on-screen controls.
 * AssembleComponents finds the joystick, D-pad and direction buttons in the scene, applies the
 * rocker policy from GameOption and subscribes to policy and option-panel notifications; OnDisable
 * removes those subscriptions. getControlDirection reads the input: a guide direction set by
 * SetupGuideDirection wins, otherwise the joystick or the D-pad is sampled, depending on the
 * policy. Joystick angles are sorted into eight directions, and a diagonal is returned as
 * alternating axis directions on successive calls. LateUpdate keeps the camera at a fixed offset
 * from the player.
 */
using UnityEngine;
using UnityEngine.UI;
using game.Control;
using game.Notification;
using game.UI;

namespace game.Player
{
    /// <summary>
    /// RequireComponent makes Unity add MyPlayer when this component is added to an object that
    /// lacks one.
    /// </summary>
    [RequireComponent(typeof(MyPlayer))]
    public class SimpleThirdPersonController : MonoBehaviour {
        
        // Caches component
        MyPlayer m_target;
        /// <summary>
        /// Main camera transform, set only when Camera.main exists at assembly; LateUpdate does
        /// nothing while it is null.
        /// </summary>
        Transform m_mainCamera;
        
        

        EasyJoystick m_joystick;
        RectTransform m_D_Pad;
        Button m_eastButton;
        Button m_southButton;
        Button m_westButton;
        Button m_northButton;
        /// <summary>
        /// Current input mode; it decides which sampler getControlDirection uses and which control
        /// is shown.
        /// </summary>
        RockerPolicy _rockerPolicy;
        /// <summary>
        /// True while this controller is subscribed to the D-pad buttons; it keeps adding and
        /// removing listeners balanced.
        /// </summary>
        bool _updownEvent;
        /// <summary>
        /// Current D-pad direction, updated by the button handlers and returned by _DPadSampler.
        /// </summary>
        MoveDirection _eDPadDirection;
        /// <summary>
        /// Overrides all player input while it is not None.
        /// </summary>
        MoveDirection _guideDirection;

        /// <summary>
        /// Pressed state of each D-pad button, 1 meaning held; indexes 0 to 3 belong to the buttons
        /// whose names end in 1 to 4.
        /// </summary>
        int[] _DPadKeys;

        /// <summary>
        /// Camera offset from the player in world units, added in LateUpdate; the defaults place
        /// the camera above the player and toward negative z.
        /// </summary>
        public float OffsetX = 0;
        public float OffsetY = 13.42f;
        public float OffsetZ = -12.87f;


        bool m_bDrop = false;

        /// <summary>
        /// Number of samples taken in the current joystick direction; its parity picks which axis a
        /// diagonal yields.
        /// </summary>
        private int _rockerSampling;
        private MoveDirection _lastRockerDirection;
        /// <summary>
        /// 2π and the odd multiples of ±π/8 that bound the eight 45-degree sectors used by
        /// _radianToDirection.
        /// </summary>
        private const float PI_M_2 = 6.2831855f;
        private const float P_PI_1_8 = 0.3926991f;
        private const float P_PI_3_8 = 1.1780972f;
        private const float P_PI_5_8 = 1.9634955f;
        private const float P_PI_7_8 = 2.7488937f;
        private const float N_PI_1_8 = -0.3926991f;
        private const float N_PI_3_8 = -1.1780972f;
        private const float N_PI_5_8 = -1.9634955f;
        private const float N_PI_7_8 = -2.7488937f;

        public void Start()
        {
            // The key array is allocated before AssembleComponents because that method zeroes it.
            _DPadKeys = new int[4];
            _updownEvent = false;
            _guideDirection = MoveDirection.None;
            _rockerSampling = 0;
            _lastRockerDirection = MoveDirection.None;

            // AssembleComponents may also run again later when a pooled object is reused; it looks
            // up the scene UI controls not found yet, which a hidden control was at the last try.
            AssembleComponents();
        }

        /// <summary>
        /// Undoes the notification subscriptions made by AssembleComponents and, in D-pad mode, the
        /// button listeners, so a disabled or pooled object stops receiving input and option
        /// events.
        /// </summary>
        public void OnDisable()
        {
            if (_rockerPolicy == RockerPolicy.D_Pad)
            {
                _removeDPadListeners();
            }

            Messenger.RemoveListener<int>(OperateNotify.RockerModeChanged, _applyPolicy);
            Messenger.RemoveListener<bool>(OperateNotify.OptionPanleActive, _optionPanleActive);
        }

        /// <summary>
        /// Can run more than once. Lookups only fill references that are still missing, and the
        /// D-pad state is reset each time. Camera.main is the camera tagged MainCamera; without
        /// one, the camera does not follow.
        /// </summary>
        public void AssembleComponents()
        {
            _prepareComponents();
            if (Camera.main != null)
            {
                m_mainCamera = Camera.main.transform;
            }
            else
            {
                Debug.LogWarning(
                    "Warning: no main camera found. Third person character needs a Camera tagged \"MainCamera\", for camera-relative controls.", gameObject);

            }

            m_target = this.GetComponent<MyPlayer>();
            
            GameOption options = ScriptMgr.GetInstance().FindComponent<GameOption>();

            // The stored option is applied at once, so the right control is visible before any
            // RockerModeChanged notification arrives.
            _applyPolicy((int)options.JoystickPolicy);

            _eDPadDirection = MoveDirection.None;
            for (int i = 0; i < 4; i++)
            {
                _DPadKeys[i] = 0;
            }

            Messenger.AddListener<int>(OperateNotify.RockerModeChanged, _applyPolicy);
            Messenger.AddListener<bool>(OperateNotify.OptionPanleActive, _optionPanleActive);
        }

        /// <summary>
        /// Each control is looked up by its scene object name only while its reference is still
        /// null, so references found earlier are kept.
        /// </summary>
        private void _prepareComponents()
        {
            if (null == m_joystick)
            {
                GameObject goJoystick = GameObject.Find("MoveJoyStick");
                if (null != goJoystick)
                {
                    m_joystick = goJoystick.GetComponent<EasyJoystick>();
                }
            }

            if (null == m_D_Pad)
            {
                GameObject DPad = GameObject.Find("JoystickPad");
                if (null != DPad)
                {
                    m_D_Pad = DPad.GetComponent<RectTransform>();
                }
            }

            if (null == m_eastButton)
            {
                GameObject eastButton = GameObject.Find("dirBtn_1");
                if (null != eastButton)
                {
                    m_eastButton = eastButton.GetComponent<Button>();
                }
            }

            if (null == m_southButton)
            {
                GameObject southButton = GameObject.Find("dirBtn_2");
                if (null != southButton)
                {
                    m_southButton = southButton.GetComponent<Button>();
                }
            }

            if (null == m_westButton)
            {
                GameObject westButton = GameObject.Find("dirBtn_3");
                if (null != westButton)
                {
                    m_westButton = westButton.GetComponent<Button>();
                }
            }

            if (null == m_northButton)
            {
                GameObject northButton = GameObject.Find("dirBtn_4");
                if (null != northButton)
                {
                    m_northButton = northButton.GetComponent<Button>();
                }
            }

        }

        /// <summary>
        /// In the two joystick modes, shows or hides the joystick along with the option panel; in
        /// D-pad mode the joystick is left as it is.
        /// </summary>
        void _optionPanleActive(bool BisActive)
        {
            if (null == m_joystick)
            {
                return;
            }
            if (_rockerPolicy == RockerPolicy.Fixed)
            {
                m_joystick.gameObject.SetActive(BisActive);
            }
            if (_rockerPolicy == RockerPolicy.Locate)
            {
                m_joystick.gameObject.SetActive(BisActive);
            }
        }

        void _applyPolicy(int policy)
        {
            // The int comes from GameOption or the RockerModeChanged notification. A value
            // matching no case changes no control, and getControlDirection then returns None for
            // it.
            _rockerPolicy = (RockerPolicy)policy;
            switch (_rockerPolicy)
            {
                case RockerPolicy.Fixed:
                case RockerPolicy.Locate:
                    {
                        if (null != m_joystick)
                        {
                            m_joystick.gameObject.SetActive(true);
                            // Fixed sets DynamicJoystick to false and Locate sets it to true; the
                            // rest of both modes is identical.
                            if (_rockerPolicy == RockerPolicy.Fixed)
                            {
                                m_joystick.DynamicJoystick = false;
                            }
                            else
                            {
                                m_joystick.DynamicJoystick = true;
                            }
                        }
                        // In joystick modes the D-pad listeners are dropped, so the hidden buttons
                        // no longer change _eDPadDirection.
                        _removeDPadListeners();
                        if (null != m_D_Pad)
                        {
                            m_D_Pad.gameObject.SetActive(false);
                        }
                    }
                    break;
                case RockerPolicy.D_Pad:
                    {
                        if (null != m_D_Pad)
                        {
                            m_D_Pad.gameObject.SetActive(true);
                        }
                        // Adding is skipped when already subscribed, so choosing D-pad mode twice
                        // does not attach the handlers twice.
                        _addDPadListeners();
                        if (null != m_joystick)
                        {
                            m_joystick.gameObject.SetActive(false);
                        }
                    }
                    break;
            }
        }

        private void _addDPadListeners()
        {
            // The flag turns repeated calls into no-ops until _removeDPadListeners clears it.
            if (_updownEvent)
            {
                return;
            }

            _addDPadListeners(m_eastButton);
            _addDPadListeners(m_southButton);
            _addDPadListeners(m_westButton);
            _addDPadListeners(m_northButton);
            _updownEvent = true;
        }

        private void _addDPadListeners(Button btn)
        {
            if (null == btn)
            {
                return;
            }
            // The handler is read from the button's object, and its touch events are wired to
            // onDPadButtonDown and onDPadButtonUp.
            ButtonUpAndDownHandler handler = btn.gameObject.GetComponent<ButtonUpAndDownHandler>();
            handler.OnTouchDown += onDPadButtonDown;
            handler.OnTouchUp += onDPadButtonUp;
        }

       


        private void _removeDPadListeners()
        {
            if (!_updownEvent)
            {
                return;
            }

            _removeDPadListeners(m_eastButton);
            _removeDPadListeners(m_southButton);
            _removeDPadListeners(m_westButton);
            _removeDPadListeners(m_northButton);
            _updownEvent = false;
        }

        private void _removeDPadListeners(Button btn)
        {
            if (null == btn)
            {
                return;
            }
            // Detaches the same two methods that _addDPadListeners attached.
            ButtonUpAndDownHandler handler = btn.gameObject.GetComponent<ButtonUpAndDownHandler>();
            handler.OnTouchDown -= onDPadButtonDown;
            handler.OnTouchUp -= onDPadButtonUp;
        }

        public void Update()
        {
            m_bDrop = false;
        }

        public void onDPadButtonDown(GameObject btn)
        {
            // The last character of the button name is its number, 1 to 4. It indexes _DPadKeys
            // and, cast to MoveDirection, becomes the direction; for example, dirBtn_3 sets
            // _DPadKeys[2] and direction value 3. A name that does not end in a digit makes
            // int.Parse throw.
            string number = btn.name.Substring(btn.name.Length - 1, 1);
            int value = int.Parse(number);
            _DPadKeys[value - 1] = 1;
            // The newest pressed button sets the direction, even while other buttons are held.
            _eDPadDirection = (MoveDirection)value;
        }

        public void onDPadButtonUp(GameObject btn)
        {
            string number = btn.name.Substring(btn.name.Length - 1, 1);
            int value = int.Parse(number);
            _DPadKeys[value - 1] = 0;

            // After a release, the direction is rebuilt from the keys still held.
            _eDPadDirection = _keyup_policy();
        }

        /// <summary>
        /// Returns a direction only when exactly one key is down. Example: east and north are held
        /// and north is released, so the keys are 1,0,0,0, the total is 1 and the result is East.
        /// With two keys still held, or none, the result is None.
        /// </summary>
        private MoveDirection _keyup_policy()
        {
            int total = 0;
            MoveDirection result = MoveDirection.None;

            for (int i = 0; i < 4; i++)
            {
                total += _DPadKeys[i];
                if (_DPadKeys[i] == 1)
                {
                    int value = i + 1;
                    result = (MoveDirection)value;
                }
            }

            if (total == 1)
            {
                return result;
            }

            return MoveDirection.None;
        }

        /*******************************
		 * 		   Fixed Update
		 *******************************/
        public void FixedUpdate()
        {
            if (m_bDrop)
            {
                Messenger.Broadcast(OperateNotify.DropBomb);
                m_bDrop = false;
            }

        }

        /*******************************
		 * 		   LateUpdate
		 *******************************/
        public void LateUpdate()
        {
            // Unity's implicit bool is false for null or destroyed objects, so following stops
            // once the player or the camera is gone. LateUpdate runs after all Update calls, so
            // the camera uses the player's final position for the frame.
            if (m_target && m_mainCamera)
            {
                // Example with the default offsets: a player at (5, 0, 5) puts the camera at (5,
                // 13.42, -7.87).
                Vector3 newCameraPos = m_target.gameObject.transform.position;
                newCameraPos.x += OffsetX;
                newCameraPos.y += OffsetY;
                newCameraPos.z += OffsetZ;

                m_mainCamera.position = newCameraPos;
            }
        }

        /// <summary>
        /// Priority is the guide direction first, then the sampler for the current policy; the
        /// result is None if neither gives a direction.
        /// </summary>
        public MoveDirection getControlDirection()
        {
            MoveDirection result = MoveDirection.None;

            if ( result == MoveDirection.None)
            {
                if (_guideDirection != MoveDirection.None)
                {
                    return _guideDirection;
                }

                switch (_rockerPolicy)
                {
                    case RockerPolicy.Fixed:
                    case RockerPolicy.Locate:
                        result = _joystickSampler();
                        break;
                    case RockerPolicy.D_Pad:
                        result = _DPadSampler();
                        break;
                }
            }
            return result;
        }

        private MoveDirection _joystickSampler()
        {
            MoveDirection result = MoveDirection.None;
            if (null != m_joystick)
            {
                Vector2 radian = m_joystick.JoystickAxis;
                // An axis of (0, 0) means no input. It yields None and leaves _rockerSampling and
                // _lastRockerDirection unchanged.
                if (radian.x != 0 || radian.y != 0)
                {
                    // Atan2(y, x) is the angle from the +x axis. For an axis of (1, 1) it is about
                    // 0.785, which lies between π/8 and 3π/8 and maps to NorthEast.
                    float value = Mathf.Atan2(radian.y, radian.x);
                    value = _normalizeRadian(value);
                    MoveDirection thisDirection = _radianToDirection(value);

                    // A new direction restarts the sample count, so a diagonal always begins with
                    // its East or West component.
                    if (_lastRockerDirection != thisDirection)
                    {
                        _rockerSampling = 0;
                        _lastRockerDirection = thisDirection;
                    }

                    result = _interlacedSampler();
                }
            }
            return result;
        }

        /// <summary>
        /// Atan2 already returns values in [-π, π], so these two corrections only change input
        /// outside that range.
        /// </summary>
        private float _normalizeRadian(float r)
        {
            float result = r;
            if (result > Mathf.PI)
            {
                result -= PI_M_2;
            }
            if (result < -System.Math.PI)
            {
                result += PI_M_2;
            }
            return result;
        }

        /// <summary>
        /// Sectors are 45 degrees wide and centred on the axes, with inclusive lower bounds. Angles
        /// from 7π/8 up to π, and from -π up to -7π/8, match none of the tests and fall through to
        /// West, which joins the two ends of the range.
        /// </summary>
        private MoveDirection _radianToDirection(float r)
        {
            MoveDirection result = MoveDirection.None;
            if (r >= N_PI_1_8 && r < P_PI_1_8)
            {
                result = MoveDirection.East;
            }
            else if (r >= N_PI_3_8 && r < N_PI_1_8)
            {
                result = MoveDirection.SouthEast;
            }
            else if (r >= N_PI_5_8 && r < N_PI_3_8)
            {
                result = MoveDirection.South;
            }
            else if (r >= N_PI_7_8 && r < N_PI_5_8)
            {
                result = MoveDirection.SouthWest;
            }
            else if (r >= P_PI_5_8 && r < P_PI_7_8)
            {
                result = MoveDirection.NorthWest;
            }
            else if (r >= P_PI_3_8 && r < P_PI_5_8)
            {
                result = MoveDirection.North;
            }
            else if (r >= P_PI_1_8 && r < P_PI_3_8)
            {
                result = MoveDirection.NorthEast;
            }
            else
            {
                result = MoveDirection.West;
            }
            return result;
        }

        /// <summary>
        /// Axis directions pass through unchanged. A diagonal yields its horizontal component when
        /// the counter is even and its vertical component when it is odd, and the counter then
        /// advances; NorthEast on successive calls gives East, North, East, North. Only values in
        /// the SouthEast to NorthEast range advance the counter, and only the four diagonals are
        /// remapped.
        /// </summary>
        private MoveDirection _interlacedSampler()
        {
            MoveDirection result = _lastRockerDirection;

            if (_lastRockerDirection >= MoveDirection.SouthEast && _lastRockerDirection <= MoveDirection.NorthEast)
            {
                int value = _rockerSampling % 2;
                _rockerSampling++;

                switch (_lastRockerDirection)
                {
                    case MoveDirection.SouthEast:
                        if (value == 0)
                            result = MoveDirection.East;
                        else
                            result = MoveDirection.South;
                        break;
                    case MoveDirection.SouthWest:
                        if (value == 0)
                            result = MoveDirection.West;
                        else
                            result = MoveDirection.South;
                        break;
                    case MoveDirection.NorthWest:
                        if (value == 0)
                            result = MoveDirection.West;
                        else
                            result = MoveDirection.North;
                        break;
                    case MoveDirection.NorthEast:
                        if (value == 0)
                            result = MoveDirection.East;
                        else
                            result = MoveDirection.North;
                        break;
                }
            }
            return result;
        }


        private MoveDirection _DPadSampler()
        {
            // Returns the direction kept up to date by the button handlers, so the D-pad itself
            // needs no polling here.
            return _eDPadDirection;
        }

        /// <summary>
        /// Setting None hands control back to the joystick or D-pad; any other value overrides them
        /// in getControlDirection.
        /// </summary>
        public void SetupGuideDirection(MoveDirection direct)
        {
            _guideDirection = direct;
        }

    }
}
