/*
 * A TCP client whose frames carry an 8-byte header: a 4-byte length that counts the id plus the
 * payload, then a 4-byte message id. Both fields are byte-reversed from BitConverter order, which
 * is big-endian on a little-endian machine. Socket callbacks fill a reassembly buffer and queue
 * each complete package. FixedUpdate runs on the game loop: it passes queued packages to handlers
 * from NetHandlerComponent, then starts an asynchronous send for each queued outgoing frame.
 * Receiving and sending begin only once the connect succeeds and the state is Connected.
 * Disconnect closes the socket, empties both queues and sets DisConnected, and late callbacks then
 * return early.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

using game.Control;
using game.Utils.Container;
using game.Notification;
using game.protocol;

using UnityEngine;


namespace game.NetWork
{
    public enum ConnState
    {
        DisConnected,
        Connected,
        Connectting
    }

    public class SocketConn
    {
        /// <summary>
        /// These limits count queued packages, not bytes. SendMsg refuses new messages once 10240
        /// are waiting. A receive callback that finds more than 10240 waiting returns without
        /// storing its bytes.
        /// </summary>
        static int MAX_SEND_LENGTH = 10240;
        static int MAX_RECV_LENGTH = 10240;
        /// <summary>
        /// Width of each header field; HEADER_SIZE is both fields together.
        /// </summary>
        static int HEADER_CHUNK_SIZE = 4;
        static int HEADER_SIZE = 8;
        /// <summary>
        /// 655350 bytes: the size of each read and the upper bound on one frame.
        /// </summary>
        const int MAX_PACKET_BUFFER_SIZE = 65535 * 10;

        Socket _sock;
        IPEndPoint _currentEndPoint;
        SocketAsyncEventArgs _socketAsyncEventArgs;
        ConnState _connState;

        /// <summary>
        /// _recvBuffer takes each raw read. _curBuffer gathers reads until whole frames can be cut
        /// out, and _recvPosition counts its valid bytes. _curBuffer is twice the read size, so a
        /// leftover partial frame plus a full read always fit.
        /// </summary>
        byte[] _recvBuffer = new byte[MAX_PACKET_BUFFER_SIZE];
        byte[] _curBuffer = new byte[MAX_PACKET_BUFFER_SIZE * 2];
        int _recvPosition;

        /// <summary>
        /// The receive queue is filled by socket callbacks and emptied by FixedUpdate on the game
        /// loop. The send queue is filled by SendMsg and emptied by FixedUpdate.
        /// </summary>
        private ConcurrentQueue<CNetPackage> m_listSendPackages;
        private ConcurrentQueue<CNetPackage> m_listRecvPackages;

        public SocketConn() 
        {
            _connState = ConnState.DisConnected;
            m_listSendPackages = new ConcurrentQueue<CNetPackage>();
            m_listRecvPackages = new ConcurrentQueue<CNetPackage>();
        }

        /// <summary>
        /// Closes any previous socket first. The endpoint object is reused across reconnects and
        /// refreshed from CNetParam each time. The state stays Connectting until _onConnected runs.
        /// </summary>
        public void Connect()
        {
            if (_sock != null)
            {
                Disconnect();
            }

            _sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            _socketAsyncEventArgs = new SocketAsyncEventArgs();
            _socketAsyncEventArgs.Completed += _onConnected;

            if (_currentEndPoint == null)
            {
                _currentEndPoint = new IPEndPoint(IPAddress.Parse(CNetParam.ADDRESS), CNetParam.PORT);
            }
            else
            {
                _currentEndPoint.Address = IPAddress.Parse(CNetParam.ADDRESS);
                _currentEndPoint.Port = CNetParam.PORT;
            }
            _connState = ConnState.Connectting;
            _socketAsyncEventArgs.RemoteEndPoint = _currentEndPoint;
            // A connect that completes at once raises no Completed event.
            if (!_sock.ConnectAsync(_socketAsyncEventArgs))
            {
                _onConnected(_sock, _socketAsyncEventArgs);
            }
        }

        /// <summary>
        /// Both queues are emptied, so outgoing messages queued but not yet sent are lost. A second
        /// call finds the socket and event args already null and only clears the queues again.
        /// </summary>
        public void Disconnect()
        {
            if (_sock != null)
            {
                _sock.Close();
                _sock = null;
            }

            if (_socketAsyncEventArgs != null)
            {
                _socketAsyncEventArgs.Dispose();
                _socketAsyncEventArgs = null;
            }

            m_listSendPackages.Clear();
            m_listRecvPackages.Clear();

            _connState = ConnState.DisConnected;
        }

        // This mostly runs on a socket thread, perhaps while the main thread still registers
        // components, so LanguageMgr is looked up only where a warning is shown.
        void _onConnected(object sender, SocketAsyncEventArgs e)
        {
            // On failure, shows a localized warning and tears the connection down. On success,
            // broadcasts NetConnected, then sets Connected, then starts the first receive with an
            // empty reassembly buffer.
            switch (e.LastOperation)
            {
            case SocketAsyncOperation.Connect:
                {
                    if (e.SocketError != SocketError.Success)
                    {
                        Messenger.Broadcast<string>(OperateNotify.WarningMessage, ScriptMgr.GetInstance().FindComponent<LanguageMgr>().getString("Unreachable"));
                        Disconnect();
                    }
                    else
                    {
                        Debug.Log("connected to: " + CNetParam.ADDRESS + ":" + CNetParam.PORT);
                        
                        Messenger.Broadcast(OperateNotify.NetConnected);

                        _connState = ConnState.Connected;

                        // Reset so that bytes left over from an earlier connection are not joined
                        // to this connection's frames.
                        _recvPosition = 0;
                        _startRecv();
                    }
                }
                break;
            case SocketAsyncOperation.Disconnect:
                Messenger.Broadcast<string>(OperateNotify.WarningMessage, ScriptMgr.GetInstance().FindComponent<LanguageMgr>().getString("Disconnected"));
                Disconnect();
                break;

            default:
                Messenger.Broadcast<string>(OperateNotify.WarningMessage, ScriptMgr.GetInstance().FindComponent<LanguageMgr>().getString("Unreachable"));
                Disconnect();
                break;
            }
        }

        public void Update()
        {
        }

        public void FixedUpdate()
        {
            // A connect still pending is not a lost connection.
            if (_sock != null && _connState == ConnState.Connected && _sock.Connected == false)
            {
                Debug.Log("Checking : disconnected");
                LanguageMgr language_mgr = ScriptMgr.GetInstance().FindComponent<LanguageMgr>();
                Messenger.Broadcast<string>(OperateNotify.WarningMessage, language_mgr.getString("Disconnected"));
                Disconnect();
                return;
            }

            // Received packages are handled before sends are flushed, so a message a handler
            // queues goes out in this same step.
            dispatchMsg();
            doSendMsg();
        }

        /// <summary>
        /// Reads up to 655350 bytes into _recvBuffer. The callback starts the next read only after
        /// it has processed the previous one, so at most one receive is pending.
        /// </summary>
        private void _startRecv()
        {
            _sock.BeginReceive(_recvBuffer, 0, MAX_PACKET_BUFFER_SIZE, SocketFlags.None, _onRecvOnePacket, null);
        }

        private void _onRecvOnePacket(IAsyncResult ar)
        {
            // A callback that finishes after Disconnect finds _sock null, or the state changed,
            // and does nothing.
            if (_sock == null || _connState != ConnState.Connected)
            {
                return;
            }

            SocketError socketError;
            int bytesRead = _sock.EndReceive(ar, out socketError);

            if (m_listRecvPackages.Count > MAX_RECV_LENGTH)
            {
                Debug.LogWarning("m_listRecvPackages overlaped: " + m_listRecvPackages.Count);
                return;
            }

            // A zero count, as on a stream the peer closed or a failed read, leads to the
            // disconnect in the else branch.
            if (bytesRead > 0)
            {
                // Appends the new bytes after any partial frame kept from the previous read.
                Array.Copy(_recvBuffer, 0, _curBuffer, _recvPosition, bytesRead);
                _recvPosition += bytesRead;

                int lastPosition = 0;
                // Cuts out as many whole frames as the buffer holds; lastPosition marks the start
                // of the next frame not yet parsed.
                while (true)
                {
                    if ((_recvPosition - lastPosition) >= HEADER_CHUNK_SIZE)
                    {
                        byte[] bytes = new byte[HEADER_CHUNK_SIZE];
                        Buffer.BlockCopy(_curBuffer, lastPosition, bytes, 0, HEADER_CHUNK_SIZE);
                        Array.Reverse(bytes);

                        // dataLength counts the id field and the payload but not the length field
                        // itself. Example: a 10-byte payload gives dataLength 14, a whole frame of
                        // 18 bytes, and 10 content bytes.
                        int dataLength = BitConverter.ToInt32(bytes, 0);
                        int oneMessageLength = dataLength + HEADER_CHUNK_SIZE;
                        int protoContentLength = dataLength - HEADER_CHUNK_SIZE;

                        // Below 4 there is no room for the id field, so the connection is dropped.
                        if (dataLength < HEADER_CHUNK_SIZE)
                        {
                            Debug.LogError("invalid package length: " + dataLength);
                            Disconnect();
                            return;
                        }
                        else if (dataLength >= MAX_PACKET_BUFFER_SIZE - HEADER_CHUNK_SIZE)
                        {
                            Debug.LogError("package too large: " + ((long)dataLength + HEADER_CHUNK_SIZE));
                            Disconnect();
                            return;
                        }
                        else if (oneMessageLength <= (_recvPosition - lastPosition))
                        {
                            byte[] idBytes = new byte[HEADER_CHUNK_SIZE];
                            Buffer.BlockCopy(_curBuffer, lastPosition + HEADER_CHUNK_SIZE, idBytes, 0, HEADER_CHUNK_SIZE);
                            Array.Reverse(idBytes);

                            // foarmat data to message
                            CNetPackage package = new CNetPackage();
                            package.code = BitConverter.ToInt32(idBytes, 0);
                            package.data = new byte[protoContentLength];
                            // The payload starts after both header fields, at offset 8.
                            Buffer.BlockCopy(_curBuffer, lastPosition + HEADER_SIZE, package.data, 0, protoContentLength);
                            m_listRecvPackages.Enqueue(package);

                            lastPosition += oneMessageLength;
                            continue;
                        }
                    }
                    break;
                }

                // When every byte was used, the buffer is simply reset. A partial tail is moved to
                // the front so the next read appends to it. Example: with 30 bytes held and one
                // 18-byte frame taken, 12 bytes move to offset 0 and _recvPosition becomes 12.
                if (lastPosition == _recvPosition)
                {
                    _recvPosition = 0;
                }
                else if (lastPosition > 0)
                {
                    Array.Copy(_curBuffer, lastPosition, _curBuffer, 0, _recvPosition - lastPosition);
                    _recvPosition -= lastPosition;
                }

                // restart to recv message
                _startRecv();
            }
            else
            {
                Disconnect();
            }

        }
        
        /// <summary>
        /// Takes a snapshot of the receive queue and clears it, then runs each package through the
        /// handler registered for its id. Packages whose id has no handler are dropped.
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

        /// <summary>
        /// Only frames and queues the message. The bytes leave on the next FixedUpdate, and only
        /// while the state is Connected. Returns false only when 10240 packages are already
        /// waiting.
        /// </summary>
        public bool SendMsg(MsgOut msgId, byte[] data)
        {
            if (m_listSendPackages.Count >= MAX_SEND_LENGTH)
            {
                Debug.LogWarning("send buffer too long");
                return false;
            }

            // format package
            byte[] package  = new byte[HEADER_SIZE + data.Length];
            // The length field counts the id plus the payload. Example: 10 data bytes give n = 14
            // and an 18-byte package.
            int n           = data.Length + HEADER_CHUNK_SIZE;
            byte[] nbs      = BitConverter.GetBytes(n);
            Array.Reverse(nbs);

            byte[] idbs     = BitConverter.GetBytes((int)msgId);
            Array.Reverse(idbs);

            Buffer.BlockCopy(nbs,   0, package, 0,                  HEADER_CHUNK_SIZE);
            Buffer.BlockCopy(idbs,  0, package, HEADER_CHUNK_SIZE,  HEADER_CHUNK_SIZE);
            Buffer.BlockCopy(data,  0, package, HEADER_SIZE,        data.Length);

            // add to queue
            CNetPackage oneMsg  = new CNetPackage();
            oneMsg.code         = (int)msgId;
            oneMsg.data         = package;
            m_listSendPackages.Enqueue(oneMsg);

            return true;
        }

        /// <summary>
        /// Hands every queued package to BeginSend in queue order, without waiting for earlier
        /// sends to complete.
        /// </summary>
        void doSendMsg()
        {
            if (_sock == null || _connState != ConnState.Connected)
            {
                return;
            }

            while (m_listSendPackages.Count > 0)
            {
                CNetPackage oneMsg = m_listSendPackages.Dequeue();
                _sendOnePacket(oneMsg);
            }
        }

        private void _sendOnePacket(CNetPackage package)
        {
            if (_sock == null || _connState != ConnState.Connected)
            {
                return;
            }

            _sock.BeginSend(package.data, 0, package.data.Length, SocketFlags.None, _onSendOneComplete, package);
        }

        /// <summary>
        /// Completes the send started by _sendOnePacket. After a disconnect it returns before
        /// calling EndSend.
        /// </summary>
        private void _onSendOneComplete(IAsyncResult ar)
        {
            if (_sock == null || _connState != ConnState.Connected)
            {
                return;
            }

            var state = (CNetPackage)ar.AsyncState;
            _sock.EndSend(ar);
        }

        
    }
}
