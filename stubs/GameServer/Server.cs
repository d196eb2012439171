// Stand-in for the game's server: a plain loopback server for the client (config over http, game messages over TCP); no rules of the real game.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using game.protocol;

namespace GameServer
{
    /// <summary>
    /// What is kept of a client between logins, keyed by its session id.
    /// </summary>
    class Profile
    {
        public string SessionId, RoleId, Nick = "";
        public int GuideIndex, BodyForm = 1, SkinId = 1;
    }

    /// <summary>
    /// A coin, item or chest placed on the map.
    /// </summary>
    class Thing
    {
        public int Id, Type, X, Y;
        public string Key;
        public float Hp;
    }

    /// <summary>
    /// One TCP connection and the battle state of its player (and of the second player).
    /// </summary>
    class Session
    {
        public TcpClient Client;
        public NetworkStream Stream;
        public bool Closed, InBattle, Enemy;
        public Profile Profile;
        public long EndTime;
        public int X, Y, CoinValue, Kills, Hits, EnemyX, EnemyY, NextBomb, NextBuff;
        public float Hp, Score;
        public Dictionary<int, int> Buffs = new Dictionary<int, int>();
        public List<Thing> Coins = new List<Thing>(), Items = new List<Thing>(), Chests = new List<Thing>();
    }

    public class Server
    {
        private const int PlayerSeq = 1, EnemySeq = 2, Level = 1, SegmentId = 1, StartCoins = 10, BombMs = 2000;
        private const string EnemyId = "enemy", EnemyName = "Rival";
        private const float MaxHp = 100;
        private const long BattleMs = 300000;

        private const string Help =
            "damage [hp]      S2C_PlayerDamage (default 10) + S2C_PlayerInfoUpdate hp\n" +
            "death            S2C_PlayerDeath of the player, killed by the other player\n" +
            "result [kill]    S2C_DamageResult on the other player + S2C_PlayerInfoUpdate score (kill: combo, level)\n" +
            "buff <id>        S2C_AddBuff (BasicBuffTable id)\n" +
            "delbuff <id>     S2C_DelBuff of that buff\n" +
            "teleport         S2C_PlayerTeleport along up to 3 passable cells\n" +
            "enemy            S2C_PlayerInfos of a second player\n" +
            "enemymove <dir>  S2C_Move of the second player one cell (e/s/w/n)\n" +
            "disappear        S2C_PlayerDisappear of the second player\n" +
            "chest [hp]       S2C_ChestInfosUpdate of the first chest (default half its hp; 0 destroys)\n" +
            "coins <n>        S2C_PlayerInfoUpdate coinValue (below a bomb's cost the client refuses to drop)\n" +
            "achieve <id>     S2C_PlayerAchieve (Achieve id)\n" +
            "score            S2C_ScoreList\n" +
            "end [placing]    S2C_BattleEnd with statistics, the player at that placing (default 1)\n" +
            "error <code>     S2C_Error (1-3 show on Login)\n" +
            "guide <index>    the guide index the client's (or a new player's) next S2C_LoginRes carries\n" +
            "help             this list";

        private readonly object _lock = new object();
        private readonly int _port;
        private TcpListener _tcp;
        private HttpListener _http;
        private volatile bool _running;
        private GameData _data;
        private readonly Dictionary<string, Profile> _profiles = new Dictionary<string, Profile>();
        private readonly List<Session> _sessions = new List<Session>();
        private Session _current;
        private int _newGuideIndex;
        private int _nextProfile;

        public Server(int port)
        {
            _port = port;
        }

        public string ConfigUrl
        {
            get { return "http://127.0.0.1:" + (_port + 1) + "/client.xml"; }
        }

        public void Start()
        {
            _tcp = new TcpListener(IPAddress.Loopback, _port);
            _tcp.Start();
            _http = new HttpListener();
            _http.Prefixes.Add("http://127.0.0.1:" + (_port + 1) + "/");
            _http.Start();
            _running = true;
            StartThread(AcceptLoop);
            StartThread(HttpLoop);
        }

        public void Stop()
        {
            _running = false;
            _tcp.Stop();
            _http.Close();
            lock (_lock)
            {
                foreach (Session s in _sessions)
                {
                    s.Client.Close();
                }
                _sessions.Clear();
            }
        }

        private static void StartThread(ThreadStart run)
        {
            Thread t = new Thread(run);
            t.IsBackground = true;
            t.Start();
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        // ---- config over http ----

        private void HttpLoop()
        {
            while (_running)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = _http.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                // Read by FlashWnd._parseXml: Config/Data @ip and @port.
                byte[] body = Encoding.UTF8.GetBytes("<Config><Data ip=\"127.0.0.1\" port=\"" + _port + "\"/></Config>");
                if (ctx.Request.Url.AbsolutePath != "/client.xml")
                {
                    ctx.Response.StatusCode = 404;
                    body = new byte[0];
                }
                else
                {
                    ctx.Response.ContentType = "text/xml";
                }
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        // ---- TCP framing: [len BE = 4 + payload][id BE][payload] ----

        private void AcceptLoop()
        {
            while (_running)
            {
                TcpClient client;
                try
                {
                    client = _tcp.AcceptTcpClient();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                client.NoDelay = true;
                Session s = new Session();
                s.Client = client;
                s.Stream = client.GetStream();
                lock (_lock)
                {
                    _sessions.Add(s);
                }
                StartThread(() => RunSession(s));
            }
        }

        private void RunSession(Session s)
        {
            try
            {
                byte[] head = new byte[4];
                while (ReadFull(s.Stream, head, 4))
                {
                    int len = ReadInt(head, 0);
                    if (len < 4)
                    {
                        break;
                    }
                    byte[] body = new byte[len];
                    if (!ReadFull(s.Stream, body, len))
                    {
                        break;
                    }
                    byte[] payload = new byte[len - 4];
                    Buffer.BlockCopy(body, 4, payload, 0, payload.Length);
                    MsgOut id = (MsgOut)ReadInt(body, 0);
                    lock (_lock)
                    {
                        Console.WriteLine("<- " + id);
                        Handle(s, id, payload);
                    }
                }
            }
            catch (Exception e) when (!(e is IOException || e is ObjectDisposedException))
            {
                // A message the stand-in cannot handle ends only that connection.
                Console.WriteLine("session closed: " + e);
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (_lock)
                {
                    s.Closed = true;
                    _sessions.Remove(s);
                }
                s.Client.Close();
            }
        }

        private static bool ReadFull(Stream stream, byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0)
                {
                    return false;
                }
                got += n;
            }
            return true;
        }

        private static int ReadInt(byte[] buf, int at)
        {
            return (buf[at] << 24) | (buf[at + 1] << 16) | (buf[at + 2] << 8) | buf[at + 3];
        }

        private static void WriteInt(byte[] buf, int at, int v)
        {
            buf[at] = (byte)(v >> 24);
            buf[at + 1] = (byte)(v >> 16);
            buf[at + 2] = (byte)(v >> 8);
            buf[at + 3] = (byte)v;
        }

        /// <summary>
        /// Called with _lock held.
        /// </summary>
        private void Send(Session s, MsgIn id, byte[] payload)
        {
            if (s.Closed)
            {
                return;
            }
            byte[] frame = new byte[8 + payload.Length];
            WriteInt(frame, 0, payload.Length + 4);
            WriteInt(frame, 4, (int)id);
            Buffer.BlockCopy(payload, 0, frame, 8, payload.Length);
            try
            {
                s.Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                s.Closed = true;
            }
        }

        // ---- client messages ----

        private void Handle(Session s, MsgOut id, byte[] data)
        {
            if (id == MsgOut.C2S_Login)
            {
                OnLogin(s, C2S_Login.ParseFrom(data));
                return;
            }
            if (s.Profile == null)
            {
                return;
            }
            switch (id)
            {
                case MsgOut.C2S_SelectSkin:
                    C2S_SelectSkin skin = C2S_SelectSkin.ParseFrom(data);
                    s.Profile.BodyForm = skin.BodyForm;
                    s.Profile.SkinId = skin.SkinId;
                    SendGoods(s);
                    break;
                case MsgOut.C2S_GuideReq:
                    s.Profile.GuideIndex = C2S_GuideReq.ParseFrom(data).GuideIndex;
                    break;
                case MsgOut.C2S_EnterSceneReq:
                    s.Profile.Nick = C2S_EnterSceneReq.ParseFrom(data).NickName;
                    NewBattle(s);
                    Send(s, MsgIn.S2C_SceneInfo, S2C_SceneInfo.CreateBuilder().SetMapId(GameData.MapId).Build().ToByteArray());
                    break;
                case MsgOut.C2S_ReqInfo:
                    OnReqInfo(s);
                    break;
                case MsgOut.C2S_MoveReq:
                    OnMove(s, C2S_MoveReq.ParseFrom(data));
                    break;
                case MsgOut.C2S_DropBoom:
                    OnDropBoom(s);
                    break;
                case MsgOut.C2S_UseSkill:
                    int skillId = C2S_UseSkill.ParseFrom(data).SkillId;
                    Send(s, MsgIn.S2C_UseSkill, S2C_UseSkill.CreateBuilder().SetSeq(PlayerSeq).SetSrc(ActionSource.PLAYER).SetSkillId(skillId).Build().ToByteArray());
                    tagSkillCooldown cd = tagSkillCooldown.CreateBuilder().SetSkillId(skillId).SetLastTime(Now()).Build();
                    Send(s, MsgIn.S2C_PlayerSkillCooldown, S2C_PlayerSkillCooldown.CreateBuilder().AddCDs(cd).Build().ToByteArray());
                    break;
                case MsgOut.C2S_Revive:
                    s.Hp = MaxHp;
                    Send(s, MsgIn.S2C_PlayerInfos, S2C_PlayerInfos.CreateBuilder().AddPlayers(PlayerInfo(s, false)).Build().ToByteArray());
                    break;
            }
        }

        private void OnLogin(Session s, C2S_Login msg)
        {
            string sid = msg.HasSessionId ? msg.SessionId : "";
            Profile p;
            if (sid.Length == 0 || !_profiles.TryGetValue(sid, out p))
            {
                _nextProfile++;
                p = new Profile();
                p.GuideIndex = _newGuideIndex;
                p.SessionId = sid.Length > 0 ? sid : "session" + _nextProfile;
                p.RoleId = "role" + _nextProfile;
                _profiles[p.SessionId] = p;
            }
            s.Profile = p;
            s.InBattle = false;
            _current = s;
            tagRoleInfo role = tagRoleInfo.CreateBuilder().SetId(p.RoleId).SetName(p.Nick.Length > 0 ? p.Nick : p.RoleId).Build();
            // timeStamp is Unix milliseconds (GameManager._onS2C_LoginRes).
            S2C_LoginRes res = S2C_LoginRes.CreateBuilder().SetRet(0).SetTimeStamp(Now()).SetGuideIndex(p.GuideIndex)
                .SetRoleInfo(role).SetSessionId(p.SessionId).SetSegmentId(SegmentId).Build();
            Send(s, MsgIn.S2C_LoginRes, res.ToByteArray());
            SendGoods(s);
        }

        private void SendGoods(Session s)
        {
            Send(s, MsgIn.S2C_Goods, S2C_Goods.CreateBuilder().SetBodyForm(s.Profile.BodyForm).SetSkinId(s.Profile.SkinId).Build().ToByteArray());
        }

        /// <summary>
        /// Resets the player and places coins, items and chests evenly over the free cells
        /// between the start cell (first free cell) and the second player's cell (last free cell).
        /// </summary>
        private void NewBattle(Session s)
        {
            if (_data == null)
            {
                _data = new GameData();
            }
            List<int[]> free = _data.FreeCells;
            s.InBattle = true;
            s.EndTime = Now() + BattleMs;
            s.X = free[0][0];
            s.Y = free[0][1];
            s.Hp = MaxHp;
            s.CoinValue = StartCoins;
            s.Score = 0;
            s.Kills = 0;
            s.Hits = 0;
            s.Enemy = false;
            s.EnemyX = free[free.Count - 1][0];
            s.EnemyY = free[free.Count - 1][1];
            s.Buffs.Clear();
            s.Coins.Clear();
            s.Items.Clear();
            s.Chests.Clear();

            List<int> coinTypes = _data.Ids("CoinTable");
            List<int> itemTypes = _data.Ids("ItemTable");
            List<XmlElement> chestRows = new List<XmlElement>();
            foreach (XmlElement row in _data.Rows("ChestTable"))
            {
                // Type 2 chests are not shown by the client (ChestManager.CreateChest).
                if (row.GetAttribute("Type") != "2")
                {
                    chestRows.Add(row);
                }
            }
            int coins = coinTypes.Count > 0 ? 6 : 0;
            int items = Math.Min(4, itemTypes.Count);
            int chests = Math.Min(2, chestRows.Count);
            int cells = free.Count - 2;
            int step = Math.Max(1, cells / Math.Max(1, coins + items + chests));
            int k = 0;
            for (int i = 0; i < coins; i++)
            {
                s.Coins.Add(Place(free, 1 + (k++ * step) % cells, i + 1, coinTypes[i % coinTypes.Count]));
            }
            for (int i = 0; i < items; i++)
            {
                Thing t = Place(free, 1 + (k++ * step) % cells, i + 1, itemTypes[i]);
                // Item ids "1".."4"; the loot sound goes by the type (ItemManager._onS2C_ItemLooted).
                t.Key = (i + 1).ToString();
                s.Items.Add(t);
            }
            for (int i = 0; i < chests; i++)
            {
                XmlElement row = chestRows[i % chestRows.Count];
                Thing t = Place(free, 1 + (k++ * step) % cells, i + 1, int.Parse(row.GetAttribute("Id")));
                t.Hp = float.Parse(row.GetAttribute("Hp"), CultureInfo.InvariantCulture);
                s.Chests.Add(t);
            }
        }

        private static Thing Place(List<int[]> free, int index, int id, int type)
        {
            Thing t = new Thing();
            t.Id = id;
            t.Type = type;
            t.X = free[index][0];
            t.Y = free[index][1];
            return t;
        }

        private void OnReqInfo(Session s)
        {
            if (!s.InBattle)
            {
                NewBattle(s);
            }
            Send(s, MsgIn.S2C_BattleInfo, S2C_BattleInfo.CreateBuilder().SetEndTime(s.EndTime).Build().ToByteArray());
            S2C_PlayerInfos.Builder players = S2C_PlayerInfos.CreateBuilder().AddPlayers(PlayerInfo(s, false));
            if (s.Enemy)
            {
                players.AddPlayers(PlayerInfo(s, true));
            }
            Send(s, MsgIn.S2C_PlayerInfos, players.Build().ToByteArray());
            S2C_CoinInfos.Builder coins = S2C_CoinInfos.CreateBuilder();
            foreach (Thing t in s.Coins)
            {
                coins.AddCoins(tagCoinInfo.CreateBuilder().SetId(t.Id).SetTypeId(t.Type).SetPos(Pos(t.X, t.Y)).Build());
            }
            Send(s, MsgIn.S2C_CoinInfos, coins.Build().ToByteArray());
            S2C_ChestInfos.Builder chests = S2C_ChestInfos.CreateBuilder();
            foreach (Thing t in s.Chests)
            {
                if (t.Hp > 0)
                {
                    chests.AddChests(tagChestInfo.CreateBuilder().SetId(t.Id).SetTypeId(t.Type).SetPos(Pos(t.X, t.Y)).SetHp(t.Hp).Build());
                }
            }
            Send(s, MsgIn.S2C_ChestInfos, chests.Build().ToByteArray());
            S2C_ItemInfos.Builder items = S2C_ItemInfos.CreateBuilder();
            foreach (Thing t in s.Items)
            {
                items.AddItems(tagItemInfo.CreateBuilder().SetId(t.Key).SetTypeId(t.Type).SetCount(1).SetPos(Pos(t.X, t.Y)).Build());
            }
            Send(s, MsgIn.S2C_ItemInfos, items.Build().ToByteArray());
            SendScore(s);
        }

        private void OnMove(Session s, C2S_MoveReq msg)
        {
            if (!msg.HasTarget)
            {
                return;
            }
            // Movement is predicted by the client; the stand-in only follows the cell.
            s.X = msg.Target.X;
            s.Y = msg.Target.Y;
            Thing coin = s.Coins.Find(t => t.X == s.X && t.Y == s.Y);
            if (coin != null)
            {
                s.Coins.Remove(coin);
                s.CoinValue++;
                Send(s, MsgIn.S2C_CoinLooted, S2C_CoinLooted.CreateBuilder().SetId(coin.Id).SetSeq(PlayerSeq).Build().ToByteArray());
                SendUpdate(s, tagPlayerInfoUpdate.CreateBuilder().SetCoinValue(s.CoinValue));
            }
            Thing item = s.Items.Find(t => t.X == s.X && t.Y == s.Y);
            if (item != null)
            {
                s.Items.Remove(item);
                s.Score++;
                Send(s, MsgIn.S2C_ItemLooted, S2C_ItemLooted.CreateBuilder().SetId(item.Key).SetSeq(PlayerSeq).Build().ToByteArray());
                SendUpdate(s, tagPlayerInfoUpdate.CreateBuilder().SetScore(s.Score));
            }
        }

        private void OnDropBoom(Session s)
        {
            XmlElement bomb = _data.BombRow(s.Profile.BodyForm, Level);
            int bombId = ++s.NextBomb;
            tagBoomInfo info = tagBoomInfo.CreateBuilder().SetId(bombId).SetTypeId(bomb != null ? int.Parse(bomb.GetAttribute("Id")) : 1)
                .SetPos(Pos(s.X, s.Y)).SetTargetTime(Now() + BombMs)
                .SetAttack(bomb != null ? float.Parse(bomb.GetAttribute("BomAtk"), CultureInfo.InvariantCulture) : 0).Build();
            Send(s, MsgIn.S2C_BoomInfos, S2C_BoomInfos.CreateBuilder().AddBooms(info).Build().ToByteArray());
            Task.Delay(BombMs).ContinueWith(_ =>
            {
                lock (_lock)
                {
                    tagBoomInfoUpdate update = tagBoomInfoUpdate.CreateBuilder().SetId(bombId).SetExplode(true).Build();
                    Send(s, MsgIn.S2C_BoomInfosUpdate, S2C_BoomInfosUpdate.CreateBuilder().AddBooms(update).Build().ToByteArray());
                }
            });
        }

        // ---- message parts built from the state ----

        private static tagPosition Pos(int x, int y)
        {
            return tagPosition.CreateBuilder().SetX(x).SetY(y).Build();
        }

        private tagPlayerInfo PlayerInfo(Session s, bool enemy)
        {
            // The second player uses body form 2, skin 1 (Role 20001).
            int bodyForm = enemy ? 2 : s.Profile.BodyForm;
            XmlElement bomb = _data.BombRow(bodyForm, Level);
            return tagPlayerInfo.CreateBuilder()
                .SetId(enemy ? EnemyId : s.Profile.RoleId).SetSeq(enemy ? EnemySeq : PlayerSeq)
                .SetName(enemy ? EnemyName : s.Profile.Nick).SetPos(enemy ? Pos(s.EnemyX, s.EnemyY) : Pos(s.X, s.Y))
                .SetBodyForm(bodyForm).SetSkinId(enemy ? 1 : s.Profile.SkinId)
                .SetBoomType(bomb != null ? int.Parse(bomb.GetAttribute("Id")) : 1)
                .SetHp(enemy ? MaxHp : s.Hp).SetMaxHp(MaxHp).SetExp(0).SetLevel(enemy ? Level : Level + s.Kills)
                .SetScore(enemy ? 0 : s.Score).SetCoinValue(enemy ? 0 : s.CoinValue).SetAttack(10)
                .SetDirection(PlayerDirection.South).Build();
        }

        private void SendUpdate(Session s, tagPlayerInfoUpdate.Builder update)
        {
            update.SetId(s.Profile.RoleId).SetSeq(PlayerSeq);
            Send(s, MsgIn.S2C_PlayerInfoUpdate, S2C_PlayerInfoUpdate.CreateBuilder().AddPlayers(update.Build()).Build().ToByteArray());
        }

        /// <summary>
        /// The player comes first: the second player's score stays 0 and the player's never goes below.
        /// </summary>
        private void SendScore(Session s)
        {
            S2C_ScoreList.Builder list = S2C_ScoreList.CreateBuilder();
            list.AddPlayerScores(tagPlayerScore.CreateBuilder().SetSeq(PlayerSeq).SetScore(s.Score).SetChangeFlag(0).Build());
            if (s.Enemy)
            {
                list.AddPlayerScores(tagPlayerScore.CreateBuilder().SetSeq(EnemySeq).SetScore(0).SetChangeFlag(0).Build());
            }
            Send(s, MsgIn.S2C_ScoreList, list.SetMyPostion(0).Build().ToByteArray());
        }

        // ---- console ----

        /// <summary>
        /// Runs one typed console line against the most recently logged-in client and returns what to print.
        /// </summary>
        public string Command(string line)
        {
            string[] w = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
            {
                return "";
            }
            string cmd = w[0].ToLowerInvariant();
            if (cmd == "help")
            {
                return Help;
            }
            lock (_lock)
            {
                Session s = _current;
                if (cmd == "guide" && s == null)
                {
                    _newGuideIndex = int.Parse(w[1]);
                    return "a new player's S2C_LoginRes guideIndex " + _newGuideIndex;
                }
                if (s == null || s.Closed)
                {
                    return "no client logged in";
                }
                if (cmd == "guide")
                {
                    s.Profile.GuideIndex = int.Parse(w[1]);
                    return "next S2C_LoginRes guideIndex " + s.Profile.GuideIndex;
                }
                if (!s.InBattle && cmd != "error")
                {
                    return "the client is not in a battle";
                }
                try
                {
                    return Run(s, cmd, w);
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
                {
                    return "bad arguments; type help";
                }
            }
        }

        private static float Arg(string[] w, int i, float fallback)
        {
            return w.Length > i ? float.Parse(w[i], CultureInfo.InvariantCulture) : fallback;
        }

        private string Run(Session s, string cmd, string[] w)
        {
            string shown = cmd == "death" || cmd == "result" ? EnsureEnemy(s) : "";
            int id = cmd == "buff" || cmd == "delbuff" || cmd == "achieve" || cmd == "error" || cmd == "coins" ? int.Parse(w[1]) : 0;
            switch (cmd)
            {
                case "damage":
                    float damage = Arg(w, 1, 10);
                    s.Hp = Math.Max(0, s.Hp - damage);
                    Send(s, MsgIn.S2C_PlayerDamage, S2C_PlayerDamage.CreateBuilder().SetSeq(PlayerSeq).SetSrcSeq(EnemySeq).SetDamage(damage).Build().ToByteArray());
                    SendUpdate(s, tagPlayerInfoUpdate.CreateBuilder().SetHp(s.Hp));
                    return "S2C_PlayerDamage seq " + PlayerSeq + " damage " + damage + ", S2C_PlayerInfoUpdate hp " + s.Hp;
                case "death":
                    s.Hp = 0;
                    Send(s, MsgIn.S2C_PlayerDeath, S2C_PlayerDeath.CreateBuilder().SetSeq(PlayerSeq).SetSrcSeq(EnemySeq).Build().ToByteArray());
                    return shown + "S2C_PlayerDeath seq " + PlayerSeq + " by " + EnemyName + " (seq " + EnemySeq + ")";
                case "result":
                    bool killed = w.Length > 1 && w[1] == "kill";
                    s.Kills += killed ? 1 : 0;
                    s.Hits += killed ? 0 : 1;
                    s.Score += 10;
                    Send(s, MsgIn.S2C_DamageResult, S2C_DamageResult.CreateBuilder().SetSeq(EnemySeq).SetTargetlevel(Level).SetScore(10).SetKilled(killed).Build().ToByteArray());
                    tagPlayerInfoUpdate.Builder gain = tagPlayerInfoUpdate.CreateBuilder().SetScore(s.Score);
                    SendUpdate(s, killed ? gain.SetContinuousKill(s.Kills).SetLevel(Level + s.Kills) : gain);
                    return shown + "S2C_DamageResult target seq " + EnemySeq + " score 10 killed " + killed + ", S2C_PlayerInfoUpdate score " + s.Score
                        + (killed ? " combo " + s.Kills + " level " + (Level + s.Kills) : "");
                case "buff":
                    int buffSeq = ++s.NextBuff;
                    s.Buffs[buffSeq] = id;
                    Send(s, MsgIn.S2C_AddBuff, S2C_AddBuff.CreateBuilder().SetPlayerSeq(PlayerSeq).SetBuffSeq(buffSeq).SetId(id).SetEndTime(Now() + 10000).Build().ToByteArray());
                    return "S2C_AddBuff id " + id + " buffSeq " + buffSeq;
                case "delbuff":
                    foreach (KeyValuePair<int, int> kv in s.Buffs)
                    {
                        if (kv.Value == id)
                        {
                            s.Buffs.Remove(kv.Key);
                            Send(s, MsgIn.S2C_DelBuff, S2C_DelBuff.CreateBuilder().SetPlayerSeq(PlayerSeq).SetBuffSeq(kv.Key).Build().ToByteArray());
                            return "S2C_DelBuff id " + id + " buffSeq " + kv.Key;
                        }
                    }
                    return "no buff " + id + " given";
                case "teleport":
                    return Teleport(s);
                case "enemy":
                    return s.Enemy ? "the second player is already there" : EnsureEnemy(s).Trim();
                case "enemymove":
                    return EnemyMove(s, w[1]);
                case "disappear":
                    if (!s.Enemy)
                    {
                        return "no second player; type enemy";
                    }
                    s.Enemy = false;
                    Send(s, MsgIn.S2C_PlayerDisappear, S2C_PlayerDisappear.CreateBuilder().AddSeqs(EnemySeq).Build().ToByteArray());
                    return "S2C_PlayerDisappear seq " + EnemySeq;
                case "chest":
                    Thing chest = s.Chests.Find(t => t.Hp > 0);
                    if (chest == null)
                    {
                        return "no chest left";
                    }
                    // ChestManager destroys the chest at hp <= 0.
                    chest.Hp = Math.Max(0, Arg(w, 1, chest.Hp >= 2 ? (float)Math.Floor(chest.Hp / 2) : 0));
                    tagChestInfoUpdate update = tagChestInfoUpdate.CreateBuilder().SetId(chest.Id).SetHp(chest.Hp).Build();
                    Send(s, MsgIn.S2C_ChestInfosUpdate, S2C_ChestInfosUpdate.CreateBuilder().AddChests(update).Build().ToByteArray());
                    return "S2C_ChestInfosUpdate chest " + chest.Id + " at (" + chest.X + "," + chest.Y + ") hp " + chest.Hp;
                case "coins":
                    s.CoinValue = id;
                    SendUpdate(s, tagPlayerInfoUpdate.CreateBuilder().SetCoinValue(s.CoinValue));
                    return "S2C_PlayerInfoUpdate coinValue " + s.CoinValue;
                case "achieve":
                    Send(s, MsgIn.S2C_PlayerAchieve, S2C_PlayerAchieve.CreateBuilder().SetSeq(PlayerSeq).SetArchieveId(id).Build().ToByteArray());
                    return "S2C_PlayerAchieve seq " + PlayerSeq + " id " + id;
                case "score":
                    SendScore(s);
                    return "S2C_ScoreList score " + s.Score + (s.Enemy ? ", second player 0" : "");
                case "end":
                    return End(s, (int)Arg(w, 1, 1));
                case "error":
                    Send(s, MsgIn.S2C_Error, S2C_Error.CreateBuilder().SetCode(id).SetMsg("error " + id).Build().ToByteArray());
                    return "S2C_Error code " + id;
            }
            return "unknown command; type help";
        }

        /// <summary>
        /// Sends the second player if it is not there yet; returns what was sent.
        /// </summary>
        private string EnsureEnemy(Session s)
        {
            if (s.Enemy)
            {
                return "";
            }
            s.Enemy = true;
            Send(s, MsgIn.S2C_PlayerInfos, S2C_PlayerInfos.CreateBuilder().AddPlayers(PlayerInfo(s, true)).Build().ToByteArray());
            return "S2C_PlayerInfos " + EnemyName + " seq " + EnemySeq + " at (" + s.EnemyX + "," + s.EnemyY + ")\n";
        }

        private static readonly int[][] Steps = { new int[] { 1, 0 }, new int[] { 0, 1 }, new int[] { -1, 0 }, new int[] { 0, -1 } };

        private bool Walkable(Session s, int x, int y)
        {
            return _data.IsPassable(x, y) && !s.Chests.Exists(t => t.Hp > 0 && t.X == x && t.Y == y)
                && !(s.Enemy && s.EnemyX == x && s.EnemyY == y);
        }

        private string Teleport(Session s)
        {
            // East, south, west, north (PlayerDirection 1-4); the first direction with room wins.
            foreach (int[] d in Steps)
            {
                int n = 0;
                while (n < 3 && Walkable(s, s.X + d[0] * (n + 1), s.Y + d[1] * (n + 1)))
                {
                    n++;
                }
                if (n > 0)
                {
                    tagPosition from = Pos(s.X, s.Y);
                    s.X += d[0] * n;
                    s.Y += d[1] * n;
                    Send(s, MsgIn.S2C_PlayerTeleport, S2C_PlayerTeleport.CreateBuilder().SetSeq(PlayerSeq).SetFrom(from).SetTo(Pos(s.X, s.Y)).Build().ToByteArray());
                    return "S2C_PlayerTeleport (" + from.X + "," + from.Y + ") -> (" + s.X + "," + s.Y + ")";
                }
            }
            return "no passable cell next to the player";
        }

        private string EnemyMove(Session s, string dir)
        {
            if (!s.Enemy)
            {
                return "no second player; type enemy";
            }
            int i = "eswn".IndexOf(char.ToLowerInvariant(dir[0]));
            if (i < 0)
            {
                i = int.Parse(dir) - 1;
            }
            int x = s.EnemyX + Steps[i][0];
            int y = s.EnemyY + Steps[i][1];
            if (!_data.IsPassable(x, y) || s.Chests.Exists(t => t.Hp > 0 && t.X == x && t.Y == y))
            {
                return "(" + x + "," + y + ") is not passable";
            }
            s.EnemyX = x;
            s.EnemyY = y;
            Send(s, MsgIn.S2C_Move, S2C_Move.CreateBuilder().SetSeq(EnemySeq).SetTarget(Pos(x, y)).SetDirection((PlayerDirection)(i + 1)).SetTimeStamp(Now()).Build().ToByteArray());
            return "S2C_Move seq " + EnemySeq + " to (" + x + "," + y + ")";
        }

        private string End(Session s, int placing)
        {
            tagStatistics.Builder stats = tagStatistics.CreateBuilder().SetPostion(placing - 1);
            for (int i = 1; i < placing; i++)
            {
                stats.AddPlayerInfos(tagPlayerStatistics.CreateBuilder().SetNickName("Player" + i).SetScore(0)
                    .SetKillCount(0).SetHitCount(0).SetSegmentId(SegmentId).SetStarCount(1).Build());
            }
            stats.AddPlayerInfos(tagPlayerStatistics.CreateBuilder().SetNickName(s.Profile.Nick).SetScore(s.Score)
                .SetKillCount(s.Kills).SetHitCount(s.Hits).SetSegmentId(SegmentId).SetStarCount(1).Build());
            if (s.Enemy)
            {
                stats.AddPlayerInfos(tagPlayerStatistics.CreateBuilder().SetNickName(EnemyName).SetScore(0)
                    .SetKillCount(0).SetHitCount(0).SetSegmentId(SegmentId).SetStarCount(1).Build());
            }
            s.InBattle = false;
            Send(s, MsgIn.S2C_BattleEnd, S2C_BattleEnd.CreateBuilder().SetAction(0).SetStatistics(stats.Build()).Build().ToByteArray());
            return "S2C_BattleEnd position " + (placing - 1) + " score " + s.Score + " kills " + s.Kills + " hits " + s.Hits;
        }
    }
}
