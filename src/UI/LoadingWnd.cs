/*
 * Shows a loading bar while moving into a scene. Display takes a scene id, reads the scene and map
 * paths from the scene data and starts LevelSceneLoading. That coroutine loads the scene with
 * activation held while the bar advances to 90, then loads the map data and preloads a fixed list
 * of prefabs and a sound while the bar moves toward 99. It then sets the bar to 100, activates the
 * scene, shows the Battle window and requests battle info from the server.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using game.ResourceManager;
using game.Control;
using game.Map;
using game.protocol;
using game.NetWork;

namespace game.UI
{
    public class LoadingWnd : BaseWindow
    {
        public Slider m_loadingBar;
        public Text m_loadingText;

        private bool _firstEnable;

        private string _scene_path;
        private string _map_path;
        
        private AsyncOperation _async_operation;

        /// <summary>
        /// _progress is the target percentage and _draw_progress the value shown. The bar moves
        /// toward the target by at most one point per frame.
        /// </summary>
        private int _progress;
        private int _draw_progress;

        private static string[] PRE_LOADS = new string[]
        {
            "Prefab/CH/CH_panda_A01",
            "Prefab/CH/CH_panda_A02",
            "Prefab/CH/CH_panda_A03",

            "Prefab/POP/SC_blood_A",
            "Prefab/POP/SC_bloom_A",
            "Prefab/POP/SC_bloom_B",
            "Prefab/POP/SC_bloom_C",
            "Prefab/POP/SC_box_B",
            "Prefab/POP/SC_box_S",
            "Prefab/POP/SC_god_A",
            "Prefab/POP/SC_gold_B",
            "Prefab/POP/SC_gold_M",
            "Prefab/POP/SC_gold_S",
            "Prefab/POP/SC_shield_A",
            "Prefab/POP/SC_speed_A",

            "Prefab/POP/TrackPrefab",

            "Prefab/FX/CH/FX_BM_fire_A",

            "Prefab/FX/CH/FX_box_open_A",
            "Prefab/FX/CH/FX_box_open_B",

            "Prefab/FX/CH/FX_CH_death_A",
            "Prefab/FX/CH/FX_CH_run_A01",
            "Prefab/FX/CH/FX_CH_upgrade_A",

            "Prefab/FX/CH/FX_ST_blood_A",
            "Prefab/FX/CH/FX_ST_god_A",
            "Prefab/FX/CH/FX_ST_jump_A",
            "Prefab/FX/CH/FX_ST_jump_route_A",
            "Prefab/FX/CH/FX_ST_roar_A",
            "Prefab/FX/CH/FX_ST_shield_A",
            "Prefab/FX/CH/FX_ST_speed_A",
            "Prefab/FX/CH/FX_ST_stun_A",

            "Sounds/loong_M09"
        };


        public LoadingWnd()
        {
            _wndStyle = UIWndStyle.Normal;
            _wndShowMode = UIWndShowMode.Normal;
        }
		
        public void Awake()
        {
            _firstEnable = true;
        }
		
        public override void Display(object param)
        {
            base.Display(param);

            // param must be a boxed int scene id, or the unbox throws.
            int scene = (int)param;

            ResourceMgr _res_mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
            SceneData _data = (SceneData)_res_mgr.FindData(ResourceType.Scene, scene);

            _scene_path = _data.PrefabPath;
            _map_path = _data.MapDataPath;

            _progress = 0;
            _draw_progress = 0;
            setProgressValue(0);
            
            StartCoroutine("LevelSceneLoading");
        }

        public void OnEnable()
        {
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }
        }

        public void OnDisable()
        {
        }

        private IEnumerator LevelSceneLoading()
        {
            _async_operation = SceneManager.LoadSceneAsync(_scene_path);
            _async_operation.allowSceneActivation = false;
            // Progress below 0.9 maps to a target of 0 to 90. For example, 0.45 gives a target of
            // 45, and the bar climbs one point per frame toward it.
            while (_async_operation.progress < 0.9f)
            {
                _progress = System.Convert.ToInt32(_async_operation.progress * 100);
                if (_draw_progress < _progress)
                {
                    _draw_progress += 1;
                    setProgressValue(_draw_progress);
                }
                
                yield return null;
            }

            _progress = System.Convert.ToInt32(_async_operation.progress * 100);
            // The target is capped at 90, and the catch-up loop then draws up to it one point per
            // frame.
            if (_progress > 90)
            {
                _progress = 90;
            }
            while (_draw_progress < _progress) 
			{
				_draw_progress += 1;
				setProgressValue(_draw_progress);

				yield return null;
			}

            _progress = 100;

            Map.Map _map = ScriptMgr.GetInstance().FindComponent<Map.Map>();
            // Map data is loaded while the new scene is still held inactive.
            _map.LoadMapData(_map_path);

            yield return new WaitForSeconds(1.0f);

            // The bar reaches 91 here, since the catch-up loop stopped at 90.
            _draw_progress += 1;
            setProgressValue(_draw_progress);

            for (int i = 0; i < PRE_LOADS.Length; ++i)
            {
                ResourceRequest rq = Resources.LoadAsync(PRE_LOADS[i]);
                while (!rq.isDone)
                {
                    yield return null;
                }
                // Integer division is used, and _draw_progress is not advanced, so each step is
                // measured from the same base. The first entry adds 0 and the last adds 9*(n-1)/n
                // rounded down, which is 8 for any list of 9 or more. That gives 99 before the bar
                // is set to 100.
                int delta = 9 * i / PRE_LOADS.Length;
                setProgressValue(_draw_progress + delta);

                yield return null;
            }

            setProgressValue(100);

            yield return new WaitForSeconds(2.0f);
            // Activation is released only after preloading. The yield waits until the scene is
            // live before the Battle window is shown and the request is sent.
            _async_operation.allowSceneActivation = true;
            yield return _async_operation;

			_sendReqInfo();
        }

        private void setProgressValue(int value)
		{
			m_loadingBar.value = (float)value/100.0f;
			m_loadingText.text = value + "%";
		}

		private void _sendReqInfo()
		{
			// Shows the Battle window, then asks the server for BATTLE_INFO.
			UIManager.Instance.ShowWindow("Battle");

			C2S_ReqInfo.Builder builder = C2S_ReqInfo.CreateBuilder();
			builder.AddType(ReqInfoType.BATTLE_INFO);
			
			ClientConn _clientConnection = ScriptMgr.GetInstance().FindComponent<ClientConn>();
			_clientConnection.SendMsg<C2S_ReqInfo, C2S_ReqInfo.Builder>(MsgOut.C2S_ReqInfo, builder);
		}
    }
    
}
