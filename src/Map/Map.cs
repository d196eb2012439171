/*
 * Holds the tile grid and bush groups parsed from a map XML asset, and converts between grid cells
 * and world positions. LoadMapData or ParseMapData must run before any lookup, since the grid,
 * bush list and centring offsets are set only there. The world origin sits at the map centre: x
 * grows with column, while z falls as row grows. Runtime code marks cells through setCellUserData
 * and reads them back through getCell; Clear wipes those marks but keeps the terrain.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;

using game.ResourceManager;
using game.protocol;

namespace game.Map
{
    public class Map : AbstractComponent
    {
        private int m_iWidth;
        private int m_iHeight;
        private float _offsetWidth;
        private float _offsetHeight;

        private List<Bush> _bushList;

        private Cell[,] m_cells;

        public Map()
        {

        }

        /*virtual override*/
        public override bool Init()
        {
            return true;
        }

        /*virtual override*/
        public override void Destroy()
        {
        }


        /*virtual override*/
        public override void Update()
        {
        }

        /*virtual override*/
        public override void FixedUpdate()
        {
        }

        /*virtual override*/
        public override void Reset()
        {
        }
     
		/**
		 * 载入地图数据
		 */
		public bool LoadMapData(string dataPath)
		{
            // dataPath is a Resources path. An asset that is missing or is not a TextAsset leaves
            // textMap null, and the next line then throws.
            TextAsset textMap = Resources.Load(dataPath) as TextAsset;
            return ParseMapData(textMap.text);
		}

		public bool ParseMapData(string strTextAsset)
		{
            XmlDocument doc = new XmlDocument();
            // With no resolver set, LoadXml does not fetch external entities or DTDs that the text
            // refers to.
            doc.XmlResolver = null;
            doc.LoadXml(strTextAsset);

            XmlNode rootNode = doc.SelectSingleNode("map");

            m_iWidth =  int.Parse(rootNode.Attributes["width"].Value);
            m_iHeight = int.Parse(rootNode.Attributes["height"].Value);
            int bushes = int.Parse(rootNode.Attributes["bushes"].Value);

            _offsetWidth = m_iWidth * 0.5f;
            _offsetHeight = m_iHeight * 0.5f;

            _bushList = new List<Bush>();
            for (int i = 0; i < bushes; ++i)
            {
                Bush bush = new Bush();
                _bushList.Add(bush);
            }

            // Every cell is created first, so tiles with no cell node keep the empty defaults.
            m_cells = new Cell[m_iWidth, m_iHeight];
            for (int col = 0; col < m_iWidth; col++)
            {
                for (int row = 0; row < m_iHeight; row++)
                {
                    m_cells[col, row] = new Cell(col, row);
                }
            }

            XmlNodeList nodeList = doc.SelectNodes("/map/cell");
            if (nodeList == null)
                return false;
			
			
            foreach (XmlNode node  in nodeList)
            {
                int x = int.Parse(node.Attributes["x"].Value);
                int y = int.Parse(node.Attributes["y"].Value);
                // x and y must lie inside width and height, and a tile's bush value must be below
                // the bushes count; otherwise the indexing here throws.
                m_cells[x, y].parseXml(node);

                if (m_cells[x, y].inBush())
                {
                    _bushList[m_cells[x, y].BushIndex].cellList.Add(m_cells[x, y]);
                }
            }
			
			
            return true;
		}

        /**
	     * 清除地格上的东西
	     */
        public void Clear()
        {
            for (int col = 0; col < m_iWidth; col++)
            {
                for (int row = 0; row < m_iHeight; row++)
                {
                    m_cells[col, row].clear();
                }
            }
        }

        public int posXToGridCol(float x)
        {
            float offset_x = x + _offsetWidth;
            // Floor, unlike a cast, sends points left of the map to negative columns, which
            // getCell rejects. Example: width 20 gives an offset of 10, so x = -9.7 becomes 0.3,
            // which is column 0.
            int col = (int) Mathf.Floor(offset_x);
            return col;
        }

        public int posZToGridRow(float z)
        {
            // Rows count downward in z. Example: height 10 gives an offset of 5, so z = 4.2
            // becomes 0.8, which is row 0.
            float offset_z = _offsetHeight - z;
            int row = (int) Mathf.Floor(offset_z);
            return row;
        }

        public float gridColToPosX(int col)
        {
            // Returns the cell centre. Example: column 0 on a width-20 map gives 0.5 - 10 = -9.5.
            float x = col + 0.5f;
            x = x - _offsetWidth;
            return x;
        }

        public float gridRowToPosZ(int row)
        {
            // Example: row 0 on a height-10 map gives 5 - 0.5 = 4.5, the centre of the top row.
            float z = row + 0.5f;
            z = _offsetHeight - z;
            return z;
        }

        public Cell getCell(int col, int row)
        {
            if (row < 0 || row >= m_iHeight || col < 0 || col >= m_iWidth)
            {
                return null;
            }
            return m_cells[col, row];
        }

        /// <summary>
        /// Out-of-range coordinates are ignored without error.
        /// </summary>
        public void setCellUserData(int col, int row, CellDataType typ, int val)
        {
            Cell cell = getCell(col, row);
            if (cell != null)
            {
                cell.userDataType = typ;
                cell.userDataVal  = val;
            }
        }

        public Bush getBush(int idx)
        {
            if (idx < 0 || idx >= _bushList.Count)
            {
                return null;
            }
            return _bushList[idx];
        }

        public Vector3 ConvertPos(tagPosition position)
        {
            Vector3 v = new Vector3();
            v.x = gridColToPosX(position.X);
            v.y = 0;
            v.z = gridRowToPosZ(position.Y);

            return v;
        }

        /// <summary>
        /// Writes into the caller's vector and also returns it, so a caller can reuse one Vector3.
        /// </summary>
        public Vector3 ConvertPos(int col, int row, ref Vector3 v)
        {
            v.x = gridColToPosX(col);
            v.y = 0f;
            v.z = gridRowToPosZ(row);
            return v;
        }


        public int MapWidth
        {
            get { return m_iWidth; }
        }
        
        public int MapHeight
        {
            get { return m_iHeight; }
        }

		public static Map Instance
		{
			// Looked up through ScriptMgr on every access rather than cached.
			get { return ScriptMgr.GetInstance().FindComponent<Map>(); }
		}
	}
}
