/*
 * Holds one item row: the prefab path, pick-up effect and an integer use parameter, parsed after
 * the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ItemData : BaseData
    {
        public ItemData() { }

        public string PrefabPath { get; private set; }

        public string PickEffect { get; private set; }

        public int UseFunParam { get; private set; }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            PickEffect = dataNode.Attributes["PickEffect"].Value;
            // Throws if UseFunParam is missing or is not an integer.
            UseFunParam = int.Parse(dataNode.Attributes["UseFunParam"].Value);
        }   // override method
    }
}
