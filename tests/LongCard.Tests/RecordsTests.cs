using System.Collections.Generic;
using System.Linq;
using MahJong;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Records (issue 9): from the hall's record screen a room's hands, and a hand played back.
    public class RecordsTests
    {
        static ulong Me
        {
            get { return ModuleManager.Instance.GetModule<PlayerData>().PID; }
        }

        static LongCardGameScenes Table
        {
            get { return Game.Instance.CurScene as LongCardGameScenes; }
        }

        static MahJongRecordGameScenes Playback
        {
            get { return Game.Instance.CurScene as MahJongRecordGameScenes; }
        }

        /// <summary>The hall's record screen, the room's row, then the hand's row (index).</summary>
        static void ChooseHand(int index, int hands)
        {
            UIManager.GetInstance().OpenUI(EnumUIType.HallRecordGUI);
            HallRecordCellGUI cell = null;
            Host.Until(() => Host.Screen<HallRecordGUI>() != null && (cell = Host.Screen<HallRecordGUI>().mRecordGrid.GetComponentInChildren<HallRecordCellGUI>()) != null, "the room's record");
            Host.Click(cell.gameObject);
            Host.Until(() => Host.Screen<HallRecordNodeGUI>() != null, "the room's hands");
            Transform rows = Host.Screen<HallRecordNodeGUI>().mNodeGrid.transform;
            Assert.Equal(hands, rows.childCount);
            Assert.Equal((index + 1).ToString(), rows.GetChild(index).GetComponent<UILabel>().text);
            Host.Click(rows.GetChild(index).gameObject);
            Host.Until(() => Playback != null && !Game.Instance.IsLoading && Host.Screen<MahJongPrivateRecordGUI>() != null, "the playback");
        }

        /// <summary>A hand: the start (banker, each player's cards), then the cards put out, in turn.</summary>
        static MsgRecordNodeList Hand(ulong banker, Dictionary<ulong, uint[]> cards, params (ulong who, uint card)[] outs)
        {
            MsgRecordNodeList start = new MsgRecordNodeList { cmd_id = 1, room_data = new MsgRecordRoomInfo { banker = banker, room_id = 222333 } };
            foreach (var seat in cards)
            {
                MsgRecordRoleInfo role = new MsgRecordRoleInfo { id = seat.Key, usename = "p" + seat.Key };
                role.hand_card.AddRange(seat.Value);
                start.role_data.Add(role);
            }
            MsgRecordNodeList hand = new MsgRecordNodeList();
            hand.role_data.AddRange(start.role_data);
            hand.next_node.Add(start);
            foreach (var o in outs)
            {
                MsgRecordNodeList node = new MsgRecordNodeList { cmd_id = 4, action_id = o.who };
                node.card_value.Add(o.card);
                hand.next_node.Add(node);
            }
            return hand;
        }

        [Fact]
        public void AHandIsPlayedBackStepByStepWithPauseAndNext()
        {
            Host.EnterHall("13800009101");
            List<ulong> seats = new List<ulong> { Me, 7 };
            var cards = new Dictionary<ulong, uint[]> { { Me, new uint[] { 0x01, 0x02, 0x03 } }, { 7, new uint[] { 0x11, 0x12 } } };
            Host.Server.RecordHand(222333, "CP_1", seats, Hand(Me, cards, (Me, 0x09)));
            Host.Server.RecordHand(222333, "CP_1", seats, Hand(7, cards, (Me, 0x02), (7, 0x11), (Me, 0x03)));

            // The first hand, left paused at its start.
            ChooseHand(0, 2);
            Host.Click(Host.Screen<MahJongPrivateRecordGUI>().mButtonPause.gameObject);
            Assert.Equal(Me, Playback.CurrBankerId);
            Host.Frames(1);
            Host.Click(Host.Screen<MahJongPrivateRecordGUI>().mToolistRecord.mButtonReturn.gameObject);
            Host.UntilHall();

            ChooseHand(1, 2);
            MahJongPrivateRecordGUI screen = Host.Screen<MahJongPrivateRecordGUI>();
            Host.Click(screen.mButtonPause.gameObject);
            Assert.Equal(7ul, Playback.CurrBankerId);
            Assert.Equal(new uint[] { 0x01, 0x02, 0x03 }, Playback.GetRolePlayer(Me).HandCard.Select(c => c.card));
            Host.Frames(1);
            Assert.Equal("222333", screen.mToolistRecord.mLableRoomID.text);

            // Paused: nothing moves.
            Host.Frames(200);
            Assert.Equal(0u, Playback.CurrOutCard.card);
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(Me, Playback.CurrActionUser);
            Assert.Equal(0x02u, Playback.CurrOutCard.card);
            Assert.Equal(new uint[] { 0x01, 0x03 }, Playback.GetRolePlayer(Me).HandCard.Select(c => c.card));

            // Play: the rest comes on its own, to the end.
            Host.Click(screen.mButtonPlay.gameObject);
            Host.Until(() => Playback.CurrOutCard.card == 0x11 && Playback.CurrActionUser == 7, "seat 7's card", 200);
            Host.Until(() => Playback.CurrOutCard.card == 0x03, "the last card", 60);
            Assert.Equal(new uint[] { 0x01 }, Playback.GetRolePlayer(Me).HandCard.Select(c => c.card));
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(0x03u, Playback.CurrOutCard.card);

        }

        [Fact]
        public void AHandPlayedAtTheTableIsKeptAndPlayedBack()
        {
            Host.EnterHall("13800009102");
            Host.AddRoomCards(1);
            Host.Open<CreateMahJongPrivateRoomGUI>(EnumUIType.CreateMahJongPrivateRoomGUI);
            // No cathectic: the hand is dealt at once.
            PrivateRoomModule rooms = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            if (rooms.IsCath) rooms.SetCath();
            Host.Click(Host.Screen<CreateMahJongPrivateRoomGUI>().mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Table != null && UIManager.GetInstance().IsOPenState(EnumUIType.LongCardPrivateGameGUI), "the table");
            ulong room = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.room_id;
            Host.Server.FillLongCardSeats(room);
            Host.Until(() => Table.CurrActionUser == Me && Table.mFSM.State.State == TMahJongState.TMahJongState_Action, "my first turn");
            uint card = Table.GetRolePlayer(Me).HandCard[0].card;
            ModuleManager.Instance.GetModule<LongCardModule>().SendOutCard(card, 0, 0);
            Host.Until(() => Table.GetRolePlayer(Me).RiverCard.Count == 1, "my card out");
            Host.Click(LongCardToolslist.Instance.mButtonRecordRoom.gameObject);
            Host.Until(() => Table.CurrShowDownData != null, "the room's end");

            ChooseHand(0, 1);
            Assert.Equal(3, Playback.CurrRoleList.Count);
            Assert.Equal(13, Playback.GetRolePlayer(Me).HandCard.Count);
            Assert.Equal(Me, Playback.CurrBankerId);
            MahJongPrivateRecordGUI screen = Host.Screen<MahJongPrivateRecordGUI>();
            Host.Click(screen.mButtonPause.gameObject);
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(Me, Playback.CurrActionUser);
            Assert.Equal(card, Playback.CurrOutCard.card);
            Host.Frames(1);
            Assert.Equal(room.ToString(), screen.mToolistRecord.mLableRoomID.text);
        }
    }
}
