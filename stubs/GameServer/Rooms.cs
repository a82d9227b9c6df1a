// Stands in for the game server's private rooms: PCM creates a room with the rules chosen and
// charges the room cards that Config/GameCreateRoomCost names (the owner pays consume_item_num,
// or with AA pay everyone pays aa_item_num on taking a seat), EPR takes a seat by the room number,
// EG takes a seat in an open public LongCard room, GoBackGame sends the room info again, LR
// leaves. Each seat taken sends the room info (MJ_GI for LongCard, RF_GI for RunFast) to everyone
// seated; the game's own file fills in the hand (LongCardRoomInfo / RunFastRoomInfo) and starts it
// when the seats are full (LongCardSeatsFull / RunFastSeatsFull).
using System;
using System.Collections.Generic;
using System.Xml;
using Net;
using SolnoVia;
using UnityEngine;

namespace GameServer
{
    public class Room
    {
        public ulong Id;
        /// <summary>The room type: "CP_1" is LongCard, "RF_..." RunFast.</summary>
        public string Kind;
        /// <summary>The create request as the owner sent it (consume_id, special_kind, score).</summary>
        public MsgCreatePrivateRoom Rules;
        /// <summary>Hands to play, the game_count of the rules' consume_id.</summary>
        public int Games;
        public int Seats;
        public Account Owner;
        /// <summary>Seated accounts in seat order; one without a Conn is the stand-in's own seat.</summary>
        public List<Account> Players = new List<Account>();
        /// <summary>The game's own hand state; null while no hand runs.</summary>
        public object Hand;

        public bool IsRunFast
        {
            get { return Kind.StartsWith("RF_"); }
        }
    }

    public partial class Server
    {
        public const uint RoomCard = 5009001;
        public Dictionary<ulong, Room> Rooms = new Dictionary<ulong, Room>();

        partial void LongCardRoomInfo(Room room, Account to, MsgMahJongRoom info);
        partial void RunFastRoomInfo(Room room, Account to, MsgRunFastRoom info);
        partial void LongCardSeatsFull(Room room);
        partial void RunFastSeatsFull(Room room);

        public Room RoomOf(Account account)
        {
            foreach (Room room in Rooms.Values)
                if (room.Players.Contains(account)) return room;
            return null;
        }

        /// <summary>The room cards the account holds.</summary>
        public uint RoomCards(Account account)
        {
            return Item(account, RoomCard).num;
        }

        /// <summary>Sends to everyone seated who has a connection.</summary>
        private void SendAll(Room room, string name, object payload)
        {
            foreach (Account seated in room.Players)
                if (seated.Conn != null) Send(seated.Conn, name, payload);
        }

        public void SendError(Conn conn, TErrorType error)
        {
            Send(conn, "ERR", (int)error);
        }

        /// <summary>The room's snapshot for one seat, sent as MJ_GI or RF_GI (or the name given).</summary>
        public void SendRoomInfo(Room room, Account to, string name = "RF_GI")
        {
            if (room.IsRunFast)
            {
                MsgRunFastRoom info = new MsgRunFastRoom();
                info.room_id = room.Id;
                info.private_room = room.Rules;
                for (int i = 0; i < room.Players.Count; i++)
                {
                    MsgRunFastPlayer player = new MsgRunFastPlayer();
                    player.player_base = room.Players[i].Player;
                    player.seats = (uint)i;
                    info.player_list.Add(player);
                }
                RunFastRoomInfo(room, to, info);
                Send(to.Conn, name, info);
            }
            else
            {
                MsgMahJongRoom info = new MsgMahJongRoom();
                info.room_id = room.Id;
                info.room_type = room.Kind;
                info.private_room = new MsgMahJongPrivateRoom();
                info.private_room.consume_id = room.Rules.consume_id;
                info.private_room.special_kind = room.Rules.special_kind;
                info.private_room.score = room.Rules.score;
                for (int i = 0; i < room.Players.Count; i++)
                {
                    MsgMahJongPlayer player = new MsgMahJongPlayer();
                    player.player_info = room.Players[i].Player;
                    player.td = (TDirection)i;
                    info.player_list.Add(player);
                }
                LongCardRoomInfo(room, to, info);
                Send(to.Conn, name == "RF_GI" ? "MJ_GI" : name, info);
            }
        }

        /// <summary>
        /// The create_room row of the cost table with that id and room type, null for none.
        /// </summary>
        private static XmlElement RoomCost(uint id, string kind)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Resources.Load<TextAsset>("Config/GameCreateRoomCost").text);
            foreach (XmlElement row in doc.DocumentElement.GetElementsByTagName("create_room"))
                if (row.GetAttribute("id") == id.ToString() && row.GetAttribute("room_type") == kind) return row;
            return null;
        }

        private static bool AAPay(MsgCreatePrivateRoom rules)
        {
            return (rules.special_kind & (uint)TGameSpecialKind.GAME_SP_AAZhiFu_9) != 0;
        }

        /// <summary>Takes room cards, telling the client the count left; false when too few.</summary>
        private bool Charge(Account account, int cards)
        {
            if (RoomCards(account) < cards) return false;
            if (cards == 0) return true;
            MsgItem item = Item(account, RoomCard);
            item.num -= (uint)cards;
            SendItems(account, item);
            return true;
        }

        /// <summary>
        /// Seats the account (its player's room_id names the room, so a new login goes back to it),
        /// sends everyone the room info and starts the game when full.
        /// </summary>
        private void Seat(Room room, Account account)
        {
            room.Players.Add(account);
            account.Player.room_id = room.Id;
            foreach (Account seated in room.Players)
                if (seated.Conn != null) SendRoomInfo(room, seated);
            if (room.Players.Count < room.Seats) return;
            if (room.IsRunFast) RunFastSeatsFull(room);
            else LongCardSeatsFull(room);
        }

        private Room NewRoom(Account owner, string kind, MsgCreatePrivateRoom rules, int games)
        {
            Room room = new Room();
            do room.Id = (ulong)mRandom.Next(100000, 1000000); while (Rooms.ContainsKey(room.Id));
            room.Kind = kind;
            room.Rules = rules;
            room.Games = games;
            room.Seats = kind == "RF_QD2" ? 2 : 3;
            room.Owner = owner;
            Rooms[room.Id] = room;
            return room;
        }

        [Msg("PCM")]
        private void CreatePrivateRoom(Conn conn, Message msg)
        {
            MsgCreatePrivateRoom rules = Read<MsgCreatePrivateRoom>(msg);
            if (RoomOf(conn.Account) != null)
            {
                SendError(conn, TErrorType.PLAYER_IS_IN_GAME);
                return;
            }
            XmlElement cost = RoomCost(rules.consume_id, rules.room_type);
            if (cost == null || conn.Account.Player == null)
            {
                SendError(conn, TErrorType.CREATE_PRIVATE_ROOM_ERROR);
                return;
            }
            if (!Charge(conn.Account, int.Parse(cost.GetAttribute(AAPay(rules) ? "aa_item_num" : "consume_item_num"))))
            {
                SendError(conn, TErrorType.CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR);
                return;
            }
            Seat(NewRoom(conn.Account, rules.room_type, rules, int.Parse(cost.GetAttribute("game_count"))), conn.Account);
        }

        [Msg("EPR")]
        private void EnterPrivateRoom(Conn conn, Message msg)
        {
            MsgEnterPrivateRoom enter = Read<MsgEnterPrivateRoom>(msg);
            Room room;
            if (!Rooms.TryGetValue(enter.room_id, out room) || conn.Account.Player == null)
            {
                SendError(conn, TErrorType.JOIN_PRIVATE_ROOM_NO_ERROR);
                return;
            }
            if (room.Players.Contains(conn.Account))
            {
                SendRoomInfo(room, conn.Account);
                return;
            }
            if (RoomOf(conn.Account) != null)
            {
                SendError(conn, TErrorType.PLAYER_IS_IN_GAME);
                return;
            }
            if (room.Players.Count >= room.Seats)
            {
                SendError(conn, TErrorType.JOIN_PRIVATE_ROOM_MAX_ERROR);
                return;
            }
            if (AAPay(room.Rules) && !Charge(conn.Account, int.Parse(RoomCost(room.Rules.consume_id, room.Kind).GetAttribute("aa_item_num"))))
            {
                SendError(conn, TErrorType.CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR);
                return;
            }
            Seat(room, conn.Account);
        }

        /// <summary>A public LongCard table (no owner, no cost): the first open one, else a new one.</summary>
        [Msg("EG")]
        private void EnterGame(Conn conn, Message msg)
        {
            MsgEnterGame enter = Read<MsgEnterGame>(msg);
            if (conn.Account.Player == null || enter.room_type != "MJ_7")
            {
                SendError(conn, TErrorType.ENTER_GAME_SERVER_ERROR);
                return;
            }
            if (RoomOf(conn.Account) != null)
            {
                SendError(conn, TErrorType.PLAYER_IS_IN_GAME);
                return;
            }
            foreach (Room open in Rooms.Values)
            {
                if (open.Owner == null && open.Hand == null && open.Players.Count < open.Seats)
                {
                    Seat(open, conn.Account);
                    return;
                }
            }
            MsgCreatePrivateRoom rules = new MsgCreatePrivateRoom();
            rules.room_type = "CP_1";
            Seat(NewRoom(null, "CP_1", rules, 1), conn.Account);
        }

        [Msg("GoBackGame")]
        private void GoBackGame(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            if (room != null) SendRoomInfo(room, conn.Account);
        }

        /// <summary>
        /// Leaves the room: everyone seated (the leaver too) gets LR with the leaver's id; the
        /// room ends when no client is left (seats without a connection are the stand-in's own).
        /// </summary>
        [Msg("LR")]
        private void LeaveRoom(Conn conn, Message msg)
        {
            Room room = RoomOf(conn.Account);
            MsgInt leaver = new MsgInt();
            leaver.value = (long)conn.Account.Player.pid;
            if (room == null)
            {
                Send(conn, "LR", leaver);
                return;
            }
            SendAll(room, "LR", leaver);
            room.Players.Remove(conn.Account);
            conn.Account.Player.room_idSpecified = false;
            if (!room.Players.Exists(p => p.Conn != null)) Rooms.Remove(room.Id);
        }
    }
}
