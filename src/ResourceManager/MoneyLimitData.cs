/*
 * Holds one upgrade-cost row: a model, a level and the coin cost.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
	public class MoneyLimitData : BaseData
	{
		public MoneyLimitData() {}

		public int ModelID { get; private set; }	// 角色模板，每几关改变一次角色模板

		public int Level { get; private set; }		// 等级

		public int Money { get; private set; }		// 升级消耗金币

		public override void parseXml(XmlNode dataNode)
		{
			base.parseXml(dataNode);

			ModelID = int.Parse(dataNode.Attributes["Model"].Value);
			Level = int.Parse(dataNode.Attributes["Level"].Value);
			Money = int.Parse(dataNode.Attributes["Money"].Value);
			// Replaces the Id read by the base class with model*10000+level, so model 3 at level
			// 12 gives 30012. The Ids stay distinct for levels 0 to 9999.
			Id = ModelID * 10000 + Level;
		}
	}
}
