/*
 * Plays LongCard hands end to end against Host.Server. Most tests sign in a fresh phone account
 * and create a room from the create-room screen. They may seed the server's card stack or let a
 * TestClient join before the remaining seats are filled, then drive the table's screens. The
 * helpers read the current scene, the table GUI and the player's PID through global singletons, so
 * they only work once SitDown has reached the table. MyTurn, Offered and PlayCard are the repeated
 * steps: wait for a turn or an offered choice, then tap a card or a choice button. A few tests
 * check scene or player logic directly, by sending a notification or by building a LongCardPlayer
 * by hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SolnoVia;
using UnityEngine;
using Xunit;
using global::LongCard;

namespace LongCard.Tests
{
    /// <summary>
    /// The LongCard table against the stand-in: a room made from the hall by its button, the other
    /// seats taken by the stand-in's own players (or a second client), the program's player at the
    /// table's screens.
    /// </summary>
    public class LongCardTests
    {
        // Deal order: the banker (the program's player, seat 0) 13 cards, seat 1 13, seat 2 13, then
        // the banker's draw and seat 1's draw, which seat 1 puts out.
        static readonly uint[] Others = { 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x03, 0x04, 0x05, 0x06 };

        /// <summary>
        /// Builds the stack in the deal order described above: my 13, Others once for seat 1 and
        /// once for seat 2, then my draw and nextOut. For example, Deck(mine, 0x09, 0x01) gives
        /// 13+13+13+2 = 41 cards, with 0x09 at index 39 and 0x01 at index 40.
        /// </summary>
        static List<uint> Deck(uint[] mine, uint myDraw, uint nextOut)
        {
            return mine.Concat(Others).Concat(Others).Concat(new[] { myDraw, nextOut }).ToList();
        }

        static LongCardGameScenes Scene
        {
            // This is null while the current scene is not the LongCard one, which lets the waits
            // test whether the table has opened.
            get { return Game.Instance.CurScene as LongCardGameScenes; }
        }

        static LongCardGameGUI Table
        {
            // The private-game GUI as registered with UIManager; it is null until that UI is open.
            get { return UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI); }
        }

        static ulong Me
        {
            get { return ModuleManager.Instance.GetModule<PlayerData>().PID; }
        }

        static Transform Choices
        {
            get { return Table.mUserChoice.mChoiceGrid.transform; }
        }

        /// <summary>
        /// Counts SitDown calls so that each call signs in a different number. The first is
        /// "1360000" + 1001 = 13600001001, the next 13600001002.
        /// </summary>
        static int sPlayers;

        /// <summary>From the hall, as a new player (a number no other test signs in with): creates a LongCard room by its button; the stand-in fills the seats left.</summary>
        static MsgMahJongRoom SitDown(bool cathectic, List<uint> deck = null, Action<ulong> join = null, bool fill = true)
        {
            Host.EnterHall("1360000" + (1000 + ++sPlayers));
            // The new account gets three room cards before the create screen opens.
            Host.AddRoomCards(3);
            UIManager.GetInstance().OpenUI(EnumUIType.CreateMahJongPrivateRoomGUI);
            Host.Frames(5);
            PrivateRoomModule rooms = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            // The cathectic option is flipped only when it differs from the one requested.
            if (rooms.IsCath != cathectic) rooms.SetCath();
            Host.Click(Host.Screen<CreateMahJongPrivateRoomGUI>().mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Scene != null && Table != null, "the LongCard table");
            // The module's room data after creation supplies room_id for the join callback and for
            // the fill.
            MsgMahJongRoom room = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData;
            // The stack is seeded and the second client joins before FillLongCardSeats takes the
            // remaining seats. With fill: false the room is left part-empty, and the tests using
            // it expect no deal.
            if (deck != null) Host.Server.LongCardStack.AddRange(deck);
            if (join != null) join(room.room_id);
            if (fill) Host.Server.FillLongCardSeats(room.room_id);
            return room;
        }

        /// <summary>The program's player is to put out a card: its turn, a card more than sets of three.</summary>
        static bool MyTurn()
        {
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            // This is a mod-3 test. 14 cards, or 11 after one meld, leave a remainder of 2, which
            // means a card to put out. 13 or 10 leave 1.
            return Scene.CurrActionUser == Me && me != null && me.HandCard.Count % 3 == 2;
        }

        static bool Offered()
        {
            // Counts as an offer only when the choice panel is active and has at least one button
            // child; an active but empty panel does not count.
            return Table.mUserChoice.gameObject.activeSelf && Choices.childCount > 0;
        }

        /// <summary>Puts out a card as a person does: a touch raises it, a second touch plays it.</summary>
        static uint PlayCard()
        {
            LongCardSeats bottom = Table.mSeatsBottom;
            // Prefers mAholdCard when it has a nonzero value and is visible. Otherwise it takes
            // the first visible hand card with a nonzero value.
            LongCardHandCardGUI card = bottom.mAholdCard.CardValue != 0 && !bottom.mAholdCard.isAlphaZero() ? bottom.mAholdCard
                : bottom.GetComponentsInChildren<LongCardHandCardGUI>().First(c => c.CardValue != 0 && !c.isAlphaZero());
            // The module drops out cards less than 300 ms apart.
            Thread.Sleep(310);
            // Touch is off until a turn starts: the first tap that takes raises the card.
            Host.Until(() => { HedgehogTeam.EasyTouch.EasyTouch.Tap(card.gameObject); return card.IsHandCardUP(); }, "the card raised by a tap");
            // The second tap plays the raised card. The card's value is returned so callers can
            // check which card went out.
            HedgehogTeam.EasyTouch.EasyTouch.Tap(card.gameObject);
            return card.CardValue;
        }

        [Fact]
        public void HandRunsFromDealToShowDown()
        {
            uint[] mine = { 0x01, 0x01, 0x01, 0x02, 0x02, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            SitDown(false, Deck(mine, 0x09, 0x01));
            Host.Until(MyTurn, "the banker's first turn");
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            // The player's data holds 14 cards, but the bottom seat shows 13 in its hand list and
            // the drawn card apart.
            Assert.Equal(14, me.HandCard.Count);
            Assert.Equal(13u, Table.mSeatsBottom.GetHandListCount());
            Assert.Equal(0x09u, Table.mSeatsBottom.mAholdCard.CardValue);
            // The face is Config/LongCardCardData's sprite for the card.
            Assert.Equal("wan_9", Table.mSeatsBottom.mAholdCard.mHandZMSprite.spriteName);

            Assert.Equal(0x09u, PlayCard());
            Host.Until(Offered, "the bar offered on seat 1's out card");
            Assert.Equal(0x09u, me.RiverCard.Single().card);
            Assert.Equal(1u, Table.mSeatsBottom.GetRiverListCount());
            // The offer's value and its three buttons are checked first; the sprite name shows the
            // first button is the bar.
            Assert.Equal(0x30u, Scene.CurrUserWIK);
            Assert.Equal(3, Choices.childCount);
            Assert.Equal("choice_gang", Choices.GetChild(0).GetComponent<UISprite>().spriteName);
            Host.Click(Choices.GetChild(0).gameObject);
            Host.Until(() => me.WeaveCard.Count == 1 && MyTurn(), "the bar and its draw");
            Assert.Equal(0x20u, me.WeaveCard[0].wik);
            Assert.Equal(0x01u, me.WeaveCard[0].card);
            // After the bar: 14 minus the out card = 13, minus three 0x01 = 10, plus the bar's
            // draw = 11.
            Assert.Equal(11, me.HandCard.Count);
            Assert.Contains(Table.mSeatsBottom.mTouchOrBar, g => g.gameObject.activeSelf);

            // Plays on until showdown data arrives, for at most 100 passes. Each pass waits for
            // one of four states and answers it, always with the first choice button or eat shape.
            for (int turn = 0; Scene.CurrShowDownData == null && turn < 100; turn++)
            {
                Host.Until(() => MyTurn() || Offered() || Table.mUserCardGroup.gameObject.activeSelf || Scene.CurrShowDownData != null, "a turn");
                if (Offered())
                {
                    Host.Click(Choices.GetChild(0).gameObject);
                    Host.Frames(2);
                }
                else if (Table.mUserCardGroup.gameObject.activeSelf)
                {
                    // Several eat shapes: the card group picks one.
                    Thread.Sleep(310);
                    Host.Click(Table.mUserCardGroup.mCardArray[0].gameObject);
                    Host.Frames(2);
                }
                else if (MyTurn())
                {
                    int river = me.RiverCard.Count;
                    PlayCard();
                    // The wait also ends if the turn passes, so a card the module drops does not
                    // stall the loop.
                    Host.Until(() => me.RiverCard.Count == river + 1 || !MyTurn(), "the out card");
                }
            }
            Host.Until(() => Host.Screen<LongCardShowDownGUI>() != null, "the showdown screen", 100);
            LongCardShowDownRoleCellGUI[] cells = Host.Screen<LongCardShowDownGUI>().mGridParent.GetComponentsInChildren<LongCardShowDownRoleCellGUI>();
            Assert.Equal(3, cells.Length);
            // The showdown money sums to zero over all seats, and each cell shows a signed whole
            // number such as +12 or -6.
            Assert.Equal(0, Scene.CurrShowDownData.showdown_list.Sum(s => s.money));
            Assert.All(cells, c => Assert.Matches(@"^[+-]\d+$", c.mLabelMoney.text));

            // Go on: the next hand is dealt with the next seat as the banker.
            ulong next = Scene.GetRoleID(1);
            // The seat-1 id was read before this click, because the next hand's banker is checked
            // against it.
            Host.Click(Host.Screen<LongCardShowDownGUI>().mPlayingContinue.gameObject);
            Host.Until(() => Scene.CurrBankerId == next && (MyTurn() || Offered()), "the second hand");
            Assert.Null(Host.Screen<LongCardShowDownGUI>());
            Assert.Empty(me.WeaveCard);
            Assert.Empty(me.RiverCard);
            // Either 13 or 14 is accepted, since the wait ends on my turn or on an offer.
            Assert.InRange(me.HandCard.Count, 13, 14);
            // The table no longer shows hand 1's meld.
            Assert.DoesNotContain(Table.mSeatsBottom.mTouchOrBar, g => g.gameObject.activeSelf);
        }

        [Fact]
        public void TheOtherSeatsShowTheirHandCounts()
        {
            SitDown(false);
            Host.Until(MyTurn, "the banker's first turn");
            // The left and right seats each show 13 while I, as banker, hold 14.
            Assert.Equal("13", Table.mSeatsLeft.RoleInfo.mLableCardNum.text);
            Assert.Equal("13", Table.mSeatsRight.RoleInfo.mLableCardNum.text);
        }

        [Fact]
        public void TheCentreHintShowsWhileAnotherSeatChooses()
        {
            using TestClient other = new TestClient("longcard-h" + Guid.NewGuid().ToString("N").Substring(0, 6));
            uint[] mine = { 0x01, 0x01, 0x01, 0x02, 0x02, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            // My draw 0x03 is put out; seat 1 (the other) can eat it with its 0x04 0x05.
            SitDown(false, Deck(mine, 0x03, 0x01), id => { other.Send("EPR", new MsgEnterPrivateRoom { room_id = id }); other.Wait("MJ_GI"); });
            // AgreeToPlay answers the same-host reminder for both clients; until then the hand
            // stays in the wait state.
            AgreeToPlay(other);
            Host.Until(MyTurn, "the banker's first turn");
            Assert.Equal(0x03u, PlayCard());
            Host.Until(() => Scene.CurrActionUser == other.Player.pid, "the other's choice");
            // The centre hint is checked while the other client holds the choice, which this test
            // never answers.
            Assert.True(Table.mCenterHint.gameObject.activeSelf);
        }

        [Fact]
        public void OnlyOfferedActionsAreShownAndTaken()
        {
            // Two 0x01 against seat 1's out 0x01 make a peng, not a bar, so two buttons are
            // offered.
            uint[] mine = { 0x01, 0x01, 0x02, 0x04, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19 };
            SitDown(false, Deck(mine, 0x09, 0x01));
            Host.Until(MyTurn, "the banker's first turn");
            PlayCard();
            Host.Until(Offered, "the peng offered");
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Assert.Equal(0x10u, Scene.CurrUserWIK);
            Assert.Equal(2, Choices.childCount);

            // A bar, which is not offered, changes nothing.
            ModuleManager.Instance.GetModule<LongCardModule>().SendUserOperate(TMahJongASK.ASK_GANG, 0x01);
            Host.Frames(10);
            Assert.Empty(me.WeaveCard);
            Assert.True(Offered());

            // The last button passes: no meld, the next seat draws.
            ulong next = Scene.GetRoleID(2);
            // The pause puts this click more than 300 ms after the last action.
            Thread.Sleep(310);
            Host.Click(Choices.GetChild(Choices.childCount - 1).gameObject);
            Host.Until(() => !Table.mUserChoice.gameObject.activeSelf && Scene.CurrActionUser != Me, "the pass");
            Assert.Empty(me.WeaveCard);
            // The count is back to 13: 14 minus the out card, with nothing melded.
            Assert.Equal(13, me.HandCard.Count);
        }

        [Fact]
        public void CathecticIsSetBeforeTheDeal()
        {
            // With the cathectic option on, a cathectic screen comes before the deal and before
            // any showdown.
            SitDown(true);
            Host.Until(() => Host.Screen<CathecticGUI>() != null, "the cathectic screen");
            Assert.Null(Scene.CurrShowDownData);
            Host.Click(Host.Screen<CathecticGUI>().mSpriteOneScore.gameObject);
            Host.Until(MyTurn, "the deal after everyone's cathectic");
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            // My one-score tap sets my count to 1, while the seats the server fills stay at 0.
            Assert.Equal(1u, me.GetCathCount);
            Assert.True(me.IsCathenState());
            Assert.All(Scene.CurrRoleList.Where(p => p.ID != Me), p => Assert.Equal(0u, p.GetCathCount));
        }

        [Fact]
        public void DissolveWithEveryonesVoteShowsTheRoomSettlement()
        {
            SitDown(false);
            Host.Until(MyTurn, "the banker's first turn");
            // With only server-filled seats besides mine, pressing mButtonRecordRoom ends the
            // room, and its showdown data is marked game_over.
            Host.Click(LongCardToolslist.Instance.mButtonRecordRoom.gameObject);
            Host.Until(() => Scene.CurrShowDownData != null, "the room's end");
            Assert.True(Scene.CurrShowDownData.game_over);
            Host.Until(() => Host.Screen<LongCardPrivateShowDownGUI>() != null, "the private-room settlement", 600);
            LongCardPrivateShowDownGUI totals = Host.Screen<LongCardPrivateShowDownGUI>();
            Assert.Equal(3, totals.mCellGrid.GetComponentsInChildren<LongCardPrivateShowDownCellGUI>().Length);
            Assert.Equal("房主支付", totals.mLablePayType.text);

            // The totals' share button, then WeChat in the share screen: a picture of the screen reaches the share service.
            var shared = new List<string>();
            // Shares are seen through Unity's log: the handler collects lines with the ShareSDK
            // prefix, and exactly one is expected after the WeChat button.
            Application.logMessageReceived += (text, stack, type) => { if (text.StartsWith("ShareSDK: share to WeChat ")) shared.Add(text); };
            Host.Click(totals.mButtonFlaunt.gameObject);
            ShareGUI share = null;
            // The assignment inside the wait keeps the screen found on the last poll.
            Host.Until(() => (share = Host.Screen<ShareGUI>()) != null, "the share screen");
            Host.Click(share.mButtonWechat.gameObject);
            Host.Until(() => shared.Count == 1, "the share sent");
        }

        [Fact]
        public void DissolveRefusedKeepsTheRoom()
        {
            using TestClient other = new TestClient("longcard-b" + Guid.NewGuid().ToString("N").Substring(0, 6));
            SitDown(false, null, id => { other.Send("EPR", new MsgEnterPrivateRoom { room_id = id }); other.Wait("MJ_GI"); });
            AgreeToPlay(other);
            Host.Until(MyTurn, "the banker's first turn");
            Host.Click(LongCardToolslist.Instance.mButtonRecordRoom.gameObject);
            Host.Until(() => UIManager.GetInstance().IsOPenState(EnumUIType.LongCardDissolveRoomGUI), "the dissolve votes");
            // The other client receives the vote states in MJ_ORE: mine is STATE_RELIEVE and its
            // own is still 0.
            MsgRoleStateCount votes = TestClient.Payload<MsgRoleStateCount>(other.Wait("MJ_ORE"));
            Assert.Equal((uint)TMahJongRoleState.STATE_RELIEVE, votes.role_state.Single(s => s.role_id == Me).state);
            Assert.Equal(0u, votes.role_state.Single(s => s.role_id == other.Player.pid).state);

            // The other client refuses with val false. The dialog closes, no showdown arrives, and
            // my turn and relieve flag stay as they were.
            other.Send("MJ_RE", new MsgBool { val = false });
            Host.Until(() => !UIManager.GetInstance().IsOPenState(EnumUIType.LongCardDissolveRoomGUI), "the dialog closed");
            Assert.Null(Scene.CurrShowDownData);
            Assert.True(MyTurn());
            Assert.False(Scene.GetRolePlayer(Me).IsRelieve());
        }

        /// <summary>Two players on one host: each is reminded and the hand waits for both to go on.</summary>
        static void AgreeToPlay(TestClient other)
        {
            Host.Until(() => Host.Screen<LongCardRemindGUI>() != null, "the same-host reminder");
            // The other client's MJ_SGC lists two host entries that share one host_id.
            MsgRoleHostCount hosts = TestClient.Payload<MsgRoleHostCount>(other.Wait("MJ_SGC"));
            Assert.Equal(2, hosts.host_list.Count);
            Assert.Equal(hosts.host_list[0].host_id, hosts.host_list[1].host_id);
            // One host group lists both players by name.
            LongCardRemindGUICellGUI[] rows = Host.Screen<LongCardRemindGUI>().mHostGUI[0].mGrid.GetComponentsInChildren<LongCardRemindGUICellGUI>();
            Assert.Equal(new[] { Scene.GetRolePlayer(Me).PlayerInfo.name, Scene.GetRolePlayer(other.Player.pid).PlayerInfo.name }, rows.Select(r => r.mLabelName.text));
            Host.Frames(10);
            // Ten frames after the reminder the state is still Wait, so the deal does not start
            // without both answers.
            Assert.Equal(TMahJongState.TMahJongState_Wait, Scene.mFSM.State.State);
            Host.Click(Host.Screen<LongCardRemindGUI>().mButtonContiniu.gameObject);
            // The other client's MJ_CLG follows my continue click.
            other.Send("MJ_CLG");
        }

        [Fact]
        public void AnActionBeforeTheFirstBrandIsDropped()
        {
            SitDown(false, fill: false);
            // An MJ_RA arrives before any deal. The scene sets no action user, adds no hand card
            // and stays in Wait.
            new Notification("MJ_RA", null, new MsgUserAction { id = Me, card = 0x05, sub_money_id = Me }).Send();
            Host.Frames(5);
            Assert.Equal(0ul, Scene.CurrActionUser);
            Assert.Empty(Scene.GetRolePlayer(Me).HandCard);
            Assert.Equal(TMahJongState.TMahJongState_Wait, Scene.mFSM.State.State);
        }

        [Fact]
        public void HandSortsLinesFirstThenByValue()
        {
            MsgMahJongPlayer data = new MsgMahJongPlayer();
            data.player_info = new MsgPlayerInfo();
            // A bare player is built from empty message data; only its card lists are used.
            LongCardPlayer player = new LongCardPlayer(data);
            player.AddHandCard(new List<uint> { 0x25, 0x03, 0x11, 0x03, 0x01 });
            player.SortHandCardLine.Add(new List<uint> { 0x11, 0x25 });
            List<global::LongCard.LongCard> sorted = player.SortHandCard();
            Assert.Equal(new uint[] { 0x11, 0x25, 0x01, 0x03, 0x03 }, sorted.Select(c => c.card));
            Assert.Equal(new uint[] { 0, 0, 1, 2, 3 }, sorted.Select(c => c.column));
            Assert.Equal(new uint[] { 0, 1, 0, 0, 0 }, sorted.Select(c => c.row));
            Assert.Equal(new uint[] { 0x01, 0x03, 0x03 }, player.SortHandCardNormal.Select(c => c.card));
        }

        [Fact]
        public void DissolveBeforeTheStartEndsTheRoom()
        {
            MsgMahJongRoom room = SitDown(false, fill: false);
            // Dissolving before the seats fill returns me to the hall, and the server no longer
            // has the room.
            Host.Click(LongCardToolslist.Instance.mButtonDissroom.gameObject);
            Host.Until(Host.InHall, "back in the hall");
            Assert.False(Host.Server.Rooms.ContainsKey(room.room_id));
        }

        [Fact]
        public void TheRemindersLeaveReturnsToTheHall()
        {
            using TestClient other = new TestClient("longcard-l" + Guid.NewGuid().ToString("N").Substring(0, 6));
            MsgMahJongRoom room = SitDown(false, null, id => { other.Send("EPR", new MsgEnterPrivateRoom { room_id = id }); other.Wait("MJ_GI"); });
            // Leaving from the reminder, before AgreeToPlay, takes me back to the hall.
            Host.Until(() => Host.Screen<LongCardRemindGUI>() != null, "the same-host reminder");
            Host.Click(Host.Screen<LongCardRemindGUI>().mButtonLeaveRoom.gameObject);
            Host.Until(Host.InHall, "back in the hall");
            // The other client receives LR whose value equals its own pid, and the server drops
            // the room.
            Assert.Equal((long)other.Player.pid, TestClient.Payload<MsgInt>(other.Wait("LR")).value);
            Assert.False(Host.Server.Rooms.ContainsKey(room.room_id));
        }

        [Fact]
        public void RefreshBringsTheTableBackAsItIs()
        {
            SitDown(false);
            Host.Until(MyTurn, "the banker's first turn");
            LongCardModule module = ModuleManager.Instance.GetModule<LongCardModule>();
            MsgMahJongRoom before = module.MahJongRoomData;
            // My hand is sorted so the comparisons ignore display order.
            List<uint> hand = Scene.GetRolePlayer(Me).HandCard.Select(c => c.card).OrderBy(c => c).ToList();
            Host.Click(LongCardToolslist.Instance.mButtonRefresh.gameObject);
            // FocusState turns true at the click and false again once fresh room data arrives.
            // NotSame shows the room data object was replaced.
            Assert.True(module.FocusState);
            Host.Until(() => !module.FocusState, "the table's data again");
            Assert.NotSame(before, module.MahJongRoomData);
            Assert.Equal(hand, module.MahJongRoomData.hand_card.OrderBy(c => c));
            Assert.Equal(hand, Scene.GetRolePlayer(Me).HandCard.Select(c => c.card).OrderBy(c => c));
            Assert.True(MyTurn());
        }

        [Fact]
        public void AnotherPlayerGoingOfflineAndBackShowsAtHisSeat()
        {
            string usr = "longcard-o" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // No using here: the client is disposed by hand partway through to take the player
            // offline, and the same user name signs in again later.
            TestClient other = new TestClient(usr);
            SitDown(false, null, id => { other.Send("EPR", new MsgEnterPrivateRoom { room_id = id }); other.Wait("MJ_GI"); });
            AgreeToPlay(other);
            Host.Until(MyTurn, "the banker's first turn");
            // The other's seat is whichever of the three is bound to its pid.
            LongCardSeats seat = new LongCardSeats[] { Table.mSeatsLeft, Table.mSeatsRight, Table.mSeatsTop }.First(s => s.BindRoleId == other.Player.pid);
            Assert.True(seat.RoleInfo.mOnlineObject.activeSelf);
            PlayCard();
            Host.Until(() => Scene.CurrActionUser == other.Player.pid, "the other's turn");
            // Disposing the client drops its connection during its own turn.
            other.Dispose();
            Host.Until(() => !seat.RoleInfo.mOnlineObject.activeSelf, "the seat shown offline");
            Assert.False(Scene.GetRolePlayer(other.Player.pid).IsOnline());
            Assert.True(Scene.GetRolePlayer(Me).IsOnline());
            // The stand-in plays the offline seat's turn: the table comes back round to me.
            Host.Until(() => MyTurn() || Offered() || Scene.CurrShowDownData != null, "the table going on");

            // He logs in again: his seat shows him back.
            using TestClient back = new TestClient(usr);
            Host.Until(() => seat.RoleInfo.mOnlineObject.activeSelf, "the seat shown online again");
            Assert.True(Scene.GetRolePlayer(other.Player.pid).IsOnline());
        }

        [Fact]
        public void FlowersAreMendedAndTheFlowerButtonShowsEveryonesFlowers()
        {
            uint[] mine = { 0x41, 0x01, 0x01, 0x01, 0x02, 0x02, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17 };
            uint[] right = { 0x21, 0x22, 0x23, 0x24, 0x25, 0x26, 0x27, 0x28, 0x29, 0x03, 0x04, 0x05, 0x43 };
            // After the deal: my flower's replacement, seat 1's, then my draw (a flower) and its replacement.
            SitDown(false, mine.Concat(right).Concat(Others).Concat(new uint[] { 0x09, 0x06, 0x42, 0x08 }).ToList());
            Host.Until(MyTurn, "the banker's first turn");
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Assert.Equal(new uint[] { 0x41, 0x42 }, me.FlowerCard.Select(c => c.card).OrderBy(c => c));
            Assert.DoesNotContain(me.HandCard, c => c.card >= 0x41);
            Assert.Contains(me.HandCard, c => c.card == 0x09);
            Assert.Contains(me.HandCard, c => c.card == 0x08);
            // The replacements 0x09 and 0x08 are in hand and both flowers are set apart, so the
            // count stays 14.
            Assert.Equal(14, me.HandCard.Count);

            Host.Click(Table.mSeatsBottom.RoleInfo.mSpriteFlower.gameObject);
            Host.Until(() => Host.Screen<LongCardFlowerCardGUI>() != null, "the flower panel");
            LongCardFlowerCardGUI panel = Host.Screen<LongCardFlowerCardGUI>();
            // The first bottom grid shows my two flowers, and seat 1's one flower is the only cell
            // in the left and right grids.
            Assert.Equal(2, panel.mBottomSeatsGrid[0].GetComponentsInChildren<MahJongFlowerCardCell>().Length);
            Assert.Single(panel.mRightSeatsGrid.Concat(panel.mLeftSeatsGrid).SelectMany(g => g.GetComponentsInChildren<MahJongFlowerCardCell>()));
            Assert.Equal(1, Scene.GetRolePlayer(Scene.GetRoleID(1)).FlowerNum);
        }

        [Fact]
        public void AnEatIsOfferedAndTaken()
        {
            uint[] mine = { 0x01, 0x05, 0x06, 0x08, 0x11, 0x13, 0x15, 0x17, 0x19, 0x22, 0x24, 0x26, 0x28 };
            // I put out my draw 0x29, seat 1 its draw 0x18, seat 2 its draw 0x07: mine to eat, with 0x06 0x08 or 0x05 0x06.
            SitDown(false, mine.Concat(Others).Concat(Others).Concat(new uint[] { 0x29, 0x18, 0x07 }).ToList());
            Host.Until(MyTurn, "the banker's first turn");
            PlayCard();
            Host.Until(Offered, "the eat offered");
            // The offer reads 6 with two buttons, and the first is clicked to eat.
            Assert.Equal(6u, Scene.CurrUserWIK);
            Assert.Equal(2, Choices.childCount);
            Host.Click(Choices.GetChild(0).gameObject);
            // Two shapes: the card group shows them and a click picks the first (0x06 0x07 0x08).
            Host.Until(() => Table.mUserCardGroup.gameObject.activeSelf, "the eat shapes");
            Host.Click(Table.mUserCardGroup.mCardArray[0].gameObject);
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Host.Until(() => me.WeaveCard.Count == 1 && MyTurn(), "the eat and my out card");
            Assert.Equal(0x07u, me.WeaveCard[0].card);
            Assert.Equal(2u, me.WeaveCard[0].wik);
            // 14 minus the out card = 13, minus 0x06 and 0x08 = 11. The eaten 0x07 leaves seat 2's
            // river empty.
            Assert.Equal(11, me.HandCard.Count);
            Assert.DoesNotContain(me.HandCard, c => c.card == 0x06 || c.card == 0x08);
            Assert.Empty(Scene.GetRolePlayer(Scene.GetRoleID(2)).RiverCard);
        }

        [Fact]
        public void ListenShowsOnceTheHandWaits()
        {
            uint[] mine = { 0x01, 0x01, 0x01, 0x02, 0x03, 0x04, 0x11, 0x12, 0x13, 0x21, 0x22, 0x23, 0x09 };
            SitDown(false, Deck(mine, 0x19, 0x18));
            Host.Until(MyTurn, "the banker's first turn");
            Assert.False(Scene.GetRolePlayer(Me).IsListen());
            // After the drawn 0x19 goes out, the test expects the remaining 13 to wait, and the
            // bottom seat's label then shows the asserted text.
            Assert.Equal(0x19u, PlayCard());
            Host.Until(() => Scene.GetRolePlayer(Me).IsListen(), "listen");
            Assert.Equal("折", Table.mSeatsBottom.mZheLabel.text);
        }

        [Fact]
        public void RefreshBringsBackTheOfferedChoice()
        {
            uint[] mine = { 0x01, 0x01, 0x02, 0x04, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19 };
            SitDown(false, Deck(mine, 0x09, 0x01));
            Host.Until(MyTurn, "the banker's first turn");
            PlayCard();
            Host.Until(Offered, "the peng offered");
            LongCardModule module = ModuleManager.Instance.GetModule<LongCardModule>();
            Host.Click(LongCardToolslist.Instance.mButtonRefresh.gameObject);
            Host.Until(() => !module.FocusState, "the table's data again");
            // After the refresh, the same offer must come back from the new data, and the peng is
            // still accepted.
            Host.Until(() => Scene.CurrUserWIK == 0x10 && Offered(), "the peng offered again");
            Thread.Sleep(310);
            Host.Click(Choices.GetChild(0).gameObject);
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Host.Until(() => me.WeaveCard.Count == 1 && MyTurn(), "the peng");
            Assert.Equal(0x10u, me.WeaveCard[0].wik);
        }

        [Fact]
        public void TheTableIsToldTheMoundDiceWhoseChoiceItIsAndTheBarsMoney()
        {
            using TestClient other = new TestClient("longcard-m" + Guid.NewGuid().ToString("N").Substring(0, 6));
            uint[] mine = { 0x01, 0x01, 0x01, 0x02, 0x02, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };
            SitDown(false, Deck(mine, 0x09, 0x01), id => { other.Send("EPR", new MsgEnterPrivateRoom { room_id = id }); other.Wait("MJ_GI"); });
            AgreeToPlay(other);
            MsgBones mound = TestClient.Payload<MsgBones>(other.Wait("MJ_MD"));
            Host.Until(MyTurn, "the banker's first turn");
            // The table's CurrDicelist must match the dice the other client received in MJ_MD.
            Assert.Equal(mound.dotCoun, Scene.CurrDicelist);

            PlayCard();
            Host.Until(() => Scene.CurrActionUser == other.Player.pid, "the other's draw");
            // The other client puts out 0x01, which my three 0x01 can bar. MJ_ST then tells it
            // that the room is waiting on my choice.
            other.Send("MJ_OC", new MsgOutCard { card = 0x01 });
            Host.Until(Offered, "the bar offered");
            MsgUserAction waiting = TestClient.Payload<MsgUserAction>(other.Wait("MJ_ST"));
            Assert.Equal(Me, waiting.id);
            Assert.Equal(TMahJongState.TMahJongState_RoleChoice, waiting.room_state);
            Host.Click(Choices.GetChild(0).gameObject);
            // After my bar, MJ_RM names me as srcid with the bar's wik, 0x20, as in the first
            // test.
            MsgCardData money = TestClient.Payload<MsgCardData>(other.Wait("MJ_RM"));
            Assert.Equal(Me, money.srcid);
            Assert.Equal(0x20u, money.wik);
        }

        [Fact]
        public void TheWindsAndZhongFaBaiAreLaidDown()
        {
            uint[] mine = { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x01, 0x01, 0x11, 0x12, 0x13, 0x21 };
            // My draw, then the draw after the winds.
            SitDown(false, Deck(mine, 0x09, 0x19));
            Host.Until(() => MyTurn() && Offered(), "the banker's first turn");
            // The first offer has three buttons. The first click lays one meld and draws 0x19,
            // then the 0x100 offer lays the second.
            Assert.Equal(0x300u, Scene.CurrUserWIK);
            Assert.Equal(3, Choices.childCount);
            Host.Click(Choices.GetChild(0).gameObject);
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Host.Until(() => me.WeaveCard.Count == 1 && Offered() && Scene.CurrUserWIK == 0x100, "the winds laid down and a draw");
            Assert.Equal(0x200u, me.WeaveCard[0].wik);
            Assert.Contains(me.HandCard, c => c.card == 0x19);
            Thread.Sleep(310);
            Host.Click(Choices.GetChild(0).gameObject);
            Host.Until(() => me.WeaveCard.Count == 2 && MyTurn(), "zhong, fa, bai laid down");
            Assert.Equal(0x100u, me.WeaveCard[1].wik);
            // The final count: 14 after my draw, minus the seven 0x31 to 0x37 cards, plus the 0x19
            // drawn between the melds, gives 8. Since 8 % 3 = 2, it is still my turn.
            Assert.Equal(new uint[] { 0x01, 0x01, 0x09, 0x11, 0x12, 0x13, 0x19, 0x21 }, me.HandCard.Select(c => c.card).OrderBy(c => c));
        }

        [Fact]
        public void ANextChoiceLaysItsButtonsOutFromTheFirstCell()
        {
            uint[] mine = { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x01, 0x01, 0x11, 0x12, 0x13, 0x21 };
            SitDown(false, Deck(mine, 0x09, 0x19));
            Host.Until(() => MyTurn() && Offered(), "the banker's first turn");
            // The first click lays the first meld; only the layout of the next offer is checked.
            Host.Click(Choices.GetChild(0).gameObject);
            LongCardPlayer me = Scene.GetRolePlayer(Me);
            Host.Until(() => me.WeaveCard.Count == 1 && Offered() && Scene.CurrUserWIK == 0x100, "the winds laid down and a draw");
            // The buttons of the choice before are gone, and left no empty cells in front.
            Assert.Equal(2, Choices.childCount);
            Assert.Equal(0f, Choices.GetChild(0).localPosition.x);
        }
    }
}
