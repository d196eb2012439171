/*
 * Enumerations for map cells: whether a cell can be passed, what terrain it is, and what it holds,
 * each starting at zero.
 */
using UnityEngine;

namespace game.Map 
{
    public enum PassStatus
    {
        Passable = 0,
        Permanent = 1,
        Temporary = 2,
    }

    public enum CellType
    {
        EMPTY = 0,
        BLOCK = 1,
        GRASS = 2,
        TREE = 3,
        WATER = 4,
    }

    public enum CellDataType
    {
        Nothing = 0,
        Bomb,
        Chest,
        Coin,
        Item,
    }
}
