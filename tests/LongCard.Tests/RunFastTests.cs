/*
 * Plays RunFast at the program's own table. Table builds a full three-seat room from the create
 * screen, has two TestClients join it by number, and puts them under the server's autoplay; c is
 * left off autoplay when cPlays is set, so the test can answer for it. The tests then either drive
 * the local seat with clicks and EasyTouch taps, following RunFastGameScene's turn fields and the
 * RF_OC notification, or call the scene's card-rule methods directly on hands built from card
 * codes. Each test disposes both clients at its end.
 */
using System.Linq;
using RunFast;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    public class RunFastTests
    {
        /// <summary>Logs in as usr, creates a three-seat RunFast room from the create screen and fills it with two more players (the stand-in plays b, and c unless cPlays).</summary>
        static RunFastGameScene Table(string usr, out TestClient b, out TestClient c, bool cPlays = false)
        {
            Host.EnterHall(usr);
            // Three room cards are given before the create screen opens.
            Host.AddRoomCards(3);
            UIManager.GetInstance().OpenUI(EnumUIType.CreateMahJongPrivateRoomGUI);
            // Five frames let the create screen appear before Host.Screen reads it. The RunFast
            // part's default rules make the three-seat room.
            Host.Frames(5);
            Host.Click(Host.Screen<CreateMahJongPrivateRoomGUI>().mComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is RunFastGameScene && !Game.Instance.IsLoading, "the RunFast table");
            RunFastGameScene scene = (RunFastGameScene)Game.Instance.CurScene;
            // Both clients are named after usr with "b" or "c" appended, so each test's table has
            // its own players.
            b = new TestClient(usr + "b");
            c = new TestClient(usr + "c");
            foreach (TestClient other in new[] { b, c })
            {
                // Autoplay is turned on before the client enters, so the server plays its turns
                // from the deal; c is left to the test when cPlays is set.
                if (other == b || !cPlays) Host.Server.RunFastAutoPlay(other.Player.pid);
                other.Send("EPR", new MsgEnterPrivateRoom { room_id = scene.CurrRoomId });
                // Each join waits for RF_GI, so the next client only enters once the previous one
                // is in the room.
                other.Wait("RF_GI");
            }
            // All three play from one address: the table reminds them before the deal, and each continues.
            Host.Until(() => Host.Screen<RunFastRemindGUI>() != null, "the reminder");
            Host.Click(Host.Screen<RunFastRemindGUI>().mButtonContiniu.gameObject);
            // A c that is not under autoplay continues past the reminder itself with RF_CLR.
            if (cPlays) c.Send("RF_CLR");
            // The deal is recognised when all three roles are listed and the local player's hand
            // holds 16 cards.
            Host.Until(() => scene.CurrRoleList.Count == 3 && scene.CurrRoleList.Find(p => p.ID == scene.CurrPlayerData.PID).HandList.Count == 16, "the deal");
            return scene;
        }

        /// <summary>A finger's tap on the card, as EasyTouch reports it.</summary>
        static void Tap(GameObject card)
        {
            HedgehogTeam.EasyTouch.EasyTouch.Tap(card);
        }

        [Fact]
        public void HandRunsFromDealToShowdown()
        {
            TestClient b, c;
            RunFastGameScene scene = Table("13800000801", out b, out c);
            RunFastGameGUI gui = Host.Screen<RunFastGameGUI>();
            RFToolsList tools = gui.mToolsList;
            ulong me = scene.CurrPlayerData.PID;
            // The hand ends when the showdown screen is up, and every wait below also stops on it.
            System.Func<bool> over = () => Host.Screen<RunFastShowDownGUI>() != null;
            // Each flag records that its branch ran. passed and paired also make their branch run
            // at most once per hand.
            bool passed = false, played = false, paired = false;
            IGrouping<uint, RFCardUIPanel> pair;
            // Each play as the table shows it: the type, and the effect the seat shows for it.
            var shown = new System.Collections.Generic.List<string>();
            // For each play, the handler records three fields joined by "/": the type the client
            // computes from the cards, the scene's CurrLastCardType, and the name of the last
            // effect object under the playing seat.
            MessageController.Instance.AddNotification("RF_OC", n =>
            {
                var data = (MsgRunFastUserOutCard)n.Content;
                var cards = data.out_card.Select(x => new RFCard(x.card)).ToList();
                Transform effect = gui.GetSeats(data.old_actionid).mRunFastSeatsEffect.transform;
                shown.Add(scene.GetCardType(cards) + "/" + scene.CurrLastCardType + (effect.childCount > 0 ? "/" + effect.GetChild(effect.childCount - 1).name : ""));
            });
            while (!over())
            {
                // A turn is ready only when the scene names the local player and the option row
                // shows a play or a pass button; the wait allows 3000 per turn.
                Host.Until(() => over() || scene.CurrActionUser == me && gui.mCardOptionObj.activeSelf
                    && (tools.mButtonOutCard.gameObject.activeSelf || tools.mButtonNoOutCard.gameObject.activeSelf), "my turn", 3000);
                if (over()) break;
                // The first time a pass is offered, the test passes. Before that, it taps a greyed
                // card to check that the tap does not raise it.
                if (!passed && tools.mButtonNoOutCard.gameObject.activeSelf)
                {
                    // A card the rules refuse against the last play is greyed and a tap leaves it down.
                    RFCardUIPanel refused = gui.mSeatsBottom.HandCardList.FirstOrDefault(p => !p.IsCanTouch);
                    if (refused != null)
                    {
                        Tap(refused.gameObject);
                        Assert.False(refused.IsUp);
                    }
                    Host.Click(tools.mButtonNoOutCard.gameObject);
                    passed = true;
                }
                else if (!paired && (scene.LastPlayerPutOutCards.Count == 0 || scene.CurrLastPlayerID == me)
                    && (pair = gui.mSeatsBottom.HandCardList.GroupBy(p => p.CardInfo.value).FirstOrDefault(g => g.Count() >= 2)) != null)
                {
                    foreach (RFCardUIPanel card in pair.Take(2)) Tap(card.gameObject);
                    Host.Click(tools.mButtonOutCard.gameObject);
                    paired = true;
                }
                else
                {
                    // Otherwise the hint button must raise at least one card, and that choice is
                    // played.
                    Host.Click(tools.mButtonNotice.gameObject);
                    Assert.Contains(gui.mSeatsBottom.HandCardList, p => p.IsUp);
                    Host.Click(tools.mButtonOutCard.gameObject);
                    played = true;
                }
                // Waits for the turn to move on before looking for the next one.
                Host.Until(() => over() || scene.CurrActionUser != me, "the turn taken", 3000);
            }
            // A hand that never offered a pass, or never reached the hint branch, fails here.
            Assert.True(played && passed);
            // The type the client computes for each play is the one shown; a pair shows its effect.
            Assert.All(shown, t => Assert.Equal(t.Split('/')[0], t.Split('/')[1]));
            // When a pair was played, the list must hold its entry, ending in the pair's effect
            // object.
            Assert.True(!paired || shown.Contains("2/2/yidui(Clone)"));
            string scores = Host.Screen<RunFastShowDownGUI>().mLabelScore.text;
            Assert.Contains(scene.GetRolePlayer(me).PlayerInfo.name, scores);
            // The hand's scores add up to zero across the three seats.
            Assert.Equal(0, scene.CurrRoleList.Sum(p => p.CurrScore));
            // Continuing deals the next hand.
            Host.Click(Host.Screen<RunFastShowDownGUI>().mButtonContinue.gameObject);
            // Continuing must set the game count to 1 and deal 16 cards, both to the role data and
            // to the local seat's card panels.
            Host.Until(() => scene.CurrGameCount == 1 && scene.GetRolePlayer(me).HandList.Count == 16 && gui.mSeatsBottom.HandCardList.Count == 16, "the next hand");
            b.Dispose();
            c.Dispose();
        }

        [Fact]
        public void DissolvingClosesTheRoom()
        {
            TestClient b, c;
            RunFastGameScene scene = Table("13800000802", out b, out c);
            ulong room = scene.CurrRoomId;
            RFToolsList tools = Host.Screen<RunFastGameGUI>().mToolsList;
            // The test answers no vote here. It waits up to 2000 for the last showdown and then
            // finds the room gone from the server.
            Host.Click(tools.mButtonDissRoom.gameObject);
            Host.Until(() => Host.Screen<RunFastShowDownGUI>() != null, "the last showdown", 2000);
            Assert.False(Host.Server.Rooms.ContainsKey(room));
            Host.Click(Host.Screen<RunFastShowDownGUI>().mButtonContinue.gameObject);
            Host.Until(() => Host.Screen<RunFastPrivateShowDownGUI>() != null, "the room's totals");
            // The room's totals list one cell per seat, three in all.
            Assert.Equal(3, Host.Screen<RunFastPrivateShowDownGUI>().mCellGrid.GetComponentsInChildren<RunFastPrivateShowDownCellGUI>().Length);
            Host.Click(Host.Screen<RunFastPrivateShowDownGUI>().mButtonLeaveRoom.gameObject);
            Host.Until(Host.InHall, "the hall");
            b.Dispose();
            c.Dispose();
        }

        [Fact]
        public void RefusedDissolvingKeepsTheRoom()
        {
            TestClient b, c;
            // cPlays keeps c off autoplay, so the test can answer the dissolve vote for it.
            RunFastGameScene scene = Table("13800000803", out b, out c, true);
            Host.Click(Host.Screen<RunFastGameGUI>().mToolsList.mButtonDissRoom.gameObject);
            Host.Until(() => Host.Screen<RunFastDissolveRoomGUI>() != null, "the vote");
            // c receives the vote request and refuses it.
            c.Wait("RF_ORE");
            c.Send("RF_RE", new MsgBool { val = false });
            Host.Until(() => Host.Screen<RunFastDissolveRoomGUI>() == null, "the vote closed");
            Assert.True(Host.Server.Rooms.ContainsKey(scene.CurrRoomId));
            // After the refusal, the room stays on the server and no seat is left in a dissolving
            // state.
            Assert.All(scene.CurrRoleList, p => Assert.False(p.IsRelieve()));
            b.Dispose();
            c.Dispose();
        }

        /// <summary>Cards by code: colour 0x00/0x10/0x20/0x30 (spades) or'd with the value 1 (A) .. 13 (K).</summary>
        static System.Collections.Generic.List<RFCard> Cards(params uint[] codes)
        {
            // Each code becomes one RFCard; for example, 0x29 is colour 0x20 with value 9.
            return codes.Select(code => new RFCard(code)).ToList();
        }

        [Fact]
        public void CardTypesTheClientComputes()
        {
            TestClient b, c;
            RunFastGameScene scene = Table("13800000804", out b, out c, true);
            Assert.Equal((ushort)GCardType.Single, scene.GetCardType(Cards(0x05)));
            Assert.Equal((ushort)GCardType.Pair, scene.GetCardType(Cards(0x05, 0x25)));
            // A 5 and a 6 differ in value, so they are no pair.
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x05, 0x26)));
            // Card order does not matter: 7, 3, 5, 4, 6 sorts into the run from 3 to 7.
            Assert.Equal((ushort)GCardType.Straight, scene.GetCardType(Cards(0x07, 0x13, 0x25, 0x04, 0x36)));
            // J, Q, K, A, 2 is refused, because the run may not go on past the ace to the 2.
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x0B, 0x0C, 0x0D, 0x01, 0x32)));
            // 3, 4, 5, 6, 8 has a gap at 7.
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x03, 0x04, 0x05, 0x06, 0x08)));
            Assert.Equal((ushort)GCardType.ContinuousDouble, scene.GetCardType(Cards(0x03, 0x13, 0x04, 0x14)));
            // Pairs of 3s and 5s skip the 4s, so they are not continuous.
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x03, 0x13, 0x05, 0x15)));
            Assert.Equal((ushort)GCardType.YingBomb, scene.GetCardType(Cards(0x09, 0x19, 0x29, 0x39)));
            Assert.Equal((ushort)GCardType.ThreeWithDouble, scene.GetCardType(Cards(0x08, 0x18, 0x28, 0x04, 0x14)));
            // Triples of 8s and 9s are consecutive, and each carries a pair (3s and 4s), ten cards
            // in all.
            Assert.Equal((ushort)GCardType.Airship, scene.GetCardType(Cards(0x08, 0x18, 0x28, 0x09, 0x19, 0x29, 0x03, 0x13, 0x04, 0x14)));
            // A triple, or a triple with one, is a type only as the last cards of the hand (here 16 are held).
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x08, 0x18, 0x28)));
            Assert.Equal((ushort)GCardType.ErrorP, scene.GetCardType(Cards(0x08, 0x18, 0x28, 0x04)));
            b.Dispose();
            c.Dispose();
        }

        [Fact]
        public void PlaysThatBeatTheLastOne()
        {
            TestClient b, c;
            RunFastGameScene scene = Table("13800000805", out b, out c, true);
            ulong me = scene.CurrPlayerData.PID;
            // The turn fields are set by hand to put the local player in a following position
            // after c's play, overwriting the scene's real turn state.
            scene.CurrActionUser = me;
            scene.CurrLastPlayerID = c.Player.pid;

            // A single 9: every higher single may follow; the lower cards and the 9 are refused.
            var hand = Cards(0x32, 0x0D, 0x1A, 0x09, 0x05, 0x03);
            scene.LastPlayerPutOutCards.Clear();
            scene.LastPlayerPutOutCards.AddRange(Cards(0x29));
            scene.CurrLastCardType = (ushort)GCardType.Single;
            // GetCanOutCardList fills CurrCanOutCardList with the playable sets.
            // GetCannotTouchCard returns, in hand order, the cards that the rules refuse.
            scene.GetCanOutCardList(hand);
            // Sets come lowest first: the 10, the K, then the 2, which ranks above the king. The 9
            // only ties, so it is refused like the 5 and the 3.
            Assert.Equal(new uint[] { 0x1A, 0x0D, 0x32 }, scene.CurrCanOutCardList.Select(l => Assert.Single(l).card));
            Assert.Equal(new uint[] { 0x09, 0x05, 0x03 }, scene.GetCannotTouchCard(hand).Select(x => x.card));

            // A pair of 7s: only higher pairs follow.
            hand = Cards(0x0B, 0x1B, 0x09, 0x08, 0x18, 0x03, 0x13);
            scene.LastPlayerPutOutCards.Clear();
            scene.LastPlayerPutOutCards.AddRange(Cards(0x07, 0x17));
            scene.CurrLastCardType = (ushort)GCardType.Pair;
            scene.GetCanOutCardList(hand);
            // The 8s and the jacks are higher pairs; the lone 9 and the pair of 3s are refused.
            Assert.Equal(new[] { 8u, 11u }, scene.CurrCanOutCardList.Select(l => { Assert.Equal(2, l.Count); return l[0].value; }).OrderBy(v => v));
            Assert.Equal(new uint[] { 0x09, 0x03, 0x13 }, scene.GetCannotTouchCard(hand).Select(x => x.card));

            // A bomb beats a single: with one in hand no card is refused.
            hand = Cards(0x0D, 0x04, 0x14, 0x24, 0x34, 0x03);
            scene.LastPlayerPutOutCards.Clear();
            scene.LastPlayerPutOutCards.AddRange(Cards(0x01));
            scene.CurrLastCardType = (ushort)GCardType.Single;
            scene.GetCanOutCardList(hand);
            // The four 4s are offered as a bomb against the single ace, and the K and 3 are not
            // refused either.
            Assert.Contains(scene.CurrCanOutCardList, l => l.Count == 4 && l.All(x => x.value == 4));
            Assert.Empty(scene.GetCannotTouchCard(hand));

            // Three 7s with two: three 9s with the two lowest cards follow, though these are no pair.
            hand = Cards(0x0D, 0x09, 0x19, 0x29, 0x05, 0x04);
            scene.LastPlayerPutOutCards.Clear();
            scene.LastPlayerPutOutCards.AddRange(Cards(0x07, 0x17, 0x27, 0x03, 0x13));
            scene.CurrLastCardType = (ushort)GCardType.ThreeWithDouble;
            scene.GetCanOutCardList(hand);
            // The only set is the three 9s with the 4 and 5, the two lowest cards. The K is left
            // out of it, yet still not refused.
            Assert.Equal(new uint[] { 0x04, 0x05, 0x09, 0x19, 0x29 }, Assert.Single(scene.CurrCanOutCardList).Select(x => x.card).OrderBy(v => v));
            Assert.Empty(scene.GetCannotTouchCard(hand));

            // Leading (the last play is one's own): the lowest card is offered and nothing is refused.
            scene.CurrLastPlayerID = me;
            hand = Cards(0x0D, 0x09, 0x05);
            scene.GetCanOutCardList(hand);
            // Exactly one set is offered, holding only the 5, the lowest card.
            Assert.Equal(0x05u, Assert.Single(Assert.Single(scene.CurrCanOutCardList)).card);
            Assert.Empty(scene.GetCannotTouchCard(hand));
            b.Dispose();
            c.Dispose();
        }
}
}
