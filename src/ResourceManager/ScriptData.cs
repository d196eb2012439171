/*
 * Holds one level-script row: a script type plus arrays of map objects for enemies, coins, boxes,
 * items and barriers. Each position attribute is a |-separated list of id,col,row triples that
 * GetMapObjects turns into mapObject entries. The enemy type, experience and hit points are copied
 * into those entries, so they must be parsed before the position lists.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class ScriptData : BaseData
    {
        public ScriptTypeEnum ScriptType;                                                  //关卡类型

        public mapObject[] GoldNew;                                                        //金币位置集

        public mapObject[] BoxNew;                                                         //宝箱位置集

        public mapObject[] ItemNew;                                                        //道具位置

        public mapObject[] BarrierNew;                                                    //障碍位置

        public mapObject[] Npc;                                                        //敌人名称

        /// <summary>
        /// Kept private, so it reaches callers only through the entries GetMapObject builds.
        /// </summary>
        private playerEnum NpcType;                                                    //敌人类型

        private int NpcExp;                                                            //敌人经验值

        private float NpcHp;                                                           //敌人血量

        public ScriptData() { }

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            ScriptType = (ScriptTypeEnum)int.Parse(dataNode.Attributes["ScriptType"].Value);
            // These three must be set before the GetMapObjects calls below, which read them for
            // every entry.
            NpcType = (playerEnum)int.Parse(dataNode.Attributes["NpcType"].Value);
            NpcExp = int.Parse(dataNode.Attributes["NpcExp"].Value);
            NpcHp = float.Parse(dataNode.Attributes["NpcHp"].Value);

            Npc = GetMapObjects(dataNode.Attributes["Npc"].Value,true);
            GoldNew = GetMapObjects(dataNode.Attributes["GoldNew"].Value);
            BoxNew = GetMapObjects(dataNode.Attributes["BoxNew"].Value);
            ItemNew = GetMapObjects(dataNode.Attributes["ItemNew"].Value);
            BarrierNew = GetMapObjects(dataNode.Attributes["BarrierNew"].Value);
        }

        private mapObject[] GetMapObjects(string pos, bool isPlayer = false)
        {
            // A value with no comma at all returns null, so an empty list arrives as a null array
            // rather than an empty one.
            if (!pos.Contains(","))
            {
                return null;
            }
            else
            {
                string[] tmpArray;
                // Worked case: "3,5,7|4,6,8" gives two entries, id 3 at column 5 row 7 and id 4 at
                // column 6 row 8.
                tmpArray = pos.Split(new string[] { "|" }, System.StringSplitOptions.RemoveEmptyEntries);
                int count = tmpArray.Length;
                if (count == 0) return null;
                else
                {
                    mapObject[] results = new mapObject[count];
                    for (int i = 0; i < count; ++i)
                    {
                        results[i] = GetMapObject(tmpArray[i], isPlayer);
                    }
                    return results;
                }
            }
        }

        private mapObject GetMapObject(string pos,bool isPlayer)
        {

            mapObject tmpObject;
            tmpObject = new mapObject();

            string[] tmpArray;
            tmpArray = pos.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);

            // An entry with fewer than three comma parts is returned as a fresh mapObject with
            // none of these fields set.
            if (tmpArray.Length >= 3)
            {
                if (isPlayer == true)
                {
                    tmpObject.playerType = NpcType;
                    tmpObject.exp = NpcExp;
                    tmpObject.hp = NpcHp;
                }
                else
                {
                    tmpObject.exp = 0;
                    // For non-enemy lists the row's NpcType still matters. Box rows make every
                    // object a box with the enemy hit points; other rows give kNone and 1 hit
                    // point. All of them get 0 experience.
                    if (NpcType == playerEnum.box)
                    {
                        tmpObject.playerType = playerEnum.box;
                        tmpObject.hp = NpcHp;
                    }
                    else
                    {
                        tmpObject.playerType = playerEnum.kNone;
                        tmpObject.hp = 1;
                    }
                }

                tmpObject.id = int.Parse(tmpArray[0]);
                tmpObject.col = int.Parse(tmpArray[1]);
                tmpObject.row = int.Parse(tmpArray[2]);

            }
            return tmpObject;
        }


    }
}
