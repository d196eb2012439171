/*
 * Base for the table row types: it holds the Id and Name that each subclass's parseXml reads first
 * by calling this method.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class BaseData
    {
        public BaseData()
        {
            Id = 0;
            Name = string.Empty;
        }   // constructor

        public int Id { get; protected set; }

        public string Name { get; protected set; }

        public virtual void parseXml(XmlNode dataNode)
        {
            // Throws if the Id attribute is missing or is not an integer.
            Id = int.Parse(dataNode.Attributes["Id"].Value);
            Name = dataNode.Attributes["Name"].Value;
        }   // virtual method
    }
}
