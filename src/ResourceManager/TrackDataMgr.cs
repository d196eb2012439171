/*
 * Loads the TrajectoryTable XML into an Id-sorted map of TrackData, each row parsed with its
 * directions and nodes. FindData returns a track by Id, or null when it is missing.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace game.ResourceManager
{
    [IRscAnnotation(ResourceType.BombTrack,"炸弹轨迹")]
    public class TrackDataMgr : IDataManager
    {
        SortedDictionary<int, TrackData> _mapData;
        public TrackDataMgr()
        {
            _mapData = new SortedDictionary<int, TrackData>();
        }
        
        public override void LoadDatas()
        {
            TextAsset ta = (TextAsset)UnityEngine.Resources.Load("Tables/TrajectoryTable");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ta.text);
            XmlNodeList dataNodeList = doc.SelectNodes("/Config/Data");
            if (dataNodeList != null)
            {
                foreach (XmlNode dataNode in dataNodeList)
                {
                    TrackData data = new TrackData();
                    data.parseXml(dataNode);
                    // Rows with Id 0 are skipped. A duplicate Id makes Add throw and halts loading
                    // of later trajectories.
                    if (data.Id != 0)
                    {
                        _mapData.Add(data.Id, data);
                    }
                }
            }
        }
        
        public override BaseData FindData(int id)
        {
            TrackData data = null;
            if (!_mapData.TryGetValue(id, out data))
            {
                return null;
            }
            return data;
        }
    }
}
