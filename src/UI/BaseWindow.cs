/*
 * Base for UI windows. It holds style, show-mode, clarity and stack flags, which subclasses set in
 * their constructors and callers read through the properties. Display activates the window and
 * subscribes to guide button messages; Hiding deactivates it and unsubscribes. Freeze and Restore
 * only switch the active state. onButtonMsg acts on guide entries addressed to this window by
 * name, finds each target by its child path and shows, hides, disables or marks it.
 */
using game.Notification;
using game.ResourceManager;
using UnityEngine;
using UnityEngine.UI;

namespace game.UI {
    public class BaseWindow : MonoBehaviour {
        // 开启的UI窗口是否需要清空“UI窗口堆栈” 这里只有不是通过“Esc键”或是“返回”按钮自动弹窗的窗口需要自动弹窗并且需要手动设置
        protected bool _needClearStack;
        // 窗体样式
        protected UIWndStyle _wndStyle;
        // 同时打开窗体的情况
        protected UIWndShowMode _wndShowMode;
        // 窗口透明度
        protected UIWndClarity _wndClarity;
        // 是否跳过隐藏除自己外的其他窗户( 为False的情况下,隐藏除自己外的其他窗户 )
        protected bool _skipHideOther;

        /// <summary>
        /// These are defaults; subclasses such as HpSliderUiWnd change some of them after calling
        /// base().
        /// </summary>
        public BaseWindow() {
            _needClearStack = false;
            _wndStyle = UIWndStyle.Normal;
            _wndShowMode = UIWndShowMode.Normal;
            _wndClarity = UIWndClarity.Transparent;
            _skipHideOther = false;
        }

        /// <summary>
        /// 显示
        /// </summary>
        /// <param name="param"></param>
        public virtual void Display(object param) {
            // Each Display adds the listener, so it should be paired with Hiding, which removes
            // it.
            gameObject.SetActive(true);

            //监听指引消息
            Messenger.AddListener<GuideButton>(OperateNotify.GuideButton, onButtonMsg);
        }

        //步骤按钮状态控制
        private void onButtonMsg(GuideButton button)
        {
            // Entries whose parentWnd differs from this GameObject's name are skipped, so one
            // broadcast can address several windows. Entries whose path finds nothing are also
            // skipped.
            switch (button.type)
            {
                // Show activates the target and, if it has a Button, makes it interactable.
                case ButtonActType.show:
                    foreach (var v in button.pathArray)
                    {
                        if (v.parentWnd != this.name)
                            continue;
                        GameObject go = FindPathTarget(v.path);
                        if (go == null)
                            continue;
                        
                        go.SetActive(true);
                        if (go.GetComponent<Button>() != null)
                        {
                            go.GetComponent<Button>().interactable = true;
                        }
                    }
                    break;
                // Hide only deactivates the target; a Button's interactable state is left as it
                // was.
                case ButtonActType.hide:
                    foreach (var v in button.pathArray)
                    {
                        if (v.parentWnd != this.name)
                            continue;
                        GameObject go = FindPathTarget(v.path);
                        if (go == null)
                            continue;

                        go.SetActive(false);
                    }
                    break;
                // Disable leaves the target active and only makes its Button non-interactable.
                // Targets without a Button are left unchanged.
                case ButtonActType.disable:
                    foreach (var v in button.pathArray)
                    {
                        if (v.parentWnd != this.name)
                            continue;
                        GameObject go = FindPathTarget(v.path);
                        if (go == null)
                            continue;
                        if (go.GetComponent<Button>() != null)
                        {
                            go.GetComponent<Button>().interactable = false;
                        }
                    }
                    break;
                // Target does the same as show, then broadcasts GuideButtonCreate with the object
                // so that arrows can be created around it.
                case ButtonActType.target:
                    foreach (var v in button.pathArray)
                    {
                        if (v.parentWnd != this.name)
                            continue;
                        GameObject go = FindPathTarget(v.path);
                        if (go == null)
                            continue;
                        go.SetActive(true);
                        if (go.GetComponent<Button>() != null)
                        {
                            go.GetComponent<Button>().interactable = true;
                        }
                        //显示target按钮后，要有4方向箭头指示，所以传出消息用于生成箭头
                        Messenger.Broadcast<GameObject>(OperateNotify.GuideButtonCreate, go);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Walks a guide path down this window's children. path[0] names the window itself, so the
        /// walk starts at index 1; a missing child gives null, and the entry is then skipped.
        /// </summary>
        private GameObject FindPathTarget(string[] path)
        {
            Transform target = this.transform;
            for (int i = 1; i < path.Length && target != null; i++)
            {
                target = target.Find(path[i]);
            }
            return target != null ? target.gameObject : null;
        }
        /// <summary>
        /// 隐藏
        /// </summary>
        public virtual void Hiding() {
            gameObject.SetActive(false);

            //取消监听
            Messenger.RemoveListener<GuideButton>(OperateNotify.GuideButton, onButtonMsg);
        }

        /// <summary>
        /// 冻结
        /// </summary>
        public virtual void Freeze() {
            // Unlike Hiding, this keeps the guide listener registered while the window is frozen.
            gameObject.SetActive(false);
        }

        /// <summary>
        /// 复原
        /// </summary>
        public virtual void Restore() {
            gameObject.SetActive(true);
        }

        #region property
        // 开启的UI窗口是否需要清空“UI窗口堆栈”：这里只有不是通过“Esc键”或是“返回”按钮自动弹窗的窗口需要自动弹窗并且需要手动设置
        public bool NeedClearStack {
            get { return _needClearStack; }
        }

        // 窗体样式
        public UIWndStyle WndStyle {
            get { return _wndStyle; }
        }

        // 同时打开窗体的情况
        public UIWndShowMode WndShowMode {
            get { return _wndShowMode; }
        }

        // 窗口透明度
        public UIWndClarity WndClarity {
            get { return _wndClarity; }
        }

        // 是否跳过隐藏除自己外的其他窗户
        public bool IsSkipHideOther {
            get { return _skipHideOther; }
        }
        #endregion

        public void DebugParentPath(Transform tran)
        {
        }
    }
}
