/*
 * Loads the Tables/ChooseTable XML resource into ChooseData objects keyed by Id, tracks the
 * largest Id loaded, and looks rows up either by Id or by role.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Choose, "选择数据")]
    public class ChooseDataMgr : IDataManager
    {
        private SortedDictionary<int, ChooseData> _mapData = null;
        /// <summary>
        /// The largest Id among the kept rows; it stays 0 until LoadDatas finds the Data node list.
        /// </summary>
        private int _max_id;
        public ChooseDataMgr()
        {
            _mapData = new SortedDictionary<int, ChooseData>();
        }   // constructor

        public override void LoadDatas()
        {
            TextAsset txtAsset = (TextAsset)Resources.Load("Tables/ChooseTable");
            XmlDocument xmlFile = new XmlDocument();
            xmlFile.LoadXml(txtAsset.text);

            XmlNodeList dataList = xmlFile.SelectNodes("/Config/Data");
            if (dataList != null)
            {
                _max_id = 0;
                foreach (XmlNode dataNode in dataList)
                {
                    ChooseData tmpData = new ChooseData();
                    tmpData.parseXml(dataNode);

                    if (tmpData.Id != 0)
                    {
                        _mapData.Add(tmpData.Id, tmpData);
                        // Updated only after Add succeeds, so with Ids 3, 9 and 5 MAX_ID ends at
                        // 9, and rows with Id 0 never count.
                        if (tmpData.Id > _max_id)
                        {
                            _max_id = tmpData.Id;
                        }
                    }
                }
            }
        }   // override method

        public override game.ResourceManager.BaseData FindData(int id)
        {
            ChooseData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }   // override method

        /// <summary>
        /// A linear scan in ascending Id order that returns the first row with this role Id, or
        /// null if there is none.
        /// </summary>
        public BaseData FindDataByRole(int role_id)
        {
            foreach (KeyValuePair<int, ChooseData> kvp in _mapData)
            {
                if (kvp.Value.RoleID == role_id)
                {
                    return kvp.Value;
                }
            }
            return null;
        }   // method

        /// <summary>
        /// The largest loaded Id, not the row count: Ids 1, 2 and 10 give 10.
        /// </summary>
        public int MAX_ID
        {
            get { return _max_id; }
        }
    }
}
