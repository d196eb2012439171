/*
 * Holds one tutorial-guide step read from XML: the next step, forcing and pause flags, start
 * condition and shape settings, a dialogue Id, and four UI targets. Each UI attribute is a
 * comma-separated list of slash-separated paths. GetGuideButton turns that list into a GuideButton
 * holding one PathArray per path, tagged with its action (target, disable, hide or show).
 * GuideButton and PathArray are the plain holders in that result.
 */
using System;
using UnityEngine;
using System.Xml;

namespace game.ResourceManager
{
    public class GuidePlayer
    {
        /// <summary>
        /// The defaults are a player at column 20, row 20 until these fields are changed.
        /// </summary>
        public bool isplayer = true;
        public int col = 20;
        public int row = 20;
    }

    public class GuideButton
    {
        public ButtonActType type;

        /// <summary>
        /// Holds one entry per comma-separated path in the source attribute.
        /// </summary>
        public PathArray[] pathArray;
    }

    public class PathArray
    {
        public string[] path;

        /// <summary>
        /// Returns the first segment of the path, and throws if the path has no segments.
        /// </summary>
        public string parentWnd
        {
            get 
            {
                return path[0];
            }
        }
    }

    public class GuideData : BaseData
    {

        public int NextStep;                                                //下一步骤

        public bool IsForced;                                               //是否需要强制操作

         public StartConditionType StartConditionQuest;        // 开启关卡条件

         public StartTypeEnum StartType;  // 开启方式

         public int StartDetail;                                           // 开启类型

         public ShapeTypeEnum ShapeType;     // 形状编号

         public int ShapeDetail;                                              // 形状详细

        public GuideButton TargetUi;                                        //引导目标

         public bool GamePause;                                                // 游戏暂停

        public GuideButton DisableUi;                                       //禁用UI编号

        public GuideButton HideUi;                                          //隐藏UI编号

        public GuideButton ShowUi;                                          //显示UI编号

         public int DialogueOther;                                           // 对话框

        public GuideData() { }

        public override void parseXml(XmlNode dataNode)
        {

            base.parseXml(dataNode);

            NextStep = int.Parse(dataNode.Attributes["NextStep"].Value);            
            // Only the value 1 gives true; 0, 2 or any other integer gives false.
            IsForced = int.Parse(dataNode.Attributes["IsForced"].Value)==1? true:false; 
            StartConditionQuest = (StartConditionType)int.Parse(dataNode.Attributes["StartConditionQuest"].Value);
            StartType = (StartTypeEnum)int.Parse(dataNode.Attributes["StartType"].Value);
            StartDetail = int.Parse(dataNode.Attributes["StartDetail"].Value);
            ShapeType = (ShapeTypeEnum)int.Parse(dataNode.Attributes["ShapeType"].Value);
            ShapeDetail = int.Parse(dataNode.Attributes["ShapeDetail"].Value);            
            // Each UI attribute becomes null when empty, so callers see null rather than a button
            // with no paths.
            TargetUi = GetGuideButton(dataNode.Attributes["TargetUi"].Value, ButtonActType.target);
            GamePause = int.Parse(dataNode.Attributes["GamePause"].Value)==1? true : false;
            DisableUi = GetGuideButton(dataNode.Attributes["DisableUi"].Value, ButtonActType.disable);
            HideUi = GetGuideButton(dataNode.Attributes["HideUi"].Value, ButtonActType.hide);
            ShowUi = GetGuideButton(dataNode.Attributes["ShowUi"].Value, ButtonActType.show);
            DialogueOther = int.Parse(dataNode.Attributes["DialogueOther"].Value);
        }

        public GuideButton GetGuideButton(string srcStr, ButtonActType type)
        {
            // Empty strings return null. The attribute must still exist in the row, since its
            // .Value is read before this call.
            if (string.IsNullOrEmpty(srcStr))
            {
                return null;
            }
            else
            {
                string[] tmpArray = GetStringArraySplit(srcStr, ",");
                GuideButton tmpGBtn = new GuideButton();
                tmpGBtn.type = type;
                // Worked case: "Main/Btn,Bag" gives two PathArrays, ["Main","Btn"] and ["Bag"],
                // whose parentWnd values are Main and Bag.
                PathArray[] tmpPathArray = new PathArray[tmpArray.Length];

                for(int i=0;i<tmpPathArray.Length;i++)
                {
                    PathArray path = new PathArray();
                    path.path = GetStringArraySplit(tmpArray[i], "/");

                    tmpPathArray[i] = path;
                }

                tmpGBtn.pathArray = tmpPathArray;
                return tmpGBtn;
            }
        }

        /// <summary>
        /// Empty pieces are dropped, so "a,,b" split on a comma gives two items, not three.
        /// </summary>
        public string[] GetStringArraySplit(string splitTarget, string splitStr = "|") 
        {
            string[] tmpArray;
            tmpArray = splitTarget.Split(new string[] { splitStr }, System.StringSplitOptions.RemoveEmptyEntries);
            return tmpArray;
        }
    }
}
