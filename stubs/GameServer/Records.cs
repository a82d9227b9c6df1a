// Stands in for the game server's records: each room played keeps one record with its hands, each
// hand a MsgRecordNodeList whose next_node are the hand's events in order. SFR answers the
// records that the player sat in (MsgFightingRecordCount); SFR_NODE (MsgUpdateValue: id the
// record, ext32_0 the hand's index) answers that hand.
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
