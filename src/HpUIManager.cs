/*
 * Gives the chest health-bar root and the pool calls through a static Instance, which Awake points
 * at the scene component. Spawning and storing a bar only forwards the prefab path or object to
 * ArticlePool.Instance.
 */
using game.Notification;
using UnityEngine;
using UnityEngine.UI;
using game.Pool;
using game.ResourceManager;

/*血条管理*/

public class HpUIManager : MonoBehaviour {

    public static HpUIManager Instance;

    //箱子血条
    [SerializeField]
    private GameObject chestHpRoot;
    public GameObject _chestHpRoot {
        get {
            return chestHpRoot;
        }
    }


    /// <summary>
    /// Meant for string.Format, so an id of 3 gives "chest_3".
    /// </summary>
    public static readonly string CHEST_POOL_PREFIX = "chest_{0}";

    public static HpUIManager GetInstance() {
        if (Instance == null) {
            Instance = new HpUIManager();
        }

        return Instance;
    }



    void Awake() {
        // When several copies wake, the last one to run Awake becomes Instance.
        Instance = this;
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    public GameObject _getHpBarFromPool(string prefabPath) {
        return ArticlePool.Instance.SpawnObject(prefabPath);
    }

    //给箱子用
    public void _setHpBarIntoPool(GameObject go) {
        ArticlePool.Instance.Store(go);
    }
}
