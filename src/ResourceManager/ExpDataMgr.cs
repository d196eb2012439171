/*
 * Loads the PlayerLevel XML table into an Id-sorted map of ExpData rows and serves Id lookups
 * through FindData. It also maps an experience total to a level Id by scanning those rows in
 * ascending Id order.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Exp, "经验数据")]
    public class ExpDataMgr : IDataManager
    {
        SortedDictionary<int, ExpData> _mapData;

        public ExpDataMgr()
        {
            _mapData = new SortedDictionary<int, ExpData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "PlayerLevel");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    ExpData data = new ExpData();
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
            ExpData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Returns the Id of the first row, in ascending Id order, whose half-open range from
        /// begin_exp to begin_exp + max_exp holds exp, or 0 if none does. Example: a row with
        /// begin_exp 100 and max_exp 50 covers 100 to 149, so 150 falls to the next matching row.
        /// </summary>
        public int GetLevelFromExp(int exp)
        {
            ExpData finalData = null;
            foreach (ExpData data in _mapData.Values)
            {
                if(exp >= data.begin_exp && exp < (data.begin_exp + data.max_exp))
                {
                    finalData = data;
                    break;
                }   
            }
            if (finalData != null)
                return finalData.Id;
            else
                return 0;
        }
    }
}
