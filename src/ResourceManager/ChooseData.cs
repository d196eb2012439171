/*
 * Holds one character-selection row: the role Id it refers to, plus the description, icon and bomb
 * texts shown for it, all read by parseXml after the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ChooseData : BaseData
    {
        public ChooseData() { }

        public int RoleID { get; private set; }         // 角色的ID

        public string Desc { get; private set; }        // 角色描述

        public string Icon { get; private set; }        // 图标

        public string HPDesc { get; private set; }        // 生命描述

        public string AtkDesc { get; private set; }        // 攻击描述

        public string BombDesc { get; private set; }        // 炸弹描述

        public string BombIcon0 { get; private set; }        // 炸弹０

        public string BombIcon1 { get; private set; }        // 炸弹１

		public string SkillDesc { get; private set; }        // 技能描述

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            // The role Id comes from the Role attribute, not from RoleID, and
            // ChooseDataMgr.FindDataByRole matches against this value.
            RoleID = int.Parse(dataNode.Attributes["Role"].Value);
            Desc = dataNode.Attributes["Desc"].Value;
            Icon = dataNode.Attributes["Icon"].Value;
            HPDesc = dataNode.Attributes["HPDesc"].Value;
            AtkDesc = dataNode.Attributes["AtkDesc"].Value;
            BombDesc = dataNode.Attributes["BombDesc"].Value;
            // The two bomb icons are read from separately numbered attributes, BombIcon0 and
            // BombIcon1.
            BombIcon0 = dataNode.Attributes["BombIcon0"].Value;
            BombIcon1 = dataNode.Attributes["BombIcon1"].Value;
			SkillDesc = dataNode.Attributes["SkillDesc"].Value;
        }   // override method
    }
}
