/*
 * Carries the same messages over a WebSocket. Each WebSocket message is one whole frame, so only a
 * 4-byte byte-reversed id precedes the payload and no length field is needed. It connects to its
 * own fixed address and port rather than to CNetParam. The library's OnMessage callback decodes
 * each frame into the receive queue. FixedUpdate then sends queued packages to their handlers and
 * sends every queued frame, as SocketConn does.
 */
using System;
using System.Net.Sockets;
using System.Text;

using game.protocol;
using game.Utils.Container;

using WebSocketSharp;

using UnityEngine;
using game.Control;

namespace game.NetWork
{
    public class WSConn
    {
        private static string DEFAULT_ADDRESS = "172.18.160.95";
        private static int DEFAULT_PORT = 9870;
        static int MAX_SEND_LENGTH = 10240;
        static int MAX_RECV_LENGTH = 10240;
        static int HEADER_SIZE = 4;

        WebSocket m_ws;
        private ConcurrentQueue<CNetPackage> m_listSendPackages;
        private ConcurrentQueue<CNetPackage> m_listRecvPackages;

        public WSConn()
        {
            m_listSendPackages  = new ConcurrentQueue<CNetPackage>();
            m_listRecvPackages  = new ConcurrentQueue<CNetPackage>();
            m_ws                = null;
        }

        /// <summary>
        /// Builds a new WebSocket and new handlers on every call. The open, error and close
        /// handlers only write to the log.
        /// </summary>
        public void Connect()
        {
            if(m_ws != null) { Disconnect(); }

            string url = "ws://" + DEFAULT_ADDRESS + ":" + DEFAULT_PORT;

            m_ws = new WebSocket(url);
            m_ws.OnOpen     += (sender, e) =>
            {
                Debug.Log("connected to: " + DEFAULT_ADDRESS + ":" + DEFAULT_PORT);
            };

            m_ws.OnError    += (sender, e) => 
            {
                Debug.LogError("net work error: " + e.Message);
            };

            m_ws.OnClose    += (sender, e) =>
            {
                Debug.Log("net work closed.");
            };

            m_ws.OnMessage  += (sender, e) =>
            {
                resolveMsg(e.RawData);
            };

            m_ws.Connect();
        }

        /// <summary>
        /// Closes and drops the socket and empties both queues. With no socket it returns at once
        /// and leaves the queues untouched.
        /// </summary>
        public void Disconnect()
        {
            if(m_ws == null) { return; }

            m_ws.Close();
            m_ws = null;

            m_listSendPackages.Clear();
            m_listRecvPackages.Clear();
        }

        public void FixedUpdate()
        {
            dispatchMsg();
            doSendMsg();
        }

        /// <summary>
        /// Returns false only when 10240 frames are already queued. Example: a 10-byte payload
        /// becomes a 14-byte frame, the id followed by the data.
        /// </summary>
        public bool SendMsg(MsgOut msgId, byte[] data)
        {
            if(m_listSendPackages.Count >= MAX_SEND_LENGTH)
            {
                Debug.LogWarning("send buffer too long");
                return false;
            }

            // format package
            byte[] package = new byte[HEADER_SIZE + data.Length];
            byte[] idbs = BitConverter.GetBytes((int)msgId);
            Array.Reverse(idbs);

            Buffer.BlockCopy(idbs, 0, package, 0,           HEADER_SIZE);
            Buffer.BlockCopy(data, 0, package, HEADER_SIZE, data.Length);

            // add to queue
            CNetPackage oneMsg  = new CNetPackage();
            oneMsg.code         = (int)msgId;
            oneMsg.data         = package;
            m_listSendPackages.Enqueue(oneMsg);

            return true;
        }

        /// <summary>
        /// With no socket object the method returns, so frames stay queued until a later Connect
        /// creates one.
        /// </summary>
        void doSendMsg()
        {
            if(m_ws == null) { return; }

            while(m_listSendPackages.Count > 0)
            {
                CNetPackage package = m_listSendPackages.Dequeue();
                m_ws.Send(package.data);
            }
        }

        /// <summary>
        /// Called from OnMessage. A frame shorter than 4 bytes is logged and dropped, and one of
        /// exactly 4 bytes gives an empty payload. When more than 10240 packages are waiting, the
        /// frame is dropped.
        /// </summary>
        void resolveMsg(byte[] data)
        {            
            if(data.Length < HEADER_SIZE)
            {
                Debug.Log("invalid data length: " + data.Length);
                return;
            }

            int len = data.Length - HEADER_SIZE;

            if (m_listRecvPackages.Count > MAX_RECV_LENGTH)
            {
                Debug.LogWarning("m_listRecvPackages overlaped: " + m_listRecvPackages.Count);
                return;
            }

            // deserialize
            CNetPackage package = new CNetPackage();

            byte[] id = new byte[HEADER_SIZE];
            Buffer.BlockCopy(data, 0, id, 0, HEADER_SIZE);
            Array.Reverse(id);

            package.code = BitConverter.ToInt32(id, 0);
            package.data = new byte[len];
            Buffer.BlockCopy(data, HEADER_SIZE, package.data, 0, len);

            m_listRecvPackages.Enqueue(package);
        }

        /// <summary>
        /// Works like SocketConn's dispatch: a snapshot of the queue is taken and cleared, and each
        /// package goes to the handler for its id, skipping ids that have no handler.
        /// </summary>
        void dispatchMsg()
        {
            NetHandlerComponent msg_wrapper         = ScriptMgr.GetInstance().FindComponent<NetHandlerComponent>();
            CNetPackage[]       package_copy_array  = m_listRecvPackages.CopyToArrayAndClear();

            foreach(var p in package_copy_array)
            {
                var handler = msg_wrapper.getHandler((MsgIn)p.code);
                if (handler == null)
                {
                    continue;
                }
                handler.execute(ref p.data);
            }
        }
    }
}
