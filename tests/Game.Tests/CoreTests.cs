/*
 * Tests core pieces outside the screen flow: the Messenger's typed broadcasts, protobuf round
 * trips and required-field checks, buff table decimals read under a comma locale, and the client
 * socket path. The last two tests use the shared game from GameRun. One sends a request through
 * the ClientConn component and waits for the answer's notification. The other points CNetParam at
 * a listener whose accept queue is full, to check that a connect still pending at a FixedUpdate is
 * waited for. CNetParam and CultureInfo.CurrentCulture are global, so the tests that change them
 * put them back.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using Google.ProtocolBuffers;
using game.NetWork;
using game.Notification;
using game.protocol;
using game.ResourceManager;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        [Fact]
        public void MessengerDeliversTypedBroadcastsAndIgnoresAbsentListeners()
        {
            // Broadcasting a name that has no listeners must not throw, with or without an
            // argument.
            Messenger.Broadcast("nobody listens");
            Messenger.Broadcast<int>("nobody listens", 1);
            // Removing a listener that was never added must not throw; this one throws if called,
            // so a stray registration would fail the broadcast below.
            Callback<int> listener = v => { throw new InvalidOperationException("removed listener called"); };
            Messenger.RemoveListener<int>("core test", listener);

            int got = 0;
            Callback<int> add = v => got += v;
            Messenger.AddListener<int>("core test", add);
            // The same delegate added twice is called twice, so one broadcast of 5 adds 5 twice
            // and got becomes 10.
            Messenger.AddListener<int>("core test", add);
            Messenger.Broadcast<int>("core test", 5);
            Assert.Equal(10, got);
            Messenger.RemoveListener<int>("core test", add);
            // Two removals take away both registrations, so the next broadcast leaves got at 10.
            Messenger.RemoveListener<int>("core test", add);
            Messenger.Broadcast<int>("core test", 5);
            Assert.Equal(10, got);
        }

        [Fact]
        public void MessagesRoundTripAndRefuseMissingRequiredFields()
        {
            tagPosition pos = tagPosition.CreateBuilder().SetX(3).SetY(-1).Build();
            C2S_MoveReq move = C2S_MoveReq.CreateBuilder().SetTarget(pos).SetDirection(PlayerDirection.West).SetTimeStamp(0).Build();
            C2S_MoveReq back = C2S_MoveReq.ParseFrom(move.ToByteArray());
            Assert.Equal(-1, back.Target.Y);
            Assert.Equal(PlayerDirection.West, back.Direction);

            S2C_PlayerInfos.Builder infos = S2C_PlayerInfos.CreateBuilder();
            infos.PlayersList.Add(tagPlayerInfo.CreateBuilder().SetId("r1").SetSeq(7).SetName("Ann").SetPos(pos)
                .SetBodyForm(1).SetBoomType(1).SetHp(5).SetMaxHp(9).SetLevel(2).SetSkinId(1)
                .SetDirection(PlayerDirection.East).Build());
            S2C_PlayerInfos parsed = S2C_PlayerInfos.ParseFrom(infos.Build().ToByteArray());
            Assert.Equal("Ann", parsed.PlayersList[0].Name);
            // MaxHp is set from an int and read back as the float 9.
            Assert.Equal(9f, parsed.PlayersList[0].MaxHp);

            // Build refuses a position that has X but no Y.
            Assert.Throws<UninitializedMessageException>(() => tagPosition.CreateBuilder().SetX(1).Build());
            byte[] noRoleInfo = S2C_Error.CreateBuilder().SetCode(1).Build().ToByteArray();
            // The S2C_Error bytes carry none of the fields S2C_LoginRes requires, so ParseFrom
            // throws instead of returning a partial message.
            Assert.Throws<InvalidProtocolBufferException>(() => S2C_LoginRes.ParseFrom(noRoleInfo));
        }

        [Fact]
        public void BuffDecimalsReadTheSameUnderACommaDecimalLocale()
        {
            XmlDocument table = new XmlDocument();
            // The decimals in the row are written with a dot.
            table.LoadXml("<Data Id=\"4\" Name=\"Speed\" BuffType=\"4\" BuffTime=\"1.5\" Param_1=\"0.5\"/>");
            BuffData buff = new BuffData();
            CultureInfo culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a parse that followed the current
            // culture would misread "1.5"; the assert below confirms the switch took hold.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                buff.parseXml(table.DocumentElement);
            }
            finally
            {
                // Restored in finally, because the culture stays on the thread for the tests that
                // run after this one.
                CultureInfo.CurrentCulture = culture;
            }
            // BuffTime is read into Duration.
            Assert.Equal(1.5f, buff.Duration);
            Assert.Equal(0.5f, buff.Param_1);
        }

        [Fact]
        public void RequestIsAnsweredThroughSocketAndHandler()
        {
            // Starting from a settled Login window means the next S2C_Goods is the answer to this
            // request.
            GameRun.BackToLogin();
            S2C_Goods goods = null;
            Callback<S2C_Goods> listener = g => goods = g;
            Messenger.AddListener<S2C_Goods>(PackageNotify.S2C_Goods, listener);
            ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
            Assert.True(conn.SendMsg<C2S_SelectSkin, C2S_SelectSkin.Builder>(MsgOut.C2S_SelectSkin,
                C2S_SelectSkin.CreateBuilder().SetBodyForm(1).SetSkinId(1)));
            // Until runs frames, which is when the received package is dispatched to the listener.
            Assert.True(GameRun.Until(() => goods != null));
            Messenger.RemoveListener<S2C_Goods>(PackageNotify.S2C_Goods, listener);
            // The answer carries the body form and skin that the request chose.
            Assert.Equal(1, goods.BodyForm);
            Assert.Equal(1, goods.SkinId);
        }

        [Fact]
        public void ConnectStillPendingAtATickIsWaitedFor()
        {
            // Boot is needed only for its thread pool setting and the running game; this test
            // makes its own SocketConn.
            GameRun.Boot();
            // A server whose accept queue is full answers the connect only after a second.
            TcpListener busy = new TcpListener(IPAddress.Loopback, 0);
            busy.Start(0);
            TcpClient queued = new TcpClient();
            queued.Connect((IPEndPoint)busy.LocalEndpoint);
            // The address and port are global, so they are saved here and put back as soon as
            // Connect has been called.
            string address = CNetParam.ADDRESS;
            int port = CNetParam.PORT;
            CNetParam.ADDRESS = "127.0.0.1";
            CNetParam.PORT = ((IPEndPoint)busy.LocalEndpoint).Port;
            // The Messenger has no way to remove a plain listener; this one only sets the flag.
            bool connected = false;
            Messenger.AddListener(OperateNotify.NetConnected, () => connected = true);
            SocketConn conn = new SocketConn();
            conn.Connect();
            CNetParam.ADDRESS = address;
            CNetParam.PORT = port;
            // About 100 ms of ticks while the connect is still pending; they must not give the
            // connection up.
            for (int i = 0; i < 20; i++)
            {
                conn.FixedUpdate();
                Thread.Sleep(5);
            }
            // Accepting the queued client frees the queue, so the pending connect can complete.
            busy.AcceptTcpClient().Close();
            // The condition ticks this connection itself and passes once NetConnected has been
            // broadcast.
            Assert.True(GameRun.Until(() => { conn.FixedUpdate(); return connected; }));
            // Cleanup runs in reverse order of setup: the connection first, then the queued
            // client, then the listener.
            conn.Disconnect();
            queued.Close();
            busy.Stop();
        }
    }
}
