/*
 * Movement directions, with the straight ones numbered 1 to 4 before the diagonals 5 to 8; body
 * forms; and a plain record of a map object's kind, id, grid cell, experience and health.
 */
using game.Player;
using UnityEngine;
using game.Map;

namespace game.Player
{
    public enum MoveDirection
    {
        None = 0,

        East = 1,
        South = 2,
        West = 3,
        North = 4,

        SouthEast = 5,
        SouthWest = 6,
        NorthWest = 7,
        NorthEast = 8,

    }

    enum BodyFormType : int
    {
        SHEEP = 1,
        RABBIT = 2,
        LION = 3,
    }
}

namespace game.ResourceManager
{
    public enum playerEnum
    {
        kNone = 0,
        player = 1,
        npc = 2,
        box = 3,
    }

    /// <summary>
    /// As a struct, it is copied field by field on assignment.
    /// </summary>
    public struct mapObject
    {
        public playerEnum  playerType;
        public int  id;
        public int  col, row;
        public int  exp;

        public float hp;
    }
}
