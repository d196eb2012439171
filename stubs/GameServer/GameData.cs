// Stand-in for the game's server: reads the battle map and the data tables from src/Resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GameServer
{
    /// <summary>
    /// Passable cells of the battle map and the table rows the stand-in needs to build messages.
    /// </summary>
    public class GameData
    {
        public const int MapId = 1;

        /// <summary>
        /// Walkable cells in row-major order (row 0 first); the first one is the start cell.
        /// </summary>
        public List<int[]> FreeCells { get; private set; }

        private string _root;
        private bool[,] _blocked;

        public GameData()
        {
            _root = FindResources();
            // The client loads scene row mapId+1 (GameManager._enterBattle).
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Path.Combine(_root, Row("SceneTable", MapId + 1).GetAttribute("mapData") + ".xml"));
            XmlElement map = (XmlElement)doc.SelectSingleNode("map");
            _blocked = new bool[int.Parse(map.GetAttribute("width")), int.Parse(map.GetAttribute("height"))];
            foreach (XmlElement cell in doc.SelectNodes("/map/cell"))
            {
                // 1 block, 3 tree and 4 water cannot be walked (Cell.passable).
                string typ = cell.GetAttribute("typ");
                _blocked[int.Parse(cell.GetAttribute("x")), int.Parse(cell.GetAttribute("y"))] = typ == "1" || typ == "3" || typ == "4";
            }
            FreeCells = new List<int[]>();
            for (int y = 0; y < _blocked.GetLength(1); y++)
            {
                for (int x = 0; x < _blocked.GetLength(0); x++)
                {
                    if (!_blocked[x, y])
                    {
                        FreeCells.Add(new int[] { x, y });
                    }
                }
            }
        }

        public bool IsPassable(int x, int y)
        {
            return x >= 0 && y >= 0 && x < _blocked.GetLength(0) && y < _blocked.GetLength(1) && !_blocked[x, y];
        }

        public List<XmlElement> Rows(string table)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Path.Combine(_root, "Tables", table + ".xml"));
            List<XmlElement> rows = new List<XmlElement>();
            foreach (XmlElement e in doc.SelectNodes("/Config/Data"))
            {
                rows.Add(e);
            }
            return rows;
        }

        public XmlElement Row(string table, int id)
        {
            foreach (XmlElement e in Rows(table))
            {
                if (int.Parse(e.GetAttribute("Id")) == id)
                {
                    return e;
                }
            }
            return null;
        }

        public List<int> Ids(string table)
        {
            List<int> ids = new List<int>();
            foreach (XmlElement e in Rows(table))
            {
                ids.Add(int.Parse(e.GetAttribute("Id")));
            }
            return ids;
        }

        /// <summary>
        /// The bomb row the client picks too: Model[bodyForm].BombGroup with PlayerLevel[level].BombLv
        /// (BombManager._changeBombInfo); 0 when a row is missing.
        /// </summary>
        public XmlElement BombRow(int bodyForm, int level)
        {
            XmlElement model = Row("Model", bodyForm);
            XmlElement exp = Row("PlayerLevel", level);
            if (model == null || exp == null)
            {
                return null;
            }
            foreach (XmlElement e in Rows("BombTable"))
            {
                if (e.GetAttribute("BombGroup") == model.GetAttribute("BombGroup") && e.GetAttribute("Level") == exp.GetAttribute("BombLv"))
                {
                    return e;
                }
            }
            return null;
        }

        private static string FindResources()
        {
            foreach (string start in new string[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string path = Path.Combine(d.FullName, "src", "Resources");
                    if (Directory.Exists(Path.Combine(path, "Tables")))
                    {
                        return path;
                    }
                }
            }
            throw new DirectoryNotFoundException("src/Resources not found above " + AppContext.BaseDirectory);
        }
    }
}
