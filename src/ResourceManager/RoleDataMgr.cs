/*
 * Reads the Role XML table, parses each /Config/Data node into a RoleData and indexes it by Id in
 * a sorted map. FindData gives the row for an Id, or null when it is not there.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Role,"角色数据")]
    public class RoleDataMgr : IDataManager
    {
        SortedDictionary<int, RoleData> _mapData;
        public RoleDataMgr()
        {
            _mapData = new SortedDictionary<int, RoleData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/Role");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    RoleData data = new RoleData();
                    data.parseXml(dataNode);
                    // Rows whose Id parses to 0 are left out. A repeated Id throws from Add and
                    // aborts the rest of the load.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            RoleData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
