/*
 * Drives the running client through its social features against the local server, with every test
 * entering the hall under its own account first. Each test acts through button clicks, screens and
 * module calls, then waits frame by frame in Host.Until for the outcome. Other players are
 * TestClient connections, whose frames are taken with Wait and decoded with Payload. The client's
 * own side is watched through MessageController notifications, which a test adds before the cause
 * and removes afterwards so later sends of that name reach no stale handler.
 */
using System.Collections.Generic;
using LongCard;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Chat, the marquee, mail and sharing; records.
    public class SocialTests
    {
        /// <summary>
        /// Looked up through the module manager on every read, so it returns whatever PlayerData is
        /// registered at that moment, after EnterHall has run.
        /// </summary>
        static PlayerData Player
        {
            get { return ModuleManager.Instance.GetModule<PlayerData>(); }
        }

        /// <summary>Runs frames until the notification of that name has come once more.</summary>
        static void UntilNotified(string name, System.Action cause)
        {
            bool came = false;
            // Registered before cause runs, so a notification sent synchronously inside cause
            // still sets the flag.
            ControllerHandler seen = n => came = true;
            MessageController.Instance.AddNotification(name, seen);
            cause();
            Host.Until(() => came, name);
            // Removed after the wait so that later notifications of this name do not touch this
            // call's flag.
            MessageController.Instance.RemoveNotification(name, seen);
        }

        [Fact]
        public void TableChatRoundTrip()
        {
            Host.EnterHall("13800001005");
            // The account gets one room card before the create button on the opened room screen is
            // pressed.
            Host.AddRoomCards(1);
            Host.Click(Host.Open<CreateMahJongPrivateRoomGUI>(EnumUIType.CreateMahJongPrivateRoomGUI).mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is LongCardGameScenes, "the table");
            using (TestClient other = new TestClient("chat-b"))
            {
                // The second player joins by the room id this client now holds, then waits for its
                // MJ_GI frame before chatting.
                other.Send("EPR", new MsgEnterPrivateRoom { room_id = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.room_id });
                other.Wait("MJ_GI");

                // The other's text and face reach the table's panel notifications with its pid.
                MsgChat got = null;
                // One handler serves both channels, so got holds whichever chat came last; it is
                // reset to null before the face, and that wait also checks channel_id 0.
                ControllerHandler text = n => got = (MsgChat)n.Content;
                MessageController.Instance.AddNotification("TEXT_CHANNEL", text);
                MessageController.Instance.AddNotification("FACE_CHANNEL", text);
                // Channel 1 carries typed text; channel 0, used below, carries a face by its
                // number, here "2".
                other.Send("CR", new MsgChat { channel_id = 1, text = "hello there" });
                Host.Until(() => got != null, "the other's text");
                Assert.Equal(other.Player.pid, got.pid);
                Assert.Equal("hello there", got.text);
                // The sender gets its own CR back as well; taking it here keeps a later Wait("CR")
                // from returning this old frame instead of the next one.
                other.Wait("CR");
                // Seats are searched including inactive ones (the true argument) and matched by
                // the pid they are bound to, not by position.
                LongCardSeats seat = System.Array.Find(Host.Screen<LongCardGameGUI>().GetComponentsInChildren<LongCardSeats>(true), x => x.BindRoleId == other.Player.pid);
                Assert.Equal("hello there", seat.RoleInfo.mChatTextBorder.mLabelText.text);
                Assert.True(seat.RoleInfo.mChatTextBorder.gameObject.activeSelf);
                got = null;
                other.Send("CR", new MsgChat { channel_id = 0, text = "2" });
                Host.Until(() => got != null && got.channel_id == 0, "the other's face");
                Assert.Equal("2", got.text);
                other.Wait("CR");
                Transform face = seat.RoleInfo.mChatFaceAnimation.transform;
                // Each face shown adds a child under the face animation; the newest is the last
                // child, and its name starts with "face_" plus the number sent.
                Assert.StartsWith("face_2", face.GetChild(face.childCount - 1).name);
                MessageController.Instance.RemoveNotification("TEXT_CHANNEL", text);
                MessageController.Instance.RemoveNotification("FACE_CHANNEL", text);

                // The table's chat screen: typed text, an empty one (refused, not sent), a quick phrase, a face.
                string tip = null;
                // The refusal of an empty send shows up only as a board_message tip, which this
                // handler captures.
                ControllerHandler board = n => tip = (string)n.Content;
                MessageController.Instance.AddNotification("board_message", board);
                ChatChannelGUI chat = OpenChat();
                chat.mInputChat.value = "hi b";
                Host.Click(chat.mButtonSend.gameObject);
                // What this client sends reaches the other player on channel 1 with this player's
                // own pid.
                MsgChat sent = TestClient.Payload<MsgChat>(other.Wait("CR"));
                Assert.Equal("hi b", sent.text);
                Assert.Equal(1u, sent.channel_id);
                Assert.Equal(Player.PID, sent.pid);

                // The chat screen is opened anew for each step; OpenChat returns only once it is
                // active in the hierarchy.
                chat = OpenChat();
                chat.mInputChat.value = "";
                Host.Click(chat.mButtonSend.gameObject);
                // Nothing goes out for an empty text: no CR is awaited, and only the tip for
                // message 47 is posted.
                Assert.Equal(MessageConfig.Instance.GetString(47), tip);
                // A quick phrase is sent as its number ("1" for the first cell), not as its words.
                Host.Click(chat.mGridWords.transform.GetChild(0).gameObject);
                sent = TestClient.Payload<MsgChat>(other.Wait("CR"));
                Assert.Equal("1", sent.text);
                // The phrase comes back to this table too and shows as its words in the own seat.
                LongCardSeats mine = System.Array.Find(Host.Screen<LongCardGameGUI>().GetComponentsInChildren<LongCardSeats>(true), x => x.BindRoleId == Player.PID);
                // Back in the own seat, phrase 1 shows as its configured words, not as the number
                // that was sent.
                Host.Until(() => mine.RoleInfo.mChatTextBorder.mLabelText.text == "快点吧，我等得花儿都谢了", "the phrase in the own seat");

                chat = OpenChat();
                // Faces are numbered from one, so the third cell (child index 2) sends "3" on
                // channel 0.
                Host.Click(chat.mGridFace.transform.GetChild(2).gameObject);
                sent = TestClient.Payload<MsgChat>(other.Wait("CR"));
                Assert.Equal(0u, sent.channel_id);
                Assert.Equal("3", sent.text);
                MessageController.Instance.RemoveNotification("board_message", board);

                // Pressing to speak records while held (the voice bar runs) and ends the recording on release.
                ChatModule voice = ModuleManager.Instance.GetModule<ChatModule>();
                GameObject speak = Host.Screen<GameChatPanel>().mButtonChatSpeak.gameObject;
                // UICamera.Notify calls OnPress on the button directly: true for the press, false
                // for the release.
                UICamera.Notify(speak, "OnPress", true);
                Assert.True(voice.GetIsSpeak());
                // The voice bar counts as running when its TweenScale component is present.
                Assert.NotNull(Host.Screen<MahJong.ChatBar>().GetComponent<TweenScale>());
                UICamera.Notify(speak, "OnPress", false);
                Assert.False(voice.GetIsSpeak());
            }
        }

        /// <summary>
        /// Clicks the table panel's chat button; the assignment inside the predicate keeps the last
        /// screen found, so the returned chat is the one that became active.
        /// </summary>
        static ChatChannelGUI OpenChat()
        {
            Host.Click(Host.Screen<GameChatPanel>().mButtonChatPanel.gameObject);
            ChatChannelGUI chat = null;
            Host.Until(() => (chat = Host.Screen<ChatChannelGUI>()) != null && chat.gameObject.activeInHierarchy, "the chat screen");
            return chat;
        }

        [Fact]
        public void MailRewardGoesIntoTheBagOnce()
        {
            Host.EnterHall("13800001001");
            // The money is read before the mail is posted, so the asserts below compare against
            // the balance before the reward.
            long money = Player.MONEY;
            // A system mail from sender 0 with 500 money and 2 room cards attached; the later
            // friend mail passes the friend's pid in that same place.
            Host.Server.PostMail(Player.PID, 0, TMailType.MT_System, "Gift", "For you", 500, GameServer.Server.RoomCard, 2);
            UIManager.GetInstance().OpenUI(EnumUIType.MailGUI);
            MailCellGUI cell = null;
            Host.Until(() => (cell = Host.Screen<MailCellGUI>()) != null, "mail row");
            Assert.Equal("Gift", cell.mLabelKind.text);
            Assert.StartsWith("For you", cell.mLabelDescrption.text);
            Assert.True(cell.mButtonReceive.gameObject.activeSelf);

            Host.Click(cell.mButtonReceive.gameObject);
            // The cell's mail data turning to its received state marks that the server has granted
            // the reward.
            Host.Until(() => cell.mRecvMailData.IsRevcState(), "reward taken");
            Assert.Equal(money + 500, Player.MONEY);
            Assert.Equal(2, ModuleManager.Instance.GetModule<BackPackModule>().GetItemCount((int)GameServer.Server.RoomCard));
            // After the claim, the receive button is faded to alpha 0 rather than deactivated.
            Assert.Equal(0f, cell.mButtonReceive.alpha);

            // A second claim of the same mail gives nothing; the list asked again still shows it taken.
            ModuleManager.Instance.GetModule<MailModule>().SendSystemReward(cell.mMailID);
            // Waiting for the refreshed list's REFGUI gives the repeated claim time to be answered
            // before the totals are checked again.
            UntilNotified("REFGUI", () => ModuleManager.Instance.GetModule<MailModule>().SendRequestMail());
            Assert.Equal(money + 500, Player.MONEY);
            Assert.Equal(2, ModuleManager.Instance.GetModule<BackPackModule>().GetItemCount((int)GameServer.Server.RoomCard));

            // A room card mailed by another player is taken as soon as the list brings it.
            using (TestClient friend = new TestClient("mail-b"))
                Host.Server.PostMail(Player.PID, friend.Player.pid, TMailType.MT_Reward, "Card", "from a friend", 0, GameServer.Server.RoomCard, 1);
            // Asking for the list again is what brings in the friend's mail; the count of 3 is the
            // 2 cards from the system mail plus this 1.
            ModuleManager.Instance.GetModule<MailModule>().SendRequestMail();
            Host.Until(() => ModuleManager.Instance.GetModule<BackPackModule>().GetItemCount((int)GameServer.Server.RoomCard) == 3, "the friend's card");
        }

        [Fact]
        public void MarqueePlaysTheServersTextBeforePlayers()
        {
            Host.EnterHall("13800001002");
            PaoMaDengModule marquee = ModuleManager.Instance.GetModule<PaoMaDengModule>();
            PaoMaDengDate played = null;
            ControllerHandler play = n => played = (PaoMaDengDate)n.Content;
            MessageController.Instance.AddNotification("PMDPLAY", play);
            PaoMaDengGUI screen = Host.Open<PaoMaDengGUI>(EnumUIType.PaoMaDengGUI);
            using (TestClient other = new TestClient("marquee-b"))
            {
                // Typed and sent with OK, then a quick phrase: both reach another player online.
                screen.mInputText.value = "hi all";
                Host.Click(screen.mButtonOK.gameObject);
                // Marquee text goes out on CPMD prefixed with the sender's name and a colon, for
                // example "NAME:hi all".
                Assert.Equal(Player.NAME + ":hi all", TestClient.Payload<MsgChat>(other.Wait("CPMD")).text);
                Host.Click(screen.mGridSend.GetComponentInChildren<PaoMaDengQuickCell>().mButtonSendFace.gameObject);
                Assert.Equal(Player.NAME + ":" + ChatConfig.Instance.GetPaoMaDengString(0).content, TestClient.Payload<MsgChat>(other.Wait("CPMD")).text);
            }
            // Clicking the screen's background comes before the player's marquee is awaited as
            // played.
            Host.Click(screen.mSpriteBackGround.gameObject);
            Host.Until(() => played != null, "player's marquee");
            Assert.Equal(Player.NAME + ":hi all", played.content);
            Host.Server.Announce("server up");
            // The announcement plays ahead of the queued player's marquee, with message 125
            // prefixed to its text.
            Host.Until(() => played.isSystem, "system marquee");
            Assert.Equal(MessageConfig.Instance.GetString(125) + "server up", played.content);
            // The scroll's end plays the next one: the player's, still queued.
            new Notification("PMDOVER", this, null).Send();
            Assert.Equal(Player.NAME + ":hi all", played.content);
            MessageController.Instance.RemoveNotification("PMDPLAY", play);

            Host.Server.AddBanner("banner text");
            // Banners come through a separate fetch, read from GetCurrentHorceLampData rather than
            // from PMDPLAY.
            Host.Until(() => marquee.GetCurrentHorceLampData() != null, "banner fetched");
            Assert.Equal("banner text", marquee.GetCurrentHorceLampData().Content);
        }

        [Fact]
        public void AMarqueeArrivingWhileItsScreenIsOpenIsListed()
        {
            Host.EnterHall("13800001710");
            PaoMaDengGUI screen = Host.Open<PaoMaDengGUI>(EnumUIType.PaoMaDengGUI);
            Host.Server.Announce("server up");
            PaoMaDengTextCell row = null;
            Host.Until(() => (row = screen.mTabelShow.GetComponentInChildren<PaoMaDengTextCell>()) != null, "the marquee's row");
            // A server announcement is listed under a fixed system label, with its text in the
            // content label.
            Assert.Equal("[u]系统[u]: ", row.mLabelName.text);
            Assert.Equal("server up", row.mLabelContent.text);
        }

        [Fact]
        public void AMarqueeKeepsItsTextAfterAColon()
        {
            Host.EnterHall("13800001711");
            PaoMaDengGUI screen = Host.Open<PaoMaDengGUI>(EnumUIType.PaoMaDengGUI);
            Host.Server.Announce("doors open at 20:00");
            PaoMaDengTextCell row = null;
            Host.Until(() => (row = screen.mTabelShow.GetComponentInChildren<PaoMaDengTextCell>()) != null, "the marquee's row");
            // The whole announcement, including the part after the colon, lands in the content
            // label; the colon does not split off a name.
            Assert.Equal("doors open at 20:00", row.mLabelContent.text);
        }

        [Fact]
        public void RecordListAndAHandPlayedBack()
        {
            Host.EnterHall("13800001003");
            HallRecordGUI screen = Host.Open<HallRecordGUI>(EnumUIType.HallRecordGUI);
            // The cause is empty because the screen opened above triggers the refresh itself; with
            // no hands recorded, the grid has no rows.
            UntilNotified("REFRESH_RECORD_INFO", () => { });
            Assert.Equal(0, screen.mRecordGrid.transform.childCount);
            UIManager.GetInstance().CloseUI(EnumUIType.HallRecordGUI);

            // Seats are this player and pid 1; the third hand, in room 654321, seats only pids 1
            // and 2, so it excludes this player.
            List<ulong> seats = new List<ulong> { Player.PID, 1 };
            ulong record = Host.Server.RecordHand(123456, "CP_1", seats, Hand(Player.PID, 7, 3));
            Host.Server.RecordHand(123456, "CP_1", seats, Hand(1, 9, 5));
            Host.Server.RecordHand(654321, "CP_1", new List<ulong> { 1, 2 }, Hand(1, 4, 2));
            // The screen is reopened with the hands recorded, and the wait ends once its record
            // refresh arrives.
            UntilNotified("REFRESH_RECORD_INFO", () => UIManager.GetInstance().OpenUI(EnumUIType.HallRecordGUI));
            screen = Host.Screen<HallRecordGUI>();
            // One frame passes so the grid's rows exist before they are read.
            Host.Frames(1);
            HallRecordCellGUI cell = screen.mRecordGrid.GetComponentInChildren<HallRecordCellGUI>();
            // One row results: the two hands of room 123456 merge into it with game_count 2, and
            // room 654321 has no seat for this player.
            Assert.Equal(1, screen.mRecordGrid.transform.childCount);
            Assert.Equal("123456", cell.mLabelRoomId.text);
            Assert.Equal(2u, ModuleManager.Instance.GetModule<RecordModule>().RecordInfoList[0].game_count);

            // Index 1 yields banker pid 1, the banker of the second hand recorded, even though the
            // id passed is that of the first hand, whose banker is this player.
            ModuleManager.Instance.GetModule<RecordModule>().SendRecordNodeInfo(record, 1);
            Host.Until(() => Game.Instance.CurScene is MahJong.MahJongRecordGameScenes, "playback scene");
            Assert.Equal(1ul, ModuleManager.Instance.GetModule<MahJongModule>().MahJongRoomData.banker_id);
            // The player is flagged as watching a recorded game.
            Assert.True(Player.GameRecord);
        }

        [Fact]
        public void ShowdownShareTakesTheScreenshotToTheShareService()
        {
            Host.EnterHall("13800001004");
            ShareModule share = ModuleManager.Instance.GetModule<ShareModule>();
            // Starts from Account, a value other than WeChat, so the wait ends only once the
            // handler has reported the WeChat platform.
            PlatformType shared = PlatformType.Account;
            cn.sharesdk.unity3d.EventHandler seen = (id, state, type, data) => shared = type;
            cn.sharesdk.unity3d.ShareSDK.Instance.shareHandler += seen;
            // What the showdown's share button and the share screen's WeChat button call.
            share.CurrentShareID = 12000003;
            // Takes the screenshot and hands it to the share service; the file then stays at
            // mPath.
            share.PrintscreenAndOpenShareGUI(1);
            Host.Until(() => shared == PlatformType.WeChat, "share handed over");
            cn.sharesdk.unity3d.ShareSDK.Instance.shareHandler -= seen;
            Assert.True(System.IO.File.Exists(share.mPath));
        }

        /// <summary>A hand's record: the start (the player's hand), then one card out.</summary>
        static MsgRecordNodeList Hand(ulong pid, uint card, long score)
        {
            // The start node (cmd_id 1) seats the player as banker, with one card in hand and the
            // given score.
            MsgRecordNodeList start = new MsgRecordNodeList();
            start.cmd_id = 1;
            start.room_data = new MsgRecordRoomInfo();
            start.room_data.banker = pid;
            MsgRecordRoleInfo role = new MsgRecordRoleInfo();
            role.id = pid;
            role.usename = "p" + pid;
            role.score = score;
            role.hand_card.Add(card);
            start.role_data.Add(role);
            MsgRecordNodeList outCard = new MsgRecordNodeList();
            // The out node (cmd_id 4) plays that same card for that pid.
            outCard.cmd_id = 4;
            outCard.action_id = pid;
            outCard.card_value.Add(card);
            // The returned node carries the role as well and lists the start and the card out as
            // next nodes, in that order; the same role object is shared by both nodes.
            MsgRecordNodeList hand = new MsgRecordNodeList();
            hand.role_data.Add(role);
            hand.next_node.Add(start);
            hand.next_node.Add(outCard);
            return hand;
        }
    }
}
