/*
 * Loads the Script XML table into ScriptData rows kept in an Id-sorted map. FindData returns the
 * row for a given Id, or null if no row with that Id was loaded.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;
using game.Player;
using game.Map;
using game.Coin;
using game.Item;
using game.Chest;
using game.Task;
using game.Control;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Script, "引导脚本数据")]
    public class ScriptDataMgr : IDataManager
    {
        SortedDictionary<int, ScriptData> _mapData;

        public ScriptDataMgr()
        {
            _mapData = new SortedDictionary<int, ScriptData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "Script");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    ScriptData data = new ScriptData();
                    data.parseXml(dataNode);
                    // Only nonzero Ids are stored. A second row with an Id already present throws
                    // from Add, so the table must keep its Ids unique.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            ScriptData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
