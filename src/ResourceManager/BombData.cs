/*
 * Holds one bomb row: the prefab path plus integer settings for explosion shape, group, level,
 * damage, timing and application type, all read by parseXml after the base Id and Name. Group and
 * Level together are the pair BombDataMgr searches by.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class BombData : BaseData
    {
        public BombData() { }

		public string PrefabPath { get; private set; }

        public int ExplodeShape { get; private set; }       // 爆炸形状

        public int BombGroup { get; private set; }           // 炸弹组

        public int Level { get; private set; }               // 炸弹等级

        public int BomAtk { get; private set; }           // 爆炸伤害

		public int ExplodeTime { get; private set; }           // 爆炸时间
		public int ExplodeWarn { get; private set; }           // 预警时间

        public int BomApply { get; private set; }           // 作用类型

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

			PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            // Attribute names are case-sensitive and mixed: explodeShape, explodeTime and
            // explodeWarn start lowercase, while the others start uppercase.
            ExplodeShape = int.Parse(dataNode.Attributes["explodeShape"].Value);
            BombGroup = int.Parse(dataNode.Attributes["BombGroup"].Value);
            Level = int.Parse(dataNode.Attributes["Level"].Value);
            BomAtk = int.Parse(dataNode.Attributes["BomAtk"].Value);
			ExplodeTime = int.Parse(dataNode.Attributes["explodeTime"].Value);
			ExplodeWarn = int.Parse(dataNode.Attributes["explodeWarn"].Value);
            BomApply = int.Parse(dataNode.Attributes["BomApply"].Value);
        }   // override method
    }
}
