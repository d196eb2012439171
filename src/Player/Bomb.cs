/*
 * Handles a bomb on the map grid. setData reads the bomb type's blast track and keeps the world
 * position of each cell the blast reaches. It then spawns a warning marker on each of those cells,
 * with the marker prefab chosen by bomb power. PresentToScene shows the bomb at its cell, so it
 * must follow setData. onExplode swaps the warnings for fire effects, and one second later returns
 * the fires and the bomb itself to the pool; StoreSelf does the same at once.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using game.Map;
using game.NetWork;
using game.ResourceManager;
using game.Control;
using game.protocol;
using game.Pool;

namespace game.Player
{
    public class Bomb : MonoBehaviour
    {
        private const float MIN_WARNING_DELAY = 0.1f;

        protected Transform _model;
        /// <summary>
        /// World positions of the cells the blast reaches, filled by setData and used for both
        /// warning markers and fire effects.
        /// </summary>
        private List<Vector3> _explodePositionList;
        private List<GameObject> _warningList;
        private List<GameObject> _exploreList;
        private float _warningDelay;
        private float _warningDuration;
        private int _powerIndex;

        public int dataID { get; set; }
        public int mapCol { get; set; }
        public int mapRow { get; set; }
        public Vector3 vecPosition { get; set; }

        public void Awake()
        {
            _model = this.gameObject.transform;
            _explodePositionList = new List<Vector3>();
            _warningList = new List<GameObject>();
            _exploreList = new List<GameObject>();

            // Each bomb object that wakes overwrites this, so SoundManager holds the last bomb
            // object created.
            SoundManager.Instance.BombTransform = gameObject.transform;                      //当前游戏的炸弹
  
        }
        public void Update()
        {
        }
        public void FixedUpdate()
        {         
        }
        public void setData(tagBoomInfo bombInfo)
        {
            dataID = bombInfo.TypeId;
            mapCol = bombInfo.Pos.X;
            mapRow = bombInfo.Pos.Y;
            Vector3 position = vecPosition;
            // ConvertPos turns the grid column and row into the world position later used by
            // PresentToScene.
            vecPosition = Map.Map.Instance.ConvertPos(mapCol, mapRow, ref position);

            ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            GameManager gameStateMgr = ScriptMgr.GetInstance().FindComponent<GameManager>();

            BombData bombData = (BombData)resourceMgr.FindData(ResourceType.Bomb, dataID);
            // The blast shape is a track looked up by the bomb type's ExplodeShape.
            TrackData track = (TrackData)resourceMgr.FindData(ResourceType.BombTrack, bombData.ExplodeShape);

            _explodePositionList.Clear();

            // Each direction is a list of nodes whose col and row are offsets from the bomb's own
            // cell, walked outward in order.
            for (int i = 0; i < track.DirectionList.Count; ++i)
            {
                for (int j = 0; j < track.DirectionList[i].NodeList.Count; ++j)
                {
                    TrackNode node = track.DirectionList[i].NodeList[j];

                    int pathCol = this.mapCol + node.col;
                    int pathRow = this.mapRow + node.row;

                    // 0 keeps the cell, 1 skips this node and tries the next one in the same
                    // direction, and 2 ends this direction.
                    int result = 0;
                    Map.Cell nodeCell = Map.Map.Instance.getCell(pathCol, pathRow);
                    // An off-map node ends the direction for Extend tracks and is only skipped for
                    // other tracks.
                    if (nodeCell == null)
                    {
                        if (track.track_type == TrackType.Extend)
                        {
                            result = 2;
                        }
                        else
                        {
                            result = 1;
                        }
                    }
                    else
                    {
                        // A permanent blocker ends an Extend direction; for example, with nodes at
                        // offsets 1, 2 and 3 east and a wall at 2, only offset 1 is kept. A
                        // temporary blocker is skipped and the blast goes on past it, and any
                        // other status keeps the cell.
                        switch (nodeCell.crossable())
                        {
                            case PassStatus.Permanent:
                                if (track.track_type == TrackType.Extend)
                                {
                                    result = 2;
                                }
                                else
                                {
                                    result = 1;
                                }
                                break;
                            case PassStatus.Temporary:
                                result = 1;
                                break;
                        }
                    }
                    if (result == 1)
                    {
                        continue;
                    }
                    if (result == 2)
                    {
                        // The break leaves only the inner loop, so the remaining directions are
                        // still walked.
                        break;
                    }

                    Vector3 pos = new Vector3();
                    Map.Map.Instance.ConvertPos(pathCol, pathRow, ref pos);
                    _explodePositionList.Add(pos);
                }
            }

            int powerIndex = (int)bombInfo.Attack;
            // Power is capped at 5, so an Attack of 7 uses marker prefab 5 and an Attack of 3 uses
            // prefab 3.
            _powerIndex = powerIndex > 5 ? 5 : powerIndex;

            // Warnings appear as soon as the data is set, before the bomb is presented.
            _showWarning();
        }

        public void show(bool b)
        {
            // Passing true includes renderers on inactive children.
            MeshRenderer[] meshRenders =  GetComponentsInChildren<MeshRenderer>(true);
            foreach (MeshRenderer meshRender in meshRenders)
            {
                meshRender.enabled = b;
            }
        }

        private void _showWarning()
        {
            foreach (Vector3 pos in _explodePositionList)
            {
                string path = "Prefab/POP/TrackPrefab_" + _powerIndex.ToString();
                GameObject warning = game.Pool.ArticlePool.Instance.SpawnObject(path);
                // Warnings are kept in a list so StoreWarning can return each one to the pool.
                _warningList.Add(warning);
                warning.transform.position = pos;
            }
        }
        public void PresentToScene()
        {
            gameObject.SetActive(true);
            // A pooled bomb may have been hidden by a bush; _checkBombBush hides it again if needed.
            show(true);
            // Uses the position computed in setData, which is why setData must come first.
            _model.position = vecPosition;
        }

        public void onExplode()
        {
            StoreWarning();
            AddExplore();
            // The fire effects stay for one second before StoreExplore returns them and the bomb
            // object.
            StartCoroutine(recycleExplore(1.0f));
            SoundManager.Instance.PlaySound(3017);
        }
        private IEnumerator recycleExplore(float waitTime)
        {
            yield return new WaitForSeconds(waitTime);

            StoreExplore();
        }

        private void StoreExplore()
        {
            foreach (GameObject exp in _exploreList)
            {
                ArticlePool.Instance.Store(exp);
            }
            _exploreList.Clear();
            // Returning the bomb here means StoreSelf also pools the bomb, not only its effects.
            game.Pool.ArticlePool.Instance.Store(this.gameObject);
        }
        public void StoreSelf()
        {
            // Skips the one-second wait, for clearing every bomb at once.
            StoreWarning();
            StoreExplore();
        }

        private void AddExplore()
        {
            foreach (Vector3 pos in _explodePositionList)
            {
                GameObject fire = game.Pool.ArticlePool.Instance.SpawnObject("Prefab/FX/CH/FX_BM_fire_A");
                _exploreList.Add(fire);
                fire.transform.position = pos;
            }
        }

        private void StoreWarning()
        {
            foreach (GameObject warning in _warningList)
            {
                game.Pool.ArticlePool.Instance.Store(warning);
            }
            _warningList.Clear();
        }
    }
}
