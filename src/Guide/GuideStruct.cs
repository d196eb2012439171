/*
 * Plain data holders for the guide: timed buffs, pending bombs with their owner, NPC moves and
 * state, and dead players waiting to relive.
 */
using UnityEngine;
using game.ResourceManager;
using game.protocol;

namespace game.Guide
{
    public class Buff
    {
        public int playerSeq;
        public int buffSeq;
        public BuffType buffType;
        public float expireTime;
    }

    public class GuideBomb
    {
        public tagBoomInfo.Builder bombInfo;
        public int playerSeq;
        public float expireTime;
        public float lastTime;
        /// <summary>
        /// lastTime is stamped with real time since startup when the bomb is created, independent
        /// of Time.timeScale.
        /// </summary>
        public GuideBomb(tagBoomInfo.Builder info, int seq, float time)
        {
            bombInfo = info;
            playerSeq = seq;
            expireTime = time;
            lastTime = Time.realtimeSinceStartup;
        }
    }

    public class NpcMove
    {
        public int seq;
        public int col;
        public int row;
    }

    public class NPCData
    {
        public Vector2 pos;
        public float bombTime;
        public bool isNewPos = true;
        public bool isX = true;
    }

    public class DeadPlayer
    {
        public tagPlayerInfo.Builder player;
        public float reliveTime;
    }
}
