/*
 * Holds one chest row: a prefab path and integer type, speed and hit points, each read from an
 * attribute of the same name after the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ChestData : BaseData
    {
        public ChestData() { }
        
		public string PrefabPath { get; private set; }

        public int Type { get; private set; }           // 宝箱的类型

        public int Speed { get; private set; }              // 宝箱速度

        public int Hp { get; private set; }              // 宝箱血量

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

			PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            // int.Parse throws if any of these three attributes is not an integer.
            Type = int.Parse(dataNode.Attributes["Type"].Value);
            Speed = int.Parse(dataNode.Attributes["Speed"].Value);
            Hp = int.Parse(dataNode.Attributes["Hp"].Value);
        }   // override method
    }
}
