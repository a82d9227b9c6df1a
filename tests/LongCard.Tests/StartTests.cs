using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // The start: Player -> Game.Awake -> OnLoad -> modules -> the login state machine.
    public class StartTests
    {
        [Fact]
        public void StartReachesLoginScreen()
        {
            Host.Start();
            Host.Until(() => Game.Instance != null, "Game.Awake");
            LoginModule login = ModuleManager.Instance.GetModule<LoginModule>();
            Assert.Equal(GameLoginState.START, login.LoginState);
            Assert.NotNull(db.UnityDBCS.GetInstance().GetLoginTable());
            Assert.Null(ModuleManager.Instance.GetModule<HallModule>());

            Host.Until(() => login.LoginState == GameLoginState.CHECKDBACC, "the account check");
            UpdateGUI update = Host.Screen<UpdateGUI>();
            Host.Until(() => update.mWeChatLoginButton.alpha == 1, "the login button");
            Assert.NotNull(ModuleManager.Instance.GetModule<HallModule>());
            Assert.NotNull(ModuleManager.Instance.GetModule<RunFastModule>());
            Assert.False(Net.TcpClient.GetInstance().Connected);
            Assert.False(update.mSlider.gameObject.activeSelf);
        }

        [Fact]
        public void AnExceptionInAScriptReachesTheCrashReporter()
        {
            Host.Start();
            string reported = null;
            Application.logMessageReceived += (text, stack, type) =>
            {
                if (text.StartsWith("Bugly LogException: ")) reported = text;
            };
            // Nothing is served as the hot-fix, so its load throws in a coroutine; the engine logs that.
            Host.Until(() => reported != null, "the crash report", 1200);
            Assert.Contains("NullReferenceException", reported);
            Assert.Contains("ILRTManager.LoadHotFixAssembly", reported);
        }

        [Fact]
        public void OpenUIByTypeLoadsScreen()
        {
            Host.Start();
            Host.Until(() => Game.Instance != null, "Game.Awake");
            UIManager.GetInstance().OpenUI(EnumUIType.RegisterGUI);
            Host.Until(() => Host.Screen<RegisterGUI>() != null, "RegisterGUI");
            Assert.True(UIManager.GetInstance().IsOPenState(EnumUIType.RegisterGUI));
            Host.Frames(1);
            Host.Click(Host.Screen<RegisterGUI>().mButtonCancel.gameObject);
            Host.Frames(1);
            Assert.False(UIManager.GetInstance().IsOPenState(EnumUIType.RegisterGUI));
        }

        [Fact]
        public void ShippedConfigAndTableAreRead()
        {
            Host.Start();
            Host.Until(() => ModuleManager.Instance.GetModule<PlayerModule>() != null, "the modules");
            Assert.Equal("登录失败", MessageConfig.Instance.GetString(111));
            Assert.EndsWith("/www/login", GameConfig.Instance.GetGameUrl().login_url);
            PlayerModule player = ModuleManager.Instance.GetModule<PlayerModule>();
            Assert.Equal(100, player.GetExpLimit(1));
        }
    }
}
