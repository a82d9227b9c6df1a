using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Net
{
    /// <summary>
    /// The connection to the game server: a socket and its receive thread, which queues each frame
    /// for NetManager.OnUpdate to hand out on the main loop. A null in the queue tells that the
    /// connection was lost; one closed by CloseThreads is not reported.
    /// </summary>
    public class TcpClient
    {
        private static TcpClient mInstance;
        private Socket mSocket;
        private string mHost;
        private int mPort;
        public LinkedQueue<Message> RecvQueue = new LinkedQueue<Message>();

        public static TcpClient GetInstance()
        {
            if (mInstance == null) mInstance = new TcpClient();
            return mInstance;
        }

        public bool Connected
        {
            get { return mSocket != null; }
        }

        public void Connect(string host, int port)
        {
            mHost = host;
            mPort = port;
            CreateThreads();
        }

        /// <summary>
        /// Connects again to the last server, unless connected, and starts the receive thread. A
        /// failed connect is reported as a lost connection.
        /// </summary>
        public void CreateThreads()
        {
            if (mSocket != null || mHost == null)
            {
                return;
            }
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            try
            {
                socket.Connect(mHost, mPort);
            }
            catch (Exception e)
            {
                GameDebug.LogR(" connect faile: " + e.Message);
                socket.Close();
                RecvQueue.push(null);
                return;
            }
            mSocket = socket;
            Thread thread = new Thread(() => Receive(socket));
            thread.IsBackground = true;
            thread.Start();
        }

        public void CloseThreads()
        {
            Socket socket = Interlocked.Exchange(ref mSocket, null);
            if (socket != null)
            {
                socket.Close();
            }
        }

        public void Send(byte[] frame)
        {
            Socket socket = mSocket;
            try
            {
                socket.Send(frame);
            }
            catch (Exception e)
            {
                GameDebug.LogR(" send faile: " + e.Message);
                Lost(socket);
            }
        }

        private void Receive(Socket socket)
        {
            try
            {
                BinaryReader reader = new BinaryReader(new NetworkStream(socket));
                Message msg;
                while ((msg = Message.ReadFrame(reader)) != null)
                {
                    RecvQueue.push(msg);
                }
            }
            catch (Exception)
            {
            }
            Lost(socket);
        }

        private void Lost(Socket socket)
        {
            if (socket != null && Interlocked.CompareExchange(ref mSocket, null, socket) == socket)
            {
                socket.Close();
                RecvQueue.push(null);
            }
        }
    }
}
