/*
 * Holds one segment row: badge text from the Badge attribute, an icon and a background image, read
 * after the base Id and Name. A missing attribute makes parseXml throw.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class SegmentData : BaseData
    {
        public SegmentData() { }

        public string BadgeWord { get; private set; }                             // 图章文字描述

        public string Icon { get; private set; }                                  //图章图片

        public string Back { get; private set; }                                  //背景图片

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            BadgeWord = dataNode.Attributes["Badge"].Value;

            Icon = dataNode.Attributes["Icon"].Value;

            Back = dataNode.Attributes["Back"].Value;
        }   // override method
    }
}
