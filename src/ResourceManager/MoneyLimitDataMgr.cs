/*
 * Loads the moneyLimit XML table into an Id-sorted map of MoneyLimitData. Rows can be looked up by
 * raw Id, or by a model id and level packed into one Id.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.MoneyLimit, "货币限制")]
    public class MoneyLimitDataMgr : IDataManager
    {
        SortedDictionary<int, MoneyLimitData> _mapData;
        public MoneyLimitDataMgr()
        {
            _mapData = new SortedDictionary<int, MoneyLimitData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/moneyLimit");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    MoneyLimitData data = new MoneyLimitData();
                    data.parseXml(dataNode);
                    // Rows with Id 0 are skipped, and duplicate Ids throw from Add.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            MoneyLimitData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Packs the pair as model_id * 10000 + level, so model 3 at level 25 reads Id 30025. A
        /// level of 10000 or more lands in the next model's range.
        /// </summary>
        public BaseData FindData(int model_id,int level)
        {
            int id = model_id * 10000 + level;
            return FindData(id);
        }
    }
}
