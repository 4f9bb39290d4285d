using System;
using System.Net;
using System.Net.Sockets;

namespace GP80SettingTool
{
    /// <summary>
    /// 长连接：一直保持同一个TCP连接，多次发送都走这个连接
    /// </summary>
    public class SocketClientManager
    {
        public delegate void ConnectEventHandler();

        public event ConnectEventHandler OnConnected;
        public event ConnectEventHandler OnFaildConnect;

        public Socket _socket;
        public bool _isConnected;

        private readonly string _ip;
        private readonly int _port;

        public SocketClientManager(string ip, int port)
        {
            _ip = ip;
            _port = port;
        }

        /// <summary>
        /// 异步连接，连接结果通过OnConnected / OnFaildConnect通知
        /// </summary>
        public void Start()
        {
            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _socket.BeginConnect(new IPEndPoint(IPAddress.Parse(_ip), _port), ConnectCallback, _socket);
            }
            catch (Exception)
            {
                _isConnected = false;
                OnFaildConnect?.Invoke();
            }
        }

        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                ((Socket)ar.AsyncState).EndConnect(ar);
                _isConnected = true;
                OnConnected?.Invoke();
            }
            catch (Exception)
            {
                _isConnected = false;
                OnFaildConnect?.Invoke();
            }
        }

        public void SendMsg(byte[] data)
        {
            if (_isConnected)
            {
                _socket.Send(data);
            }
        }
    }
}
