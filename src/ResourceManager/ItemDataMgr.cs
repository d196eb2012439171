/*
 * Reads the ItemTable XML from Resources and turns each /Config/Data row into an ItemData kept in
 * an Id-sorted map. FindData fetches a row by Id and returns null when the Id is unknown or
 * LoadDatas has not run.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Item,"道具数据")]
    public class ItemDataMgr : IDataManager
    {
        SortedDictionary<int, ItemData> _mapData;
        public ItemDataMgr()
        {
            _mapData = new SortedDictionary<int, ItemData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/ItemTable");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    ItemData data = new ItemData();
                    data.parseXml(dataNode);
                    // An Id of 0 after parsing means the row is ignored, and two rows sharing an
                    // Id make Add throw.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            ItemData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
