/*
 * Loads the Guide XML table into an Id-sorted map of GuideData and answers Id lookups. From the
 * largest stored Id it derives the thousands block that maxGuideIndex reports.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Guide, "引导数据")]
    public class GuideDataMgr : IDataManager
    {
        SortedDictionary<int, GuideData> _mapData;

        public GuideDataMgr()
        {
            _mapData = new SortedDictionary<int, GuideData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "Guide");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    GuideData data = new GuideData();
                    data.parseXml(dataNode);
                    // Id 0 rows are skipped, and a duplicate Id throws from Add.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            GuideData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }

        //(最后的引导ID)/1000为当前引导段
        public int maxGuideIndex
        {
            // Keys come in ascending order, so the last key of 1000 or more sets the result: keys
            // 1001, 2003 and 3005 give 3. Keys below 1000 and negative keys never pass the check,
            // and an empty map gives 0.
            get
            {
                int index = 0;
                foreach(int id in _mapData.Keys)
                {
                    if (id / 1000 > 0)
                        index = id / 1000; 
                }
                return index;
            }
        }
    }
}
