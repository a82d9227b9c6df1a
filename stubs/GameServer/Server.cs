// Stands in for the game server (its TCP side): frames as Net.Message reads them, payloads through
// the program's serializer, one handler per message name: a [Msg("NAME")] method in any file of
// this partial class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Net;

namespace GameServer
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MsgAttribute : Attribute
    {
        public string Name;

        public MsgAttribute(string name)
        {
            Name = name;
        }
    }

    /// <summary>
    /// One client connection, and the account it speaks for once known.
    /// </summary>
    public class Conn
    {
        public Socket Socket;
        public Account Account;
    }

    public partial class Server
    {
        public static readonly SolnoVia.ProtobufSerializer Serial = new SolnoVia.ProtobufSerializer();
        private Dictionary<string, Action<Conn, Message>> mHandlers = new Dictionary<string, Action<Conn, Message>>();
        private TcpListener mTcp;
        private TcpListener mHttp;

        public Server()
        {
            foreach (MethodInfo method in typeof(Server).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                foreach (MsgAttribute msg in method.GetCustomAttributes<MsgAttribute>())
                {
                    mHandlers[msg.Name] = (Action<Conn, Message>)method.CreateDelegate(typeof(Action<Conn, Message>), this);
                }
            }
        }

        public int TcpPort
        {
            get { return ((IPEndPoint)mTcp.LocalEndpoint).Port; }
        }

        public int HttpPort
        {
            get { return ((IPEndPoint)mHttp.LocalEndpoint).Port; }
        }

        public void Start(int tcpPort, int httpPort)
        {
            mTcp = new TcpListener(IPAddress.Loopback, tcpPort);
            mTcp.Start();
            mHttp = new TcpListener(IPAddress.Loopback, httpPort);
            mHttp.Start();
            MakeCertificate();
            Accept(mTcp, Serve);
            Accept(mHttp, ServeHttp);
        }

        private static void Accept(TcpListener listener, Action<Socket> serve)
        {
            Thread thread = new Thread(() =>
            {
                for (;;)
                {
                    Socket socket = listener.AcceptSocket();
                    Thread client = new Thread(() => serve(socket));
                    client.IsBackground = true;
                    client.Start();
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Each frame opens with the client's connect token (int32 seed, uint64 session), which
        /// names the account on this or any later connection. Handlers run one at a time.
        /// </summary>
        private void Serve(Socket socket)
        {
            Conn conn = new Conn();
            conn.Socket = socket;
            try
            {
                BinaryReader reader = new BinaryReader(new NetworkStream(socket));
                Message msg;
                while ((msg = Message.ReadFrame(reader)) != null)
                {
                    int seed = msg.ReadInt32();
                    ulong session = msg.ReadUInt64();
                    lock (this)
                    {
                        Account account;
                        if (mSessions.TryGetValue(session, out account) && account.Seed == seed)
                        {
                            bool back = account.Conn == null;
                            conn.Account = account;
                            account.Conn = conn;
                            if (back) SeatOnline(account, true);
                        }
                        Action<Conn, Message> handler;
                        if (!mHandlers.TryGetValue(msg.Name, out handler))
                            Console.WriteLine("no handler: " + msg.Name);
                        else if (conn.Account == null && msg.Name != "LOGIN")
                            Console.WriteLine("not logged in: " + msg.Name);
                        else
                            handler(conn, msg);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("connection: " + e.Message);
            }
            socket.Close();
            // The account's last connection closed: it is offline until it connects again.
            lock (this)
            {
                if (conn.Account != null && conn.Account.Conn == conn)
                {
                    conn.Account.Conn = null;
                    SeatOnline(conn.Account, false);
                }
            }
        }

        /// <summary>
        /// Sends a frame whose body is the parts in order: int, uint, long, ulong, byte[] as they
        /// are, any other object as its protobuf payload.
        /// </summary>
        public void Send(Conn conn, string name, params object[] parts)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            foreach (object part in parts)
            {
                if (part is int) writer.Write((int)part);
                else if (part is uint) writer.Write((uint)part);
                else if (part is long) writer.Write((long)part);
                else if (part is ulong) writer.Write((ulong)part);
                else if (part is byte[]) writer.Write((byte[])part);
                else
                {
                    writer.Flush();
                    Serial.Serialize(stream, part);
                }
            }
            writer.Flush();
            try
            {
                conn.Socket.Send(Message.Frame(name, stream.ToArray()));
            }
            catch (Exception e)
            {
                Console.WriteLine("send " + name + ": " + e.Message);
            }
        }

        /// <summary>The account went offline or came back (the table it sits at tells the others).</summary>
        partial void SeatOnline(Account account, bool online);

        private static T Read<T>(Message msg)
        {
            return (T)Serial.Deserialize(new MemoryStream(msg.ReadBytes()), null, typeof(T));
        }

        private static int Now()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
