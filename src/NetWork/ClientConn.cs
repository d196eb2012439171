/*
 * Sends the client's outgoing protobuf messages over either a WebSocket or a raw TCP connection,
 * chosen by a mode field, and pumps that connection once per fixed update. Init creates the
 * connection for the current mode and starts it. Connect, Disconnect and FixedUpdate pass through
 * to that connection only when it exists. When guide mode is on, EnableGuide creates one
 * GuideConn, and SendMsg sends five request kinds to it instead of to the network. The file also
 * holds the server endpoint settings and the package record that both connections queue.
 */
using System.Net.Sockets;
using UnityEngine;

using Google.ProtocolBuffers;

using game.Control;
using game.Guide;
using game.Notification;
using game.protocol;


namespace game.NetWork
{
    public enum ConnMode
    {
        Socket = 0,
        WebSocket = 1,
    }

    public class ClientConn : AbstractComponent
    {
        private WSConn _ws_conn;
        private GuideConn _guide_conn;
        private SocketConn _skt_conn;

        private ConnMode _connMode;

        /// <summary>
        /// Read by SendMsg together with _guide_conn; Init sets it back to false.
        /// </summary>
        public bool _usingGuide = false;
        private int _guide_step = 0;

        public ClientConn() { }

        /// <summary>
        /// Clears guide mode and creates a fresh connection for the mode, then starts its connect.
        /// It returns true even if the connect later fails.
        /// </summary>
        public override bool Init()
        {
            _usingGuide = false;
            switch(_connMode)
            {
            case ConnMode.WebSocket:
                _ws_conn = new WSConn();
                _ws_conn.Connect();
                break;
            case ConnMode.Socket:
                _skt_conn = new SocketConn();
                _skt_conn.Connect();
                break;
            }
            return true;
        }

        public override void Destroy() { }
        public override void Update() { }

        /// <summary>
        /// Each fixed step lets the active connection handle the packages it received and flush its
        /// send queue. Before Init there is no connection, so nothing happens.
        /// </summary>
        public override void FixedUpdate() {

            switch(_connMode)
            {
            case ConnMode.WebSocket:
                if(_ws_conn != null) { _ws_conn.FixedUpdate(); }
                break;
            case ConnMode.Socket:
                if(_skt_conn != null) { _skt_conn.FixedUpdate(); }
                break;
            }
        }

        public override void Reset() { }

        /// <summary>
        /// Restarts the existing connection; each connection's Connect closes any old socket first.
        /// Before Init this does nothing.
        /// </summary>
        public void Connect() {
            switch(_connMode)
            {
            case ConnMode.WebSocket:
                if(_ws_conn != null) { _ws_conn.Connect(); }
                break;
            case ConnMode.Socket:
                if(_skt_conn != null) { _skt_conn.Connect(); }
                break;
            }
        }

        public void Disconnect() {
            switch(_connMode)
            {
            case ConnMode.WebSocket:
                if(_ws_conn != null) { _ws_conn.Disconnect(); }
                break;
            case ConnMode.Socket:
                if(_skt_conn != null) { _skt_conn.Disconnect(); }
                break;
            }
        }

        /// <summary>
        /// Returns whether the message was handled or queued, not whether it was delivered.
        /// Messages sent to the guide are never serialized. Other messages are built to bytes here
        /// and passed on, and each connection adds its own header.
        /// </summary>
        public bool SendMsg<TMessage, TBuilder>(MsgOut msg_id, TBuilder builder)
            where TMessage : IMessage<TMessage, TBuilder>
            where TBuilder : IBuilder<TMessage, TBuilder>
        {
            // In guide mode GuideConn answers the battle requests; the rest reach the server.
            if(_usingGuide && _guide_conn != null)
            {
                switch(msg_id)
                {
                case MsgOut.C2S_DropBoom:
                case MsgOut.C2S_EnterSceneReq:
                case MsgOut.C2S_MoveReq:
                case MsgOut.C2S_UseSkill:
                case MsgOut.C2S_ReqInfo:
                    return _guide_conn.SendMsg<TMessage, TBuilder>(msg_id, builder);
                }
            }
            byte[] data = builder.Build().ToByteArray();
            switch(_connMode)
            {
            case ConnMode.WebSocket:
                return _ws_conn != null && _ws_conn.SendMsg(msg_id, data);
            case ConnMode.Socket:
                return _skt_conn != null && _skt_conn.SendMsg(msg_id, data);
            }
            // Reached only when the mode value matches neither case.
            return false;
        }

        /// <summary>
        /// Example: EnableGuide(true, 2), then EnableGuide(false), then EnableGuide(true, 5) leaves
        /// the GuideConn set up for step 2, even though _guide_step now reads 5.
        /// </summary>
        public void EnableGuide(bool b, int step = 0)
        {
            _usingGuide = b;
            _guide_step = step;
            // The guide connection is built once; later calls update the flag and step, and a new
            // step does not reach it.
            if(b && _guide_conn == null)
            {
                _guide_conn = new GuideConn();
                _guide_conn.SetupManager(_guide_step);
            }
            else if(!b && _guide_conn != null)
            {
                // The tutorial is over; its window must not act on the real battle's messages.
                game.UI.UIManager.Instance.CloseWindow("Guide");
            }
        }
    }

    /// <summary>
    /// Static, writable settings that SocketConn.Connect reads on every connect, so changing them
    /// before a connect points the next socket elsewhere. WSConn does not read them.
    /// </summary>
    public class CNetParam
    {
        public static string ADDRESS = "172.18.160.95";
        public static int PORT = 9870;
        // Where FlashWnd fetches the client config (Config/Data ip, port) from.
        public static string CONFIG_URL = "https://config.example/client.xml";
    }

    /// <summary>
    /// code is the message id. data holds only the payload on receive, but the whole
    /// header-plus-payload frame on send.
    /// </summary>
    public class CNetPackage {
        public int code;
        public byte[] data;
    }
}
