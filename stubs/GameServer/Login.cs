// Stands in for the game server: accounts, login, session and the player. An account is made
// by its first login on the web side and has no player until CT_PLY; a WeChat account is named by
// its openid.
using System;
using System.Collections.Generic;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Account
    {
        public string Usr;
        public string Pwd;
        public bool WeChat;
        public ulong Session;
        public int Seed;
        public MsgPlayerInfo Player;
        public Conn Conn;
    }

    public partial class Server
    {
        private Dictionary<string, Account> mAccounts = new Dictionary<string, Account>();
        private Dictionary<string, Account> mTokens = new Dictionary<string, Account>();
        private Dictionary<ulong, Account> mSessions = new Dictionary<ulong, Account>();
        private HashSet<string> mBanned = new HashSet<string>();
        private Random mRandom = new Random();
        private ulong mNextPid = 10001;

        public void Ban(string usr)
        {
            lock (this) mBanned.Add(usr);
        }

        /// <summary>
        /// The login URL's answer: "token:..." to send with LOGIN, "fz2:" and the time the ban
        /// ends for a banned account, or "Login Error." for a password other than the account's
        /// first (a phone account's first login sets it), or a WeChat login (login_type 2) whose
        /// access token WeChat's API (WeChat.cs) does not know for that openid.
        /// </summary>
        private string LoginAnswer(Dictionary<string, string> form)
        {
            string usr = form["usr"], pwd = form.GetValueOrDefault("pwd");
            bool wechat = form.GetValueOrDefault("login_type") == ((int)LoginType.WeixinName).ToString();
            if (wechat)
            {
                usr = form.GetValueOrDefault("openid");
                if (cn.sharesdk.unity3d.ShareSDK.UserInfo(form.GetValueOrDefault("login_token"), usr) == null) return "Login Error.";
            }
            lock (this)
            {
                if (mBanned.Contains(usr))
                {
                    return "fz2:" + (Now() + 86400);
                }
                Account account;
                if (!mAccounts.TryGetValue(usr, out account))
                {
                    account = new Account();
                    account.Usr = usr;
                    account.Pwd = pwd;
                    account.WeChat = wechat;
                    mAccounts[usr] = account;
                }
                else if (account.Pwd != pwd)
                {
                    return "Login Error.";
                }
                string token = Guid.NewGuid().ToString("N");
                mTokens[token] = account;
                return "token:" + token;
            }
        }

        [Msg("LOGIN")]
        private void Login(Conn conn, Message msg)
        {
            MsgLogin login = Read<MsgLogin>(msg);
            Account account;
            if (login.token == null || !mTokens.Remove(login.token, out account))
            {
                Console.WriteLine("LOGIN: unknown token");
                return;
            }
            bool back = account.Conn == null && account.Session != 0;
            mSessions.Remove(account.Session);
            account.Session = (ulong)mRandom.NextInt64(1, long.MaxValue);
            account.Seed = mRandom.Next();
            mSessions[account.Session] = account;
            conn.Account = account;
            account.Conn = conn;
            if (back) SeatOnline(account, true);
            MsgSetSession session = new MsgSetSession();
            session.seed = (uint)account.Seed;
            session.session = account.Session;
            Send(conn, "LOGIN", Now(), session);
        }

        [Msg("SyncData")]
        private void SyncData(Conn conn, Message msg)
        {
            Send(conn, "SyncTime", Now());
            RecordAddress(conn);
            PlayerOnline(conn);
            if (conn.Account.Player == null)
                Send(conn, "PLY_NULL");
            else
                Send(conn, "LPLY", conn.Account.Player);
        }

        [Msg("CT_PLY")]
        private void CreatePlayer(Conn conn, Message msg)
        {
            Account account = conn.Account;
            if (account.Player == null)
            {
                MsgPlayerInfo player = new MsgPlayerInfo();
                player.pid = mNextPid++;
                player.uid = (uint)player.pid;
                player.name = Read<MsgCreatePlayer>(msg).name;
                player.username = account.Usr;
                player.level = 1;
                player.create_time = (uint)Now();
                account.Player = player;
            }
            RecordAddress(conn);
            PlayerOnline(conn);
            Send(conn, "LPLY", account.Player);
        }
    }
}
