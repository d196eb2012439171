/*
 * Parses the Model XML table into ModelData rows held in an Id-sorted map. FindData returns the
 * row for an Id, or null if it is absent, including before LoadDatas fills the map.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Model, "模型数据")]
    public class ModelDataMgr : IDataManager
    {
        SortedDictionary<int, ModelData> _mapData;
        public ModelDataMgr()
        {
            _mapData = new SortedDictionary<int, ModelData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/Model");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    ModelData data = new ModelData();
                    data.parseXml(dataNode);
                    // Zero Ids are not stored. A second row with an Id already in the map throws
                    // from Add, leaving later rows unloaded.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);

                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            ModelData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }

            return data;
        }
    }
}
