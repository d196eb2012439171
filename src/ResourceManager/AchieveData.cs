/*
 * Holds one achievement row read from an XML element: parseXml fills Id and Name through the base
 * class, then reads the description, type and sound attributes.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class AchieveData : BaseData
    {
        public AchieveData() { }

        public string Desc { get; private set; }        // 描述

        public int AchvType { get; private set; }           // 成就类型

        public string Sound { get; private set; }           // 特效

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            Desc = dataNode.Attributes["Desc"].Value;
            // Type must be an integer, since int.Parse throws on anything else.
            AchvType = int.Parse(dataNode.Attributes["Type"].Value);
            
            Sound = dataNode.Attributes["Sound"].Value;
        }   // override method
    }
}
