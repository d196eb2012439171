/*
 * Holds one task's description, type and completion condition, copied from a TaskData record,
 * together with a progress count that the caller supplies.
 */
using game.ResourceManager;

namespace game.Task
{
    public class Task
    {
        public string desc;
        public TaskTypeEnum type;
        public TaskConditionType conditionType;
        public TaskConditionDetailEnum conditionDetail;
        public int conditionCount;
        public int currentCount;

        public Task(TaskData data, int current)
        {
            desc = data.TaskDesc;
            type = data.TaskType;
            conditionType = data.ConditionType;
            conditionDetail = data.ConditionDetail;
            conditionCount = data.ConditionCount;
            // Progress comes from the caller's argument, not from the data record.
            currentCount = current;
        }
    }
}
