/*
 * Loads the Tables/CoinTable XML resource into CoinData objects keyed by Id, and returns them by
 * Id.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Coin, "金币数据")]
    public class CoinDataMgr : IDataManager
    {
        private SortedDictionary<int, CoinData> _mapData = null;

        public CoinDataMgr()
        {
            _mapData = new SortedDictionary<int, CoinData>();
        }   // constructor

        public override void LoadDatas()
        {
            // Throws if the resource is missing, because txtAsset is then null.
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/CoinTable");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            // SelectNodes takes only the Data elements directly under the root Config element.
            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                foreach (XmlNode dataNode in dataList)
                {
                    CoinData tmpData = new CoinData();
                    tmpData.parseXml(dataNode);

                    // Rows with Id 0 are not stored, and a duplicate Id makes Add throw.
                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                    }
                }
            }
        }   // override method

        /// <summary>
        /// Returns the stored CoinData as BaseData, or null when that Id was never loaded.
        /// </summary>
        public override game.ResourceManager.BaseData FindData(int id)
        {
            CoinData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method
    }
}
