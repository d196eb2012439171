/*
 * Holds one experience row: the accumulated experience for a rank change, base experience, maximum
 * experience after the change, and a bomb level. Each is parsed as an integer after the base Id
 * and Name.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ExpData : BaseData
    {
        public ExpData() { }

        public int accum_max { get; private set; }        // 用于转阶的经验。

        public int begin_exp { get; private set; }        // 基础经验。

        public int max_exp { get; private set; }        // 转阶之后的最大经验值

        public int BombLv { get; private set; }           // 炸弹等级

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            accum_max = int.Parse(dataNode.Attributes["accum_max"].Value);
            begin_exp = int.Parse(dataNode.Attributes["begin_exp"].Value);
            max_exp = int.Parse(dataNode.Attributes["max_exp"].Value);

            BombLv = int.Parse(dataNode.Attributes["BombLv"].Value);
        }   // override method
    }
}
