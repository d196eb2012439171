/*
 * Loads the SkillTable XML into an Id-sorted map of SkillData, one entry per /Config/Data row.
 * FindData returns a skill row by Id, or null when none matches.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Skill,"技能数据")]
    public class SkillDataMgr : IDataManager
    {
        SortedDictionary<int, SkillData> _mapData;
        public SkillDataMgr()
        {
            _mapData = new SortedDictionary<int, SkillData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/SkillTable");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    SkillData data = new SkillData();
                    data.parseXml(dataNode);
                    // A row that parses to Id 0 is not kept, and a duplicated Id makes Add throw,
                    // stopping the loop partway.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            SkillData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
