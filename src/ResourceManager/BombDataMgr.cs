/*
 * Loads the Tables/BombTable XML resource into BombData objects keyed by Id, with lookups either
 * by Id or by the pair of bomb group and level.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Bomb, "炸弹数据")]
    public class BombDataMgr : IDataManager
    {
        private SortedDictionary<int, BombData> _mapData = null;

        public BombDataMgr()
        {
            _mapData = new SortedDictionary<int, BombData>();
        }   // constructor

        public override void LoadDatas()
        {
            // A missing asset leaves txtAsset null, and the next access throws.
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/BombTable");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                foreach (XmlNode dataNode in dataList)
                {
                    BombData tmpData = new BombData();
                    tmpData.parseXml(dataNode);

                    // Rows with Id 0 are dropped, and a repeated Id makes Add throw.
                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                    }
                }
            }
        }   // override method

        public override game.ResourceManager.BaseData FindData(int id)
        {
            BombData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method

        /// <summary>
        /// Scans every row in ascending Id order and returns the first whose group and level both
        /// match, or null. If group 2 and level 3 match both Id 7 and Id 4, Id 4 is returned.
        /// </summary>
        public BaseData FindData(int grp, int lv)
        {
            foreach (KeyValuePair<int, BombData> kvp in _mapData)
            {
                if (kvp.Value.BombGroup == grp && kvp.Value.Level == lv)
                {
                    return kvp.Value;
                }
            }
            return null;
        }   // method
    }
}
