/*
 * Holds one sound row: an Id, the resource path in Name, and an integer type.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class SoundData : BaseData
    {
        public SoundData() { }

        /// <summary>
        /// Hides the base Id. Both copies get the same attribute value, because base.parseXml fills
        /// the base one first.
        /// </summary>
        public new int Id { get; private set; }        // Id

        public new string Name { get; private set; }   // 资源路径

        public int Type { get; private set; }          // 类型

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            Id = int.Parse(dataNode.Attributes["Id"].Value);
            Name = dataNode.Attributes["Name"].Value;
            Type = int.Parse(dataNode.Attributes["Type"].Value);
        }   // override method
    }
}
