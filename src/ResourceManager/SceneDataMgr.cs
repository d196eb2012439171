/*
 * Loads the SceneTable XML and builds one SceneData per /Config/Data row, keyed by Id in a sorted
 * map. Id lookups return null for unknown Ids or before loading.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Scene, "场景数据")]
    public class SceneDataMgr : IDataManager
    {
        SortedDictionary<int, SceneData> _mapData;

        public SceneDataMgr()
        {
            _mapData = new SortedDictionary<int, SceneData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "SceneTable");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    SceneData data = new SceneData();
                    data.parseXml(dataNode);
                    // Id 0 rows are discarded. Because Add rejects existing keys, a duplicate Id
                    // throws and the rows after it are never read.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            SceneData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
