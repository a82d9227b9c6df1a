/*
 * Drives the running client through its profile screens as a player would. Each test enters the
 * hall with its own phone number, opens a screen through Host, writes straight into its input
 * labels and clicks its buttons. It then waits with Host.Until for the answer from Host.Server.
 * Checks read both the client side (PlayerData, screen labels, AudioManager) and the server's
 * account, so a change has to reach both. Host.Messages is taken before the clicks it watches, and
 * its last entry is the newest message shown, compared with MessageConfig text by id.
 */
using System.Collections.Generic;
using System.Linq;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // The profile, a new name, head and signature, phone binding, settings, help and rules.
    public class ProfileTests
    {
        /// <summary>
        /// Looks up a message text by id, so the assertions follow whatever the message
        /// configuration holds instead of carrying their own copy of the wording.
        /// </summary>
        static string Msg(int id)
        {
            return MessageConfig.Instance.GetString(id);
        }

        [Fact]
        public void ProfileScreenShowsThePlayer()
        {
            Host.EnterHall("13800120001");
            MsgPlayerInfo player = Host.Server.AccountOf("13800120001").Player;
            PlayerGUI gui = Host.Open<PlayerGUI>(EnumUIType.PlayerGUI);
            // The name is filled in after the screen opens, so it is awaited; the ID is asserted
            // only once that has happened.
            Host.Until(() => gui.mLabelName.text == player.name, "the name shown");
            Assert.Equal(player.pid.ToString(), gui.mLabelID.text);
            // The address arrives with a later server answer, so it is awaited separately; the
            // test server sees this client at the loopback address.
            Host.Until(() => gui.mLabelIP.text == "127.0.0.1", "the address shown after the answer");
            Host.Click(gui.mButtonCloseUI.gameObject);
            Host.Until(() => Host.Screen<PlayerGUI>() == null, "closed");
        }

        [Fact]
        public void NewNameHeadAndSignatureAreSavedAfterTheAnswer()
        {
            Host.EnterHall("13800120002");
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            ChangeNameGUI name = Host.Open<ChangeNameGUI>(EnumUIType.ChangeNameGUI);
            // Setting the label text directly stands in for typing, and the OK click reads it from
            // there.
            name.mLabelInput.text = "新名字";
            Host.Click(name.mButtonOK.gameObject);
            Host.Until(() => data.NAME == "新名字", "the new name");
            // By the time the new name is in PlayerData, the rename screen has already closed.
            Assert.Null(Host.Screen<ChangeNameGUI>());
            Assert.Equal("新名字", Host.Server.AccountOf("13800120002").Player.name);
            // Not a WeChat account: the profile screen shows the new name, not a WeChat profile's.
            PlayerGUI info = Host.Open<PlayerGUI>(EnumUIType.PlayerGUI);
            // Thirty frames give any late update the chance to overwrite the label before it is
            // checked.
            Host.Frames(30);
            Assert.Equal("新名字", info.mLabelName.text);
            Host.Click(info.mButtonCloseUI.gameObject);

            ChangeHeadGUI head = Host.Open<ChangeHeadGUI>(EnumUIType.ChangeHeadGUI);
            // The third cell of the first table is portrait 2, as the wait on PORTRAITID shows.
            Host.Click(head.mTables[0].transform.GetChild(2).gameObject);
            Host.Click(head.mButtonOK.gameObject);
            Host.Until(() => data.PORTRAITID == 2, "the new head");
            // Reopening the screen must show the saved choice, with that same cell's toggle on.
            head = Host.Open<ChangeHeadGUI>(EnumUIType.ChangeHeadGUI);
            Assert.True(head.mTables[0].transform.GetChild(2).GetComponent<TextureChangeHeadCell>().mToggleCheck.value);
            Host.Click(head.mButtonReturn.gameObject);

            // Taken before the signature change, so after the answer its last entry is message
            // 194.
            List<string> shown = Host.Messages();
            ChangeSigNatureGUI sig = Host.Open<ChangeSigNatureGUI>(EnumUIType.ChangeSigNatureGUI);
            sig.mLabelInput.text = "今天手气好";
            Host.Click(sig.mButtonOK.gameObject);
            Host.Until(() => data.SIGNATURE == "今天手气好", "the new signature");
            Assert.Equal(Msg(194), shown.Last());
        }

        [Fact]
        public void EmptyOrTooLongNameOrSignatureIsRefused()
        {
            Host.EnterHall("13800120003");
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            // Kept to prove that no refused input reaches either PlayerData or the server's
            // account.
            string before = data.NAME;
            List<string> shown = Host.Messages();
            ChangeNameGUI gui = Host.Open<ChangeNameGUI>(EnumUIType.ChangeNameGUI);
            gui.mLabelInput.text = "";
            Host.Click(gui.mButtonOK.gameObject);
            // The refusal is checked right after the click with no wait, so it is shown at once.
            Assert.Equal(Msg(16), shown.Last());
            // The limit (name_max_long 12) counts bytes: five Chinese characters are 15.
            foreach (string tooLong in new[] { "abcdefghijklm", "五个汉字名" })
            {
                // "abcdefghijklm" is 13 ASCII bytes, one over the limit of 12.
                gui.mLabelInput.text = tooLong;
                Host.Click(gui.mButtonOK.gameObject);
                Assert.Equal(Msg(32), shown.Last());
            }
            Host.Frames(30);
            // The screen stays open after each refusal, so the same screen is used for the
            // accepted name below.
            Assert.NotNull(Host.Screen<ChangeNameGUI>());
            Assert.Equal(before, data.NAME);
            Assert.Equal(before, Host.Server.AccountOf("13800120003").Player.name);

            // Twelve ASCII bytes sit exactly on the limit and are accepted.
            gui.mLabelInput.text = "abcdefghijkl";
            Host.Click(gui.mButtonOK.gameObject);
            Host.Until(() => data.NAME == "abcdefghijkl", "a name of 12 bytes");

            // The signature has the same checks, with note_max_long 60.
            ChangeSigNatureGUI sig = Host.Open<ChangeSigNatureGUI>(EnumUIType.ChangeSigNatureGUI);
            sig.mLabelInput.text = "";
            Host.Click(sig.mButtonOK.gameObject);
            Assert.Equal(Msg(16), shown.Last());
            // Twenty-one of this character are 63 bytes, over 60; the twenty used below are
            // exactly 60 and pass.
            sig.mLabelInput.text = new string('好', 21);
            Host.Click(sig.mButtonOK.gameObject);
            Assert.Equal(Msg(32), shown.Last());
            Assert.NotNull(Host.Screen<ChangeSigNatureGUI>());
            sig.mLabelInput.text = new string('好', 20);
            Host.Click(sig.mButtonOK.gameObject);
            Host.Until(() => data.SIGNATURE == new string('好', 20), "a signature of 60 bytes");
        }

        [Fact]
        public void PhoneBindsWithTheCodeSentAndAWrongCodeIsRefused()
        {
            Host.EnterHall("13800120004");
            GameServer.Account account = Host.Server.AccountOf("13800120004");
            List<string> shown = Host.Messages();
            BindingPhoneGUI gui = Host.Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            gui.mLabelInputPhone.text = "13912340004";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            // The get-code button is disabled once the code has been sent, which marks the request
            // as answered.
            Host.Until(() => !gui.mButtonGetYanZhengMa.isEnabled, "the code sent");
            // The test server keeps the code it sent to each phone number.
            string code = Host.Server.SmsSent("13912340004");
            gui.mLabelInputPassword.text = "abc123";
            // Adding one and wrapping at 10000 gives another four-digit code: "0427" becomes
            // "0428", "9999" becomes "0000".
            gui.mLabelInputYanZhengMa.text = ((int.Parse(code) + 1) % 10000).ToString("0000");
            Host.Click(gui.mButtonOK.gameObject);
            // Sixty frames pass, and then the wrong code must have left the screen open and the
            // account without a phone.
            Host.Frames(60);
            Assert.NotNull(Host.Screen<BindingPhoneGUI>());
            Assert.Null(account.Phone);

            // The same screen then takes the right code without asking for a new one.
            gui.mLabelInputYanZhengMa.text = code;
            Host.Click(gui.mButtonOK.gameObject);
            Host.Until(() => Host.Screen<BindingPhoneGUI>() == null, "the phone bound");
            Assert.Equal("13912340004", account.Phone);
            Assert.Equal("帐号绑定成功!", shown.Last());
        }

        [Fact]
        public void BindingRefusesBadInputAndASecondBinding()
        {
            Host.EnterHall("13800120005");
            List<string> shown = Host.Messages();
            BindingPhoneGUI gui = Host.Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            // Each of these is refused with message 37: one is too short, one has 2 as its second
            // digit, and one has twelve digits.
            foreach (string phone in new[] { "1234", "12912345678", "139123456789" })
            {
                gui.mLabelInputPhone.text = phone;
                Host.Click(gui.mButtonGetYanZhengMa.gameObject);
                Assert.Equal(Msg(37), shown.Last());
            }
            // No code was requested, so the button is still enabled.
            Assert.True(gui.mButtonGetYanZhengMa.isEnabled);

            gui.mLabelInputPhone.text = "13912340005";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Host.Until(() => Host.Server.SmsSent("13912340005") != null, "the code sent");
            string code = Host.Server.SmsSent("13912340005");
            // Each case is a password, a typed code and the expected message id: a three-letter
            // password and one with a symbol give 38, and codes of three and five digits give 44.
            var cases = new[] { ("abc", code, 38), ("abc123!", code, 38), ("abc123", "123", 44), ("abc123", "12345", 44) };
            foreach (var (password, typed, message) in cases)
            {
                gui.mLabelInputPassword.text = password;
                gui.mLabelInputYanZhengMa.text = typed;
                Host.Click(gui.mButtonOK.gameObject);
                Assert.Equal(Msg(message), shown.Last());
            }
            gui.mLabelInputPassword.text = "abc123";
            gui.mLabelInputYanZhengMa.text = code;
            Host.Click(gui.mButtonOK.gameObject);
            Host.Until(() => Host.Screen<BindingPhoneGUI>() == null, "the phone bound");

            // The account is bound now: a second binding is refused with the program's message.
            gui = Host.Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            // A second number gets its own code and is entered correctly, yet the server refuses
            // the binding and keeps the first number.
            gui.mLabelInputPhone.text = "13912340006";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Host.Until(() => Host.Server.SmsSent("13912340006") != null, "the second code sent");
            gui.mLabelInputPassword.text = "abc123";
            gui.mLabelInputYanZhengMa.text = Host.Server.SmsSent("13912340006");
            Host.Click(gui.mButtonOK.gameObject);
            // Unlike a wrong code, this refusal closes the screen.
            Host.Until(() => Host.Screen<BindingPhoneGUI>() == null, "the second binding answered");
            Assert.Equal(Msg(115), shown.Last());
            Assert.Equal("13912340005", Host.Server.AccountOf("13800120005").Phone);
        }

        [Fact]
        public void SettingsAreKeptAcrossARestart()
        {
            // EnterHall returns a value that Restart takes back, so the second run starts from
            // what the first run left.
            string data = Host.EnterHall("13800120007");
            SettingGUI gui = Host.Open<SettingGUI>(EnumUIType.SettingGUI);
            // The starting values are read rather than assumed, so the test holds whatever the
            // defaults are; each click flips its toggle.
            bool music = gui.mToggleMusic.value, sound = gui.mToggleSoundEffict.value;
            Host.Click(gui.mToggleMusic.gameObject);
            Host.Click(gui.mToggleSoundEffict.gameObject);
            Host.Click(gui.mToggleHaiMen.gameObject);
            gui.mSliderSound.value = 0.25f;
            Host.Click(gui.mButtonReturn.gameObject);
            Host.Until(() => Host.Screen<SettingGUI>() == null, "closed");

            Host.Restart(data);
            LoginModule login = Host.UntilLogin();
            // After the restart the client logs in again by phone and password against the
            // configured login URL.
            login.PhoneAccount(GameConfig.Instance.GetGameUrl().login_url, "13800120007", "123456");
            Host.Until(Host.InHall, "the hall again");
            gui = Host.Open<SettingGUI>(EnumUIType.SettingGUI);
            Assert.Equal(!music, gui.mToggleMusic.value);
            Assert.Equal(!sound, gui.mToggleSoundEffict.value);
            Assert.True(gui.mToggleHaiMen.value);
            Assert.False(gui.mToggleNanTong.value);
            Assert.Equal(0.25f, gui.mSliderSound.value);
            // Choosing HaiMen also leaves AudioManager's language type at 3, and the music toggle
            // drives BackgroundState.
            Assert.Equal(3, AudioManager.Instance.LanguageType);
            Assert.Equal(!music, AudioManager.Instance.BackgroundState);
        }

        [Fact]
        public void HelpAboutFeedbackAndRulesOpenOnEachTab()
        {
            Host.EnterHall("13800120008");
            // The configuration stores line breaks as a backslash followed by n, so each expected
            // text is converted the same way before comparing.
            string help = ClientConfig.Instance.GetDocString(11).Replace("\\n", "\n");
            Assert.StartsWith("常见问题", help);
            GameHelpGUI gui = Host.Open<GameHelpGUI>(EnumUIType.GameHelpGUI);
            Assert.True(gui.mQidong.activeSelf);
            Assert.False(gui.mRunfast.activeSelf);
            // Both tabs show the text of document 11 in their own labels.
            Assert.Equal(help, gui.mLabelCommonError.text);
            Host.Click(gui.mTogRunfast.gameObject);
            Assert.True(gui.mRunfast.activeSelf);
            Assert.False(gui.mQidong.activeSelf);
            Assert.Equal(help, gui.mLabelRunfast.text);
            Host.Click(gui.mTogQidong.gameObject);
            Assert.True(gui.mQidong.activeSelf);
            Host.Click(gui.mButtonReturn.gameObject);
            Host.Until(() => Host.Screen<GameHelpGUI>() == null, "help closed");

            // The tab kept in SettingModule is the one the help screen opens on.
            ModuleManager.Instance.GetModule<SettingModule>().TABTPYE = EnumGameHelpTab.NanJingMahjong;
            // With the tab set before opening, the screen opens on the run-fast panel instead of
            // the default one.
            gui = Host.Open<GameHelpGUI>(EnumUIType.GameHelpGUI);
            Assert.True(gui.mRunfast.activeSelf);
            Assert.False(gui.mQidong.activeSelf);
            Host.Click(gui.mButtonReturn.gameObject);
            Host.Until(() => Host.Screen<GameHelpGUI>() == null, "help closed again");

            AboutUsGUI about = Host.Open<AboutUsGUI>(EnumUIType.AboutUsGUI);
            Assert.Equal(ClientConfig.Instance.GetDocString(3).Replace("\\n", "\n"), about.mLabelAboutUs.text);
            Host.Click(about.mButtonReturn.gameObject);
            Host.Until(() => Host.Screen<AboutUsGUI>() == null, "about closed");

            // Feedback: an empty message is refused; a message reaches the server and is thanked for.
            List<string> shown = Host.Messages();
            CallQQGUI feedback = Host.Open<CallQQGUI>(EnumUIType.CallQQGUI);
            Assert.Equal(ClientConfig.Instance.GetDocString(6).Replace("\\n", "\n"), feedback.mLabelContent.text);
            // Clicking OK with the input still empty gives message 47.
            Host.Click(feedback.mButtonOK.gameObject);
            Assert.Equal(Msg(47), shown.Last());
            feedback.mInputContent.value = "房间号输入后没反应";
            Host.Click(feedback.mButtonOK.gameObject);
            // The screen closes once the server has the text, and message 98 follows.
            Host.Until(() => Host.Screen<CallQQGUI>() == null, "the feedback sent");
            Assert.Equal(Msg(98), shown.Last());
            Assert.Equal("房间号输入后没反应", Host.Server.Feedback.Last());

            MahJongRuleGUI longCard = Host.Open<MahJongRuleGUI>(EnumUIType.MahJongRuleGUI);
            // Each rule screen reads its own description key, and the two texts must differ.
            Assert.Equal(ClientConfig.Instance.GetDesString("CP_1").Replace("\\n", "\n"), longCard.mLabelDescription.text);
            Host.Click(longCard.mButtonClose.gameObject);
            RunFastRuleGUI runFast = Host.Open<RunFastRuleGUI>(EnumUIType.RunFastRuleGUI);
            Assert.Equal(ClientConfig.Instance.GetDesString("RF_QD").Replace("\\n", "\n"), runFast.mLabelDescription.text);
            Assert.NotEqual(longCard.mLabelDescription.text, runFast.mLabelDescription.text);
            Host.Click(runFast.mButtonClose.gameObject);
            // The close clicks are not awaited one by one; a single wait covers both screens.
            Host.Until(() => Host.Screen<RunFastRuleGUI>() == null && Host.Screen<MahJongRuleGUI>() == null, "rules closed");
        }

        [Fact]
        public void AnotherPlayersCardShowsAtTheTableWithTheDistance()
        {
            // Latitude then longitude, comma-separated, read as this client's place.
            System.Environment.SetEnvironmentVariable("LONGCARD_GPS", "32.0000,120.8600");
            try
            {
                Host.EnterHall("13800120009");
                PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
                Host.AddRoomCards(2);
                PrivateRoomModule rooms = ModuleManager.Instance.GetModule<PrivateRoomModule>();
                rooms.ResetData();
                rooms.CreateRoom();
                // Creating the room with two cards added moves the client into the LongCard scene;
                // the wait also needs loading to finish.
                Host.Until(() => Game.Instance.CurScene is global::LongCard.LongCardGameScenes && !Game.Instance.IsLoading, "the LongCard table");
                // At the table the program sends the device's place as its signature.
                Host.Until(() => Host.Server.AccountOf("13800120009").Player.dynamic_msg == "120.86$32", "the location sent");

                using TestClient other = new TestClient("profile-gps-b");
                // The second client sends its place as longitude$latitude, in the same order as
                // the first client's 120.86$32, only 0.003 degrees further north.
                other.Send("UDM", new MsgString { str = "120.8600$32.0030" });
                other.Wait("UDM");
                other.Send("EPR", new MsgEnterPrivateRoom { room_id = ModuleManager.Instance.GetModule<LongCardModule>().MahJongRoomData.room_id });
                global::LongCard.LongCardSeats seat = null;
                // The seat is found by its bound role id among all seats, inactive ones included,
                // and it is captured inside the wait's lambda.
                Host.Until(() => (seat = Host.Screen<global::LongCard.LongCardGameGUI>()?.GetComponentsInChildren<global::LongCard.LongCardSeats>(true).FirstOrDefault(s => s.BindRoleId == other.Player.pid)) != null, "the other player seated");

                // The seat shows the player's WeChat name once its profile is in; a person clicks the head then.
                Host.Until(() => seat.mRoleInfo.mLabelName.text == "profilegpsb", "the other player's name at the seat");
                // The first look asks the server for the player's card, and lists the distances once it is in.
                Host.Click(seat.mRoleInfo.mTextureHead.gameObject);
                OtherPlayerGUI_3 card = null;
                // The card counts as shown only once mObjSelf is active, not merely when the
                // screen exists.
                Host.Until(() => (card = Host.Screen<OtherPlayerGUI_3>()) != null && card.mObjSelf.activeSelf, "the other player's card");
                Assert.Equal(other.Player.pid.ToString(), card.mLabelID.text);
                Assert.Equal("profilegpsb", card.mLabelName.text);
                // The address the other player logged in from.
                Assert.Equal("127.0.0.1", card.mLabelIP.text);
                // Same longitude and a latitude gap of 0.003 degrees: 0.003 × π/180 × 6 371 000 m
                // ≈ 333.6 m, shown rounded as 334米 in the single row.
                Assert.Equal("334米", card.mGPSGrid.GetComponentsInChildren<GPSItemCell>().Single().mLabelMiters.text);
                Host.Click(card.mSpriteBackGround.gameObject);
                Host.Until(() => Host.Screen<OtherPlayerGUI_3>() == null, "the card closed");

                // A second look must show the same single row, now checked for this client's name
                // as well as the distance.
                Host.Click(seat.mRoleInfo.mTextureHead.gameObject);
                Host.Until(() => (card = Host.Screen<OtherPlayerGUI_3>()) != null && card.mObjSelf.activeSelf, "the card again");
                GPSItemCell row = card.mGPSGrid.GetComponentsInChildren<GPSItemCell>().Single();
                Assert.Equal(data.NAME, row.mLabelName.text);
                Assert.Equal("334米", row.mLabelMiters.text);
            }
            finally
            {
                // Cleared in finally, so a failed assertion cannot leave the place set.
                System.Environment.SetEnvironmentVariable("LONGCARD_GPS", null);
            }
        }
    }
}
