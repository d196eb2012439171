/*
 * Reads the music XML table through Resources.Load and creates a SoundData per /Config/Data row.
 * Each one is kept under its Id in a sorted map for FindData lookups, which return null on a miss.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.Sound,"声音数据")]
    public class SoundDataMgr : IDataManager
    {
        SortedDictionary<int, SoundData> _mapData;
        public SoundDataMgr()
        {
            _mapData = new SortedDictionary<int, SoundData>();
        }

        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/"+"music");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/"+"Data");
            if (dataNodeList != null)
            {
                foreach(XmlNode dataNode in dataNodeList)
                {
                    SoundData data = new SoundData();
                    data.parseXml(dataNode);
                    // Zero Ids are skipped. An Id already in the map throws from Add, and the
                    // remaining rows stay unloaded.
                    if(data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }

        public override BaseData FindData(int id)
        {
            SoundData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
