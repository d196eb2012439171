/*
 * Loads the Tables/ChestTable XML resource into ChestData objects held in Id order, and returns
 * them by Id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Chest, "宝箱数据")]
    public class ChestDataMgr : IDataManager
    {
        private SortedDictionary<int, ChestData> _mapData = null;

        public ChestDataMgr()
        {
            _mapData = new SortedDictionary<int, ChestData>();
        }   // constructor

        public override void LoadDatas()
        {
            // txtAsset is null if the resource is missing, which makes the following line throw.
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/ChestTable");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                foreach (XmlNode dataNode in dataList)
                {
                    ChestData tmpData = new ChestData();
                    tmpData.parseXml(dataNode);

                    // Skips rows whose Id is 0, and a duplicate Id makes Add throw an
                    // ArgumentException.
                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                    }
                }
            }
        }   // override method

        /// <summary>
        /// TryGetValue leaves data null on a miss, so the result is null for any unknown Id.
        /// </summary>
        public override game.ResourceManager.BaseData FindData(int id)
        {
            ChestData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method
    }
}
