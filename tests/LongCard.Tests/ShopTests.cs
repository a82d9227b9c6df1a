/*
 * Covers the hall's economy through the program's own modules and screens: sign-in, the shop and
 * pay screens, coin purchases, gifts, missions, banners, GM commands and the debug log. Each flow
 * is checked against module state and Host.Server. Hall logs in, clears the static Messages list,
 * and attaches a log handler that adds every "GameMessage: " line to it; Shown reads the list
 * under the same lock. Handlers from earlier Hall calls stay attached, but Shown only asks
 * Contains, so repeated lines do not change its answer. Tests that change shared switches
 * (Host.Server.Paid, GameDebug.logLevel) restore them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Shop and pay, bag and gifts, sign-in, missions,
    // the hall's banners, GM and debug, through the program's screens and modules against the stand-in.
    public class ShopTests
    {
        /// <summary>
        /// Shared by every test in the class, and locked wherever it is cleared, filled or read.
        /// </summary>
        static readonly List<string> Messages = new List<string>();
        const int RoomCard = 5009001;

        /// <summary>Logs in to the hall with a phone account (a new one unless usr is given).</summary>
        static PlayerData Hall(string usr = null)
        {
            Host.EnterHall(usr ?? NewUsr());
            lock (Messages) Messages.Clear();
            Application.logMessageReceived += (text, stack, type) =>
            {
                // Substring(13) drops the 13-character prefix "GameMessage: ", keeping only the
                // shown text.
                if (text.StartsWith("GameMessage: ")) lock (Messages) Messages.Add(text.Substring(13));
            };
            return ModuleManager.Instance.GetModule<PlayerData>();
        }

        static string NewUsr()
        {
            // Next's upper bound is exclusive, so this gives "139" plus eight digits from 10000000
            // to 99999998, an 11-character account name.
            return "139" + new System.Random().Next(10000000, 99999999);
        }

        static bool Shown(string text)
        {
            lock (Messages) return Messages.Contains(text);
        }

        static int Cards()
        {
            return ModuleManager.Instance.GetModule<BackPackModule>().GetItemCount(RoomCard);
        }

        /// <summary>A GM command typed in the GM screen and sent by its OK button.</summary>
        static void Gm(string command)
        {
            // The command text is typed into the input and sent by OK. Fields are separated by
            // "/", as in "AddMoney/500".
            GMGUI gm = Host.Open<GMGUI>(EnumUIType.GMGUI);
            gm.mInputCommand.value = command;
            Host.Click(gm.mButtonOK.gameObject);
        }

        [Fact]
        public void SignInTakesTodaysRewardOnceAndRefusesASecond()
        {
            string usr = NewUsr();
            PlayerData player = Hall(usr);
            // On this first login the account has signed in once and holds 100 coins, the first of
            // the seven daily amounts listed next.
            Assert.Equal(1UL, player.SIGNINCOUNT);
            Assert.Equal(100L, player.MONEY);
            SignInGUI signIn = Host.Screen<SignInGUI>();
            Assert.Equal(new[] { "100", "200", "300", "400", "500", "600", "700" }, signIn.mListLabelMoney.ConvertAll(l => l.text));
            Host.Click(signIn.mButtonClosePanel.gameObject);
            Host.Until(() => Host.Screen<SignInGUI>() == null, "the sign-in screen closed");

            // A second login with the same account must leave the coins at 100 and, after 30
            // frames, show no sign-in screen.
            player = Hall(usr);
            Host.Frames(30);
            Assert.Equal(100L, player.MONEY);
            Assert.Null(Host.Screen<SignInGUI>());
        }

        [Fact]
        public void ShopListsRoomCardsAndAnUnpaidPurchaseAddsNoCard()
        {
            PlayerData player = Hall();
            // The sign-in screen's "more coins" link opens the shop, which asks the server for its list.
            Host.Click(Host.Screen<SignInGUI>().mLabelMoreCoin.gameObject);
            ShopGUI shop = null;
            // Waits for three entries: two diamond goods and one coin good, as the two lists below
            // show.
            Host.Until(() => (shop = Host.Screen<ShopGUI>()) != null && shop.mGridShop.transform.childCount == 3, "shop list");
            ShopCurrencyModule currency = ModuleManager.Instance.GetModule<ShopCurrencyModule>();
            Assert.Equal(new List<uint> { 1001, 1002 }, currency.ShopDiamonlist);
            Assert.Equal(new List<uint> { 2001 }, currency.ShopMoneylist);
            Assert.Equal("房卡x10 10元", shop.mGridShop.transform.GetChild(0).GetComponentInChildren<UILabel>().text);

            Host.Click(shop.mGridShop.transform.GetChild(0).gameObject);
            ShopPayGUI pay = null;
            Host.Until(() => (pay = Host.Screen<ShopPayGUI>()) != null, "pay screen");
            Assert.Equal("房卡x10 10元", pay.mLabelName.text);
            Host.Click(pay.mButtonWeChatPay.gameObject);
            // The billing stand-in answers unpaid: nothing is given and the pay screen stays.
            Assert.False(Host.Server.Pay((ulong)player.PID, 1001));
            Host.Frames(30);
            Assert.NotNull(Host.Screen<ShopPayGUI>());
            Assert.Equal(0, Cards());
            Assert.Equal(0u, Host.Server.ItemCount((ulong)player.PID, RoomCard));

            try
            {
                // Paid is switched on only for this purchase. The finally block turns it off again
                // even if the wait fails, so other tests keep unpaid billing.
                Host.Server.Paid = true;
                Assert.True(Host.Server.Pay((ulong)player.PID, 1001));
                // A paid purchase gives ten cards and closes the pay screen.
                Host.Until(() => Cards() == 10 && Host.Screen<ShopPayGUI>() == null, "paid cards");
            }
            finally
            {
                Host.Server.Paid = false;
            }
        }

        [Fact]
        public void ARoomCardBoughtWithCoinsCreatesARoom()
        {
            PlayerData player = Hall();
            ShopItemModule store = ModuleManager.Instance.GetModule<ShopItemModule>();
            long money = player.MONEY;
            // The store's coin goods (no screen of the program lists them): the room card.
            Assert.Equal(new List<int> { 3001001 }, store.GetItemList());
            // The purchase needs this order: choose the item, InitBuyItem, check LimitBuyItem,
            // then send.
            store.BuyItemID = 3001001;
            store.InitBuyItem();
            Assert.True(store.LimitBuyItem());
            store.SendBuyItemInfo();
            // One card costs 6 coins here, so the money drops by exactly 6 while the bag gains one
            // card.
            Host.Until(() => player.MONEY == money - 6 && Cards() == 1, "the card bought");
            Assert.True(Shown("购买房卡x1, 花费6金币"));

            CreateMahJongPrivateRoomGUI create = Host.Open<CreateMahJongPrivateRoomGUI>(EnumUIType.CreateMahJongPrivateRoomGUI);
            Assert.Equal("1", create.mLabelCardNumber.text);
            Host.Click(create.mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the LongCard table");
            // The bought card is the one the new room charges, leaving the bag empty.
            Host.Until(() => Cards() == 0, "the card charged");
        }

        [Fact]
        public void AGiftFromAnotherPlayersCardReachesHimForCoins()
        {
            PlayerData player = Hall();
            Host.AddRoomCards(1);
            Host.Click(Host.Open<CreateMahJongPrivateRoomGUI>(EnumUIType.CreateMahJongPrivateRoomGUI).mLongCardComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the LongCard table");
            // Six hex characters of a new Guid keep the other player's account unique to this run.
            string usr = "gift-b" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using TestClient other = new TestClient(usr);
            other.Send("EPR", new SolnoVia.MsgEnterPrivateRoom { room_id = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.room_id });
            global::LongCard.LongCardSeats seat = null;
            Host.Until(() => (seat = Host.Screen<global::LongCard.LongCardGameGUI>()?.GetComponentsInChildren<global::LongCard.LongCardSeats>(true).FirstOrDefault(s => s.BindRoleId == other.Player.pid)) != null, "the other player seated");
            // The seat shows the name without its hyphen; for example, "gift-b1a2b3c" shows as
            // "giftb1a2b3c".
            Host.Until(() => seat.mRoleInfo.mLabelName.text == usr.Replace("-", ""), "the other player's name at the seat");

            // A person clicks the other player's head; his card offers the store's gifts.
            Host.Click(seat.mRoleInfo.mTextureHead.gameObject);
            OtherPlayerGUI_3 card = null;
            Host.Until(() => (card = Host.Screen<OtherPlayerGUI_3>()) != null && card.mObjSelf.activeSelf, "the other player's card");
            // The card offers six gifts; the first is checked by its sprite name.
            Assert.Equal(6, card.mGridInteractProp.transform.childCount);
            Assert.Equal("gift_xianhua", card.mGridInteractProp.transform.GetChild(0).GetComponent<UISprite>().spriteName);
            long money = player.MONEY;
            Host.Click(card.mGridInteractProp.transform.GetChild(0).gameObject);
            // Clicking the first gift makes the other client receive TipItem, naming the sender's
            // pid and the gift's template id. The sender then pays 10 coins.
            SolnoVia.MsgTipItemUpdate gift = TestClient.Payload<SolnoVia.MsgTipItemUpdate>(other.Wait("TipItem"));
            Assert.Equal((ulong)player.PID, gift.send_pid);
            Assert.Equal(5001001u, gift.template_id);
            Host.Until(() => player.MONEY == money - 10, "the gift paid in coins");
        }

        [Fact]
        public void AGiftLeavesTheBagAndReachesTheReceiversAndNoneIsSentWithoutItems()
        {
            PlayerData player = Hall();
            Gm("AddItem/" + RoomCard + "/1");
            Host.Until(() => Cards() == 1, "a room card");
            using (TestClient friend = new TestClient("friend-" + Guid.NewGuid().ToString("N")))
            {
                SendThingsModule things = ModuleManager.Instance.GetModule<SendThingsModule>();
                BackPackModule bag = ModuleManager.Instance.GetModule<BackPackModule>();
                // PIDlist must name the receiver before SendSendGift. The first argument is the
                // bag's unique id for the card's template.
                things.PIDlist.Add(friend.Player.pid);
                things.SendSendGift(bag.GetOnlyIDByTemplateID(RoomCard)[0], 0, RoomCard);
                Host.Until(() => Cards() == 0, "the gift left the bag");
                Assert.Equal(1u, Host.Server.ItemCount(friend.Player.pid, RoomCard));
                friend.Wait("RefreshItem");

                things.PIDlist.Add(friend.Player.pid);
                // With the bag now empty, a second send with id 0 must show the not-enough-items
                // message, and the friend's count stays at one.
                things.SendSendGift(0, 0, RoomCard);
                Host.Until(() => Shown("物品不足"), "not enough items");
                Assert.Equal(1u, Host.Server.ItemCount(friend.Player.pid, RoomCard));
            }
        }

        [Fact]
        public void AFinishedMissionsRewardIsTakenOnce()
        {
            PlayerData player = Hall();
            MissionModule missions = ModuleManager.Instance.GetModule<MissionModule>();
            missions.SendAskMissionData();
            // Waits until the mission list holds the share mission, not yet rewarded.
            Host.Until(() => missions.GetGameMissionlist().Exists(m => m.mID == 13001001 && !m.IsReward()), "mission list");
            long money = player.MONEY;
            // What the share module sends when a share succeeds.
            new Notification("SHARE", this, 13001001).Send();
            // The reward adds 200 coins and marks the mission rewarded.
            Host.Until(() => player.MONEY == money + 200, "the reward");
            Assert.True(missions.GetGameMissionlist().Find(m => m.mID == 13001001).IsReward());

            new Notification("SHARE", this, 13001001).Send();
            // The same notification sent again shows the failure message and leaves the coins
            // unchanged.
            Host.Until(() => Shown("领奖失败"), "a second reward refused");
            Assert.Equal(money + 200, player.MONEY);

            // The room challenge panel (as its hall button opens it) gives way to the room mission panel.
            RoomeChallengeMissionGUI challenge = Host.Open<RoomeChallengeMissionGUI>(EnumUIType.RoomeChallengeMissionGUI);
            // Clicking the challenge panel's background opens the room mission panel and closes
            // the challenge panel.
            Host.Click(challenge.mSpriteBG.gameObject);
            Host.Until(() => UIManager.GetInstance().IsOPenState(EnumUIType.RoomMissionGUI) && Host.Screen<RoomeChallengeMissionGUI>() == null, "the room mission panel");
        }

        [Fact]
        public void TheHallsBannersLoad()
        {
            Hall();
            List<NoticeInfo> banners = ModuleManager.Instance.GetModule<BackstageTextureModule>().GetActivityTextureInfoList();
            // Waits for one banner whose picture has finished loading; its openInfo is "OpenGUI".
            Host.Until(() => banners.Count == 1 && banners[0].texture != null, "banner picture");
            Assert.Equal("OpenGUI", banners[0].openInfo);
        }

        [Fact]
        public void AGmCommandReachesTheServerAndItsAnswerShows()
        {
            string usr = NewUsr();
            PlayerData player = Hall(usr);
            Gm("AddItem/" + RoomCard + "/3");
            // A three-field AddItem adds that many cards; a two-field AddMoney adds coins.
            Host.Until(() => Cards() == 3, "the items added");
            long money = player.MONEY;
            Gm("AddMoney/500");
            Host.Until(() => player.MONEY == money + 500, "the money added");
            // AddItem without a count must show the format-error message; it is checked at once,
            // with no wait.
            Gm("AddItem/" + RoomCard);
            Assert.True(Shown("命令格式错误"));

            // The next login brings the bag back (SICU).
            Hall(usr);
            Host.Until(() => Cards() == 3, "the bag after a new login");
        }

        [Fact]
        public void TheDebugScreenShowsTheLog()
        {
            // GameDebug sends nothing at its shipped level (NULL): a debug build lowers it.
            GameDebug.logLevel = GameDebug.LogLevel.DEBUG;
            try
            {
                Hall();
                // What ShowLog's button opens.
                DebugGUI debug = Host.Open<DebugGUI>(EnumUIType.DebugGUI);
                Assert.Contains("接收玩家登录信息.", debug.mLabelLog.text);
            }
            finally
            {
                GameDebug.logLevel = GameDebug.LogLevel.NULL;
            }
        }
    }
}
