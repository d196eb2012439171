/*
 * Holds one skill row: a release type cast from an integer and a cooldown read from the CdTime
 * attribute, both after the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class SkillData : BaseData
    {
        public SkillData() { }

		public CastType ReleaseType { get;private set; }            // 释放类型

        public float CoolTime { get; private set; }                 // 冷却时间

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);
			ReleaseType = (CastType)int.Parse(dataNode.Attributes["ReleaseType"].Value);
            CoolTime = float.Parse(dataNode.Attributes["CdTime"].Value);
        }   // override method
    }
}
