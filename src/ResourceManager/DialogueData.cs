/*
 * Holds one dialogue row: display type, a spawn position parsed from text, NPC image and name, a
 * step number, and four texts and four sound Ids. parseXml reads each numbered Text_ and Sound_
 * attribute into a private field, then gathers them into the public Texts and Sounds arrays, where
 * index 0 holds Text_1 and Sound_1.
 */
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class DialogueData : BaseData
    {
        public DialogueData() { }

        public DialogueShowType ShowType;                   // 显示类型

        public Vector3 Position;                            // 对话框刷新位置

        public string NpcImage;                             // NPC图标

        public string NpcName;                              // NPC名字

        public int Step;

        public string[] Texts;                              // 4个文本

        private string Text1;

        private string Text2;

        private string Text3;

        private string Text4;

        public int[] Sounds;												//四个音频

        private int Sound1;
        
        private int Sound2;
        
        private int Sound3;
        
        private int Sound4;

        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

            ShowType = (DialogueShowType)int.Parse(dataNode.Attributes["ShowType"].Value);
            Position = GetPosFromString(dataNode.Attributes["Position"].Value);
            NpcImage = dataNode.Attributes["NpcImage"].Value;
            NpcName = dataNode.Attributes["NpcName"].Value;
            Step = int.Parse(dataNode.Attributes["Step"].Value);
            Text1 = dataNode.Attributes["Text_1"].Value;
            Text2 = dataNode.Attributes["Text_2"].Value;
            Text3 = dataNode.Attributes["Text_3"].Value;
            Text4 = dataNode.Attributes["Text_4"].Value;
            // Texts always has four entries in attribute order; an empty attribute gives an empty
            // string rather than a missing entry.
            Texts = new string[] { Text1, Text2, Text3, Text4 };
            Sound1 = int.Parse(dataNode.Attributes["Sound_1"].Value);
            Sound2 = int.Parse(dataNode.Attributes["Sound_2"].Value);
            Sound3 = int.Parse(dataNode.Attributes["Sound_3"].Value);
            Sound4 = int.Parse(dataNode.Attributes["Sound_4"].Value);
            Sounds = new int[]{ Sound1, Sound2, Sound3, Sound4 };
        }   // override method

        private Vector3 GetPosFromString(string pos)
        {
            // A value with no comma yields the fixed position (100, 100, 100).
            if (!pos.Contains(","))
            {
                return new Vector3(100,100, 100);
            }
            // Drops the first and last character before splitting, so "(1,2,3)" becomes 1, 2 and
            // 3. Fewer than three numbers after that makes the indexing throw.
            pos = pos.Substring(1, pos.Length - 2);
            string[] tmpArray;
            tmpArray = pos.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
            return new Vector3(float.Parse(tmpArray[0]),float.Parse(tmpArray[1]),float.Parse(tmpArray[2]));
        }
    }
}
