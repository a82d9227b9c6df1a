// Stands in for the game server's mail: each account keeps its system and common mail; RMAIL
// answers the unclaimed mail that the client does not list as held; SRAD/CRAD (MsgGainReward idx)
// claim a mail once: its money, rmb and item go to the player and the bag, and the answer names
// what changed. PostMail puts a mail in (MFG tells the player when it is online).
using System.Collections.Generic;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Account
    {
        public List<MsgSystemMail> SystemMail = new List<MsgSystemMail>();
        public List<MsgCommonMail> CommonMail = new List<MsgCommonMail>();
        public HashSet<ulong> ClaimedMail = new HashSet<ulong>();
    }

    public partial class Server
    {
        private ulong mNextMail = 1;

        /// <summary>A mail to the player: system mail when from is 0, else a common mail from that player.</summary>
        public ulong PostMail(ulong pid, ulong fromPid, TMailType type, string title, string content, ulong money, uint template, uint count)
        {
            lock (this)
            {
                Account to = FindPlayer(pid);
                Account from = FindPlayer(fromPid);
                ulong id = mNextMail++;
                if (from == null)
                {
                    MsgSystemMail mail = new MsgSystemMail();
                    mail.mailid = id;
                    mail.name = "system";
                    mail.title = title;
                    mail.content = content;
                    mail.sendtime = (uint)Now();
                    mail.reward = money;
                    mail.type = type;
                    mail.template_id = template;
                    mail.item_count = count;
                    to.SystemMail.Add(mail);
                }
                else
                {
                    MsgCommonMail mail = new MsgCommonMail();
                    mail.mailid = id;
                    mail.sendid = from.Player.pid;
                    mail.recvid = pid;
                    mail.name = from.Player.name;
                    mail.title = title;
                    mail.content = content;
                    mail.sendtime = (uint)Now();
                    mail.reward = money;
                    mail.type = type;
                    mail.template_id = template;
                    mail.item_count = count;
                    to.CommonMail.Add(mail);
                }
                if (to.Conn != null) Send(to.Conn, "MFG");
                return id;
            }
        }

        [Msg("RMAIL")]
        private void RequestMail(Conn conn, Message msg)
        {
            MsgRequestMail held = Read<MsgRequestMail>(msg);
            Account account = conn.Account;
            MsgMailList list = new MsgMailList();
            foreach (MsgSystemMail mail in account.SystemMail)
                if (!account.ClaimedMail.Contains(mail.mailid) && !held.systemList.Contains(mail.mailid)) list.systemList.Add(mail);
            foreach (MsgCommonMail mail in account.CommonMail)
                if (!account.ClaimedMail.Contains(mail.mailid) && !held.commonList.Contains(mail.mailid)) list.commonList.Add(mail);
            Send(conn, "RMAIL", list);
        }

        [Msg("SRAD")]
        private void SystemReward(Conn conn, Message msg)
        {
            ulong id = Read<MsgGainReward>(msg).idx;
            MsgSystemMail mail = conn.Account.SystemMail.Find(m => m.mailid == id);
            if (mail != null) Claim(conn, "SRAD", id, mail.reward, mail.reward_rmb, mail.template_id, mail.item_count);
        }

        [Msg("CRAD")]
        private void CommonReward(Conn conn, Message msg)
        {
            ulong id = Read<MsgGainReward>(msg).idx;
            MsgCommonMail mail = conn.Account.CommonMail.Find(m => m.mailid == id);
            if (mail != null) Claim(conn, "CRAD", id, mail.reward, mail.reward_rmb, mail.template_id, mail.item_count);
        }

        private void Claim(Conn conn, string name, ulong id, ulong money, ulong rmb, uint template, uint count)
        {
            Account account = conn.Account;
            if (!account.ClaimedMail.Add(id))
                return;
            MsgGainReward reward = new MsgGainReward();
            reward.idx = id;
            if (money > 0)
            {
                account.Player.money += (long)money;
                reward.money = money;
            }
            if (rmb > 0)
            {
                account.Player.rmb += rmb;
                reward.rmb = account.Player.rmb;
            }
            if (template > 0 && count > 0)
            {
                MsgItem item = Item(account, template);
                item.num += count;
                reward.msg_item.Add(item);
            }
            Send(conn, name, reward);
        }
    }
}
