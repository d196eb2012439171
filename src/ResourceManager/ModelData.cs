/*
 * Holds one character-model row: a description, the bomb group it uses and a skill Id, read after
 * the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ModelData : BaseData
    {
        public ModelData() { }

		public string Desc { get; private set; }				//描述

		public int BombGroup { get; private set; }				//炸弹组

		public int Skill { get; private set; }				//技能

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

			Desc = dataNode.Attributes["Desc"].Value;
			// Both numeric attributes throw when they are not integers.
			BombGroup = int.Parse(dataNode.Attributes["BombGroup"].Value);
			Skill = int.Parse(dataNode.Attributes["Skill"].Value);
        }   // override method
    }
}
