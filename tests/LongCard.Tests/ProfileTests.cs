using System.Collections.Generic;
using System.Linq;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Issue 12: the profile, a new name, head and signature, phone binding, settings, help and rules.
    public class ProfileTests
    {
        /// <summary>The messages the program shows ("board_message") from now on.</summary>
        static List<string> Messages()
        {
            var shown = new List<string>();
            MessageController.Instance.AddNotification("board_message", n => shown.Add(n.Content as string));
            return shown;
        }

        static T Open<T>(EnumUIType type) where T : Component
        {
            UIManager.GetInstance().OpenUI(type);
            T screen = null;
            Host.Until(() => (screen = Host.Screen<T>()) != null, type.ToString());
            return screen;
        }

        static string Msg(int id)
        {
            return MessageConfig.Instance.GetString(id);
        }

        [Fact]
        public void ProfileScreenShowsThePlayer()
        {
            Host.EnterHall("13800120001");
            MsgPlayerInfo player = Host.Server.AccountOf("13800120001").Player;
            PlayerGUI gui = Open<PlayerGUI>(EnumUIType.PlayerGUI);
            Host.Until(() => gui.mLabelName.text == player.name, "the name shown");
            Assert.Equal(player.pid.ToString(), gui.mLabelID.text);
            Host.Click(gui.mButtonCloseUI.gameObject);
            Host.Until(() => Host.Screen<PlayerGUI>() == null, "closed");
        }

        [Fact]
        public void NewNameHeadAndSignatureAreSavedAfterTheAnswer()
        {
            Host.EnterHall("13800120002");
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            ChangeNameGUI name = Open<ChangeNameGUI>(EnumUIType.ChangeNameGUI);
            name.mLabelInput.text = "新名字";
            Host.Click(name.mButtonOK.gameObject);
            Host.Until(() => data.NAME == "新名字", "the new name");
            Assert.Null(Host.Screen<ChangeNameGUI>());
            Assert.Equal("新名字", Host.Server.AccountOf("13800120002").Player.name);

            ChangeHeadGUI head = Open<ChangeHeadGUI>(EnumUIType.ChangeHeadGUI);
            Host.Click(head.mTables[0].transform.GetChild(2).gameObject);
            Host.Click(head.mButtonOK.gameObject);
            Host.Until(() => data.PORTRAITID == 2, "the new head");
            head = Open<ChangeHeadGUI>(EnumUIType.ChangeHeadGUI);
            Assert.True(head.mTables[0].transform.GetChild(2).GetComponent<TextureChangeHeadCell>().mToggleCheck.value);
            Host.Click(head.mButtonReturn.gameObject);

            List<string> shown = Messages();
            ChangeSigNatureGUI sig = Open<ChangeSigNatureGUI>(EnumUIType.ChangeSigNatureGUI);
            sig.mLabelInput.text = "今天手气好";
            Host.Click(sig.mButtonOK.gameObject);
            Host.Until(() => data.SIGNATURE == "今天手气好", "the new signature");
            Assert.Equal(Msg(194), shown.Last());
        }

        [Fact]
        public void EmptyOrTooLongNameIsRefused()
        {
            Host.EnterHall("13800120003");
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            string before = data.NAME;
            List<string> shown = Messages();
            ChangeNameGUI gui = Open<ChangeNameGUI>(EnumUIType.ChangeNameGUI);
            gui.mLabelInput.text = "";
            Host.Click(gui.mButtonOK.gameObject);
            Assert.Equal(Msg(16), shown.Last());
            // The limit (name_max_long 12) counts bytes: five Chinese characters are 15.
            foreach (string tooLong in new[] { "abcdefghijklm", "五个汉字名" })
            {
                gui.mLabelInput.text = tooLong;
                Host.Click(gui.mButtonOK.gameObject);
                Assert.Equal(Msg(32), shown.Last());
            }
            Host.Frames(30);
            Assert.NotNull(Host.Screen<ChangeNameGUI>());
            Assert.Equal(before, data.NAME);
            Assert.Equal(before, Host.Server.AccountOf("13800120003").Player.name);

            gui.mLabelInput.text = "abcdefghijkl";
            Host.Click(gui.mButtonOK.gameObject);
            Host.Until(() => data.NAME == "abcdefghijkl", "a name of 12 bytes");
        }

        [Fact]
        public void PhoneBindsWithTheCodeSentAndAWrongCodeIsRefused()
        {
            Host.EnterHall("13800120004");
            GameServer.Account account = Host.Server.AccountOf("13800120004");
            List<string> shown = Messages();
            BindingPhoneGUI gui = Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            gui.mLabelInputPhone.text = "13912340004";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Host.Until(() => !gui.mButtonGetYanZhengMa.isEnabled, "the code sent");
            string code = Host.Server.SmsSent("13912340004");
            gui.mLabelInputPassword.text = "abc123";
            gui.mLabelInputYanZhengMa.text = ((int.Parse(code) + 1) % 10000).ToString("0000");
            Host.Click(gui.mButtonOK.gameObject);
            Host.Frames(60);
            Assert.NotNull(Host.Screen<BindingPhoneGUI>());
            Assert.Null(account.Phone);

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
            List<string> shown = Messages();
            BindingPhoneGUI gui = Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            gui.mLabelInputPhone.text = "1234";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Assert.Equal(Msg(37), shown.Last());
            Assert.True(gui.mButtonGetYanZhengMa.isEnabled);

            gui.mLabelInputPhone.text = "13912340005";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Host.Until(() => Host.Server.SmsSent("13912340005") != null, "the code sent");
            string code = Host.Server.SmsSent("13912340005");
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
            gui = Open<BindingPhoneGUI>(EnumUIType.BindingPhoneGUI);
            gui.mLabelInputPhone.text = "13912340006";
            Host.Click(gui.mButtonGetYanZhengMa.gameObject);
            Host.Until(() => Host.Server.SmsSent("13912340006") != null, "the second code sent");
            gui.mLabelInputPassword.text = "abc123";
            gui.mLabelInputYanZhengMa.text = Host.Server.SmsSent("13912340006");
            Host.Click(gui.mButtonOK.gameObject);
            Host.Until(() => Host.Screen<BindingPhoneGUI>() == null, "the second binding answered");
            Assert.Equal(Msg(115), shown.Last());
            Assert.Equal("13912340005", Host.Server.AccountOf("13800120005").Phone);
        }

        [Fact]
        public void SettingsAreKeptAcrossARestart()
        {
            string data = Host.EnterHall("13800120007");
            SettingGUI gui = Open<SettingGUI>(EnumUIType.SettingGUI);
            bool music = gui.mToggleMusic.value, sound = gui.mToggleSoundEffict.value;
            Host.Click(gui.mToggleMusic.gameObject);
            Host.Click(gui.mToggleSoundEffict.gameObject);
            Host.Click(gui.mToggleHaiMen.gameObject);
            gui.mSliderSound.value = 0.25f;
            Host.Click(gui.mButtonReturn.gameObject);
            Host.Until(() => Host.Screen<SettingGUI>() == null, "closed");

            Host.Restart(data);
            LoginModule login = null;
            Host.Until(() => (login = ModuleManager.Instance.GetModule<LoginModule>()) != null && login.LoginState == GameLoginState.CHECKDBACC, "the login screen");
            login.PhoneAccount(GameConfig.Instance.GetGameUrl().login_url, "13800120007", "123456");
            Host.Until(Host.InHall, "the hall again");
            gui = Open<SettingGUI>(EnumUIType.SettingGUI);
            Assert.Equal(!music, gui.mToggleMusic.value);
            Assert.Equal(!sound, gui.mToggleSoundEffict.value);
            Assert.True(gui.mToggleHaiMen.value);
            Assert.False(gui.mToggleNanTong.value);
            Assert.Equal(0.25f, gui.mSliderSound.value);
            Assert.Equal(3, AudioManager.Instance.LanguageType);
            Assert.Equal(!music, AudioManager.Instance.BackgroundState);
        }
    }
}
