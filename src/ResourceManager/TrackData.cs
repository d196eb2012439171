/*
 * Turns one trajectory XML row into a track type plus an ordered list of directions, each an
 * ordered list of grid nodes. Each btd child becomes a TrackDirection, and each btn inside it
 * becomes a TrackNode.
 */
using System.Xml;
using System.Collections.Generic;

namespace game.ResourceManager
{
    public class TrackData : BaseData
    {
        List<TrackDirection> _dirList;
        TrackType _trackType;

        public TrackData()
        {
            _dirList = new List<TrackDirection>();
            _trackType = TrackType.Unknow;
        }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);
            // TrajectoryType must be present and numeric or this throws. The cast accepts any
            // integer, even one with no named TrackType member.
            int type = int.Parse(dataNode.Attributes["TrajectoryType"].Value);
            _trackType = (TrackType)type;

            XmlNodeList btdList = dataNode.SelectNodes("btd");
            if (null == btdList) return;

            foreach (XmlNode dnode in btdList)
            {
                TrackDirection dir = new TrackDirection();
                // The direction is added before its nodes are read, so a btd with no btn children
                // still counts as an empty direction. Repeated parseXml calls append rather than
                // replace.
                _dirList.Add(dir);

                XmlNodeList nodeList = dnode.SelectNodes("btn");
                if (null == nodeList) continue;

                foreach (XmlNode node in nodeList)
                {
                    // x maps to col and y maps to row, so a btn with x 3 and y 5 gives col 3, row
                    // 5.
                    int col = int.Parse(node.Attributes["x"].Value);
                    int row = int.Parse(node.Attributes["y"].Value);
                    TrackNode tn = new TrackNode();
                    tn.col = col;
                    tn.row = row;
                    dir.NodeList.Add(tn);
                }
            }
        }

        public TrackType track_type
        {
            get { return _trackType; }
        }

        public List<TrackDirection> DirectionList
        {
            get { return _dirList; }
        }
    }

    public class TrackDirection
    {
        List<TrackNode> _nodeList;

        public TrackDirection()
        {
            _nodeList = new List<TrackNode>();
        }

        public List<TrackNode> NodeList
        {
            get { return _nodeList; }
        }
    }

    public class TrackNode
    {
        public TrackNode()
        {
            col = 0;
            row = 0;
        }
        public int col {get;set;}
        public int row {get;set;}
    }
}
