/*
 * Drives the startup screen. Display subscribes to the network-connected notification and, if the
 * device has network access, starts DoStart. Otherwise it shows the connection-failed text.
 * DoStart waits, downloads a config XML to set the server address and port, and loads the Login
 * scene with activation held. It then initializes the script managers, waits for the connection
 * notification and a final delay, and activates the scene and shows the Login window.
 */
using System.Collections;
using System.Xml;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using game.Notification;
using game.NetWork;

namespace game.UI
{
    public class FlashWnd : BaseWindow
    {
        private bool _firstEnable;

        public Text m_textConnectFailed;

        private Animator _animator;

        /// <summary>
        /// _async_progress is a smoothed copy of the load progress that rises 0.01 per step.
        /// </summary>
        private AsyncOperation _async_operation;
        private float _async_progress;

        /// <summary>
        /// Cleared in Display and set only by _onNetConnected. The loading coroutines wait on it
        /// before activating the scene.
        /// </summary>
        private bool _netConnected;

        public FlashWnd()
        {
            _wndStyle = UIWndStyle.Normal;
            _wndShowMode = UIWndShowMode.Normal;
        }

        public void Awake()
        {
            _firstEnable = true;

            _animator = gameObject.GetComponent<Animator>();
        }

        public override void Display(object param)
        {
            base.Display(param);

            _async_progress = 0.0f;
            _netConnected = false;
            // The listener is removed when the window is disabled, so each Display adds it once.
            Messenger.AddListener(OperateNotify.NetConnected, _onNetConnected);
            // With no network, the failure text is shown and no loading coroutine starts.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                m_textConnectFailed.gameObject.SetActive(true);
            }
            else
            {
                m_textConnectFailed.gameObject.SetActive(false);
                // Starting by name is the form that StopCoroutine with a string can stop.
                StartCoroutine("DoStart");
            }
        }

        public void OnEnable()
        {
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }
        }

        public void OnDisable()
        {
            Messenger.RemoveListener(OperateNotify.NetConnected, _onNetConnected);
        }

        public void onLoadingStartFinish()
        {
            _animator.SetBool("startFinish", true);
        }

        private IEnumerator LevelSceneLoading()
        {
            yield return new WaitForSeconds(3.5f);

            _async_operation = SceneManager.LoadSceneAsync("Login");
            // While activation is held, Unity reports progress only up to 0.9, so this loop ends
            // when loading is done and the scene waits to activate.
            _async_operation.allowSceneActivation = false;
            while (_async_operation.progress < 0.9f)
            {
                // The smoothed value rises only 0.01 per half second, and only while it is behind
                // the real progress.
                if (_async_progress < _async_operation.progress)
                {
                    _async_progress += 0.01f;
                }

                yield return new WaitForSeconds(0.5f);
            }

            // Managers are initialized before activation. The loop below then waits until
            // _onNetConnected records the connection.
            ScriptMgr.GetInstance()._initialize();

            while (!_netConnected)
            {
                yield return new WaitForEndOfFrame();
            }

            yield return new WaitForSeconds(3.0f);
            _async_operation.allowSceneActivation = true;
            UIManager.Instance.ShowWindow("Login");
        }

        private void _onNetConnected()
        {
            _netConnected = true;
        }

        private IEnumerator DoStart()
        {
            // Follows the same steps as LevelSceneLoading, preceded by fetching and applying the
            // network config and ending with a 4.5 second hold instead of 3.
            yield return new WaitForSeconds(3.5f);

            // A failed download, a body that is not XML, or a missing or empty Config/Data node
            // leaves CNetParam's address and port as they were.
            WWW www = new WWW(CNetParam.CONFIG_URL);
            while (!www.isDone)
            {
                Debug.Log("Getting GetXML");
                yield return www;
            }

            _parseXml(www);

            yield return new WaitForEndOfFrame();
            _async_operation = SceneManager.LoadSceneAsync("Login");
            _async_operation.allowSceneActivation = false;
            while (_async_operation.progress < 0.9f)
            {
                if (_async_progress < _async_operation.progress)
                {
                    _async_progress += 0.01f;
                }

                yield return new WaitForSeconds(0.5f);
            }

            ScriptMgr.GetInstance()._initialize();

            while (!_netConnected)
            {
                yield return new WaitForEndOfFrame();
            }

            yield return new WaitForSeconds(4.5f);
            _async_operation.allowSceneActivation = true;
            UIManager.Instance.ShowWindow("Login");
        }

        private void _parseXml(WWW www)
        {
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the document from fetching external resources such as DTDs.
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(www.text);
            }
            catch (XmlException)
            {
                return;
            }

            XmlNode _node = doc.SelectSingleNode("Config/Data");
            if (null != _node)
            {
                CNetParam.ADDRESS = _node.Attributes["ip"].Value;
                // The port attribute is parsed as a decimal int.
                CNetParam.PORT = int.Parse(_node.Attributes["port"].Value);
            }
        }
    }
}
