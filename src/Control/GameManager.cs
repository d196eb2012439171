/*
 * Handles session-level server notices and moves the client between the login, loading and battle
 * flows. On login it records the session id and segment, and computes a clock offset that
 * clientTimeToServer later applies to convert local time to server time. A scene info notice loads
 * the Loading scene, and a battle end opens the results window and switches music. The death
 * window opens on the local player's death and closes when that player's info arrives again. Reset
 * goes back to the Login scene.
 */
using System;
using game.Notification;
using game.protocol;
using game.Player;
using UnityEngine.SceneManagement;
using UnityEngine;
using Google.ProtocolBuffers;

namespace game.Control
{
    public class GameManager : AbstractComponent
    {
        public int SegmentID
        {
            get
            {
                return _segmentId;
            }
        }

        public int RoleID
        {
            get
            {
                return _role_Id;
            }
            set
            {
                _role_Id = value;
            }
        }

        long _serverTimestamp;
        long _offsetTimestamp; // _serverTimestamp - client timestamp;
        int _segmentId;
        int _role_Id;

        public GameManager()
        {
        }

        public override bool Init()
        {
            Messenger.AddListener<S2C_LoginRes>(PackageNotify.S2C_LoginRes, _onS2C_LoginRes);
            Messenger.AddListener<S2C_SceneInfo>(PackageNotify.S2C_SceneInfo, _enterBattle);
            Messenger.AddListener<S2C_BattleEnd>(PackageNotify.S2C_BattleEnd, _onBattleEnd);
            Messenger.AddListener<tagPlayerInfo>(OperateNotify.MyPlayerInfo, _onMyPlayerAppear);
            Messenger.AddListener<S2C_Goods>(PackageNotify.S2C_Goods, _onS2C_Goods);
            Messenger.AddListener<string>(OperateNotify.MajorDeath, _onMajorDeath);
            Messenger.AddListener<string>(OperateNotify.WarningMessage, _onWarningMessage);
            return true;
        }

        public override void Destroy()
        {
        }

        public override void Update()
        {
        }

        public override void FixedUpdate()
        {
        }

        /// <summary>
        /// Loads the Login scene and opens its window, returning the client to the start of the
        /// session flow.
        /// </summary>
        public override void Reset()
        {
            SceneManager.LoadScene("Scenes/Login");
            game.UI.UIManager.Instance.ShowWindow("Login", null);
        }

        /// <summary>
        /// The clock offset is computed once, here, so clientTimeToServer gives server time only
        /// after a login response. A session id is stored only when the response carries one.
        /// </summary>
        void _onS2C_LoginRes(S2C_LoginRes info)
        {
            _serverTimestamp = info.TimeStamp;
            // DateTime ticks count 100-nanosecond units, so removing the ticks at the Unix epoch
            // and dividing by 10000 gives milliseconds since 1970 in UTC.
            long timestamp = (DateTime.Now.ToUniversalTime().Ticks - 621355968000000000L) / 10000;
            _offsetTimestamp = _serverTimestamp - timestamp;
            if (info.HasSessionId)
            {
                PlayerPrefs.SetString("sessionId", info.SessionId);
            }
            _segmentId = info.SegmentId;
        }

        /// <summary>
        /// Example: if the server sent 1,000,500 when the client read 1,000,000, the offset is 500,
        /// and a later client reading of 1,002,000 returns 1,002,500.
        /// </summary>
        public long clientTimeToServer()
        {
            long timestamp = (DateTime.Now.ToUniversalTime().Ticks - 621355968000000000L) / 10000;
            long serverTime = timestamp + _offsetTimestamp;
            return serverTime;
        }

        void _onBattleEnd(S2C_BattleEnd info)
        {
            game.UI.UIManager.Instance.ShowWindow("OrderStatic",info);
			SoundManager.Instance.ClearSound();
			SoundManager.Instance.PlayBgm(1004);
        }
 
        /// <summary>
        /// The Loading window gets MapId plus one; for example, a MapId of 0 opens it with 1.
        /// EnterBattle is broadcast before the scene load starts.
        /// </summary>
        void _enterBattle(S2C_SceneInfo info)
        {
            int mapId = info.MapId + 1;
            Messenger.Broadcast(OperateNotify.EnterBattle);
            SceneManager.LoadScene("Scenes/Loading");
            game.UI.UIManager.Instance.CloseWindow("Login");
            game.UI.UIManager.Instance.ShowWindow("Loading", mapId);
        }

        void _onMajorDeath(string playerName)
        {
            game.UI.UIManager.Instance.ShowWindow("Death", playerName);
        }

        /// <summary>
        /// When the local player's info reappears after a death, the Death window is closed.
        /// </summary>
        void _onMyPlayerAppear(tagPlayerInfo info)
        {
            game.UI.UIManager.Instance.CloseWindow("Death");
        }

        void _onS2C_Goods(S2C_Goods info)
        {
            // Packs body form and skin into one id: body form 3 with skin 25 gives 30025. This
            // needs a SkinId below 10000 to stay unambiguous.
            _role_Id = info.BodyForm * 10000 + info.SkinId;
        }
     
        void _onWarningMessage(string msg)
        {
            game.UI.UIManager.Instance.ShowWindow("Warning", msg);
        }
    }
}
