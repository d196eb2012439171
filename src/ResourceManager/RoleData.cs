/*
 * Holds one playable-role row: a prefab path, three sound Ids, and paired lists of normal and
 * alpha material names. parseXml reads normal_mat_1 and alpha_mat_1 up to the count in
 * MAX_MATERIAL_COUNT, appending each to the lists the constructor creates.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.ResourceManager
{
    public class RoleData : BaseData
    {
        /// <summary>
        /// This is public and not readonly, so changing it changes how many material pairs every
        /// later parseXml call reads.
        /// </summary>
        public static int MAX_MATERIAL_COUNT = 2;

        public RoleData()
        {
            _normalMatList = new List<string>();
            _alphaMatList = new List<string>();
        }
        
		public string PrefabPath { get; private set; }

        public int ChooseSound                                                                      //user的自带声音 大招声音/选择声音
        { get; private set; }
        
        public int OKSound { get; private set; }
        
        public int DeathSound { get; private set; }

        private List<string> _normalMatList;                                // 正常状态的材质球

        /// <summary>
        /// Returns the list itself rather than a copy, so callers can change its contents.
        /// </summary>
        public List<string> NormalList
        {
            get { return _normalMatList; }
        }

        private List<string> _alphaMatList;                                 // alpha状态的材质球

        public List<string> AlphaList
        {
            get { return _alphaMatList; }
        }



        /// <summary>
        /// Appends rather than replaces, so calling parseXml twice on one object leaves four
        /// entries per list with the default count of 2.
        /// </summary>
        public override void parseXml(XmlNode dataNode)
        {
            base.parseXml(dataNode);

			PrefabPath = dataNode.Attributes["PrefabPath"].Value;
            ChooseSound = int.Parse(dataNode.Attributes["choose_sound"].Value);
            OKSound = int.Parse(dataNode.Attributes["ok_sound"].Value);
            DeathSound = int.Parse(dataNode.Attributes["death_sound"].Value);

            // 材质球属性
            for (int i = 1; i <= MAX_MATERIAL_COUNT; ++i)
            {
                string normalMat = dataNode.Attributes["normal_mat_" + i].Value;
                _normalMatList.Add(normalMat);
                string alphaMat = dataNode.Attributes["alpha_mat_" + i].Value;
                _alphaMatList.Add(alphaMat);
            }
        }   // override method
    }
}
