/*
 * Loads a key-to-text table from an XML file in Resources and serves lookups from it. Init reads
 * every /Config/Data node, using its Id attribute as the key and its Name attribute as the text.
 * getString returns the key itself when no text is found.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml;
namespace game.Control
{
    public class LanguageMgr : AbstractComponent
    {
        /// <summary>
        /// Picks the Resources folder, giving the path Language/ch/language.
        /// </summary>
        public const string LANGUAGE = "ch";
        Dictionary<string, string> _mapLanguage;
        public LanguageMgr()
        {
        }
        public override bool Init()
        {
            TextAsset textAsset = (TextAsset)Resources.Load("Language/" + LANGUAGE + "/language");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(textAsset.text);
            XmlNodeList dataNodes = xmlDoc.SelectNodes("/Config/Data");
            if (null != dataNodes)
            {
                _mapLanguage = new Dictionary<string, string>();
                foreach (XmlNode node in dataNodes)
                {
                    _parseNode(node);
                }
            }
            return true;
        }

        /// <summary>
        /// A node without an Id or Name attribute throws a NullReferenceException here. Empty
        /// values are skipped, and a duplicate Id makes Dictionary.Add throw, which aborts Init.
        /// </summary>
        void _parseNode(XmlNode dataNode)
        {
            string strKey = dataNode.Attributes["Id"].Value;
            string strValue = dataNode.Attributes["Name"].Value;
            if (!string.IsNullOrEmpty(strKey) && !string.IsNullOrEmpty(strValue))
            {
                _mapLanguage.Add(strKey, strValue);
            }
        }

        public override void Destroy()
        {
        }

        public override void Update()
        {
        }

        public override void FixedUpdate()
        {
        }

        public override void Reset()
        {
        }

        /// <summary>
        /// Missing keys return themselves: a lookup of "Btn_OK" with no entry gives back "Btn_OK".
        /// </summary>
        public string getString(string strKey)
        {
            string strValue = string.Empty;
            if (_mapLanguage.TryGetValue(strKey, out strValue))
            {
                return strValue;
            }
            return strKey;
        }
    }
}
