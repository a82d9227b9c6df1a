using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Net;
using SolnoVia;
using Xunit;

namespace LongCard.Tests
{
    /// <summary>
    /// A second player beside the program: a raw client of the stand-in's TCP side (Net.Message
    /// frames), logged in through WeChat as a user of its own (openid and nickname usr, the token the
    /// sign-in issues) with a player made. Frames it receives are kept until a test takes them with Wait.
    /// </summary>
    public sealed class TestClient : IDisposable
    {
        readonly Socket mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        readonly List<Message> mFrames = new List<Message>();
        int mSeed;
        ulong mSession;

        public MsgPlayerInfo Player;

        /// <summary>Gets a token from the login URL, sends LOGIN with it and makes the player.</summary>
        public TestClient(string usr)
        {
            string answer;
            using (HttpClient http = new HttpClient(new HttpClientHandler { UseProxy = false }))
            {
                string token = cn.sharesdk.unity3d.ShareSDK.IssueToken(new System.Collections.Hashtable { { "openID", usr }, { "userName", usr } });
                answer = http.GetStringAsync("http://127.0.0.1:" + Host.Server.HttpPort + "/www/login?cmd=login&login_type=2&usr=" + Uri.EscapeDataString(usr)
                    + "&openid=" + Uri.EscapeDataString(usr) + "&login_token=" + token).Result;
            }
            mSocket.Connect("127.0.0.1", Host.Server.TcpPort);
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
            MsgLogin login = new MsgLogin();
            login.token = answer.Substring("token:".Length);
            Send("LOGIN", login);
            Message reply = Wait("LOGIN");
            reply.ReadInt32();
            MsgSetSession session = Payload<MsgSetSession>(reply);
            mSeed = (int)session.seed;
            mSession = session.session;
            MsgCreatePlayer create = new MsgCreatePlayer();
            create.name = usr;
            Send("CT_PLY", create);
            Player = Payload<MsgPlayerInfo>(Wait("LPLY"));
        }

        void Read()
        {
            BinaryReader reader = new BinaryReader(new NetworkStream(mSocket));
            try
            {
                Message msg;
                while ((msg = Message.ReadFrame(reader)) != null)
                    lock (mFrames)
                    {
                        mFrames.Add(msg);
                        Monitor.PulseAll(mFrames);
                    }
            }
            catch (Exception)
            {
                // The socket closed (Dispose or the server).
            }
        }

        public void Send(string name, ProtoBuf.IExtensible msg = null)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(mSeed);
            writer.Write(mSession);
            writer.Flush();
            if (msg != null) GameServer.Server.Serial.Serialize(stream, msg);
            mSocket.Send(Message.Frame(name, stream.ToArray()));
        }

        /// <summary>Takes the first frame of that name received (waiting for it); fails the test after the timeout.</summary>
        public Message Wait(string name, int timeoutMs = 5000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            lock (mFrames)
            {
                for (;;)
                {
                    Message found = mFrames.Find(m => m.Name == name);
                    if (found != null)
                    {
                        mFrames.Remove(found);
                        return found;
                    }
                    TimeSpan left = end - DateTime.UtcNow;
                    Assert.True(left > TimeSpan.Zero, "no " + name + " came");
                    Monitor.Wait(mFrames, left);
                }
            }
        }

        /// <summary>The frame's protobuf payload (the rest of its body).</summary>
        public static T Payload<T>(Message msg)
        {
            return (T)GameServer.Server.Serial.Deserialize(new MemoryStream(msg.ReadBytes()), null, typeof(T));
        }

        public void Dispose()
        {
            mSocket.Close();
        }
    }
}
