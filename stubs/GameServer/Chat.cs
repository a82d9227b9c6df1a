// Stands in for the game server's chat and marquee: CR (MsgChat) goes to everyone seated in the
// sender's room with the sender's pid; CPMD (a player's marquee text) goes to every player online
// as "name:text"; Announce sends a system marquee (CHAT); AddBanner keeps a timed banner that the
// web side answers for cmd=hl and tells the players so (HLSYSTEM).
using System.Collections.Generic;
using System.Text;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Server
    {
        private List<string> mBanners = new List<string>();

        [Msg("CR")]
        private void Chat(Conn conn, Message msg)
        {
            MsgChat chat = Read<MsgChat>(msg);
            Room room = RoomOf(conn.Account);
            if (room == null)
                return;
            chat.pid = conn.Account.Player.pid;
            SendAll(room, "CR", chat);
        }

        [Msg("CPMD")]
        private void PlayerMarquee(Conn conn, Message msg)
        {
            MsgChat chat = Read<MsgChat>(msg);
            chat.pid = conn.Account.Player.pid;
            chat.text = conn.Account.Player.name + ":" + chat.text;
            SendOnline("CPMD", chat);
        }

        /// <summary>A system marquee (CHAT) to every player online.</summary>
        public void Announce(string text)
        {
            MsgChat chat = new MsgChat();
            chat.text = text;
            lock (this) SendOnline("CHAT", chat);
        }

        public void AddBanner(string text)
        {
            lock (this)
            {
                mBanners.Add(text);
                SendOnline("HLSYSTEM");
            }
        }

        private void SendOnline(string name, params object[] parts)
        {
            foreach (Account account in mAccounts.Values)
                if (account.Conn != null && account.Player != null) Send(account.Conn, name, parts);
        }

        /// <summary>The banners for cmd=hl, as the client's JSON reader takes them.</summary>
        private string BannerAnswer()
        {
            lock (this)
            {
                StringBuilder json = new StringBuilder("[");
                foreach (string text in mBanners)
                {
                    if (json.Length > 1) json.Append(',');
                    json.Append("{\"text\":\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",\"view\":\"hall\",\"opentime\":\"0\",\"closetime\":\"0\",\"waitime\":\"5\"}");
                }
                return json.Append(']').ToString();
            }
        }
    }
}
