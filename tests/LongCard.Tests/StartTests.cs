/*
 * Starts the client from nothing with Host.Start and checks its first stage: the login state
 * machine reaching the account check, a screen opened and closed by its enum, script exceptions
 * reaching the crash reporter, and values read from the shipped config and tables. The last test
 * scans the client's source for every message, share, item and sound id it names, then looks each
 * one up in the loaded data. A row removed from a data file, or an id added in code without its
 * row, fails that test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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
            // Right after Game.Awake, the state is START and the hall module is not yet
            // registered.
            Assert.Equal(GameLoginState.START, login.LoginState);
            Assert.NotNull(db.UnityDBCS.GetInstance().GetLoginTable());
            Assert.Null(ModuleManager.Instance.GetModule<HallModule>());

            // By the account check, the hall and game modules have been registered and the login
            // button shown, while no TCP connection is open yet.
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
                // Only lines with this prefix count as reported; other logged errors are ignored.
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
            // A frame passes after the open and after the click, so the screen is live before its
            // button is pressed and the close has run before the state is read.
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
            // Values read from the shipped files: message 111, the login URL's path, and the
            // experience limit for level 1.
            Assert.Equal("登录失败", MessageConfig.Instance.GetString(111));
            Assert.EndsWith("/www/login", GameConfig.Instance.GetGameUrl().login_url);
            PlayerModule player = ModuleManager.Instance.GetModule<PlayerModule>();
            Assert.Equal(100, player.GetExpLimit(1));
        }

        /// <summary>
        /// Each message the code reads by number (or through MessageConfig's enums), each share, item and sound it
        /// names has its row in the shipped data files: a missing one shows "未知" or skips the job.
        /// </summary>
        [Fact]
        public void EveryIdTheCodeNamesHasItsRow()
        {
            Host.Start();
            Host.Until(() => ModuleManager.Instance.GetModule<PlayerModule>() != null, "the modules");
            // Walks up from the test output folder to the folder holding LongCard.csproj; at the
            // filesystem root GetDirectoryName returns null and Path.Combine throws.
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "LongCard.csproj"))) root = Path.GetDirectoryName(root);
            // The client's code; the protocol and its serializer in src/SolnoVia name no ids.
            string protocol = Path.Combine(root, "src", "SolnoVia");
            // Joins every .cs file under src except those under src/SolnoVia into one text.
            string code = string.Join("\n", Directory.GetFiles(Path.Combine(root, "src"), "*.cs", SearchOption.AllDirectories).Where(f => !f.StartsWith(protocol)).Select(File.ReadAllText));
            var missing = new List<string>();
            // The argument's numbers (after the '?' of a choice), or the enum member that it names.
            foreach (Match m in Regex.Matches(code, @"(?:MessageConfig\.Instance\.GetString|NoticeRefreshLoadingText)\(((?:[^()]|\([^()]*\))*)\)"))
            {
                // The pattern allows one level of nested parentheses; for GetString(x ? 12 : 34)
                // the digits after the '?' give 12 and 34, and with no '?' IndexOf gives -1, so
                // the whole argument is scanned.
                string arg = m.Groups[1].Value;
                Match named = Regex.Match(arg, @"MessageConfig\.(ID|Message)\.(\w+)");
                // A MessageConfig.ID or MessageConfig.Message member is turned into its number
                // through that nested enum.
                IEnumerable<int> ids = named.Success ? new[] { (int)Enum.Parse(typeof(MessageConfig).GetNestedType(named.Groups[1].Value), named.Groups[2].Value) }
                    : Regex.Matches(arg.Substring(arg.IndexOf('?') + 1), @"\b\d+\b").Select(n => int.Parse(n.Value));
                // The summary's fallback string marks a message number with no row.
                missing.AddRange(ids.Where(id => MessageConfig.Instance.GetString(id) == "未知").Select(id => "message " + id));
            }
            PrototypeManager rows = PrototypeManager.GetInstance();
            // Share and item ids are seven or more digits after the listed calls; the audio
            // pattern takes the whole statement up to its ';' so that every long number among the
            // arguments is checked.
            var tables = new (string kind, string pattern, Func<int, bool> has)[]
            {
                ("share", @"(?:CurrentShareID = |ShareGUI\()\d{7,}", id => rows.GetPrototype<SharePrototype>(id) != null),
                ("item", @"(?:itemID == |RefreshCardNumber\()\d{7,}", id => rows.GetPrototype<ItemPrototype>(id) != null),
                ("audio", @"PlayGameAudio\([^;]*", id => rows.GetPrototype<AudioPrototype>(id) != null),
            };
            foreach (var table in tables)
                foreach (Match m in Regex.Matches(code, table.pattern))
                    foreach (Match n in Regex.Matches(m.Value, @"\d{7,}"))
                        if (!table.has(int.Parse(n.Value))) missing.Add(table.kind + " " + n.Value);
            // The card sounds (man, wuman) of the card configs.
            foreach (string file in new[] { "LongCardCardData", "MahJongCardData" })
                foreach (Match n in Regex.Matches(File.ReadAllText(Path.Combine(root, "Resources", "Config", file + ".xml")), @"man=""(\d+)"""))
                    if (rows.GetPrototype<AudioPrototype>(int.Parse(n.Groups[1].Value)) == null) missing.Add("card audio " + n.Groups[1].Value);
            // Distinct reports an id named in many places only once, and the failure lists every
            // missing one.
            Assert.Empty(missing.Distinct());
        }
    }
}
