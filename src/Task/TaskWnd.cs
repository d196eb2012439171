/*
 * Popup that shows the current task's text and plays a completion animation. While enabled, it
 * listens on the messenger for two events. TaskRefresh formats the task description with its
 * current and required counts, and TaskComplete sets the animator's Complete flag, which AniStop
 * clears. Refreshes are ignored until the TaskManager reports that the game has started, and the
 * board is hidden on each enable until an accepted refresh shows it. StartNextTask closes the
 * window when the current data has no next task, then asks the manager to advance in either case.
 */
using UnityEngine;
using UnityEngine.UI;
using game.UI;
using game.Notification;
using game.ResourceManager;
using game.Control;

namespace game.Task
{
	public class TaskWnd:BaseWindow
    {
        public TaskWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.Normal;
        }

        void RefreshTask(Task task)
        {
            // The manager looked up here is cached in taskMgr, which StartNextTask also uses.
            taskMgr = ScriptMgr.GetInstance().FindComponent<TaskManager>();
            if (!taskMgr.isGameStart)
            {
                return;
            }
            if (!board.activeInHierarchy)
            {
                board.SetActive(true);
            }
            // desc is a format string: {0} receives currentCount and {1} receives conditionCount,
            // so "Kill {0}/{1}" with counts 2 and 5 becomes "Kill 2/5".
            taskDescLabel.text = string.Format(task.desc, task.currentCount, task.conditionCount);
        }

        public void AniStop()
        {
            if (_animator != null)
            {
                _animator.SetBool("Complete", false);
            }
        }

        public void TaskComplete(bool isComplete)
        {
            if (isComplete&&_animator!=null)
            {
                _animator.SetBool("Complete", true);
            }
        }


        public void TaskEnd()
        {

        }

        [SerializeField]
        GameObject board;

        [SerializeField]
        Text taskDescLabel;

        public void StartNextTask()
        {
            // When NextTask is 0 the Task window is closed first; the manager is told to advance
            // in both cases.
            if (taskMgr.curData.NextTask == 0)
            {
                UIManager.Instance.CloseWindow("Task");
            }
            taskMgr.StartNextTask();
        }

        public void OnEnable()
        {
            Messenger.AddListener<Task>(OperateNotify.TaskRefresh, RefreshTask);
            Messenger.AddListener<bool>(OperateNotify.TaskComplete, TaskComplete);

            // The board stays hidden after each enable until a refresh arrives while the game is
            // started.
            board.SetActive(false);
        }

        public void OnDisable()
        {
            Messenger.RemoveListener<Task>(OperateNotify.TaskRefresh, RefreshTask);
            Messenger.RemoveListener<bool>(OperateNotify.TaskComplete, TaskComplete);
        }

        [SerializeField]
        Animator _animator;
        

        TaskManager taskMgr;

        void Start()
        {
            
        }

        void Update()
        {
            
        }
    }
}
