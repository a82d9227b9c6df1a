// Stands in for the game server's RunFast table: when a RunFast room's seats are full it deals a hand
// from a shuffled deck (48 cards, 45 with the 15-card rule), the holder of the lowest card leads,
// takes each play (RF_OC, checked against the hand and the play before it) or pass (RF_PS), and
// ends with the showdown (RF_SD: each loser pays a point per card left, double with all cards
// left). RF_CG starts the next hand, RF_BLC sends the table again, RF_RRM asks to dissolve and
// RF_RE votes (RF_ORE the votes, RF_NRE a refusal); when all agree the room ends with the final
// showdown. Players who share a host are reminded before the deal (RF_SGC) and continue (RF_CLR).
// A seat marked RunFastAuto is played by the stand-in: it plays the lowest play that beats the last
// one (the lowest card when it leads), passes when it has none, and agrees to everything.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Net;
using SolnoVia;

namespace GameServer
{
    public partial class Account
    {
        /// <summary>The stand-in plays this account's RunFast seat.</summary>
        public bool RunFastAuto;
    }

    public class RunFastHand
    {
        public TRunFastState State;
        public List<uint>[] Cards;
        public long[] Scores;
        public long[] Last;
        public uint[] Bombs;
        public long[] Best;
        public uint[] Wins;
        public uint[] Losses;
        public bool[] Passed;
        public int Turn;
        public int Lead = -1;
        public List<uint> LastCards = new List<uint>();
        public uint LastType;
        public uint Played;
        public HashSet<int> Continue = new HashSet<int>();
        public HashSet<int> Relieve;
        /// <summary>Seats still to continue after the shared-host reminder.</summary>
        public HashSet<int> Limit = new HashSet<int>();
    }

    public partial class Server
    {
        /// <summary>The stand-in plays the RunFast seat of the player with that id.</summary>
        public void RunFastAutoPlay(ulong pid)
        {
            lock (this)
            {
                Account account = FindPlayer(pid);
                if (account != null) account.RunFastAuto = true;
            }
        }

        /// <summary>
        /// The seats are full: players who share a host (an address) are reminded first (RF_SGC)
        /// and the hand is dealt once each of them continues (RF_CLR).
        /// </summary>
        partial void RunFastSeatsFull(Room room)
        {
            RunFastHand hand = NewHand(room);
            hand.State = TRunFastState.TRunFastStateCheckStartGame;
            room.Hand = hand;
            List<uint> hosts = room.Players.Select(HostOf).ToList();
            for (int i = 0; i < hosts.Count; i++)
                if (!room.Players[i].RunFastAuto && hosts.Count(h => h == hosts[i]) > 1) hand.Limit.Add(i);
            if (hand.Limit.Count == 0) Deal(room, hand);
            else
                for (int i = 0; i < hosts.Count; i++) SendLimit(room, hand, i);
        }

        private void SendLimit(Room room, RunFastHand hand, int seat)
        {
            List<uint> hosts = room.Players.Select(HostOf).ToList();
            MsgRoleHostCount limit = new MsgRoleHostCount();
            limit.role_state = RunFastPlayer(room, seat, false).state;
            for (int i = 0; i < hosts.Count; i++)
                if (hosts.Count(h => h == hosts[i]) > 1)
                    limit.host_list.Add(new MsgRoleHost { role_id = room.Players[i].Player.pid, host_id = hosts[i] });
            Send(room.Players[seat].Conn, "RF_SGC", limit);
        }

        [Msg("RF_CLR")]
        private void RunFastContinueLimited(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            RunFastHand hand = room == null ? null : room.Hand as RunFastHand;
            if (hand == null || !hand.Limit.Remove(SeatOf(room, conn))) return;
            SendLimit(room, hand, SeatOf(room, conn));
            if (hand.Limit.Count == 0) Deal(room, hand);
        }

        private static RunFastHand NewHand(Room room)
        {
            int n = room.Players.Count;
            RunFastHand hand = new RunFastHand();
            hand.Scores = new long[n];
            hand.Last = new long[n];
            hand.Bombs = new uint[n];
            hand.Best = new long[n];
            hand.Wins = new uint[n];
            hand.Losses = new uint[n];
            hand.Passed = new bool[n];
            hand.Cards = room.Players.Select(p => new List<uint>()).ToArray();
            return hand;
        }

        partial void RunFastRoomInfo(Room room, Account to, MsgRunFastRoom info)
        {
            RunFastHand hand = room.Hand as RunFastHand;
            for (int i = 0; i < info.player_list.Count; i++)
                info.player_list[i] = RunFastPlayer(room, i, hand != null && (hand.State != TRunFastState.TRunFastStateAction || room.Players[i] == to));
            if (hand == null) return;
            info.room_state = hand.State;
            info.game_count = hand.Played;
            info.action_id = room.Players[hand.Turn].Player.pid;
            info.wik = Wik(hand, hand.Turn);
            if (hand.LastCards.Count > 0) info.last_outcard = OutCard(room, hand, hand.Lead, hand.LastCards);
        }

        private void Deal(Room room, RunFastHand hand)
        {
            hand.State = TRunFastState.TRunFastStateAction;
            bool card15 = (room.Rules.special_kind & (uint)TGameSpecialKind.SPECIAL_KIND_FIFTEEN_CARD) != 0;
            List<uint> deck = new List<uint>();
            for (uint color = 0; color <= 0x30; color += 0x10)
                for (uint value = 1; value <= 13; value++)
                {
                    if (value == 2 && color != 0x30) continue;
                    if (value == 1 && color == 0x30) continue;
                    if (card15 && value == 13 && color != 0x30) continue;
                    deck.Add(color | value);
                }
            int n = room.Players.Count;
            hand.Cards = new List<uint>[n];
            hand.Last = new long[n];
            hand.Passed = new bool[n];
            deck = deck.OrderBy(c => mRandom.Next()).ToList();
            for (int i = 0; i < n; i++)
                hand.Cards[i] = deck.GetRange(i * deck.Count / 3, card15 ? 15 : 16);
            hand.Turn = Enumerable.Range(0, n).OrderBy(i => hand.Cards[i].Min(c => Logic(c) * 16 + (0x30 - (c & 0xF0)) / 16)).First();
            room.Hand = hand;
            foreach (Account seated in room.Players)
                SendRoomInfo(room, seated);
            AutoTurn(room, hand);
        }

        private MsgRunFastPlayer RunFastPlayer(Room room, int seat, bool cards)
        {
            RunFastHand hand = room.Hand as RunFastHand;
            MsgRunFastPlayer player = new MsgRunFastPlayer();
            player.player_base = room.Players[seat].Player;
            player.seats = (uint)seat;
            if (room.Players[seat] == room.Owner) player.state |= (uint)TRunFastPlayerState.STATE_RF_ROOM_OWNER;
            if (hand == null) return player;
            if (hand.Passed[seat]) player.state |= (uint)TRunFastPlayerState.STATE_GUOPAI;
            if (hand.Cards[seat].Count == 1) player.state |= (uint)TRunFastPlayerState.STATE_BAODAN;
            if (hand.Relieve != null && hand.Relieve.Contains(seat)) player.state |= (uint)TRunFastPlayerState.STATE_WAIT_RELIEVE_ROOM;
            if (hand.Limit.Contains(seat)) player.state |= (uint)TRunFastPlayerState.PLAYER_LIMIT_START;
            player.hand_count = (uint)hand.Cards[seat].Count;
            player.score = hand.Scores[seat];
            player.show_down_score = hand.Last[seat];
            player.zhadan_count = hand.Bombs[seat];
            if (cards)
                foreach (uint card in hand.Cards[seat])
                    player.card_list.Add(new MsgRunFastCardInfo { card = card });
            return player;
        }

        private MsgRunFastUserOutCard OutCard(Room room, RunFastHand hand, int seat, List<uint> cards)
        {
            MsgRunFastUserOutCard data = new MsgRunFastUserOutCard();
            data.old_actionid = room.Players[seat].Player.pid;
            data.out_type = CardType(cards).Key;
            data.hand_count = (uint)hand.Cards[seat].Count;
            data.is_baodan = hand.Cards[seat].Count == 1;
            foreach (uint card in cards)
                data.out_card.Add(new MsgRunFastCardInfo { card = card });
            return data;
        }

        /// <summary>A leader may play or ask for a hint (8|2); a follower may also pass (4), or only passes (1) with nothing that beats.</summary>
        private static uint Wik(RunFastHand hand, int seat)
        {
            if (hand.LastCards.Count == 0 || hand.Lead == seat) return 10;
            return Beating(hand.Cards[seat], hand.LastCards) != null ? 14u : 1u;
        }

        private static uint Logic(uint card)
        {
            uint value = card & 0x0F;
            return value == 1 ? 14 : value == 2 ? 15 : value;
        }

        /// <summary>The type (RunFast.GCardType's numbers) and the value it compares by; type 0 is no type.</summary>
        private static KeyValuePair<uint, uint> CardType(List<uint> cards)
        {
            int n = cards.Count;
            List<IGrouping<uint, uint>> groups = cards.GroupBy(Logic).OrderByDescending(g => g.Count()).ThenByDescending(g => g.Key).ToList();
            List<uint> triples = groups.Where(g => g.Count() >= 3).Select(g => g.Key).OrderByDescending(k => k).ToList();
            uint top = groups[0].Key;
            bool run = groups.Count > 1 && groups.Max(g => g.Key) - groups.Min(g => g.Key) == groups.Count - 1 && groups.Max(g => g.Key) <= 14;
            if (n == 1) return Pair(1, top);
            if (n == 2 && groups.Count == 1) return Pair(2, top);
            if (n == 4 && groups.Count == 1) return Pair(10, top);
            if (n == 3 && groups.Count == 1) return Pair(3, top);
            if (n == 4 && triples.Count == 1) return Pair(4, triples[0]);
            if (n == 5 && triples.Count == 1) return Pair(5, triples[0]);
            if (n >= 5 && groups.Count == n && run) return Pair(6, groups.Max(g => g.Key));
            if (n >= 4 && groups.All(g => g.Count() == 2) && run) return Pair(7, groups.Max(g => g.Key));
            if (triples.Count >= 2 && triples[0] - triples[triples.Count - 1] == triples.Count - 1 && triples[0] <= 14 && n <= triples.Count * 5) return Pair(8, triples[0]);
            return Pair(0, 0);
        }

        private static KeyValuePair<uint, uint> Pair(uint type, uint value)
        {
            return new KeyValuePair<uint, uint>(type, value);
        }

        private static bool Beats(List<uint> cards, List<uint> last)
        {
            KeyValuePair<uint, uint> type = CardType(cards);
            if (type.Key == 0) return false;
            if (last.Count == 0) return true;
            KeyValuePair<uint, uint> before = CardType(last);
            if (type.Key == 10 && before.Key != 10) return true;
            return type.Key == before.Key && cards.Count == last.Count && type.Value > before.Value;
        }

        /// <summary>The lowest play from the hand that beats the last one (a bomb last), or null.</summary>
        private static List<uint> Beating(List<uint> hand, List<uint> last)
        {
            List<uint> best = null;
            uint bestValue = uint.MaxValue;
            foreach (List<uint> cards in Subsets(hand.OrderBy(Logic).ToList(), last.Count, 0))
            {
                if (!Beats(cards, last) || CardType(cards).Value >= bestValue) continue;
                best = cards;
                bestValue = CardType(cards).Value;
            }
            if (best != null) return best;
            foreach (IGrouping<uint, uint> group in hand.GroupBy(Logic).OrderBy(g => g.Key))
                if (group.Count() == 4 && Beats(group.ToList(), last)) return group.ToList();
            return null;
        }

        private static IEnumerable<List<uint>> Subsets(List<uint> cards, int size, int from)
        {
            if (size == 0)
            {
                yield return new List<uint>();
                yield break;
            }
            for (int i = from; i <= cards.Count - size; i++)
                foreach (List<uint> rest in Subsets(cards, size - 1, i + 1))
                {
                    rest.Insert(0, cards[i]);
                    yield return rest;
                }
        }

        private static int SeatOf(Room room, Conn conn)
        {
            return room.Players.IndexOf(conn.Account);
        }

        private RunFastHand Playing(Conn conn, out Room room, out int seat)
        {
            room = RoomOf(conn.Account);
            seat = room == null ? -1 : SeatOf(room, conn);
            RunFastHand hand = room == null ? null : room.Hand as RunFastHand;
            return hand != null && hand.State == TRunFastState.TRunFastStateAction && hand.Turn == seat ? hand : null;
        }

        [Msg("RF_OC")]
        private void RunFastOutCard(Conn conn, Message msg)
        {
            Room room;
            int seat;
            RunFastHand hand = Playing(conn, out room, out seat);
            List<uint> cards = Read<MsgRunFastUserOutCard>(msg).out_card.Select(c => c.card).ToList();
            if (hand == null || !OutCards(room, hand, seat, cards))
                Console.WriteLine("RF_OC refused: " + string.Join(",", cards));
        }

        [Msg("RF_PS")]
        private void RunFastPass(Conn conn, Message msg)
        {
            Room room;
            int seat;
            RunFastHand hand = Playing(conn, out room, out seat);
            if (hand == null || hand.LastCards.Count == 0 || hand.Lead == seat)
            {
                Console.WriteLine("RF_PS refused");
                return;
            }
            Pass(room, hand, seat);
        }

        private bool OutCards(Room room, RunFastHand hand, int seat, List<uint> cards)
        {
            List<uint> left = new List<uint>(hand.Cards[seat]);
            if (cards.Count == 0 || !cards.All(left.Remove) || !Beats(cards, hand.Lead == seat ? new List<uint>() : hand.LastCards))
                return false;
            hand.Cards[seat] = left;
            hand.LastCards = cards;
            hand.LastType = CardType(cards).Key;
            hand.Lead = seat;
            if (hand.LastType == 10) hand.Bombs[seat]++;
            Array.Clear(hand.Passed, 0, hand.Passed.Length);
            SendAll(room, "RF_OC", OutCard(room, hand, seat, cards));
            if (left.Count == 0) ShowDown(room, hand, seat);
            else NextTurn(room, hand, "RF_RA", seat);
            return true;
        }

        private void Pass(Room room, RunFastHand hand, int seat)
        {
            hand.Passed[seat] = true;
            NextTurn(room, hand, "RF_PS", seat);
        }

        private void NextTurn(Room room, RunFastHand hand, string name, int seat)
        {
            hand.Turn = (seat + 1) % room.Players.Count;
            if (hand.Turn == hand.Lead) Array.Clear(hand.Passed, 0, hand.Passed.Length);
            MsgRunFastActon action = new MsgRunFastActon();
            action.old_actionid = room.Players[seat].Player.pid;
            action.new_actionid = room.Players[hand.Turn].Player.pid;
            action.wik = Wik(hand, hand.Turn);
            action.last_out_type = hand.LastType;
            foreach (uint card in hand.LastCards)
                action.last_out_card.Add(new MsgRunFastCardInfo { card = card });
            for (int i = 0; i < room.Players.Count; i++)
                action.player_list.Add(RunFastPlayer(room, i, false));
            SendAll(room, name, action);
            AutoTurn(room, hand);
        }

        /// <summary>A seat the stand-in plays acts a moment later, as a person would.</summary>
        private void AutoTurn(Room room, RunFastHand hand)
        {
            int seat = hand.Turn;
            if (!room.Players[seat].RunFastAuto) return;
            Task.Delay(200).ContinueWith(t =>
            {
                lock (this)
                {
                    if (room.Hand != hand || hand.State != TRunFastState.TRunFastStateAction || hand.Turn != seat) return;
                    List<uint> cards = hand.Lead == seat || hand.LastCards.Count == 0
                        ? new List<uint> { hand.Cards[seat].OrderBy(Logic).First() }
                        : Beating(hand.Cards[seat], hand.LastCards);
                    if (cards == null) Pass(room, hand, seat);
                    else OutCards(room, hand, seat, cards);
                }
            });
        }

        private void ShowDown(Room room, RunFastHand hand, int winner)
        {
            int full = (room.Rules.special_kind & (uint)TGameSpecialKind.SPECIAL_KIND_FIFTEEN_CARD) != 0 ? 15 : 16;
            Array.Clear(hand.Last, 0, hand.Last.Length);
            for (int i = 0; i < room.Players.Count; i++)
            {
                if (i == winner) continue;
                int pay = hand.Cards[i].Count == full ? full * 2 : hand.Cards[i].Count;
                hand.Last[i] -= pay;
                hand.Last[winner] += pay;
            }
            for (int i = 0; i < room.Players.Count; i++)
            {
                hand.Scores[i] += hand.Last[i];
                hand.Best[i] = Math.Max(hand.Best[i], hand.Last[i]);
                if (i == winner) hand.Wins[i]++;
                else hand.Losses[i]++;
            }
            hand.Played++;
            EndHand(room, hand, hand.Played >= room.Games);
        }

        /// <summary>Sends the showdown; the last one (all hands played, or the room dissolved) carries the totals and ends the room.</summary>
        private void EndHand(Room room, RunFastHand hand, bool over)
        {
            hand.State = over ? TRunFastState.TRunFastStateRelieveRoom : TRunFastState.TRunFastStateShowDown;
            hand.Continue.Clear();
            MsgRunFastRoomShowDown data = new MsgRunFastRoomShowDown();
            data.room_state = hand.State;
            data.room_id = room.Id;
            data.game_count = hand.Played;
            for (int i = 0; i < room.Players.Count; i++)
            {
                data.player_list.Add(RunFastPlayer(room, i, true));
                if (over)
                    data.over_info.Add(new MsgRunFastGameOverInfo { role_id = room.Players[i].Player.pid, max_score = hand.Best[i], zhadan_count = hand.Bombs[i], win_count = hand.Wins[i], lose_count = hand.Losses[i] });
            }
            SendAll(room, "RF_SD", data);
            if (over) Rooms.Remove(room.Id);
            else
                for (int i = 0; i < room.Players.Count; i++)
                    if (room.Players[i].RunFastAuto) hand.Continue.Add(i);
        }

        [Msg("RF_CG")]
        private void RunFastContinue(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            RunFastHand hand = room == null ? null : room.Hand as RunFastHand;
            if (hand == null || hand.State != TRunFastState.TRunFastStateShowDown) return;
            hand.Continue.Add(SeatOf(room, conn));
            if (hand.Continue.Count < room.Players.Count) return;
            hand.Lead = -1;
            hand.LastCards.Clear();
            hand.LastType = 0;
            Deal(room, hand);
        }

        [Msg("RF_BLC")]
        private void RunFastTable(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            if (room == null || !room.IsRunFast) return;
            SendRoomInfo(room, conn.Account, "RF_BLC");
        }

        [Msg("RF_RRM")]
        private void RunFastDissolve(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            if (room == null || !room.IsRunFast) return;
            RunFastHand hand = room.Hand as RunFastHand;
            if (hand == null)
            {
                if (conn.Account != room.Owner) return;
                room.Hand = hand = NewHand(room);
                EndHand(room, hand, true);
                return;
            }
            if (hand.Relieve == null) hand.Relieve = new HashSet<int>();
            Vote(room, hand, SeatOf(room, conn), true);
        }

        [Msg("RF_RE")]
        private void RunFastVote(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            RunFastHand hand = room == null ? null : room.Hand as RunFastHand;
            if (hand == null || hand.Relieve == null) return;
            Vote(room, hand, SeatOf(room, conn), Read<MsgBool>(msg).val);
        }

        private void Vote(Room room, RunFastHand hand, int seat, bool agree)
        {
            if (!agree)
            {
                hand.Relieve = null;
                SendAll(room, "RF_NRE", new MsgInt { value = (long)room.Players[seat].Player.pid });
                return;
            }
            hand.Relieve.Add(seat);
            for (int i = 0; i < room.Players.Count; i++)
                if (room.Players[i].RunFastAuto) hand.Relieve.Add(i);
            MsgRoleStateCount votes = new MsgRoleStateCount();
            for (int i = 0; i < room.Players.Count; i++)
                votes.role_state.Add(new MsgRoleState { role_id = room.Players[i].Player.pid, state = RunFastPlayer(room, i, false).state });
            SendAll(room, "RF_ORE", votes);
            if (hand.Relieve.Count == room.Players.Count) EndHand(room, hand, true);
        }
    }
}
