// Stands in for the game server's records: each room played keeps one record with its hands, each
// hand a MsgRecordNodeList whose next_node are the hand's events in order. SFR answers the
// records that the player sat in (MsgFightingRecordCount); SFR_NODE (MsgUpdateValue: id the
// record, ext32_0 the hand's index) answers that hand. The LongCard table records its hands as it
// plays them (RecordStart at the deal, RecordOut for each draw, meld and card out, RecordEnd at the showdown).
using System.Collections.Generic;
using Net;
using SolnoVia;

namespace GameServer
{
    public class Record
    {
        public MsgFightingRecord Info;
        public List<ulong> Players = new List<ulong>();
        public List<MsgRecordNodeList> Hands = new List<MsgRecordNodeList>();
    }

    public partial class Server
    {
        private List<Record> mRecords = new List<Record>();

        /// <summary>Keeps a hand played in the room by the players given; returns the room's record id.</summary>
        public ulong RecordHand(ulong roomId, string roomType, List<ulong> pids, MsgRecordNodeList hand)
        {
            lock (this)
            {
                Record record = mRecords.Find(r => r.Info.room_id == roomId && r.Info.room_type == roomType);
                if (record == null)
                {
                    record = new Record();
                    record.Info = new MsgFightingRecord();
                    record.Info.record_id = (ulong)mRecords.Count + 1;
                    record.Info.room_id = roomId;
                    record.Info.room_type = roomType;
                    record.Info.time = (uint)Now();
                    record.Players.AddRange(pids);
                    mRecords.Add(record);
                }
                record.Hands.Add(hand);
                record.Info.game_count = (uint)record.Hands.Count;
                string content = "";
                foreach (MsgRecordRoleInfo role in hand.role_data)
                    content += role.usename + " " + role.score + " ";
                record.Info.content = content.Trim();
                return record.Info.record_id;
            }
        }

        /// <summary>LongCard hands being played, by room: the start, then each draw, meld and card out (the table calls these).</summary>
        private Dictionary<ulong, MsgRecordNodeList> mRecording = new Dictionary<ulong, MsgRecordNodeList>();

        private void RecordStart(Room room)
        {
            LongCardHand hand = (LongCardHand)room.Hand;
            MsgRecordNodeList start = new MsgRecordNodeList();
            start.cmd_id = 1;
            start.room_data = new MsgRecordRoomInfo();
            start.room_data.room_id = (uint)room.Id;
            start.room_data.banker = room.Players[hand.Banker].Player.pid;
            for (int i = 0; i < room.Players.Count; i++)
            {
                start.role_data.Add(Role(room, i, 0));
                start.role_data[i].hand_card.AddRange(hand.Hands[i]);
            }
            mRecording[room.Id] = new MsgRecordNodeList();
            mRecording[room.Id].next_node.Add(start);
        }

        /// <summary>A card out (cmd 4); cmd 3 is a draw, cmd 2 a meld (wik, and the seat whose card it took).</summary>
        private void RecordOut(Room room, int seat, uint card, uint cmd = 4, uint wik = 0, ulong from = 0)
        {
            MsgRecordNodeList record;
            if (!mRecording.TryGetValue(room.Id, out record)) return;
            MsgRecordNodeList outCard = new MsgRecordNodeList();
            outCard.cmd_id = cmd;
            outCard.action_id = room.Players[seat].Player.pid;
            outCard.card_value.Add(card);
            outCard.action_wik = wik;
            outCard.target_id = from;
            record.next_node.Add(outCard);
        }

        /// <summary>The showdown: the hand is kept, with each player's score so far.</summary>
        private void RecordEnd(Room room)
        {
            MsgRecordNodeList record;
            if (!mRecording.TryGetValue(room.Id, out record)) return;
            mRecording.Remove(room.Id);
            LongCardHand hand = (LongCardHand)room.Hand;
            for (int i = 0; i < room.Players.Count; i++)
                record.role_data.Add(Role(room, i, hand.Total[i]));
            RecordHand(room.Id, room.Kind, room.Players.ConvertAll(a => a.Player.pid), record);
        }

        private static MsgRecordRoleInfo Role(Room room, int seat, long score)
        {
            MsgRecordRoleInfo role = new MsgRecordRoleInfo();
            role.id = room.Players[seat].Player.pid;
            role.usename = room.Players[seat].Player.name;
            role.score = score;
            return role;
        }

        [Msg("SFR")]
        private void RecordList(Conn conn, Message msg)
        {
            MsgFightingRecordCount list = new MsgFightingRecordCount();
            foreach (Record record in mRecords)
                if (record.Players.Contains(conn.Account.Player.pid)) list.recordlist.Add(record.Info);
            Send(conn, "SFR", list);
        }

        [Msg("SFR_NODE")]
        private void RecordHandNodes(Conn conn, Message msg)
        {
            MsgUpdateValue ask = Read<MsgUpdateValue>(msg);
            Record record = mRecords.Find(r => r.Info.record_id == ask.id);
            if (record != null && record.Players.Contains(conn.Account.Player.pid) && ask.ext32_0 >= 0 && ask.ext32_0 < record.Hands.Count)
                Send(conn, "SFR_NODE", record.Hands[ask.ext32_0]);
        }
    }
}
