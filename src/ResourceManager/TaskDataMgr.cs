/*
 * Loads the Task XML table into TaskData rows in an Id-sorted map and answers Id lookups. It also
 * finds the first guide-type task and the guide-type task whose NextTask is 0, both by walking the
 * rows in ascending Id order.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Task, "引导任务数据")]
    public class TaskDataMgr : IDataManager
    {
        SortedDictionary<int, TaskData> _mapData;

        public TaskDataMgr()
        {
            _mapData = new SortedDictionary<int, TaskData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "Task");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    TaskData data = new TaskData();
                    data.parseXml(dataNode);
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            TaskData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }

        //获取新手任务当中ID最小的一个新手任务
        public TaskData GetFirstGuideTask()
        {
            // Values come in ascending Id order, so the first guide task seen already has the
            // smallest Id and the later Id comparison never replaces it. Returns null when no
            // guide task exists.
            TaskData final = null;
            foreach (TaskData data in _mapData.Values)
            {
                if (data.TaskType == TaskTypeEnum.guide)
                {
                    if(final == null)
                    {
                        final = data;
                    }
                    else if(final.Id > data.Id)
                    {
                        final = data;
                    }
                }
            }
            return final;
        }

        //获取最后一个新手任务ID
        public int finalGuideTaskId
        {
            get
            {
                // Returns the lowest Id among guide tasks with NextTask 0, so if several qualify,
                // only the first is reported. A result of -1 means none does.
                foreach (TaskData data in _mapData.Values)
                {
                    if (data.NextTask == 0 && data.TaskType == TaskTypeEnum.guide)
                    {
                        return data.Id;
                    }
                }
                return -1;
            }
        }
    }
}
