// Stands in for the game server's shop (SHOP, BSI), bag (SICU, RefreshItem, gifts by TipItem),
// seven-day sign-in (GR7D), bonus (GB, BM) and missions (SMD, SHARE, MDR), and for the billing
// service behind a money purchase (SBUY): the billing stand-in answers unpaid unless a test sets Paid.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Account
    {
        public Dictionary<uint, MsgMissionInfo> Missions = new Dictionary<uint, MsgMissionInfo>();
    }

    public partial class Server
    {
        /// <summary>
        /// The goods bought with money (Config/ShopConfig's ids): room cards, or coins.
        /// </summary>
        private static readonly Dictionary<uint, (uint cards, long money)> Goods = new Dictionary<uint, (uint, long)>
        {
            { 1001, (10, 0) }, { 1002, (30, 0) }, { 2001, (0, 10000) },
        };

        /// <summary>
        /// The store's goods bought with coins (DataTable/StoreItemPrototype): price, item given, count.
        /// The room card, then the gifts that a player sends from another player's card.
        /// </summary>
        private static readonly Dictionary<uint, (long price, uint item, uint count)> Store = new Dictionary<uint, (long, uint, uint)>
        {
            { 3001001, (6, RoomCard, 1) },
            { 3001002, (10, 5001001, 1) }, { 3001003, (10, 5001002, 1) }, { 3001004, (20, 5001004, 1) },
            { 3001005, (50, 5012001, 1) }, { 3001006, (100, 5012003, 1) }, { 3001007, (200, 5012004, 1) },
        };

        /// <summary>
        /// The seven days' sign-in rewards, the share missions' reward, and the bonus.
        /// </summary>
        private static readonly long[] SignInReward = { 100, 200, 300, 400, 500, 600, 700 };
        private const long ShareReward = 200;
        private const long Bonus = 1000;
        private const uint BonusCount = 3;
        private const int BonusWait = 3600;
        private static readonly uint[] MissionIds = { 8001001, 13001001, 13001002 };
        private const TMissionState Open = (TMissionState)2;

        /// <summary>
        /// The billing service's answer: false (unpaid) unless a test sets it.
        /// </summary>
        public bool Paid;

        private MsgItem Item(Account account, uint template)
        {
            Dictionary<uint, MsgItem> items;
            if (!mItems.TryGetValue(account, out items))
                mItems[account] = items = new Dictionary<uint, MsgItem>();
            MsgItem item;
            if (!items.TryGetValue(template, out item))
            {
                item = new MsgItem();
                item.item_id = template;
                item.template_id = template;
                item.num = 0;
                items[template] = item;
            }
            return item;
        }

        /// <summary>
        /// The count of an item that the player holds (what its bag shows).
        /// </summary>
        public uint ItemCount(ulong pid, uint template)
        {
            lock (this)
            {
                Account account = FindPlayer(pid);
                return account == null ? 0 : Item(account, template).num;
            }
        }

        private void SendItems(Account account, params MsgItem[] items)
        {
            MsgItemCont cont = new MsgItemCont();
            cont.msg_item.AddRange(items);
            if (account.Conn != null)
                Send(account.Conn, "RefreshItem", cont);
        }

        /// <summary>
        /// Called when the player's data goes out (SyncData, CT_PLY), before LPLY: the bag, and
        /// today's sign-in reward when the player has not signed in today.
        /// </summary>
        private void PlayerOnline(Conn conn)
        {
            MsgPlayerInfo player = conn.Account.Player;
            if (player == null)
                return;
            SendBag(conn);
            int today = Now() / 86400;
            int last = (int)(player.reward_7day_time / 86400);
            if (player.reward_7day_timeSpecified && last == today)
                return;
            ulong count = player.reward_7day_timeSpecified && last == today - 1 && player.checkin_7day_count < 7 ? player.checkin_7day_count + 1 : 1;
            player.checkin_7day_count = count;
            player.reward_7day_time = (uint)Now();
            player.money += SignInReward[count - 1];
            Msg7DaysReward reward = new Msg7DaysReward();
            reward.money = (ulong)player.money;
            Send(conn, "GR7D", reward);
        }

        private void SendBag(Conn conn)
        {
            MsgItemCont cont = new MsgItemCont();
            Dictionary<uint, MsgItem> items;
            if (mItems.TryGetValue(conn.Account, out items))
                cont.msg_item.AddRange(items.Values.Where(i => i.num > 0).OrderBy(i => i.item_id));
            MemoryStream stream = new MemoryStream();
            Serial.Serialize(stream, cont);
            byte[] bytes = stream.ToArray();
            Send(conn, "SICU", NetCrC32.crc32(0, bytes, (uint)bytes.Length), cont);
        }

        [Msg("SICU")]
        private void Bag(Conn conn, Message msg)
        {
            SendBag(conn);
        }

        [Msg("SHOP")]
        private void ShopList(Conn conn, Message msg)
        {
            MsgShopInfo info = new MsgShopInfo();
            foreach (uint id in Goods.Keys)
            {
                MsgShopBonusInfo goods = new MsgShopBonusInfo();
                goods.item_id = id;
                goods.bonus = 1;
                goods.weight = id;
                goods.time = (uint)Now();
                goods.label_type = TShopLabelType.SHOP_LABEL_NULL;
                info.shop_bonus_info.Add(goods);
            }
            Send(conn, "SHOP", info);
        }

        /// <summary>
        /// The billing service's notice that the player paid for the goods: with Paid false (the
        /// stand-in's answer) nothing is added; returns whether the goods were given.
        /// </summary>
        public bool Pay(ulong pid, uint goodsId)
        {
            lock (this)
            {
                Account account = FindPlayer(pid);
                (uint cards, long money) goods;
                if (!Paid || account == null || !Goods.TryGetValue(goodsId, out goods))
                    return false;
                account.Player.money += goods.money;
                MsgItem card = Item(account, RoomCard);
                card.num += goods.cards;
                if (account.Conn == null)
                    return true;
                Send(account.Conn, "SBUY", account.Player);
                SendItems(account, card);
                return true;
            }
        }

        [Msg("BSI")]
        private void BuyWithCoins(Conn conn, Message msg)
        {
            MsgStoreBuyItem buy = Read<MsgStoreBuyItem>(msg);
            MsgPlayerInfo player = conn.Account.Player;
            (long price, uint item, uint count) goods;
            if (!Store.TryGetValue(buy.template_id, out goods) || buy.count == 0 || player.money < goods.price * buy.count)
            {
                SendError(conn, TErrorType.GOLD_NOT_ENOUGH);
                return;
            }
            player.money -= goods.price * buy.count;
            MsgItem item = Item(conn.Account, goods.item);
            item.num += goods.count * buy.count;
            MsgStoreBuyItemInfo info = new MsgStoreBuyItemInfo();
            info.money = (ulong)player.money;
            info.rmb = player.rmb;
            info.vip_time = player.vip_time;
            info.msg_item.Add(item);
            Send(conn, "BSI", info);
        }

        /// <summary>
        /// A gift: one item leaves the sender's bag and reaches each receiver's. An item the sender
        /// lacks is bought with coins from the store row that the gift names (store_id).
        /// </summary>
        [Msg("TipItem")]
        private void Gift(Conn conn, Message msg)
        {
            MsgTipItem tip = Read<MsgTipItem>(msg);
            List<Account> receivers = tip.rec_pids.Select(FindPlayer).Where(a => a != null).ToList();
            MsgItem item = Item(conn.Account, tip.template_id);
            uint count = tip.count * (uint)receivers.Count;
            (long price, uint item, uint count) goods;
            long cost = item.num < count && Store.TryGetValue(tip.store_id, out goods) && goods.item == tip.template_id ? goods.price * count : 0;
            if (receivers.Count == 0 || count == 0 || (cost == 0 && item.num < count) || conn.Account.Player.money < cost)
            {
                SendError(conn, TErrorType.CONVERTIBILITY_ERROR_ITEM_ZERO);
                return;
            }
            if (cost > 0)
            {
                conn.Account.Player.money -= cost;
                MsgStoreBuyItemInfo info = new MsgStoreBuyItemInfo();
                info.money = (ulong)conn.Account.Player.money;
                info.rmb = conn.Account.Player.rmb;
                info.vip_time = conn.Account.Player.vip_time;
                Send(conn, "BSI", info);
            }
            else
            {
                item.num -= count;
                SendItems(conn.Account, item);
            }
            MsgTipItemUpdate update = new MsgTipItemUpdate();
            update.send_pid = conn.Account.Player.pid;
            update.rec_pids.AddRange(tip.rec_pids);
            update.template_id = tip.template_id;
            Send(conn, "TipItem", update);
            foreach (Account receiver in receivers)
            {
                MsgItem got = Item(receiver, tip.template_id);
                got.num += tip.count;
                SendItems(receiver, got);
                if (receiver.Conn != null)
                    Send(receiver.Conn, "TipItem", update);
            }
        }

        [Msg("GB")]
        private void TakeBonus(Conn conn, Message msg)
        {
            MsgPlayerInfo player = conn.Account.Player;
            if (player.get_bonus_count >= BonusCount || Now() - player.last_get_bonus_time < BonusWait)
                return;
            player.get_bonus_count++;
            player.last_get_bonus_time = (uint)Now();
            player.money += Bonus;
            Send(conn, "BM", player);
        }

        private MsgMissionInfo Mission(Account account, uint id)
        {
            MsgMissionInfo mission;
            if (!account.Missions.TryGetValue(id, out mission))
            {
                mission = new MsgMissionInfo();
                mission.mission_id = id;
                mission.state = Open;
                mission.target = 1;
                account.Missions[id] = mission;
            }
            return mission;
        }

        [Msg("SMD")]
        private void MissionList(Conn conn, Message msg)
        {
            MsgMissionList list = new MsgMissionList();
            foreach (uint id in MissionIds)
                list.mission_list.Add(Mission(conn.Account, id));
            Send(conn, "SMD", list);
        }

        /// <summary>
        /// A share finishes the share mission (13001001, or 13001002 for WeChat Moments): its reward
        /// is given once.
        /// </summary>
        [Msg("SHARE")]
        private void Share(Conn conn, Message msg)
        {
            uint id = (uint)Read<MsgInt>(msg).value;
            if (id != 13001001 && id != 13001002)
            {
                SendError(conn, TErrorType.DO_NOT_HAVE_TASK);
                return;
            }
            MsgMissionInfo mission = Mission(conn.Account, id);
            if (mission.state == TMissionState.TMissionState_HasReward)
            {
                SendError(conn, TErrorType.LING_JIANG_FAILED);
                return;
            }
            mission.state = TMissionState.TMissionState_HasReward;
            conn.Account.Player.money += ShareReward;
            MsgMissionReward reward = new MsgMissionReward();
            reward.mission_id = id;
            reward.money = (ulong)ShareReward;
            Send(conn, "MDR", reward);
        }
    }
}
