/*
 * Holds one scene row: a prefab path, a map data path from the mapData attribute, and a background
 * music path from BGM, all read after the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class SceneData : BaseData
    {
        public SceneData() { }

        public string PrefabPath { get; private set; }

        public string MapDataPath { get; private set; }

        public string BGMPath { get; private set; }                 //BGM音乐

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            MapDataPath = dataNode.Attributes["mapData"].Value;
            BGMPath = dataNode.Attributes["BGM"].Value;
        }   // override method
    }
}
