/*
 * Holds one coin row: the prefab path and pick-up effect strings read after the base Id and Name.
 * Both attributes must be present, or parseXml throws.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class CoinData : BaseData
    {
        public CoinData() { }

        public string PrefabPath { get; private set; }

        public string PickEffect { get; private set; }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            PickEffect = dataNode.Attributes["PickEffect"].Value;
        }   // override method
    }
}
