/*
 * Loads the RndNames XML table into an Id-sorted map of RndNameData and supports Id lookups. It
 * draws a random name by picking an Id from 1 up to the row count.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.RndName, "随机名称")]
    public class RndNameMgr : IDataManager
    {
        SortedDictionary<int, RndNameData> _mapData;
        public RndNameMgr()
        {
            _mapData = new SortedDictionary<int, RndNameData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/" + "RndNames");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/" + "Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    RndNameData data = new RndNameData();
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
            RndNameData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Random.Range with int arguments excludes the upper bound, so with 40 rows the Id falls
        /// between 1 and 40. This reaches every row only when Ids run 1, 2, 3 without gaps. A
        /// missing Id, or an empty table, yields string.Empty.
        /// </summary>
        public string GetRandomName()
        {
            int id = UnityEngine.Random.Range(1,_mapData.Count + 1);
            RndNameData data = null;
            if (_mapData.TryGetValue(id, out data))
            {
                return data.Name;
            }
            return string.Empty;
        }
    }
}
