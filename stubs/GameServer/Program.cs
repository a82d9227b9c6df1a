// Stands in for the game server (the start): GameServer [--tcp PORT] [--http PORT] [--ban USR]...
// Port 0 takes a free port. The program reaches the HTTP side through http_proxy.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Server server = new Server();
            int tcp = 9703;
            int http = 9704;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--tcp") tcp = int.Parse(args[i + 1]);
                else if (args[i] == "--http") http = int.Parse(args[i + 1]);
                else if (args[i] == "--ban") server.Ban(args[i + 1]);
            }
            server.Start(tcp, http);
            Console.WriteLine("game server: tcp 127.0.0.1:" + server.TcpPort + ", http 127.0.0.1:" + server.HttpPort + ", certificate " + server.CertFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
