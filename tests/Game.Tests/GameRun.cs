using System;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// One game for the whole test run, started as the start example starts it, against the game
    /// server stand-in in this process; each test takes it on from where the last one left it.
    /// </summary>
    public static class GameRun
    {
        static GameServer.Server _server;

        public static GameServer.Server Server
        {
            get { Boot(); return _server; }
        }

        public static void Boot()
        {
            if (_server != null)
            {
                return;
            }
            // The game runs on the test's thread, which is a pool thread; the socket callbacks get
            // threads at once instead of waiting for the pool to grow.
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(Math.Max(workers, 16), io);
            Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", System.IO.Path.GetTempFileName());
            // Test runs side by side take the next pair of ports when one is held.
            for (int port = 20000 + Environment.ProcessId % 6000 * 2; _server == null; port += 2)
            {
                GameServer.Server server = new GameServer.Server(port);
                try
                {
                    server.Start();
                    _server = server;
                }
                catch (Exception e) when (e is System.Net.Sockets.SocketException || e is System.Net.HttpListenerException)
                {
                }
            }
            // A player who has done the tutorial; the tutorial's tests set 0 and log in again.
            _server.Command("guide 1");
            StartExample.Boot(_server.ConfigUrl);
            Assert.True(Until(() => Shown("LoginCanvas")), "the Login window did not open");
        }

        /// <summary>
        /// Runs frames until the condition holds, giving the socket and server threads time.
        /// </summary>
        public static bool Until(Func<bool> condition, int frames = 6000)
        {
            for (int i = 0; i < frames; i++)
            {
                if (condition())
                {
                    return true;
                }
                StartExample.Frame();
                Thread.Sleep(2);
            }
            return condition();
        }

        /// <summary>
        /// Leaves the battle as Death's quit and the settlement's skip do, and waits for the login
        /// answer.
        /// </summary>
        public static void BackToLogin()
        {
            Boot();
            if (!Shown("LoginCanvas"))
            {
                // Answers still on their way are handled in the battle they belong to.
                Settle();
                game.Notification.Messenger.Broadcast(game.Notification.OperateNotify.BackToLogin);
            }
            Assert.True(Until(() => Shown("LoginCanvas") && !Shown("MainUICanvas")), "the Login window did not come back");
            Frames(100);
            Settle();
        }

        /// <summary>
        /// Enters a battle from the Login window, as the login button does, and waits for the world.
        /// </summary>
        public static void EnterBattle()
        {
            Boot();
            if (Shown("MainUICanvas"))
            {
                return;
            }
            BackToLogin();
            Assert.Equal("click LoginButton", Input("click LoginButton"));
            Assert.True(Until(() => Shown("MajorHp(Clone)")), "the battle did not open");
            Frames(100);
        }

        public static void Frames(int count)
        {
            Until(() => false, count);
        }

        public static bool Shown(string name)
        {
            return GameObject.Find(name) != null;
        }

        public static string Input(string line)
        {
            string result = PlayerLoop.Input(line);
            Frames(2);
            return result;
        }

        /// <summary>
        /// A line on the game server stand-in's console; waits until its messages are handled.
        /// </summary>
        public static string Command(string line)
        {
            string result = Server.Command(line);
            Settle();
            return result;
        }

        /// <summary>
        /// Runs frames until the client has had nothing to send and nothing received that it has
        /// not dispatched for some frames running.
        /// </summary>
        public static void Settle()
        {
            object socket = Field(ScriptMgr.GetInstance().FindComponent<game.NetWork.ClientConn>(), "_skt_conn");
            for (int quiet = 0; quiet < 10; )
            {
                StartExample.Frame();
                Thread.Sleep(2);
                System.Net.Sockets.Socket s = (System.Net.Sockets.Socket)Field(socket, "_sock");
                bool idle = s == null || s.Available == 0 && Queued(socket, "m_listRecvPackages") == 0 && Queued(socket, "m_listSendPackages") == 0;
                quiet = idle ? quiet + 1 : 0;
            }
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        static int Queued(object socket, string queue)
        {
            return ((game.Utils.Container.ConcurrentQueue<game.NetWork.CNetPackage>)Field(socket, queue)).Count;
        }
    }
}
