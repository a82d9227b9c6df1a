/*
 * Plays recorded hands back through the hall's record screens. The first test plants two hands
 * with Host.Server.RecordHand, built by Hand into the node tree the playback reads, and steps
 * through them with pause, next and play. The second plays a real hand at a LongCard table from a
 * stacked deck, ends the room, and checks that its playback reaches the same final hands.
 * ChooseHand is the shared path from the hall to a running playback. The Table and Playback
 * properties are null unless the current scene is of that kind, which the waits rely on.
 */
using System.Collections.Generic;
using System.Linq;
using MahJong;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Records: from the hall's record screen a room's hands, and a hand played back.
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

        /// <summary>The hall's record screen, the room's row, then the hand's row (index); returns the room's row text.</summary>
        static string ChooseHand(int index, int hands)
        {
            // The record screen is opened through UIManager and awaited until its grid holds a
            // room row; only the first room row is used.
            UIManager.GetInstance().OpenUI(EnumUIType.HallRecordGUI);
            HallRecordCellGUI cell = null;
            Host.Until(() => Host.Screen<HallRecordGUI>() != null && (cell = Host.Screen<HallRecordGUI>().mRecordGrid.GetComponentInChildren<HallRecordCellGUI>()) != null, "the room's record");
            string row = cell.mLabelContent.text;
            Host.Click(cell.gameObject);
            Host.Until(() => Host.Screen<HallRecordNodeGUI>() != null, "the room's hands");
            Transform rows = Host.Screen<HallRecordNodeGUI>().mNodeGrid.transform;
            Assert.Equal(hands, rows.childCount);
            // Rows are numbered from one, so index 0 carries the label 1.
            Assert.Equal((index + 1).ToString(), rows.GetChild(index).GetComponent<UILabel>().text);
            Host.Click(rows.GetChild(index).gameObject);
            // The playback scene can exist while it is still loading, so the wait also needs
            // loading to end and the record screen to be open.
            Host.Until(() => Playback != null && !Game.Instance.IsLoading && Host.Screen<MahJongPrivateRecordGUI>() != null, "the playback");
            return row;
        }

        /// <summary>A hand: the start (banker, each player's cards), then the cards put out, in turn.</summary>
        static MsgRecordNodeList Hand(ulong banker, Dictionary<ulong, uint[]> cards, params (ulong who, uint card)[] outs)
        {
            // Room 222333 is fixed here and has to match the room id passed to RecordHand.
            MsgRecordNodeList start = new MsgRecordNodeList { cmd_id = 1, room_data = new MsgRecordRoomInfo { banker = banker, room_id = 222333 } };
            foreach (var seat in cards)
            {
                MsgRecordRoleInfo role = new MsgRecordRoleInfo { id = seat.Key, usename = "p" + seat.Key };
                role.hand_card.AddRange(seat.Value);
                start.role_data.Add(role);
            }
            // The root lists the roles and holds the start node, followed by one node per card put
            // out, in the order given.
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
            // Two hands in one room, so the room's record lists two rows: first this client as
            // banker with one card out, then seat 7 as banker with three.
            Host.Server.RecordHand(222333, "CP_1", seats, Hand(Me, cards, (Me, 0x09)));
            Host.Server.RecordHand(222333, "CP_1", seats, Hand(7, cards, (Me, 0x02), (7, 0x11), (Me, 0x03)));

            // The first hand, left paused at its start.
            ChooseHand(0, 2);
            // Pausing at once keeps the hand at its start, where the banker is read.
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
            // The room label is read only after a frame has passed.
            Assert.Equal("222333", screen.mToolistRecord.mLableRoomID.text);

            // Paused: nothing moves.
            Host.Frames(200);
            // After 200 paused frames no card has been put out, so the current out card is still
            // 0.
            Assert.Equal(0u, Playback.CurrOutCard.card);
            // While paused, Next advances one node: this client puts out 0x02, leaving 0x01 and
            // 0x03.
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(Me, Playback.CurrActionUser);
            Assert.Equal(0x02u, Playback.CurrOutCard.card);
            Assert.Equal(new uint[] { 0x01, 0x03 }, Playback.GetRolePlayer(Me).HandCard.Select(c => c.card));

            // Play: the rest comes on its own, to the end.
            Host.Click(screen.mButtonPlay.gameObject);
            // The frame limits 200 and 60 bound each wait; seat 7's 0x11 comes first, then this
            // client's 0x03, leaving only 0x01.
            Host.Until(() => Playback.CurrOutCard.card == 0x11 && Playback.CurrActionUser == 7, "seat 7's card", 200);
            Host.Until(() => Playback.CurrOutCard.card == 0x03, "the last card", 60);
            Assert.Equal(new uint[] { 0x01 }, Playback.GetRolePlayer(Me).HandCard.Select(c => c.card));
            // Past the last node, Next changes nothing and 0x03 stays the current card.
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
            // I hold three 0x01 and draw 0x09; seat 1 draws the fourth 0x01 and puts it out, I bar it and draw.
            // Seat 2 is dealt a flower, mended with 0x06 before the first draw.
            uint[] mine = { 0x01, 0x01, 0x01, 0x02, 0x02, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            uint[] others = { 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x03, 0x04, 0x05, 0x06 };
            uint[] flower = { 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x03, 0x04, 0x05, 0x41 };
            // The stack is read in this order: the three dealt hands, then the mend, this client's
            // draw and seat 1's draw.
            Host.Server.LongCardStack.AddRange(mine.Concat(others).Concat(flower).Concat(new uint[] { 0x06, 0x09, 0x01 }));
            Host.Server.FillLongCardSeats(room);
            Host.Until(() => Table.CurrActionUser == Me && Table.mFSM.State.State == TMahJongState.TMahJongState_Action, "my first turn");
            // Puts out the drawn 0x09 through the module directly, and the bar choice then appears
            // once seat 1 puts out the fourth 0x01.
            ModuleManager.Instance.GetModule<LongCardModule>().SendOutCard(0x09, 0, 0);
            Transform choices = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI).mUserChoice.mChoiceGrid.transform;
            Host.Until(() => choices.gameObject.activeInHierarchy && choices.childCount > 0, "the bar offered");
            Host.Click(choices.GetChild(0).gameObject);
            // Thirteen cards less the three 0x01 in the bar leave 10, and the draw after the bar
            // makes 11.
            Host.Until(() => Table.GetRolePlayer(Me).WeaveCard.Count == 1 && Table.GetRolePlayer(Me).HandCard.Count == 11, "the bar and its draw");
            string[] names = Table.CurrRoleList.Select(p => p.PlayerInfo.name).ToArray();
            // Recording the room ends it; the showdown data then gives each player's final hand,
            // sorted so it can be compared.
            Host.Click(LongCardToolslist.Instance.mButtonRecordRoom.gameObject);
            Host.Until(() => Table.CurrShowDownData != null, "the room's end");
            Dictionary<ulong, uint[]> hands = Table.CurrShowDownData.showdown_list.ToDictionary(d => d.roleid, d => d.hand_card.OrderBy(c => c).ToArray());
            // The hand of 11 is this client's after the bar, and the other two keep 13.
            Assert.Equal(new[] { 11, 13, 13 }, hands.Values.Select(h => h.Length));

            string row = ChooseHand(0, 1);
            // The room row must list every player's name followed by a space.
            Assert.All(names, n => Assert.Contains(n + " ", row));
            Assert.Equal(3, Playback.CurrRoleList.Count);
            Assert.Equal(13, Playback.GetRolePlayer(Me).HandCard.Count);
            Assert.Equal(Me, Playback.CurrBankerId);
            MahJongPrivateRecordGUI screen = Host.Screen<MahJongPrivateRecordGUI>();
            Host.Click(screen.mButtonPause.gameObject);
            // From the paused start, the first Next is this client's draw to 14 and the second
            // puts out 0x09.
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(Me, Playback.CurrActionUser);
            Assert.Equal(14, Playback.GetRolePlayer(Me).HandCard.Count);
            Host.Click(screen.mButtonNext.gameObject);
            Assert.Equal(0x09u, Playback.CurrOutCard.card);
            Host.Frames(1);
            Assert.Equal(room.ToString(), screen.mToolistRecord.mLableRoomID.text);

            // To the end: each player's hand is the hand at the table's end.
            for (int i = 0; i < 5; i++) Host.Click(screen.mButtonNext.gameObject);
            // Five more Next clicks have reached the hand's end, and both sides are sorted before
            // each player's hand is compared.
            foreach (var hand in hands)
                Assert.Equal(hand.Value, Playback.GetRolePlayer(hand.Key).HandCard.Select(c => c.card).OrderBy(c => c));
        }
    }
}
