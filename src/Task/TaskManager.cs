/*
 * Tracks progress of the guide tasks. Setting a counter property higher, changing rank, or setting
 * isGameEnd to true runs CheckCompleteCondition, while a level rise or the game start runs
 * CheckStartCondition. ShowTask reads the last saved guide task id from PlayerPrefs, moves to the
 * next task, clears the counters and checks the start condition. StartNextTask saves the current
 * id first so that ShowTask moves past it. Progress and completion go out through Messenger as
 * TaskRefresh and TaskComplete.
 */
using game.Notification;
using UnityEngine;
using game.ResourceManager;
using UnityEngine.UI;

namespace game.Task {
    /// <summary>
    /// 任务系统
    /// </summary>
    public class TaskManager : AbstractComponent {
        private int lastTaskId; //上一个任务的id
        private int currentTaskId;//当前任务id
        private ResourceMgr rsc_mgr;

        //金币宝箱爆破数目
        private int _chestExplodeNum;

        public int chestExplodeNum
        {
            get
            {
                return _chestExplodeNum;
            }
            set
            {
                // Only a rise to a non-zero value runs the check. Lowering the count or resetting
                // it to 0 just stores the value, so ClearNums never fires a check.
                if (value > _chestExplodeNum && value != 0)
                {
                    _chestExplodeNum = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _chestExplodeNum = value;
                }
            }
        }

        //金币拾取数目
        private int _coinLootNum;

        public int coinLootNum
        {
            get
            {
                return _coinLootNum;
            }
            set
            {
                // Same rule as chestExplodeNum: only a non-zero increase checks completion.
                if (value > _coinLootNum && value != 0)
                {
                    _coinLootNum = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _coinLootNum = value;
                }
            }
        }

        //力量胶囊拾取数目
        private int _itemLootNum;
        public int itemLootNum
        {
            get
            {
                return _itemLootNum;
            }
            set
            {
                // Same increase-only rule as the other counters.
                if (value > _itemLootNum && value != 0)
                {
                    _itemLootNum = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _itemLootNum = value;
                }
            }
        }

        //击杀次数
        private int _killNum;

        public int killNum
        {
            get
            {
                return _killNum;
            }
            set
            {
                // Same increase-only rule as the other counters.
                if (value > _killNum && value != 0)
                {
                    _killNum = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _killNum = value;
                }
            }
        }

        //排名
        private int _rank;

        public int rank
        {
            get
            {
                return _rank;
            }
            set
            {
                // Any change to a non-zero value checks completion, not only a rise, because a
                // better rank is a smaller number. For example, going from 3 to 2 runs the check.
                if (value != _rank && value != 0)
                {
                    _rank = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _rank = value;
                }

            }
        }

        //玩家等级
        private int _level;

        public int level
        {
            get
            {
                return _level;
            }
            set
            {
                // A level rise checks the start condition, not completion. This lets a task whose
                // Triggerlevel is above the player's level appear once that level is reached.
                if (value > _level && value != 0)
                {
                    _level = value;
                    CheckStartCondition();
                }
                else
                {
                    _level = value;
                }
            }

        }

        //使用技能
        private int _useSkill;

        public int useSkill
        {
            get
            {
                return _useSkill;
            }
            set
            {
                if (value > _useSkill && value != 0)
                {
                    _useSkill = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _useSkill = value;
                }
            }

        }

        //游戏开始
        private bool _isGameStart;

        public bool isGameStart
        {
            get
            {
                return _isGameStart;
            }
            set { 
                // Only the change from false to true runs the start check.
                if (_isGameStart != value && value)
                {
                    _isGameStart = value;
                    CheckStartCondition();
                }
                else
                {
                    _isGameStart = value;
                }
            }

        }

        //游戏结束
        private bool _isGameEnd;
        public bool isGameEnd
        {
            get
            {
                return _isGameEnd;
            }

            set
            {
                // Only the change from false to true runs the completion check. That change is
                // what lets tasks with the gameEnd detail get past their wait.
                if (_isGameEnd != value && value)
                {
                    _isGameEnd = value;
                    CheckCompleteCondition();
                }
                else
                {
                    _isGameEnd = value;
                }
            }
        }

        /// <summary>
        /// Setting values to zero or false here never runs a check, so these lines can run before
        /// rsc_mgr is assigned and before any task data is read.
        /// </summary>
        public override bool Init() {
            currentTaskId = 0;
            lastTaskId = 0;
            ClearNums();
            rsc_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            level = 0;
            isGameStart = false;
            isGameEnd = false;

            return true;
        }

        //获取当前任务数据
        public TaskData curData {
            get {
                // An id of -1 means no guide task was saved, so the first guide task from
                // TaskDataMgr is used instead.
                if (currentTaskId != -1)
                    return (TaskData)rsc_mgr.FindData(ResourceType.Task, currentTaskId);

                return ((TaskDataMgr)rsc_mgr.getDataManager(ResourceType.Task)).GetFirstGuideTask();
            }

        }

        private TaskTypeEnum curType {
            get {
                return curData.TaskType;
            }
        }

        //显示任务
        public void ShowTask(TaskTypeEnum type) {

            // Only guide tasks are handled; every other type returns without changing anything.
            if (type != TaskTypeEnum.guide)
                return;
            
            {
                // The saved id is the task that was last started, or -1 if none was saved. Once it
                // reaches finalGuideTaskId, the guide is finished and nothing changes.
                currentTaskId = PlayerPrefs.GetInt(GUIDE_TASK_PATH, -1);
                if (currentTaskId >= ((TaskDataMgr)rsc_mgr.getDataManager(ResourceType.Task)).finalGuideTaskId)
                    return;
                lastTaskId = currentTaskId;
                if (currentTaskId == -1)
                {
                    currentTaskId = ((TaskDataMgr)rsc_mgr.getDataManager(ResourceType.Task)).GetFirstGuideTask().Id;
                }
                else
                {
                    // curData still reads the saved id at this point, so the manager moves to that
                    // task's NextTask. For example, saved 1003 leads to the NextTask of task 1003.
                    currentTaskId = curData.NextTask;
                }
                //清空所有数目
                ClearNums();
                //开始条件检测    
                CheckStartCondition();
            }

        }

        /// <summary>
        /// The key adds the stored sessionId, so guide progress is kept apart for each session id.
        /// It is built once, when the object is created.
        /// </summary>
        private string GUIDE_TASK_PATH = "guide_task" + PlayerPrefs.GetString("sessionId", string.Empty);
        //开始下一个任务
        public void StartNextTask() {
            // The id is saved before ShowTask, because ShowTask reads it back as the last task and
            // moves to the one after it.
            PlayerPrefs.SetInt(GUIDE_TASK_PATH, currentTaskId);
            PlayerPrefs.Save();

            ShowTask(curType);
        }

        //计数全部清空
        private void ClearNums() {
            chestExplodeNum = 0;
            itemLootNum = 0;
            coinLootNum = 0;
            killNum = 0;
            rank = 0;
            useSkill = 0;
        }

        //检查开始条件
        public void CheckStartCondition() {
            // Once the level reaches the task's Triggerlevel, the task is announced with progress
            // 0. With Triggerlevel 3, nothing is sent until level is set to 3.
            if (level >= curData.Triggerlevel) {
                Task task = new Task(curData, 0);
                Messenger.Broadcast<Task>(OperateNotify.TaskRefresh, task);
            }
        }

        //检查结束条件
        public void CheckCompleteCondition() {

            // Chooses the counter that matches the condition type and broadcasts it as progress. A
            // pick task with a detail other than coin or item leaves num at 0 and sends no
            // refresh.
            int num = 0;
            switch (curData.ConditionType) {
                case TaskConditionType.pick:
                    if (curData.ConditionDetail == TaskConditionDetailEnum.coin)
                    {
                        RefreshTask(coinLootNum);
                        num = coinLootNum;
                    }
                    else if (curData.ConditionDetail == TaskConditionDetailEnum.item)
                    {
                        RefreshTask(itemLootNum);
                        num = itemLootNum;
                    }
                    break;
                case TaskConditionType.explosion:
                    RefreshTask(chestExplodeNum);
                    num = chestExplodeNum;
                    break;
                case TaskConditionType.kill:
                    RefreshTask(killNum);
                    num = killNum;
                    break;
                case TaskConditionType.useSkill:
                    RefreshTask(useSkill);
                    num = useSkill;
                    break;
                case TaskConditionType.gameRank:
                    RefreshTask(rank);
                    num = rank;
                    break;
            }

            //游戏是否结束判定
            if (curData.ConditionDetail == TaskConditionDetailEnum.gameEnd && !isGameEnd)
                return;
            if (curData.ConditionType == TaskConditionType.gameRank)
            {
                // For rank, lower is better. With ConditionCount 3, a rank of 2 completes the
                // task.
                if (num <= curData.ConditionCount)
                    CompleteTask();
            }
            else
            {
                // With ConditionCount 5, the task completes when the counter reaches 5.
                if (num >= curData.ConditionCount)
                    CompleteTask();
            }

        }

        //完成任务
        private void CompleteTask() {
            // Completion only broadcasts; StartNextTask must be called to move on to the next
            // task.
            Messenger.Broadcast<bool>(OperateNotify.TaskComplete, true);
        }

        // 刷新任务
        private void RefreshTask(int num) {
            Task task = new Task(curData, num);
            Messenger.Broadcast<Task>(OperateNotify.TaskRefresh, task);
        }

        //流程相关
        public override void Destroy() {
        }

        /// <summary>
        /// These lifecycle overrides do nothing. This manager reacts only to property setters and
        /// direct calls.
        /// </summary>
        public override void Update() {
   
        }

        public override void FixedUpdate() {

        }

        public override void Reset() {
            
        }


    }
}
