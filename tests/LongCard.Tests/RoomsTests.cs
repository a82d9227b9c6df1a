/*
 * Drives the hall's private-room flows end to end through the program's own screens and modules.
 * Each test logs a phone account into the hall and works the create screen or the join keypad. It
 * then polls with Host.Until for the scene, module data or tip messages, and checks them against
 * Host.Server's room table. A second seat, or a room's owner, is a TestClient that sends raw
 * messages ("PCM", "EPR", "LR") and waits for the server's room-info replies. Shares collects only
 * what is logged after it is called, so each test calls it just before the invite click it checks.
 */
using System.Collections.Generic;
using System.Linq;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // The hall's private rooms: the create screen and the join keypad against the stand-in's rooms,
    // a second player as a raw client.
    public class RoomsTests
    {
        /// <summary>
        /// Template id of the room card. The same id goes into the GM AddItem command and into
        /// BackPackModule.GetItemCount, so every charge check counts exactly the item that room
        /// creation takes.
        /// </summary>
        const int RoomCard = 5009001;

        /// <summary>The hall as a new phone account with that many room cards, given by the program's GM command.</summary>
        static string HallWithCards(string usr, int cards)
        {
            // The returned login data is what Host.Restart later replays to bring the same session
            // back.
            string data = Host.EnterHall(usr);
            // Zero skips the grant, so the keypad, public-table and no-card tests start with no
            // room cards given.
            if (cards > 0) Host.AddRoomCards(cards);
            return data;
        }

        /// <summary>What reaches the share stand-in (WeChat) from now on.</summary>
        static List<string> Shares()
        {
            var shared = new List<string>();
            // The handler is never removed, so it keeps filling this list after the test ends. A
            // fresh list is taken right before each invite click, so Contains only sees shares
            // made from that point on.
            Application.logMessageReceived += (text, stack, type) => { if (text.StartsWith("ShareSDK: share to WeChat ")) shared.Add(text); };
            return shared;
        }

        static CreateMahJongPrivateRoomGUI OpenCreate()
        {
            return Host.Open<CreateMahJongPrivateRoomGUI>(EnumUIType.CreateMahJongPrivateRoomGUI);
        }

        /// <summary>Types the number on the join keypad (key i is child i).</summary>
        static JoinPrivateRoomGUI TypeRoomNumber(ulong number)
        {
            // Opens the keypad, then polls until its screen exists instead of assuming OpenUI
            // shows it at once.
            UIManager.GetInstance().OpenUI(EnumUIType.JoinPrivateRoomGUI);
            JoinPrivateRoomGUI join = null;
            Host.Until(() => (join = Host.Screen<JoinPrivateRoomGUI>()) != null, "the join keypad");
            // Reset clears digits left from an earlier number, which matters when one test types
            // twice on the same keypad.
            Host.Click(join.mButtonReset.gameObject);
            // D6 pads to six digits, and digit - '0' turns each character into a key index. For
            // example, room 4207 is typed as keys 0, 0, 4, 2, 0, 7.
            foreach (char digit in number.ToString("D6"))
                Host.Click(join.mNumberKeys.transform.GetChild(digit - '0').gameObject);
            return join;
        }

        static ulong CreateByClient(TestClient client, string kind, uint consume)
        {
            // Gives the raw client two room cards and waits for RefreshItem, so they are in its
            // bag before PCM asks for the room.
            client.Send("GM", new MsgUpdateValue { str_0 = "AddItem", ext32_0 = RoomCard, ext32_1 = 2 });
            client.Wait("RefreshItem");
            client.Send("PCM", new MsgCreatePrivateRoom { room_type = kind, consume_id = consume });
            // The reply depends on the kind. "CP_1" answers with a mahjong-room payload on MJ_GI,
            // and any other kind with a RunFast-room payload on RF_GI; the room id is read from
            // that payload.
            return kind == "CP_1" ? TestClient.Payload<MsgMahJongRoom>(client.Wait("MJ_GI")).room_id : TestClient.Payload<MsgRunFastRoom>(client.Wait("RF_GI")).room_id;
        }

        [Fact]
        public void LongCardRoomCreatedInTheHallIsJoinedByNumberAndLeftToTheHall()
        {
            HallWithCards("13800000601", 3);
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            CreateMahJongPrivateRoomGUI create = OpenCreate();
            // The create screen shows the bag's count as text, here the three cards just given.
            Assert.Equal("3", create.mLabelCardNumber.text);
            CreatLongCardRoomGUI rules = create.mLongCardComponent;
            // Child 1 of the inning grid is its second option; the server checks below expect it
            // to make a 16-game room.
            Host.Click(rules.mInningGrid.transform.GetChild(1).gameObject);
            // These toggles are set directly rather than clicked; their effect is checked below as
            // the server room's special_kind flags.
            rules.mToggleShuangJiang.value = false;
            rules.mToggleDaiXi.value = true;
            Host.Click(rules.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the LongCard table");

            // The ChrysanthemumGUI screen must not stay open once the table has loaded.
            Assert.False(UIManager.GetInstance().IsOPenState(EnumUIType.ChrysanthemumGUI));
            MsgMahJongRoom info = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData;
            // Looks the room up on the server by the id the client module holds, so the checks
            // below read the server's own record.
            GameServer.Room room = Host.Server.Rooms[info.room_id];
            Assert.Equal(info.room_id, ((global::LongCard.LongCardGameScenes)Game.Instance.CurScene).CurrRoomId);
            Host.Until(() => global::LongCard.LongCardToolslist.Instance != null, "the table's tools");
            // The number is padded to six digits after the prefix, so room 42 shows as 000042.
            Assert.Equal("房号: " + info.room_id.ToString("D6"), global::LongCard.LongCardToolslist.Instance.mLabelRoomNumber.text);
            // The invite button shares the room by its number.
            List<string> shared = Shares();
            Host.Click(global::LongCard.LongCardToolslist.Instance.mButtonInvateWeChatFriend.gameObject);
            Assert.Contains(shared, text => text.Contains(info.room_id.ToString("D6")));
            Assert.Equal(16, room.Games);
            Assert.Equal((uint)(TGameSpecialKind.GAME_SP_DuanCha_11 | TGameSpecialKind.GAME_SP_ChaDaDiao_4), room.Rules.special_kind);
            // Sixteen games cost two cards, so the bag goes from 3 to 1. The wait allows the
            // charge to arrive after the table has loaded.
            Host.Until(() => pack.GetItemCount(RoomCard) == 1, "16 hands charged 2 cards");

            using TestClient second = new TestClient("rooms-lc-b");
            second.Send("EPR", new MsgEnterPrivateRoom { room_id = info.room_id });
            // The second client's own answer already lists both players. The host's module, and
            // then the scene, learn of the join later, hence the two waits that follow.
            Assert.Equal(2, TestClient.Payload<MsgMahJongRoom>(second.Wait("MJ_GI")).player_list.Count);
            Host.Until(() => ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.player_list.Exists(p => p.player_info.pid == second.Player.pid), "the second player at the table");

            global::LongCard.LongCardGameScenes scene = (global::LongCard.LongCardGameScenes)Game.Instance.CurScene;
            Host.Until(() => scene.CurrRoleList.Exists(p => p.ID == second.Player.pid), "the second player seated");

            // The other player leaves: the table stays and drops that seat.
            second.Send("LR");
            Host.Until(() => !scene.CurrRoleList.Exists(p => p.ID == second.Player.pid), "the second player gone");
            Assert.Same(scene, Game.Instance.CurScene);

            // When the owner leaves by the return button, the client goes back to the hall and the
            // server no longer holds the room under its number.
            Host.Click(global::LongCard.LongCardToolslist.Instance.mButtonReturn.gameObject);
            Host.Until(Host.InHall, "back in the hall");
            Assert.False(Host.Server.Rooms.ContainsKey(info.room_id));
        }

        [Fact]
        public void RunFastRoomCreatedInTheHallShowsItsNumberAndSeatsTheSecondPlayer()
        {
            HallWithCards("13800000602", 1);
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            // mComponent is the create screen's RunFast part; two of its default rules are changed
            // below.
            CreateRunFastPrivateRoomCompoment rules = OpenCreate().mComponent;
            // The "Two" toggle gives the room type "RF_QD2" checked below, and the LaiZi toggle
            // gives the SPECIAL_KIND_LAI_ZI flag.
            Host.Click(rules.mToggleTwo.gameObject);
            rules.mToggleLaiZi.value = true;
            Host.Click(rules.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is RunFast.RunFastGameScene && !Game.Instance.IsLoading, "the RunFast table");
            RunFastGameGUI table = null;
            // The scene is polled for first, then its table screen, which may appear some frames
            // later.
            Host.Until(() => (table = Host.Screen<RunFastGameGUI>()) != null, "the RunFast table screen");

            MsgRunFastRoom info = ModuleManager.Instance.GetModule<RunFastModule>().RunFastRoomData;
            Assert.Equal("RF_QD2", info.private_room.room_type);
            Assert.Equal((uint)TGameSpecialKind.SPECIAL_KIND_LAI_ZI, info.private_room.special_kind);
            Assert.Equal("房号: " + info.room_id.ToString("D6"), table.mToolsList.mLabelRoomNumber.text);
            List<string> shared = Shares();
            Host.Click(table.mToolsList.mButtonInvote.gameObject);
            Assert.Contains(shared, text => text.Contains(info.room_id.ToString("D6")));
            // One card given and one charged, so the bag ends empty.
            Host.Until(() => pack.GetItemCount(RoomCard) == 0, "the card charged");

            using TestClient second = new TestClient("rooms-rf-b");
            second.Send("EPR", new MsgEnterPrivateRoom { room_id = info.room_id });
            Assert.Equal(2, TestClient.Payload<MsgRunFastRoom>(second.Wait("RF_GI")).player_list.Count);
            Host.Until(() => ModuleManager.Instance.GetModule<RunFastModule>().RunFastRoomData.player_list.Count == 2, "the second player at the table");
        }

        [Fact]
        public void ARestartWhileSeatedGoesBackToTheTable()
        {
            // Keeps the hall login data so the restart can replay it.
            string data = HallWithCards("13800000606", 1);
            Host.Click(OpenCreate().mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes, "the LongCard table");
            ulong number = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.room_id;
            // After the restart the test logs in again by phone with the same account. The client
            // must then go straight back to the table with the same room number instead of
            // stopping in the hall.
            Host.Restart(data);
            LoginModule login = Host.UntilLogin();
            login.PhoneAccount(GameConfig.Instance.GetGameUrl().login_url, "13800000606", "123456");
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the table again");
            Assert.Equal(number, ((global::LongCard.LongCardGameScenes)Game.Instance.CurScene).CurrRoomId);
        }

        [Fact]
        public void TheHallEntersAPublicLongCardTable()
        {
            HallWithCards("13800000607", 0);
            // Enters a public table with no room cards given, and PlayerData's selected game
            // becomes "LongCard".
            ModuleManager.Instance.GetModule<HallModule>().OnEnter("MJ_7");
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the LongCard table");
            Assert.Equal("LongCard", ModuleManager.Instance.GetModule<PlayerData>().SelectGame);
        }

        [Fact]
        public void TheKeypadJoinsARoomByItsNumber()
        {
            using TestClient owner = new TestClient("rooms-owner");
            // The owner creates the room before the hall account logs in, so the number is already
            // on the server when it is typed.
            ulong number = CreateByClient(owner, "RF_QD", 810);
            // No cards are given: joining by number succeeds with an empty bag.
            HallWithCards("13800000603", 0);
            TypeRoomNumber(number);
            Host.Until(() => Game.Instance.CurScene is RunFast.RunFastGameScene && !Game.Instance.IsLoading, "the RunFast table");
            Assert.Equal(number, ((RunFast.RunFastGameScene)Game.Instance.CurScene).CurrRoomId);
            // The owner's next room update lists both players, confirming the join from the
            // server's side as well.
            Assert.Equal(2, TestClient.Payload<MsgRunFastRoom>(owner.Wait("RF_GI")).player_list.Count);
        }

        [Fact]
        public void AWrongOrFullRoomNumberShowsTheErrorAndStaysInTheHall()
        {
            using TestClient owner = new TestClient("rooms-full-a");
            using TestClient other = new TestClient("rooms-full-b");
            // The second client takes the other seat of this "RF_QD2" room, so the hall account's
            // attempt meets the full-room message.
            ulong full = CreateByClient(owner, "RF_QD2", 820);
            other.Send("EPR", new MsgEnterPrivateRoom { room_id = full });
            other.Wait("RF_GI");
            HallWithCards("13800000604", 0);
            List<string> tips = Host.Messages();

            JoinPrivateRoomGUI join = TypeRoomNumber(full);
            Host.Until(() => tips.Contains("房间人数已满"), "the full-room message");
            // Searches upward from 100000, the smallest six-digit number, for one the server has
            // no room under. The number therefore still types as exactly six keys.
            ulong unknown = 100000;
            while (Host.Server.Rooms.ContainsKey(unknown)) unknown++;
            TypeRoomNumber(unknown);
            Host.Until(() => tips.Contains("房间不存在"), "the no-room message");
            // After a refused number, the keypad's display is empty again.
            Assert.Equal("", join.mLabelRoomNumber.text);
            // Ten frames give any late scene change time to happen before checking that the hall
            // is still current.
            Host.Frames(10);
            Assert.True(Host.InHall());
            Assert.False(UIManager.GetInstance().IsOPenState(EnumUIType.ChrysanthemumGUI));
        }

        [Fact]
        public void CreatingWithoutRoomCardsOpensTheCardShop()
        {
            HallWithCards("13800000605", 0);
            List<string> tips = Host.Messages();
            Host.Click(OpenCreate().mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => tips.Contains("房卡不足"), "the no-cards message");
            // Without cards, the create click opens the card shop and keeps the player in the
            // hall, and no server room contains this account.
            Assert.True(UIManager.GetInstance().IsOPenState(EnumUIType.BuyRoomCardGUI));
            Assert.True(Host.InHall());
            Assert.DoesNotContain(Host.Server.Rooms.Values, r => r.Players.Exists(p => p.Usr == "13800000605"));

            // The card shop's two copy buttons copy the contact after the "：" of their labels.
            BuyRoomCardGUI shop = null;
            Host.Until(() => (shop = Host.Screen<BuyRoomCardGUI>()) != null, "the card shop");
            Assert.EndsWith("：longcard_kefu", shop.mLabelbuyCard.text);
            Host.Click(shop.mButtonCopybuyCard.gameObject);
            Host.Click(shop.mButtonCopyjiameng.gameObject);
            // Each copy button shows the copy message once, so the two clicks give two.
            Assert.Equal(2, tips.Count(t => t == "复制成功!"));
        }
    }
}
