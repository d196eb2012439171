/*
 * Holds a row with only the base Id and Name; parseXml adds nothing to the base parsing.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class RndNameData : BaseData
    {
        public RndNameData() { }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);
        }   // override method
    }
}
