/*
 * Loads the Tables/Achieve XML resource into AchieveData objects keyed by Id, and answers lookups
 * by Id. LoadDatas must run before FindData, which finds nothing until then.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Achieve, "成就数据")]
    public class AchieveDataMgr : IDataManager
    {
        private SortedDictionary<int, AchieveData> _mapData = null;

        public AchieveDataMgr()
        {
            _mapData = new SortedDictionary<int, AchieveData>();
        }   // constructor

        public override void LoadDatas()
        {
            // Resources.Load returns null when the asset is missing, and reading text from it then
            // throws.
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/Achieve");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                foreach (XmlNode dataNode in dataList)
                {
                    AchieveData tmpData = new AchieveData();
                    tmpData.parseXml(dataNode);

                    // Rows whose Id is 0 are skipped. Add throws on a repeated Id, and also on a
                    // second LoadDatas call, since the map is never cleared.
                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                    }
                }
            }
        }   // override method

        public override game.ResourceManager.BaseData FindData(int id)
        {
            AchieveData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method
    }
}
