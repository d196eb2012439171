/*
 * Loads the Dialogue XML table through Resources.Load and parses every /Config/Data row into a
 * DialogueData. Each row is stored by Id in a sorted map that FindData reads. Before LoadDatas
 * runs, the map is empty and every lookup returns null.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Dialogue, "引导对话数据")]
    public class DialogueDataMgr : IDataManager
    {
        SortedDictionary<int, DialogueData> _mapData;

        public DialogueDataMgr()
        {
            _mapData = new SortedDictionary<int, DialogueData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "Dialogue");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    DialogueData data = new DialogueData();
                    data.parseXml(dataNode);
                    // Rows whose parsed Id is 0 are dropped. A repeated nonzero Id makes Add throw
                    // and stops the remaining rows from loading.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            DialogueData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
