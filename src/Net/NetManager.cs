using System;
using System.Collections.Generic;
using System.IO;

namespace Net
{
    /// <summary>
    /// Messages by name: sends a payload through Game.Serial over the TcpClient connection (made
    /// on the first send, to the server that LoginModule chose), and hands each received frame to
    /// the callback of its name on the main loop.
    /// </summary>
    public class NetManager
    {
        private static NetManager mInstance;
        private Dictionary<string, MsgHandler> mCallbacks = new Dictionary<string, MsgHandler>();
        private int mSeed = 0;
        private ulong mSession = 0;

        public static NetManager GetInstance()
        {
            if (mInstance == null) mInstance = new NetManager();
            return mInstance;
        }

        /// <summary>
        /// Callbacks of different methods share a name, called in the order added (LongCardRemind
        /// and MahJongRemind both take MJ_SGC); the same method again (a module loaded twice) keeps
        /// the first, the instance that ModuleManager keeps.
        /// </summary>
        public void AddCallback(string name, MsgHandler handler)
        {
            MsgHandler old;
            mCallbacks.TryGetValue(name, out old);
            foreach (Delegate d in old == null ? new Delegate[0] : old.GetInvocationList())
                if (d.Method == handler.Method) return;
            mCallbacks[name] = old + handler;
        }

        public void SendMsgToServer(string name, ProtoBuf.IExtensible msg = null)
        {
            TcpClient client = TcpClient.GetInstance();
            if (!client.Connected)
            {
                client.Connect(Game.Instance.GameState[GameStateKey.ServerHost].ToString(), Convert.ToInt32(Game.Instance.GameState[GameStateKey.ServerPort]));
                if (!client.Connected)
                {
                    return;
                }
            }
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(mSeed);
            writer.Write(mSession);
            writer.Flush();
            if (msg != null)
            {
                Game.Serial.Serialize(stream, msg);
            }
            client.Send(Message.Frame(name, stream.ToArray()));
        }

        /// <summary>
        /// Called by Game.Update. A lost connection is told as the network timeout notice.
        /// </summary>
        public void OnUpdate()
        {
            Message msg;
            while (TcpClient.GetInstance().RecvQueue.pop(out msg))
            {
                if (msg == null)
                {
                    Notification notify = new Notification(MsgKeyValue.NET_MSG_TIMEOUT, this, null);
                    notify.Send();
                    continue;
                }
                MsgHandler handler;
                if (mCallbacks.TryGetValue(msg.Name, out handler))
                {
                    handler(msg);
                }
                else
                {
                    GameDebug.Log(" no callback for " + msg.Name);
                }
            }
        }

        /// <summary>
        /// Before choosing a server: closes the connection and forgets the token and the frames.
        /// </summary>
        public void ClearData()
        {
            TcpClient.GetInstance().CloseThreads();
            mSeed = 0;
            mSession = 0;
            ResetMessagePool();
        }

        /// <summary>
        /// Drops the frames not handed out yet.
        /// </summary>
        public void ResetMessagePool()
        {
            Message msg;
            while (TcpClient.GetInstance().RecvQueue.pop(out msg))
            {
            }
        }

        public void SetConnectToken(int seed, ulong session)
        {
            mSeed = seed;
            mSession = session;
        }
    }
}
