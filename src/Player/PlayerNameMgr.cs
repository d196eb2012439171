/*
 * Caches player names by seq for the current battle. Init creates the map and clears it on each
 * EnterBattle notification, and Reset clears it too. appendName keeps the first name given for a
 * seq. getName returns an empty string for an unknown seq or before Init.
 */
using UnityEngine;
using System.Collections.Generic;


namespace game.Player
{
    public class PlayerNameMgr : AbstractComponent
    {
        private Dictionary<int, string> m_mapNames;

        public PlayerNameMgr()
        {
        }
        public override bool Init()
        {
            m_mapNames = new Dictionary<int, string>();
            Notification.Messenger.AddListener(Notification.OperateNotify.EnterBattle, _onNewRound);

            return true;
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
            m_mapNames.Clear();
        }
        private void _onNewRound()
        {
            if (null == m_mapNames)
            {
                return;
            }

            m_mapNames.Clear();
        }

        public void appendName(int seq, string playerName)
        {
            if (null == m_mapNames)
            {
                return;
            }
            // A later name for the same seq is ignored until the map is cleared, so a player keeps
            // its first name for the whole battle.
            if (m_mapNames.ContainsKey(seq))
            {
                return;
            }
            m_mapNames.Add(seq, playerName);
        }

        public string getName(int seq)
        {
            if (null == m_mapNames)
            {
                return string.Empty;
            }
            if (!m_mapNames.ContainsKey(seq))
            {
                return string.Empty;
            }
            return m_mapNames[seq];
        }
    }
}
