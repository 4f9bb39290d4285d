/*
 * Opens one TCP connection to a fixed address and port and sends byte arrays over it. Start must
 * succeed, setting _isConnected, before SendMsg does anything. The outcome of Start is reported
 * through events raised synchronously on the calling thread.
 */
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
        /// 连接（最多等2秒），返回前通过OnConnected / OnFaildConnect通知结果
        /// </summary>
        public void Start()
        {
            try
            {
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult ar = _socket.BeginConnect(new IPEndPoint(IPAddress.Parse(_ip), _port), null, null);
                // Waits at most 2000 ms; on timeout the socket is closed, and the thrown exception
                // takes the same failure path as a refused connection or an unparsable IP.
                if (!ar.AsyncWaitHandle.WaitOne(2000))
                {
                    _socket.Close();
                    throw new TimeoutException();
                }
                _socket.EndConnect(ar);
                _isConnected = true;
            }
            catch (Exception)
            {
                _isConnected = false;
                OnFaildConnect?.Invoke();
                return;
            }
            // Raised outside the try, so an exception thrown by a subscriber is not reported as a
            // failed connection.
            OnConnected?.Invoke();
        }

        public void SendMsg(byte[] data)
        {
            // Before a successful Start, the data is silently dropped.
            if (_isConnected)
            {
                _socket.Send(data);
            }
        }
    }
}
