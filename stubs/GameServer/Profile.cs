// Stands in for the game server's player side: the player's own data (RSPI, DRKPI), name, head,
// sex and signature (RN, RHP, RS, UDM; the client's location travels as the signature), other
// players (ROPI, LK), experience (GiveExp: EXP, LVUP), the WeChat profile URL (of WeChat accounts
// only), and phone binding: the SMS URL "sends" a 4-digit code (kept here, SmsSent reads it), BMCA
// trades the right code for a token, sms_bind binds the phone with that token, sms_bind_check tells
// whether it is bound; the retmsg URL keeps the player's feedback.
using System;
using System.Collections.Generic;
using System.Text;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Account
    {
        public string SmsPhone;
        public string SmsCode;
        public string Phone;
        public string PhonePwd;
    }

    public partial class Server
    {
        private Dictionary<string, string> mSmsSent = new Dictionary<string, string>();
        private Dictionary<string, Account> mBindTokens = new Dictionary<string, Account>();

        /// <summary>
        /// The exp that leaves each level (index level - 1), as the client's ExpPrototype table.
        /// </summary>
        private static readonly ulong[] LevelExp = { 100, 300 };

        /// <summary>The feedback messages sent through the retmsg URL, in order.</summary>
        public List<string> Feedback = new List<string>();

        /// <summary>The last code that the SMS stand-in sent to the phone, or null.</summary>
        public string SmsSent(string phone)
        {
            lock (this) return mSmsSent.GetValueOrDefault(phone);
        }

        /// <summary>The account of that login name, or null.</summary>
        public Account AccountOf(string usr)
        {
            lock (this) return mAccounts.GetValueOrDefault(usr);
        }

        private Account FindPlayer(ulong pid)
        {
            foreach (Account account in mAccounts.Values)
                if (account.Player != null && account.Player.pid == pid) return account;
            return null;
        }

        /// <summary>Keeps the address the player connects from (at login, and when he asks his own data).</summary>
        private void RecordAddress(Conn conn)
        {
            if (conn.Account.Player == null) return;
            byte[] ip = ((System.Net.IPEndPoint)conn.Socket.RemoteEndPoint).Address.MapToIPv4().GetAddressBytes();
            conn.Account.Player.last_ip = (uint)(ip[0] << 24 | ip[1] << 16 | ip[2] << 8 | ip[3]);
        }

        /// <summary>The answer carries the address the player connects from.</summary>
        [Msg("RSPI")]
        private void AskPlayer(Conn conn, Message msg)
        {
            RecordAddress(conn);
            Send(conn, "RSPI", conn.Account.Player);
        }

        [Msg("DRKPI")]
        private void AskKpi(Conn conn, Message msg)
        {
            Send(conn, "DRKPI", new MsgKPICount());
        }

        [Msg("ROPI")]
        private void AskOtherPlayer(Conn conn, Message msg)
        {
            Account other = FindPlayer((ulong)Read<MsgInt>(msg).value);
            if (other != null) Send(conn, "ROPI", other.Player);
        }

        [Msg("LK")]
        private void Like(Conn conn, Message msg)
        {
            Account other = FindPlayer((ulong)Read<MsgInt>(msg).value);
            if (other == null) return;
            other.Player.like++;
            MsgUpdateValue value = new MsgUpdateValue();
            value.id = other.Player.pid;
            value.val = other.Player.like;
            Send(conn, "LK", value);
        }

        /// <summary>RN has no payload in its answer: the new name comes with RSPI.</summary>
        [Msg("RN")]
        private void ChangeName(Conn conn, Message msg)
        {
            conn.Account.Player.name = Read<MsgString>(msg).str;
            Send(conn, "RN");
            Send(conn, "RSPI", conn.Account.Player);
        }

        [Msg("RHP")]
        private void ChangeHead(Conn conn, Message msg)
        {
            conn.Account.Player.head_portrait = (uint)Read<MsgInt>(msg).value;
            Send(conn, "RHP", (int)conn.Account.Player.head_portrait);
        }

        [Msg("RS")]
        private void ChangeSex(Conn conn, Message msg)
        {
            MsgInt sex = Read<MsgInt>(msg);
            conn.Account.Player.sex = (uint)sex.value;
            Send(conn, "RS", sex);
        }

        [Msg("UDM")]
        private void ChangeSignature(Conn conn, Message msg)
        {
            conn.Account.Player.dynamic_msg = Read<MsgString>(msg).str;
            Send(conn, "UDM", Encoding.UTF8.GetBytes(conn.Account.Player.dynamic_msg));
        }

        /// <summary>Adds exp to the account's player (EXP), and levels up past each limit (LVUP).</summary>
        public void GiveExp(Account account, ulong exp)
        {
            MsgPlayerInfo player = account.Player;
            player.exp += exp;
            Send(account.Conn, "EXP", player);
            while (player.level >= 1 && player.level <= LevelExp.Length && player.exp >= LevelExp[player.level - 1])
            {
                player.level++;
                Send(account.Conn, "LVUP", player);
            }
        }

        [Msg("BMCA")]
        private void BindCode(Conn conn, Message msg)
        {
            Account account = conn.Account;
            MsgUpdateValue answer = new MsgUpdateValue();
            if (account.SmsCode != null && Read<MsgUpdateValue>(msg).str_0 == account.SmsCode)
            {
                string token = Guid.NewGuid().ToString("N");
                mBindTokens[token] = account;
                answer.str_0 = token;
            }
            Send(conn, "BMCA", answer);
        }

        /// <summary>The answers of the WeChat profile and SMS URLs by path; null for none.</summary>
        private string ProfileAnswer(string path, Dictionary<string, string> form, string site)
        {
            lock (this)
            {
                Account account;
                if (path.EndsWith("/wechat_info"))
                {
                    if (!mAccounts.TryGetValue(form.GetValueOrDefault("openid", ""), out account) || !account.WeChat || account.Player == null)
                        return "{\"errcode\":40003}";
                    return "{\"nickname\":\"" + account.Player.name + "\",\"sex\":" + account.Player.sex + ",\"headimgurl\":\"" + site + "/head/" + account.Player.pid + ".png\"}";
                }
                if (path.EndsWith("/retmsg"))
                {
                    Feedback.Add(Encoding.UTF8.GetString(Convert.FromBase64String(form["msg"])));
                    return "sucess";
                }
                if (path.EndsWith("/sms"))
                {
                    ulong pid;
                    ulong.TryParse(form.GetValueOrDefault("pid"), out pid);
                    account = FindPlayer(pid);
                    if (account == null) return "fail";
                    account.SmsPhone = form["mn"];
                    account.SmsCode = mRandom.Next(10000).ToString("0000");
                    mSmsSent[account.SmsPhone] = account.SmsCode;
                    return "OK";
                }
                if (path.EndsWith("/sms_bind"))
                {
                    if (!mBindTokens.Remove(form.GetValueOrDefault("token", ""), out account)) return "timeout";
                    if (account.Phone != null) return "Already bind.";
                    foreach (Account other in mAccounts.Values)
                        if (other.Phone == account.SmsPhone) return "Account already exists.";
                    account.Phone = account.SmsPhone;
                    account.PhonePwd = form["pwd"];
                    return "OK";
                }
                if (path.EndsWith("/sms_bind_check"))
                {
                    foreach (Account other in mAccounts.Values)
                        if (other.Player != null && other.Player.uid.ToString() == form.GetValueOrDefault("user_id") && other.Phone != null) return "Already bind.";
                    return "Not bind.";
                }
                return null;
            }
        }
    }
}
