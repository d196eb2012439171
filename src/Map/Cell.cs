/*
 * Per-tile map state. It holds a fixed terrain type and bush index read from the map XML, plus a
 * runtime user-data slot (a type and a value) that marks things such as chests and bombs. passable
 * and crossable turn this state into a PassStatus. clear drops only the user data, while reset
 * also wipes position, terrain and bush.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

namespace game.Map
{
    public class Cell
    {
        private int _col;
        private int _row;
        private CellType _cellType;
        private CellDataType _userDataType;
        private int _userDataVal;
        private int _bushIndex;

        public Cell(int col, int row)
        {
            _col = col;
            _row = row;
            _cellType = CellType.EMPTY;
            _userDataType = CellDataType.Nothing;
            _userDataVal = 0;
            _bushIndex = 0;
        }

        public void parseXml(XmlNode node)
        {
            // Both typ and bush must be present as integer attributes; a missing attribute or
            // non-numeric text throws.
            _cellType = (CellType)(System.Int32.Parse(node.Attributes["typ"].Value));
            _bushIndex = System.Int32.Parse(node.Attributes["bush"].Value);
        }

        /// <summary>
        /// Terrain is checked before user data, so a wall or water tile reports Permanent even when
        /// a chest or bomb is stored on it. Only an otherwise open tile can be Temporary.
        /// </summary>
        public PassStatus passable(int stat)
        {
            // 墙
            if (cellType == CellType.BLOCK || cellType == CellType.TREE)
            {
                return PassStatus.Permanent;
            }
            // 河流
            if (cellType == CellType.WATER)
            {
                return PassStatus.Permanent;
            }
            // 宝箱
            if (userDataType == CellDataType.Chest)
            {
                return PassStatus.Temporary;
            }
            // 炸弹
            if(userDataType == CellDataType.Bomb)
            {
                return PassStatus.Temporary;
            }
            return PassStatus.Passable;
        }

        /// <summary>
        /// Unlike passable, water counts as Temporary here, and user data is not consulted at all.
        /// </summary>
        public PassStatus crossable()
        {
            // 墙
            if (cellType == CellType.BLOCK || cellType == CellType.TREE)
            {
                return PassStatus.Permanent;
            }
            // 河流
            if (cellType == CellType.WATER)
            {
                return PassStatus.Temporary;
            }
            return PassStatus.Passable;
        }

        public bool inBush()
        {
            // Negative bush values mean no bush; zero and above index the map's bush list.
            return _bushIndex >= 0;
        }

        public void reset()
        {
            _col = 0;
            _row = 0;
            _cellType = CellType.EMPTY;
            _bushIndex = 0;
            clear();
        }

        public void clear()
        {
            _userDataType = CellDataType.Nothing;
            _userDataVal = 0;
        }

		public int Col
		{
			get { return _col; }
		}
		public int Row
		{
			get { return _row; }
		}
		public int BushIndex
		{
			get { return _bushIndex; }
		}

		public CellType cellType
		{
			get { return _cellType; }
		}

		public CellDataType userDataType
		{
			get { return _userDataType; }
			set { _userDataType = value; }
		}

		public int userDataVal
		{
			get { return _userDataVal; }
			set { _userDataVal = value; }
		}
    }

    /// <summary>
    /// Group of cells that share one bush index, filled while the map is parsed.
    /// </summary>
    public class Bush
    {
        private List<Cell> _cellList;

        public Bush()
        {
            _cellList = new List<Cell>();
        }

        public void clear()
        {
            _cellList.Clear();
        }

        public List<Cell> cellList
        {
            get { return _cellList; }
        }
    }
}
