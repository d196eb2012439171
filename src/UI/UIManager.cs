/*
 * Creates, caches and shows UI windows by name. Awake instantiates the UIRoot prefab, finds its
 * layers and the UI camera, and fills a table from window names to prefab paths. ShowWindow loads
 * a window on first use, parents it to the layer its style names and leaves it inactive, then
 * displays it according to its show mode. Normal windows are tracked in a visible map.
 * ReverseChange windows go on a stack, where each new one freezes the one below and closing
 * restores it. HideOther windows hide everything not marked to skip. CloseWindow undoes the action
 * of the window's mode.
 */
namespace game.UI
{
    using UnityEngine;
    using System.Collections.Generic;

    using game.Notification;
    using game.NetWork;
    using game.Control;

    public class UIManager : MonoBehaviour
    {
        public static UIManager Instance
        {
            get
            {
                if (null == _instance)
                {
                    // AddComponent runs Awake at once on the new active object, so the maps and
                    // layers exist by the time Instance returns.
                    _instance = new GameObject("_UIManager").AddComponent<UIManager>();
                }

                return _instance;
            }
        }

        public void Awake()
        {
            _mapWindows = new Dictionary<string, BaseWindow>();
            _mapPrefabPaths = new Dictionary<string, string>();

            _mapVisibleWindow = new Dictionary<string, BaseWindow>();
            _stackVisibleWindow = new Stack<BaseWindow>();

            // The UIRoot prefab must have children named Normal, Fixed, Popup and ScriptControl,
            // and a GameObject tagged _TagUICamera must already exist.
            GameObject root = Resources.Load<GameObject>("Prefab/UI/UIRoot");
            GameObject uiRoot = Instantiate(root);
            _rootLayer = uiRoot.transform;
            _normalLayer = _rootLayer.Find("Normal");
            _fixedLayer = _rootLayer.Find("Fixed");
            _popupLayer = _rootLayer.Find("Popup");
            _scriptControl = _rootLayer.Find("ScriptControl");
            _uiCamera = GameObject.FindGameObjectWithTag("_TagUICamera").GetComponent<Camera>();

            // Parenting the manager under the root and keeping the root across scene loads keeps
            // the manager and every loaded window alive together.
            this.gameObject.transform.SetParent(_scriptControl, false);
            DontDestroyOnLoad(_rootLayer);

            _initializePrefabMap();
        }

        public void ShowWindow(string wndName, object param = null)
        {
            if (string.IsNullOrEmpty(wndName))
            {
                return;
            }

            // Unknown names and prefabs without a BaseWindow return null here, so nothing is
            // shown.
            BaseWindow wnd = _LoadWindowFormsCache(wndName);
            if (null == wnd)
            {
                return;
            }

            if (wnd.NeedClearStack)
            {

            }

            // A show mode not listed here leaves the window loaded but not displayed.
            switch (wnd.WndShowMode)
            {
                case UIWndShowMode.Normal:
                    _showNormal(wndName, param);
                    break;

                case UIWndShowMode.ReverseChange:
                    _showReverse(wndName, param);
                    break;

                case UIWndShowMode.HideOther:
                    _showAlone(wndName, param);
                    break;

                default:
                    break;
            }
        }

        public void CloseWindow(string wndName)
        {
            if (string.IsNullOrEmpty(wndName))
            {
                return;
            }

            BaseWindow wnd = null;
            // Only windows that have been loaded can be closed; other names are ignored.
            if (false == _mapWindows.TryGetValue(wndName, out wnd))
            {
                return;
            }

            switch (wnd.WndShowMode)
            {
                case UIWndShowMode.Normal:
                    _hideNormal(wndName);
                    break;

                case UIWndShowMode.ReverseChange:
                    // ReverseChange closing ignores wndName and pops whatever is on top. For
                    // example, with A below B, CloseWindow("A") hides B and restores A.
                    _hideReverse();
                    break;

                case UIWndShowMode.HideOther:
                    _hideAlone(wndName);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Keys are the names that ShowWindow accepts, and values are paths under a Resources
        /// folder; Add throws if a key appears twice.
        /// </summary>
        private void _initializePrefabMap()
        {
			//load
			_mapPrefabPaths.Add("Flash", "Prefab/UI/LoadingAniCanvas");
			//login
			_mapPrefabPaths.Add("Login", "Prefab/UI/LoginCanvas");
			//die
			_mapPrefabPaths.Add("Death", "Prefab/UI/DeathUICanvas");
			//battle
			_mapPrefabPaths.Add("Battle", "Prefab/UI/MainUICanvas");
			//hp
			_mapPrefabPaths.Add("HpSlider", "Prefab/UI/HpBarUICanvas");
			//lightallgrid
			_mapPrefabPaths.Add("OSDWindow", "Prefab/UI/OSDCanvas");
			//ChoosePlayer
			_mapPrefabPaths.Add("ChoosePlayer", "Prefab/UI/ChooseChaUICanvas");
			//Settlement
			_mapPrefabPaths.Add("OrderStatic", "Prefab/UI/SettlementCanvas");
            //Warning
            _mapPrefabPaths.Add("Warning", "Prefab/UI/MessageWnd");
            //Loading
            _mapPrefabPaths.Add("Loading", "Prefab/UI/LoadingUICanvas");
			//Guide
			_mapPrefabPaths.Add("Guide", "Prefab/UI/GuideUICanvas");
			//Option
			_mapPrefabPaths.Add("Opting", "Prefab/UI/OptionUICanvas");
            //Pop
            _mapPrefabPaths.Add("Pop", "Prefab/UI/PopUICanvas");
			//task
			_mapPrefabPaths.Add("Task","Prefab/UI/TaskUICanvas");
        }

        /// <summary>
        /// Each window is instantiated once and then reused from _mapWindows.
        /// </summary>
        private BaseWindow _LoadWindowFormsCache(string wndName)
        {
            BaseWindow baseWind = null;
            if (false == _mapWindows.TryGetValue(wndName, out baseWind))
            {
                baseWind = _LoadWindow(wndName);
            }

            return baseWind;
        }

        private BaseWindow _LoadWindow(string wndName)
        {
            string prefabPath = null;

            if (false == _mapPrefabPaths.TryGetValue(wndName, out prefabPath))
            {
                Debug.Log(string.Format("[UI]: window[{0}] cannot find prefab path", wndName));
                return null;
            }

            GameObject prefab = Resources.Load<GameObject>(prefabPath);
            GameObject go = Instantiate(prefab);

            // Instantiate appends "(Clone)" to the name, so the name is reset to the prefab's;
            // windows that broadcast this.name rely on it.
            go.name = prefab.name;
            BaseWindow baseWnd = go.GetComponent<BaseWindow>();
            // A prefab without BaseWindow is not cached, so a later call loads it again.
            if (null == baseWnd)
            {
                Debug.Log(string.Format("[UI]: window prefab[{0}] cannot find script <BaseWindow>", prefabPath));
                return null;
            }

            // A style not listed here leaves the window at the scene root instead of under a
            // layer.
            switch (baseWnd.WndStyle)
            {
                case UIWndStyle.Normal:
                    go.transform.SetParent(_normalLayer, false);
                    break;

                case UIWndStyle.Fixed:
                    go.transform.SetParent(_fixedLayer, false);
                    break;

                case UIWndStyle.PopUp:
                    go.transform.SetParent(_popupLayer, false);
                    break;

                default:
                    break;
            }

            // New windows stay inactive until the show path displays them.
            go.SetActive(false);

            // The cache key is the requested name, not the prefab name.
            _mapWindows.Add(wndName, baseWnd);

            return baseWnd;
        }

        private void _showNormal(string wndName, object param)
        {
            BaseWindow window = null;
            // A Normal window that is already visible is not displayed again.
            if (true == _mapVisibleWindow.TryGetValue(wndName, out window))
            {
                return;
            }

            if (true == _mapWindows.TryGetValue(wndName, out window))
            {
                _mapVisibleWindow.Add(wndName, window);

                window.Display(param);
            }
        }

        private void _hideNormal(string wndName)
        {
            BaseWindow window = null;
            if (false == _mapVisibleWindow.TryGetValue(wndName, out window))
            {
                return;
            }

            // The entry is removed before Hiding runs, so the map already reflects the change.
            _mapVisibleWindow.Remove(wndName);

            window.Hiding();
        }

        private void _showReverse(string wndName, object param)
        {
            BaseWindow window = null;
            if (false == _mapWindows.TryGetValue(wndName, out window))
            {
                return;
            }

            // Shown before freezing the previous top. Calling this again for a window lower on the
            // stack pushes it a second time.
            window.Display(param);

            // A window already on top is only displayed again: it neither freezes itself nor is
            // pushed twice.
            if (_stackVisibleWindow.Count > 0 && _stackVisibleWindow.Peek() == window)
            {
                return;
            }

            // Only the window directly below is frozen; lower windows were frozen when they were
            // covered.
            if (_stackVisibleWindow.Count > 0)
            {
                BaseWindow topWindow = _stackVisibleWindow.Peek();
                topWindow.Freeze();
            }

            _stackVisibleWindow.Push(window);
        }

        private void _hideReverse()
        {
            // With three windows stacked, closing hides the top and restores the second; a single
            // window is hidden with nothing to restore, and an empty stack does nothing.
            if (_stackVisibleWindow.Count > 1)
            {
                BaseWindow topWindow = _stackVisibleWindow.Pop();
                topWindow.Hiding();

                BaseWindow curWindow = _stackVisibleWindow.Peek();
                curWindow.Restore();
            }
            else if (_stackVisibleWindow.Count == 1)
            {
                BaseWindow topWindow = _stackVisibleWindow.Pop();
                topWindow.Hiding();
            }
        }

        private void _showAlone(string wndName, object param)
        {
            BaseWindow wnd = null;
            if (true == _mapVisibleWindow.TryGetValue(wndName, out wnd))
            {
                return;
            }

            if (false == _mapWindows.TryGetValue(wndName, out wnd))
            {
                return;
            }

            // The keys are copied because removing from a Dictionary while enumerating it throws.
            List<string> visibleWndList = new List<string>(_mapVisibleWindow.Keys);
            foreach (string tmpName in visibleWndList)
            {
                if (!_mapVisibleWindow[tmpName].IsSkipHideOther)
                {
                    _mapVisibleWindow[tmpName].Hiding();
                    _mapVisibleWindow.Remove(tmpName);
                }
            }

            Stack<BaseWindow> skippedWindows = new Stack<BaseWindow>();
            // A Stack enumerates from top to bottom, so pushing the skipped windows onto a
            // temporary stack and popping them back keeps their original order.
            foreach (BaseWindow wndItem in _stackVisibleWindow)
            {
                if (!wndItem.IsSkipHideOther)
                {
                    wndItem.Hiding();
                }
                else
                {
                    skippedWindows.Push(wndItem);
                }
            }

            // Windows that were skipped stay visible and tracked, so they can still be closed.
            _stackVisibleWindow.Clear();
            while (skippedWindows.Count > 0)
            {
                _stackVisibleWindow.Push(skippedWindows.Pop());
            }

            // The map entry is added only after the others are hidden, so the new window is not
            // hidden by its own pass.
            _mapVisibleWindow.Add(wndName, wnd);
            wnd.Display(param);
        }

        private void _hideAlone(string wndName)
        {
            BaseWindow wnd = null;
            if (false == _mapVisibleWindow.TryGetValue(wndName, out wnd))
            {
                return;
            }

            wnd.Hiding();
            _mapVisibleWindow.Remove(wndName);

            // Every remaining Normal-map window and every stacked window is restored, whether or
            // not the HideOther window hid it.
            List<string> visibleWndList = new List<string>(_mapVisibleWindow.Keys);
            foreach (string tmpName in visibleWndList)
            {
                _mapVisibleWindow[tmpName].Restore();
            }

            foreach (BaseWindow wndItem in _stackVisibleWindow)
            {
                wndItem.Restore();
            }
        }
        public void OnApplicationQuit()
        {
            // The client connection is closed when the application quits.
            ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
            conn.Disconnect();
        }
        public void OnApplicationPause(bool pauseStatus)
        {
            // Pausing, such as going to the background, broadcasts BackToLogin; resuming does
            // nothing.
            if (pauseStatus)
            {
                Messenger.Broadcast(OperateNotify.BackToLogin);
            }   
        }

        public Camera UICamera
        {
            get { return _uiCamera; }
        }

        /// <summary>
        /// Set only by the Instance getter.
        /// </summary>
        private static UIManager _instance = null;
        //all window
        private Dictionary<string, BaseWindow> _mapWindows;

        //window prefab path
        private Dictionary<string, string> _mapPrefabPaths;

        //current visible window
        private Dictionary<string, BaseWindow> _mapVisibleWindow;

        //for window change reverse
        private Stack<BaseWindow> _stackVisibleWindow;

        /// <summary>
        /// Layer transforms are found by name under the instantiated UIRoot in Awake.
        /// </summary>
        private Transform _rootLayer;
        private Transform _normalLayer;
        private Transform _fixedLayer;
        private Transform _popupLayer;
        private Transform _scriptControl;
        private Camera _uiCamera;
    }
}
