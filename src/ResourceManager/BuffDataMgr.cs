/*
 * Loads the Tables/BasicBuffTable XML resource into BuffData objects keyed by Id, and returns them
 * by Id or null when the Id is absent.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Buff, "buff数据")]
    public class BuffDataMgr : IDataManager
    {
        private SortedDictionary<int, BuffData> _mapData = null;

        public BuffDataMgr()
        {
            _mapData = new SortedDictionary<int, BuffData>();
        }   // constructor

        public override void LoadDatas()
        {
            // Throws when the asset is missing, since txtAsset is then null.
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/BasicBuffTable");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                foreach (XmlNode dataNode in dataList)
                {
                    BuffData tmpData = new BuffData();
                    tmpData.parseXml(dataNode);

                    // Rows with Id 0 are ignored. Duplicate Ids, or a repeated LoadDatas call on
                    // the same manager, make Add throw.
                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                    }
                }
            }
        }   // override method

        /// <summary>
        /// Returns the row typed as BaseData, or null for an unknown Id.
        /// </summary>
        public override game.ResourceManager.BaseData FindData(int id)
        {
            BuffData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method
    }
}
