/*
 * Holds one task row: rank, jump and step flags, task and jump types, trigger level, follow-up
 * task, a condition made of type, detail and count, and the description. parseXml reads each from
 * an attribute of the same name, casting enum fields from integers and flags from 0/1 values.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class TaskData : BaseData
    {

        public int TaskRank;                                                //任务等级

        public bool IsJump;                                                 // 是否需要跳转

        public TaskJumpType JumpType;                                       // 跳转类型

        public TaskTypeEnum TaskType;                                       // 任务类型

        public int Triggerlevel;                                            // 触发等级

        public bool StepType;                                               // 是否是步骤任务

        public int NextTask;                                                // 父任务/后续任务

        public TaskConditionType ConditionType;                             // 条件类型

        public TaskConditionDetailEnum ConditionDetail;                     // 条件详细

        public int ConditionCount;                                          // 条件数目

        public string TaskDesc;                                             // 任务描述

        public TaskData() { }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            TaskRank = int.Parse(dataNode.Attributes["TaskRank"].Value);
            // Only 1 counts as true; any other integer, including 2, gives false.
            IsJump = int.Parse(dataNode.Attributes["IsJump"].Value)==1?true:false;
            JumpType = (TaskJumpType)int.Parse(dataNode.Attributes["JumpType"].Value);
            // Enum casts accept any integer without checking it against the enum's members.
            TaskType = (TaskTypeEnum)int.Parse(dataNode.Attributes["TaskType"].Value);
            Triggerlevel = int.Parse(dataNode.Attributes["Triggerlevel"].Value);
            // Follows the same rule as IsJump: only 1 counts as true.
            StepType = int.Parse(dataNode.Attributes["StepType"].Value)==1?true:false;
            // Holds a task Id as a plain integer, and nothing here checks that the task exists.
            NextTask = int.Parse(dataNode.Attributes["NextTask"].Value);
            ConditionType = (TaskConditionType)int.Parse(dataNode.Attributes["ConditionType"].Value);
            ConditionDetail = (TaskConditionDetailEnum)int.Parse(dataNode.Attributes["ConditionDetail"].Value);
            ConditionCount = int.Parse(dataNode.Attributes["ConditionCount"].Value);
            TaskDesc = dataNode.Attributes["TaskDesc"].Value;
        }
    }
}
