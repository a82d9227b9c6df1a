// Stands in for the game server's LongCard table (room type CP_1): three seats, a shuffled deck of
// 144 cards (the three suits 0x01-0x09, 0x11-0x19, 0x21-0x29, the winds 0x31-0x34 and zhong / fa /
// bai 0x35-0x37, four of each, and the eight flowers 0x41-0x48), thirteen cards each, a flower
// mended from the wall at the deal and on a draw (MJ_MF), every seat's flowers on request (MJ_FL),
// the banker's and the mound dice (MJ_BK, MJ_MD), a draw and an out card per turn, peng / bar / hu
// on an out card and eat for the next seat (MJ_EC), bar / hu on a draw, each bar's money told
// (MJ_RM), the four winds (MJ_SXF, a draw follows) and zhong / fa / bai (MJ_SZJ) laid down on the
// seat's own turn, the others told whose choice the table waits on (MJ_ST), listen once a hand
// waits on a card (MJ_LN), the table again on request (MJ_RG, with the state's time and an offered
// choice: MJ_ST, MJ_RC), a seat going offline and back (MJ_RS), the showdown (MJ_SD), the
// cathectic (MJ_CA), dissolving a room not started or leaving it (RRM) and dissolving by votes
// (MJ_RE). A seat with no connection (the stand-in's own, see FillLongCardSeats, or an offline
// player's) plays by a plain rule: it bets nothing, claims nothing, wins when it can, otherwise
// puts out the card it drew, and agrees to a dissolve.
using System;
using System.Collections.Generic;
using System.Linq;
using Net;
using SolnoVia;

namespace GameServer
{
    public class LongCardHand
    {
        public const uint Eat = 0x07, Peng = 0x10, Bar = 0x20, Hu = 0x80, SanZhiJian = 0x100, SiXiFeng = 0x200;
        public static readonly uint[] Winds = { 0x31, 0x32, 0x33, 0x34 }, Dragons = { 0x35, 0x36, 0x37 };
        /// <summary>Every kind of card but the flowers.</summary>
        public static readonly uint[] Kinds = Enumerable.Range(0, 3).SelectMany(suit => Enumerable.Range(1, 9).Select(v => (uint)(suit * 0x10 + v))).Concat(Winds).Concat(Dragons).ToArray();
        public TMahJongState State = TMahJongState.TMahJongState_Wait;
        public List<uint> Wall = new List<uint>();
        public List<uint>[] Hands = new List<uint>[3];
        public List<uint>[] Rivers = new List<uint>[3];
        public List<MsgCardData>[] Weaves = new List<MsgCardData>[3];
        public List<uint>[] Flowers = new List<uint>[3];
        public bool[] Listen = new bool[3];
        public long[] Money = new long[3];
        public long[] Total = new long[3];
        public uint[] Cath = new uint[3];
        public bool[] Bet = new bool[3];
        public bool[] Ready = new bool[3];
        public bool[] Relieve = new bool[3];
        /// <summary>Seats that share a host with another seat and have not yet agreed to play.</summary>
        public bool[] Limit = new bool[3];
        public int Banker, Turn, Game;
        /// <summary>The seat whose claim on the last out card is awaited, -1 for none.</summary>
        public int Claim = -1;
        public uint ClaimWik, Out;
        public int OutSeat;
    }

    public partial class Server
    {
        private static ulong mNextBot = 90001;

        /// <summary>Cards that the next deal puts on top of the shuffled wall, in this order (a test's input).</summary>
        public List<uint> LongCardStack = new List<uint>();

        /// <summary>Fills the room's empty seats with the stand-in's own players.</summary>
        public void FillLongCardSeats(ulong roomId)
        {
            lock (this)
            {
                Room room = Rooms[roomId];
                while (room.Players.Count < 3)
                {
                    Account bot = new Account();
                    bot.Usr = "bot" + mNextBot;
                    bot.Player = new MsgPlayerInfo();
                    bot.Player.pid = mNextBot++;
                    bot.Player.name = bot.Usr;
                    bot.Player.money = 1000;
                    Seat(room, bot);
                }
            }
        }

        partial void LongCardRoomInfo(Room room, Account to, MsgMahJongRoom info)
        {
            room.Seats = 3;
            LongCardHand hand = room.Hand as LongCardHand;
            for (int i = 0; i < info.player_list.Count; i++) info.player_list[i].state = RoleState(room, i);
            if (hand == null) return;
            int seat = room.Players.IndexOf(to);
            info.room_state = hand.State;
            info.banker_id = room.Players[hand.Banker].Player.pid;
            info.action_id = room.Players[hand.Turn].Player.pid;
            info.game_count = (uint)hand.Game;
            info.surplus_hand_num = (uint)hand.Wall.Count;
            if (seat >= 0 && hand.Hands[seat] != null) info.hand_card.AddRange(hand.Hands[seat]);
            for (int i = 0; i < info.player_list.Count; i++)
            {
                MsgMahJongPlayer player = info.player_list[i];
                player.CathCount = hand.Cath[i];
                if (hand.Hands[i] == null) continue;
                player.hand_num = (uint)hand.Hands[i].Count;
                player.flower_num = (uint)hand.Flowers[i].Count;
                player.flower_bar.AddRange(hand.Flowers[i]);
                player.river_card.AddRange(hand.Rivers[i]);
                player.weave_card.AddRange(hand.Weaves[i]);
            }
        }

        /// <summary>
        /// Seats on one host (the same address) are reminded (MJ_SGC) and the hand waits until each
        /// of them agreed (MJ_CLG); otherwise it starts at once.
        /// </summary>
        partial void LongCardSeatsFull(Room room)
        {
            LongCardHand hand = new LongCardHand();
            room.Hand = hand;
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    if (i != j && HostOf(room.Players[i]) != 0 && HostOf(room.Players[i]) == HostOf(room.Players[j])) hand.Limit[i] = true;
            if (hand.Limit.Contains(true)) SendHosts(room);
            else StartHand(room);
        }

        /// <summary>The address the account connects from, 0 for a seat without a connection.</summary>
        private static uint HostOf(Account account)
        {
            return account.Conn == null ? 0 : BitConverter.ToUInt32(((System.Net.IPEndPoint)account.Conn.Socket.RemoteEndPoint).Address.MapToIPv4().GetAddressBytes(), 0);
        }

        private void SendHosts(Room room)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            for (int i = 0; i < 3; i++)
            {
                if (room.Players[i].Conn == null) continue;
                MsgRoleHostCount count = new MsgRoleHostCount();
                count.role_state = hand.Limit[i] ? (uint)TMahJongRoleState.LIMIT_START_GAME : 0;
                for (int j = 0; j < 3; j++)
                {
                    if (room.Players[j].Conn == null) continue;
                    MsgRoleHost host = new MsgRoleHost();
                    host.role_id = Pid(room, j);
                    host.host_id = HostOf(room.Players[j]);
                    count.host_list.Add(host);
                }
                Send(room.Players[i].Conn, "MJ_SGC", count);
            }
        }

        [Msg("MJ_CLG")]
        private void LongCardCancelLimit(Conn conn, Message msg)
        {
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || !hand.Limit[seat]) return;
            hand.Limit[seat] = false;
            SendHosts(room);
            if (!hand.Limit.Contains(true)) StartHand(room);
        }

        private void StartHand(Room room)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            if ((room.Rules.special_kind & (uint)TGameSpecialKind.GAME_SP_ChaDaDiao_4) == 0)
            {
                Deal(room);
                return;
            }
            hand.State = TMahJongState.TMahJongState_Cathitic;
            foreach (Account seated in room.Players) if (seated.Conn != null) SendRoomInfo(room, seated);
            for (int i = 0; i < 3; i++) if (room.Players[i].Conn == null) Cathectic(room, i, 0);
        }

        private static ulong Pid(Room room, int seat)
        {
            return room.Players[seat].Player.pid;
        }

        private LongCardHand HandOf(Conn conn, out Room room, out int seat)
        {
            room = RoomOf(conn.Account);
            seat = room == null ? -1 : room.Players.IndexOf(conn.Account);
            return room == null ? null : room.Hand as LongCardHand;
        }

        private void Cathectic(Room room, int seat, uint value)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            hand.Cath[seat] = value;
            hand.Bet[seat] = true;
            MsgRoleCathecticCount count = new MsgRoleCathecticCount();
            count.role_id = Pid(room, seat);
            count.cathectic_count = value;
            SendAll(room, "MJ_CA", count);
            if (hand.Bet.All(b => b)) Deal(room);
        }

        [Msg("MJ_CA")]
        private void LongCardCathectic(Conn conn, Message msg)
        {
            MsgInt value = Read<MsgInt>(msg);
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || hand.State != TMahJongState.TMahJongState_Cathitic || hand.Bet[seat]) return;
            Cathectic(room, seat, (uint)value.value);
        }

        /// <summary>A new hand: shuffle, the banker's dice, thirteen cards each, the banker draws.</summary>
        private void Deal(Room room)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            hand.Game++;
            hand.Wall.Clear();
            foreach (uint kind in LongCardHand.Kinds)
                for (int n = 0; n < 4; n++) hand.Wall.Add(kind);
            for (uint flower = 0x41; flower <= 0x48; flower++) hand.Wall.Add(flower);
            for (int i = hand.Wall.Count - 1; i > 0; i--)
            {
                int j = mRandom.Next(i + 1);
                uint t = hand.Wall[i];
                hand.Wall[i] = hand.Wall[j];
                hand.Wall[j] = t;
            }
            for (int i = 0; i < LongCardStack.Count; i++)
            {
                hand.Wall.RemoveAt(hand.Wall.IndexOf(LongCardStack[i], i));
                hand.Wall.Insert(i, LongCardStack[i]);
            }
            LongCardStack.Clear();
            hand.State = TMahJongState.TMahJongState_StartGame;
            foreach (Account seated in room.Players) if (seated.Conn != null) SendRoomInfo(room, seated);
            MsgBones bones = new MsgBones();
            bones.id = Pid(room, hand.Banker);
            bones.dotCoun.Add((uint)mRandom.Next(1, 7));
            bones.dotCoun.Add((uint)mRandom.Next(1, 7));
            bones.state = TMahJongState.TMahJongState_BankerDice;
            SendAll(room, "MJ_BK", bones);
            MsgBones mound = new MsgBones();
            mound.id = bones.id;
            mound.dotCoun.Add((uint)mRandom.Next(1, 7));
            mound.dotCoun.Add((uint)mRandom.Next(1, 7));
            mound.state = TMahJongState.TMahJongState_MoundDice;
            SendAll(room, "MJ_MD", mound);
            for (int i = 0; i < 3; i++)
            {
                hand.Hands[i] = hand.Wall.GetRange(0, 13);
                hand.Wall.RemoveRange(0, 13);
                hand.Hands[i].Sort();
                hand.Rivers[i] = new List<uint>();
                hand.Weaves[i] = new List<MsgCardData>();
                hand.Flowers[i] = new List<uint>();
                hand.Listen[i] = false;
                hand.Money[i] = 0;
                hand.Ready[i] = false;
            }
            hand.Turn = hand.Banker;
            hand.State = TMahJongState.TMahJongState_FirstBrand;
            foreach (Account seated in room.Players) if (seated.Conn != null) SendRoomInfo(room, seated);
            for (int i = 0; i < 3; i++) MendFlowers(room, (hand.Banker + i) % 3);
            // The record starts from the hands as they are played: the deal's flowers mended.
            RecordStart(room);
            hand.State = TMahJongState.TMahJongState_Action;
            Draw(room, hand.Banker);
        }

        /// <summary>The seat draws (or, after a peng, only acts) and is told what it may do.</summary>
        private void Draw(Room room, int seat, bool draw = true)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            if (draw && hand.Wall.Count == 0)
            {
                ShowDown(room, -1, -1);
                return;
            }
            uint card = 0;
            if (draw)
            {
                card = hand.Wall[0];
                hand.Wall.RemoveAt(0);
                if (IsFlower(card))
                {
                    DrawFlower(room, seat, card);
                    Draw(room, seat);
                    return;
                }
                hand.Hands[seat].Add(card);
                RecordOut(room, seat, card, 3);
            }
            hand.Turn = seat;
            hand.Claim = -1;
            List<uint> bars = hand.Hands[seat].Distinct().Where(c => hand.Hands[seat].Count(x => x == c) == 4).ToList();
            uint wik = (draw && IsHu(hand.Hands[seat]) ? LongCardHand.Hu : 0) | (bars.Count > 0 ? LongCardHand.Bar : 0)
                | (LongCardHand.Dragons.All(hand.Hands[seat].Contains) ? LongCardHand.SanZhiJian : 0)
                | (LongCardHand.Winds.All(hand.Hands[seat].Contains) ? LongCardHand.SiXiFeng : 0);
            foreach (Account seated in room.Players)
            {
                if (seated.Conn == null) continue;
                bool self = seated == room.Players[seat];
                MsgUserAction action = new MsgUserAction();
                action.id = Pid(room, seat);
                action.room_state = TMahJongState.TMahJongState_Action;
                action.card = self ? card : 0;
                action.sub_money_id = draw ? Pid(room, seat) : 0;
                action.surplus_hand_num = (uint)hand.Wall.Count;
                action.wik = self ? wik : 0;
                if (self) action.gang_card.AddRange(bars);
                Send(seated.Conn, "MJ_RA", action);
            }
            if (room.Players[seat].Conn != null) return;
            if ((wik & LongCardHand.Hu) != 0) ShowDown(room, seat, seat);
            else OutCard(room, seat, draw ? card : hand.Hands[seat][hand.Hands[seat].Count - 1]);
        }

        private static bool IsFlower(uint card)
        {
            return card >= 0x41 && card <= 0x48;
        }

        /// <summary>The seat's flowers go aside, each replaced from the wall (MJ_MF to everyone); nothing when it holds none.</summary>
        private void MendFlowers(Room room, int seat)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            List<uint> cards = hand.Hands[seat];
            if (!cards.Any(IsFlower)) return;
            while (cards.Any(IsFlower) && hand.Wall.Count > 0)
            {
                uint flower = cards.First(IsFlower);
                cards.Remove(flower);
                hand.Flowers[seat].Add(flower);
                cards.Add(hand.Wall[0]);
                hand.Wall.RemoveAt(0);
            }
            cards.Sort();
            SendMend(room, seat);
        }

        private void SendMend(Room room, int seat)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            foreach (Account seated in room.Players)
            {
                if (seated.Conn == null) continue;
                MsgMendFlower mend = new MsgMendFlower();
                mend.id = Pid(room, seat);
                mend.hand_num = (uint)hand.Hands[seat].Count;
                mend.flower_card.AddRange(hand.Flowers[seat]);
                mend.surplus_hand_num = (uint)hand.Wall.Count;
                if (seated == room.Players[seat]) mend.handcard.AddRange(hand.Hands[seat]);
                Send(seated.Conn, "MJ_MF", mend);
            }
        }

        /// <summary>A flower drawn: everyone sees it drawn (MJ_RA with the seat's flowers) and put aside (MJ_MF).</summary>
        private void DrawFlower(Room room, int seat, uint flower)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            hand.Flowers[seat].Add(flower);
            hand.Turn = seat;
            foreach (Account seated in room.Players)
            {
                if (seated.Conn == null) continue;
                MsgUserAction action = new MsgUserAction();
                action.id = Pid(room, seat);
                action.room_state = TMahJongState.TMahJongState_Action;
                action.card = flower;
                action.sub_money_id = Pid(room, seat);
                action.surplus_hand_num = (uint)hand.Wall.Count;
                ListenList flowers = new ListenList();
                flowers.hu_card.AddRange(hand.Flowers[seat]);
                action.listen_card.Add(flowers);
                Send(seated.Conn, "MJ_RA", action);
            }
            SendMend(room, seat);
        }

        /// <summary>The eat shapes (ASK_LEFT / CENTER / RIGHT) that the cards allow on the card.</summary>
        private static uint EatShapes(List<uint> cards, uint card)
        {
            uint v = card & 0xF;
            if (card > 0x29) return 0;
            return (v <= 7 && cards.Contains(card + 1) && cards.Contains(card + 2) ? 1u : 0)
                | (v >= 2 && v <= 8 && cards.Contains(card - 1) && cards.Contains(card + 1) ? 2u : 0)
                | (v >= 3 && cards.Contains(card - 2) && cards.Contains(card - 1) ? 4u : 0);
        }

        /// <summary>The two cards that the eat shape takes from the hand.</summary>
        private static uint[] EatTaken(uint shape, uint card)
        {
            return shape == 1 ? new[] { card + 1, card + 2 } : shape == 2 ? new[] { card - 1, card + 1 } : new[] { card - 2, card - 1 };
        }

        /// <summary>After its out card: a hand that now waits on a card listens, and everyone is told (MJ_LN).</summary>
        private void CheckListen(Room room, int seat)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            if (hand.Listen[seat]) return;
            hand.Listen[seat] = LongCardHand.Kinds.Any(kind => IsHu(hand.Hands[seat].Concat(new[] { kind }).ToList()));
            if (!hand.Listen[seat]) return;
            MsgListen listen = new MsgListen();
            listen.id = Pid(room, seat);
            listen.state = RoleState(room, seat);
            SendAll(room, "MJ_LN", listen);
        }

        private void OutCard(Room room, int seat, uint card)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            hand.Hands[seat].Remove(card);
            hand.Hands[seat].Sort();
            hand.Rivers[seat].Add(card);
            hand.Out = card;
            hand.OutSeat = seat;
            RecordOut(room, seat, card);
            CheckListen(room, seat);
            foreach (Account seated in room.Players)
            {
                if (seated.Conn == null) continue;
                MsgOutCard outCard = new MsgOutCard();
                outCard.id = Pid(room, seat);
                outCard.card = card;
                outCard.role_state = RoleState(room, seat);
                outCard.hand_num = (uint)hand.Hands[seat].Count;
                outCard.river_num = (uint)hand.Rivers[seat].Count;
                if (seated == room.Players[seat]) outCard.hand_card.AddRange(hand.Hands[seat]);
                Send(seated.Conn, "MJ_OC", outCard);
            }
            // A seat with hu, peng or bar is asked first; the next seat may also eat.
            for (int k = 1; k < 5; k++)
            {
                int other = (seat + k) % 3;
                if (room.Players[other].Conn == null || (k > 2 && other != (seat + 1) % 3)) continue;
                List<uint> cards = hand.Hands[other];
                int same = cards.Count(c => c == card);
                uint wik = k > 2 ? EatShapes(cards, card) : (same >= 2 ? LongCardHand.Peng : 0) | (same == 3 ? LongCardHand.Bar : 0)
                    | (IsHu(cards.Concat(new[] { card }).ToList()) ? LongCardHand.Hu : 0);
                if (k <= 2 && wik != 0 && other == (seat + 1) % 3) wik |= EatShapes(cards, card);
                if (wik == 0) continue;
                hand.Claim = other;
                hand.ClaimWik = wik;
                MsgUserPower power = new MsgUserPower();
                power.id = Pid(room, other);
                power.wik = wik;
                power.handle_card = card;
                Send(room.Players[other].Conn, "MJ_UP", power);
                foreach (Account seated in room.Players)
                    if (seated.Conn != null && seated != room.Players[other]) Send(seated.Conn, "MJ_ST", StateTime(room, other, TMahJongState.TMahJongState_RoleChoice));
                return;
            }
            Draw(room, (seat + 1) % 3);
        }

        [Msg("MJ_OC")]
        private void LongCardOutCard(Conn conn, Message msg)
        {
            MsgOutCard outCard = Read<MsgOutCard>(msg);
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || hand.State != TMahJongState.TMahJongState_Action || hand.Turn != seat
                || hand.Claim >= 0 || !hand.Hands[seat].Contains(outCard.card) || hand.Hands[seat].Count % 3 != 2) return;
            OutCard(room, seat, outCard.card);
        }

        /// <summary>The seat's answer to what it was offered; anything not offered is ignored.</summary>
        [Msg("MJ_SP")]
        private void LongCardOperate(Conn conn, Message msg)
        {
            MsgUserOperate operate = Read<MsgUserOperate>(msg);
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || hand.State != TMahJongState.TMahJongState_Action) return;
            List<uint> cards = hand.Hands[seat];
            if (hand.Claim == seat)
            {
                if (operate.wik != 0 && (operate.wik & hand.ClaimWik) != operate.wik) return;
                hand.Claim = -1;
                if (operate.wik == 0)
                    Draw(room, (hand.OutSeat + 1) % 3);
                else if ((operate.wik & LongCardHand.Hu) != 0)
                {
                    cards.Add(hand.Out);
                    ShowDown(room, seat, hand.OutSeat);
                }
                else if ((operate.wik & LongCardHand.Eat) != 0)
                {
                    // One shape offered is sent as the offer; a shape picked from several comes alone.
                    uint shape = operate.wik & (uint)-(int)operate.wik & LongCardHand.Eat;
                    hand.Rivers[hand.OutSeat].RemoveAt(hand.Rivers[hand.OutSeat].Count - 1);
                    foreach (uint taken in EatTaken(shape, hand.Out)) cards.Remove(taken);
                    Weave(room, seat, hand.Out, shape, Pid(room, hand.OutSeat), 0, "MJ_EC");
                    Draw(room, seat, false);
                }
                else
                {
                    bool bar = operate.wik == LongCardHand.Bar;
                    hand.Rivers[hand.OutSeat].RemoveAt(hand.Rivers[hand.OutSeat].Count - 1);
                    MsgCardData data = Weave(room, seat, hand.Out, operate.wik, Pid(room, hand.OutSeat), bar ? 3 : 2, bar ? "MJ_BC" : "MJ_TC");
                    if (bar) SendAll(room, "MJ_RM", data);
                    Draw(room, seat, bar);
                }
            }
            else if (hand.Turn == seat && hand.Claim < 0 && cards.Count % 3 == 2)
            {
                // The bar's card is 0 when the client was offered one bar only.
                uint card = operate.card != 0 ? operate.card : cards.FirstOrDefault(c => cards.Count(x => x == c) == 4);
                if (operate.wik == LongCardHand.Hu && IsHu(cards))
                    ShowDown(room, seat, seat);
                else if (operate.wik == LongCardHand.Bar && cards.Count(c => c == card) == 4)
                {
                    SendAll(room, "MJ_RM", Weave(room, seat, card, operate.wik, Pid(room, seat), 4, "MJ_BC"));
                    Draw(room, seat);
                }
                else if (operate.wik == LongCardHand.SanZhiJian || operate.wik == LongCardHand.SiXiFeng)
                {
                    // The winds are laid down as a bar is (a draw follows), zhong / fa / bai as a peng;
                    // the meld's tarid is the number of cards laid down.
                    bool winds = operate.wik == LongCardHand.SiXiFeng;
                    uint[] set = winds ? LongCardHand.Winds : LongCardHand.Dragons;
                    if (!set.All(cards.Contains)) return;
                    foreach (uint laid in set) cards.Remove(laid);
                    Weave(room, seat, set[0], operate.wik, (ulong)set.Length, 0, winds ? "MJ_SXF" : "MJ_SZJ");
                    Draw(room, seat, winds);
                }
            }
        }

        private MsgCardData Weave(Room room, int seat, uint card, uint wik, ulong from, int take, string name)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            for (int n = 0; n < take; n++) hand.Hands[seat].Remove(card);
            MsgCardData data = new MsgCardData();
            data.card = card;
            data.wik = wik;
            data.srcid = Pid(room, seat);
            data.tarid = from;
            hand.Weaves[seat].Add(data);
            RecordOut(room, seat, card, 2, wik, from);
            foreach (Account seated in room.Players)
            {
                if (seated.Conn == null) continue;
                MsgWeaveCard weave = new MsgWeaveCard();
                weave.carddata.Add(data);
                weave.hand_num = (uint)hand.Hands[seat].Count;
                if (seated == room.Players[seat]) weave.hand_card.AddRange(hand.Hands[seat]);
                Send(seated.Conn, name, weave);
            }
            return data;
        }

        /// <summary>The state that the table waits on and the seat it waits for (MJ_ST).</summary>
        private static MsgUserAction StateTime(Room room, int seat, TMahJongState state)
        {
            MsgUserAction time = new MsgUserAction();
            time.id = Pid(room, seat);
            time.room_state = state;
            return time;
        }

        /// <summary>
        /// Ends the hand: the winner takes 2 from the seat whose card it was, or 1 from each other
        /// seat on its own draw; no winner (the wall is empty) moves nothing. winner -1: none.
        /// </summary>
        private void ShowDown(Room room, int winner, int from, bool dissolved = false)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            for (int i = 0; i < 3 && winner >= 0; i++)
            {
                if (i == winner) continue;
                long pay = from == winner ? 1 : i == from ? 2 : 0;
                hand.Money[i] -= pay;
                hand.Money[winner] += pay;
            }
            MsgShowDownCount count = new MsgShowDownCount();
            for (int i = 0; i < 3; i++)
            {
                hand.Total[i] += hand.Money[i];
                MsgShowDown down = new MsgShowDown();
                down.roleid = Pid(room, i);
                down.money = hand.Money[i];
                down.total_money = hand.Total[i];
                if (hand.Hands[i] != null) down.hand_card.AddRange(hand.Hands[i]);
                if (i == winner)
                {
                    down.hukind = 1;
                    down.hu_card = from == winner ? hand.Hands[i].Last() : hand.Out;
                }
                count.showdown_list.Add(down);
            }
            hand.State = TMahJongState.TMahJongState_ShowDown;
            count.room_state = hand.State;
            count.game_count = (uint)hand.Game;
            count.game_over = dissolved || hand.Game >= room.Games;
            count.time = (uint)Now();
            count.other_card.AddRange(hand.Wall);
            RecordEnd(room);
            SendAll(room, "MJ_SD", count);
            if (!count.game_over) return;
            Rooms.Remove(room.Id);
        }

        /// <summary>The next hand starts once every connected seat asked to go on.</summary>
        [Msg("MJ_SR")]
        private void LongCardReady(Conn conn, Message msg)
        {
            LongCardContinue(conn, msg);
        }

        [Msg("MJ_CG")]
        private void LongCardContinue(Conn conn, Message msg)
        {
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || hand.State != TMahJongState.TMahJongState_ShowDown) return;
            hand.Ready[seat] = true;
            for (int i = 0; i < 3; i++)
                if (!hand.Ready[i] && room.Players[i].Conn != null) return;
            hand.Banker = (hand.Banker + 1) % 3;
            Deal(room);
        }

        /// <summary>
        /// A dissolve vote: yes marks the seat and tells everyone the votes (MJ_ORE); all yes ends
        /// the room with the private-room settlement; a no clears the votes (MJ_NRE).
        /// </summary>
        [Msg("MJ_RE")]
        private void LongCardRelieve(Conn conn, Message msg)
        {
            MsgBool vote = Read<MsgBool>(msg);
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand != null) Relieve(room, seat, vote.val);
        }

        private void Relieve(Room room, int seat, bool yes)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            if (!yes)
            {
                Array.Clear(hand.Relieve, 0, 3);
                MsgInt who = new MsgInt();
                who.value = (long)Pid(room, seat);
                SendAll(room, "MJ_NRE", who);
                return;
            }
            hand.Relieve[seat] = true;
            for (int i = 0; i < 3; i++) if (room.Players[i].Conn == null) hand.Relieve[i] = true;
            MsgRoleStateCount states = new MsgRoleStateCount();
            for (int i = 0; i < 3; i++)
            {
                MsgRoleState state = new MsgRoleState();
                state.role_id = Pid(room, i);
                state.state = hand.Relieve[i] ? (uint)TMahJongRoleState.STATE_RELIEVE : 0;
                states.role_state.Add(state);
            }
            SendAll(room, "MJ_ORE", states);
            if (hand.Relieve.All(r => r)) ShowDown(room, -1, -1, true);
        }

        /// <summary>
        /// RRM before the hand starts: the owner's ends the room (each seat gets LR with its own
        /// id), anyone else's leaves it (LR with the leaver's id to everyone). Later it is a yes
        /// to dissolving (MJ_RE).
        /// </summary>
        [Msg("RRM")]
        private void LongCardDissolve(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            if (room == null || room.IsRunFast) return;
            LongCardHand hand = room.Hand as LongCardHand;
            if (hand != null && hand.State != TMahJongState.TMahJongState_Wait)
            {
                Relieve(room, room.Players.IndexOf(conn.Account), true);
                return;
            }
            room.Hand = null;
            if (conn.Account != room.Owner)
            {
                LeaveRoom(conn, msg);
                return;
            }
            foreach (Account seated in room.Players)
            {
                seated.Player.room_idSpecified = false;
                MsgInt leaver = new MsgInt();
                leaver.value = (long)seated.Player.pid;
                if (seated.Conn != null) Send(seated.Conn, "LR", leaver);
            }
            Rooms.Remove(room.Id);
        }

        /// <summary>
        /// The table as it is now, as the refresh button and a regained focus ask for it; in a hand
        /// also the state's time (MJ_ST) and the choice the seat was offered (MJ_RC).
        /// </summary>
        [Msg("MJ_RG")]
        private void LongCardRefresh(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            if (room == null || room.IsRunFast) return;
            SendRoomInfo(room, conn.Account, "MJ_RG");
            LongCardHand hand = room.Hand as LongCardHand;
            if (hand == null || hand.State != TMahJongState.TMahJongState_Action) return;
            int seat = room.Players.IndexOf(conn.Account);
            if (hand.Claim < 0)
            {
                Send(conn, "MJ_ST", StateTime(room, hand.Turn, hand.State));
                return;
            }
            Send(conn, "MJ_ST", StateTime(room, hand.Claim, TMahJongState.TMahJongState_RoleChoice));
            if (hand.Claim != seat) return;
            MsgUserOperate choice = new MsgUserOperate();
            choice.wik = hand.ClaimWik;
            choice.card = hand.Out;
            Send(conn, "MJ_RC", choice);
        }

        /// <summary>Every seat's flowers, as a seat's flower button asks for them.</summary>
        [Msg("MJ_FL")]
        private void LongCardFlowers(Conn conn, Message msg)
        {
            Room room;
            int seat;
            LongCardHand hand = HandOf(conn, out room, out seat);
            if (hand == null || hand.Flowers[0] == null) return;
            MsgFlowerList list = new MsgFlowerList();
            for (int i = 0; i < 3; i++)
            {
                MsgFlowerData flowers = new MsgFlowerData();
                flowers.roleid = Pid(room, i);
                flowers.card.AddRange(hand.Flowers[i]);
                list.flower_list.Add(flowers);
            }
            Send(conn, "MJ_FL", list);
        }

        /// <summary>A seat's state bits as the client reads them (dissolve vote, cathectic, listen, offline).</summary>
        private static uint RoleState(Room room, int seat)
        {
            LongCardHand hand = room.Hand as LongCardHand;
            Account account = room.Players[seat];
            uint state = account.Conn == null && account.Session != 0 ? (uint)TMahJongRoleState.STATE_OFFLINE : 0;
            if (hand == null) return state;
            return state | (hand.Relieve[seat] ? (uint)TMahJongRoleState.STATE_RELIEVE : 0) | (hand.Bet[seat] ? (uint)TMahJongRoleState.STATE_CATHETIC : 0)
                | (hand.Listen[seat] ? (uint)TMahJongRoleState.STATE_LISTEN : 0);
        }

        /// <summary>A seated player went offline or came back: everyone at the table gets the seats' states (MJ_RS).</summary>
        partial void SeatOnline(Account account, bool online)
        {
            Room room = RoomOf(account);
            if (room == null || room.IsRunFast) return;
            MsgRoleStateCount states = new MsgRoleStateCount();
            for (int i = 0; i < room.Players.Count; i++)
            {
                MsgRoleState state = new MsgRoleState();
                state.role_id = Pid(room, i);
                state.state = RoleState(room, i);
                states.role_state.Add(state);
            }
            SendAll(room, "MJ_RS", states);
            // From now on the stand-in plays the seat; what it was to do now, it does.
            LongCardHand hand = room.Hand as LongCardHand;
            int seat = room.Players.IndexOf(account);
            if (online || hand == null || hand.State != TMahJongState.TMahJongState_Action) return;
            if (hand.Claim == seat)
            {
                hand.Claim = -1;
                Draw(room, (hand.OutSeat + 1) % 3);
            }
            else if (hand.Claim < 0 && hand.Turn == seat && hand.Hands[seat].Count % 3 == 2)
                OutCard(room, seat, hand.Hands[seat].Last());
        }

        /// <summary>Four sets (three alike or three in a row of one suit) and a pair.</summary>
        private static bool IsHu(List<uint> cards)
        {
            if (cards.Count % 3 != 2) return false;
            List<uint> sorted = cards.OrderBy(c => c).ToList();
            foreach (uint pair in sorted.Distinct())
            {
                if (sorted.Count(c => c == pair) < 2) continue;
                List<uint> rest = new List<uint>(sorted);
                rest.Remove(pair);
                rest.Remove(pair);
                if (Sets(rest)) return true;
            }
            return false;
        }

        private static bool Sets(List<uint> rest)
        {
            if (rest.Count == 0) return true;
            uint first = rest[0];
            if (rest.Count(c => c == first) >= 3)
            {
                List<uint> next = new List<uint>(rest);
                for (int n = 0; n < 3; n++) next.Remove(first);
                if (Sets(next)) return true;
            }
            if (first < 0x30 && (first & 0xF) <= 7 && rest.Contains(first + 1) && rest.Contains(first + 2))
            {
                List<uint> next = new List<uint>(rest);
                next.Remove(first);
                next.Remove(first + 1);
                next.Remove(first + 2);
                return Sets(next);
            }
            return false;
        }
    }
}
