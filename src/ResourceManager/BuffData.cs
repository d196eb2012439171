/*
 * Holds one buff row: an enum buff type cast from an integer, a duration read from the BuffTime
 * attribute and one float parameter, all parsed after the base Id and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class BuffData : BaseData
    {
        public BuffData() { }

        public BuffType BuffType { get; private set; }          // Buff类型

        public float Duration { get; private set; }             // Buff持续时间

        public float Param_1 { get; private set; }              // Buff参数

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            // The cast does not check the value, so an integer with no named BuffType member is
            // kept as it is.
            BuffType = (BuffType)int.Parse(dataNode.Attributes["BuffType"].Value);
            // The table writes decimals with a dot, whatever the device locale.
            Duration = float.Parse(dataNode.Attributes["BuffTime"].Value, System.Globalization.CultureInfo.InvariantCulture);
            Param_1 = float.Parse(dataNode.Attributes["Param_1"].Value, System.Globalization.CultureInfo.InvariantCulture);
        }   // override method
    }
}
