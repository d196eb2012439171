/*
 * Keeps inactive instances of Resources prefabs in lists keyed by prefab path, so spawning can
 * reuse them instead of instantiating. A static constructor creates a persistent holder carrying
 * the single instance. Initialize fills the lists, SpawnObject takes from them or loads fresh, and
 * Store returns an object to the list named by its name.
 */
using System.Collections.Generic;
using UnityEngine;

namespace game.Pool
{
    /// <summary>
    /// 物体对象池
    /// </summary>
    public class ArticlePool : MonoBehaviour
    {
        /// <summary>
        /// Runs before the type is first used, so Instance already refers to a component on a
        /// holder that survives scene loads.
        /// </summary>
        static ArticlePool()
        {
            poolParent = new GameObject("AP");
            Object.DontDestroyOnLoad(poolParent);
            Instance = poolParent.AddComponent<ArticlePool>();
        }

        public static ArticlePool Instance = null;

        private static GameObject poolParent;
        private bool _initialized = false;

        //初始化预加载对象
        public void Initialize()
        {
            // Later calls do nothing, so the preload counts below apply once.
            if(_initialized)
            {
                return;
            }
            if(null == pool)
            {
                pool = new Dictionary<string, List<GameObject>>();
            }

            // Counts for a repeated path add up because _preload appends to the existing list, so
            // SC_blood_A ends with 20 + 50 = 70 instances.
            _preload("POP/SC_bomb_A", 20);
            _preload("POP/Track", 100);
            _preload("FX/POP/FX_BM_fire_A", 100);
            _preload("POP/SC_blood_A", 20);
            _preload("POP/SC_shield_A", 20);
            _preload("POP/SC_speed_A", 20);
            _preload("POP/SC_shield_A", 20);
            _preload("POP/SC_blood_A", 50);
            _preload("Prefab/POP/SC_box_B", 5);
            _preload("Prefab/UI/ChestHpBar", 5);
            _preload("Character/CH/CH_lion/LionPrefab", 1);

            _initialized = true;
        }

        private void _preload(string prefabPath, int count)
        {
            List<GameObject> grp = null;
            if(!pool.ContainsKey(prefabPath))
            {
                grp = new List<GameObject>();
                pool.Add(prefabPath, grp);
            }
            else
            {
                grp = pool[prefabPath];
            }

            for(int i = 0; i < count; ++i)
            {
                GameObject resObj = Resources.Load(prefabPath) as GameObject;
                var ins = GameObject.Instantiate(resObj);
                // The name is the key Store reads, so renaming an instance sends it to a different
                // list when returned.
                ins.name = prefabPath;
                grp.Add(ins);
                ins.transform.SetParent(poolParent.transform);
                ins.SetActive(false);
            }
        }

        //pool.
        Dictionary<string, List<GameObject>> pool = new Dictionary<string, List<GameObject>>();

        //生成新对象
        public GameObject SpawnObject(string prefabPath)
        {
            GameObject ret = null;

            if(pool.ContainsKey(prefabPath) && pool[prefabPath].Count > 0)
            {
                ret = pool[prefabPath][0];
                pool[prefabPath].RemoveAt(0);
                ret.SetActive(true);

                ret.transform.SetParent(null);
            }
            else
            {
                // For an empty or unknown group, this returns null if the path loads nothing, and
                // names the new object by path so Store can pool it.
                GameObject resObj = Resources.Load(prefabPath) as GameObject;

                if(null == resObj)
                {
                    return null;
                }

                ret = GameObject.Instantiate(resObj);
                ret.name = prefabPath;
            }

            return ret;
        }

        //保存已经生成的对象
        public void Store(GameObject go)
        {
            string opath = go.name;
            List<GameObject> grp = null;
            if(!pool.ContainsKey(opath))
            {
                grp = new List<GameObject>();
                pool.Add(opath, grp);
            }
            else
            {
                grp = pool[opath];
            }

            grp.Add(go);
            
            // Passing false keeps the local position, rotation and scale rather than the world
            // placement.
            go.transform.SetParent(poolParent.transform, false);

            go.SetActive(false);
        }

        void Start()
        {
        }

        //释放所有游戏对象
        public void OnDestroy()
        {
            // Destroying the holder also destroys its pooled children, while spawned objects
            // detached from it remain.
            pool.Clear();
            Object.Destroy(poolParent.gameObject);
        }

    }
}
