/*
 * Parses the Segment XML table from Resources into SegmentData rows and stores them by Id in a
 * sorted map. Id lookups return the row or null. Calling LoadDatas a second time would hit Add
 * with existing Ids and throw.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Segment, "段位数据")]
    public class SegmentDataMgr : IDataManager
    {
        SortedDictionary<int, SegmentData> _mapData;
        public SegmentDataMgr()
        {
            _mapData = new SortedDictionary<int, SegmentData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/Segment");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    SegmentData data = new SegmentData();
                    data.parseXml(dataNode);
                    // Id 0 rows are skipped, and Add throws on an Id seen before, ending the load
                    // at that row.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            SegmentData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
