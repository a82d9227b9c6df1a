using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The program's world is static (the engine, Game.Instance, the modules), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LongCard.Tests
{
    /// <summary>
    /// Runs the program as the Player starts it, against the game server stand-in in this process.
    /// The outside hosts that the program names reach the stand-in through http_proxy, as on a
    /// machine where the Player runs.
    /// </summary>
    public static class Host
    {
        public static readonly GameServer.Server Server = StartServer();

        static GameServer.Server StartServer()
        {
            var server = new GameServer.Server();
            server.Start(0, 0);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + server.HttpPort);
            Environment.SetEnvironmentVariable("https_proxy", "http://127.0.0.1:" + server.HttpPort);
            Environment.SetEnvironmentVariable("SSL_CERT_FILE", server.CertFile);
            Environment.SetEnvironmentVariable("no_proxy", null);
            return server;
        }

        /// <summary>Starts the program as on a new machine: a data folder of its own.</summary>
        public static string Start()
        {
            string data = Path.Combine(Path.GetTempPath(), "longcard-test-" + Guid.NewGuid().ToString("N"));
            Restart(data);
            return data;
        }

        /// <summary>Quits the program and starts it again on the data folder given (a restart keeps it).</summary>
        public static void Restart(string data)
        {
            GC.KeepAlive(Server);
            EngineLoop.Reset();
            ClearSingletons();
            Environment.SetEnvironmentVariable("LONGCARD_DATA", data);
            Player.Start();
        }

        /// <summary>A quit ends the process in Unity, and the program's singletons with it.</summary>
        static void ClearSingletons()
        {
            foreach (Type t in typeof(Game).Assembly.GetTypes())
            {
                if (t.ContainsGenericParameters) continue;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (IsSingleton(t, f)) f.SetValue(null, null);
                }
            }
        }

        /// <summary>A static field that holds the one instance of its own class (not the engine's).</summary>
        static bool IsSingleton(Type t, FieldInfo f)
        {
            return t.Namespace != "UnityEngine" && !f.IsLiteral && !f.IsInitOnly && f.FieldType.IsClass && f.FieldType.IsAssignableFrom(t) && f.FieldType.Assembly == t.Assembly;
        }

        /// <summary>
        /// Starts the program and logs in to the hall once the login screen is up: as this machine's guest, or
        /// else with the phone account usr (password "123456"; a new account gets its player through CHOOSEROLE
        /// and CT_PLY). Returns the data folder.
        /// </summary>
        public static string EnterHall(string usr = null)
        {
            string data = Start();
            LoginModule login = UntilLogin();
            string url = GameConfig.Instance.GetGameUrl().login_url;
            if (usr == null) login.GuestAccount(url);
            else login.PhoneAccount(url, usr, "123456");
            UntilHall();
            return data;
        }

        /// <summary>Runs frames until the login screen is up (the account check done); returns the login module.</summary>
        public static LoginModule UntilLogin()
        {
            LoginModule login = null;
            Until(() => (login = ModuleManager.Instance.GetModule<LoginModule>()) != null && login.LoginState == GameLoginState.CHECKDBACC, "the login screen");
            return login;
        }

        /// <summary>
        /// Runs frames until the hall, a frame every 10 ms: the login's replies then come well within the
        /// 150 frames (5 s) after which the program's relogin timer starts the login over.
        /// </summary>
        public static void UntilHall()
        {
            for (int i = 0; i < 600 && !InHall(); i++)
            {
                EngineLoop.Frame();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(InHall(), "never reached: the hall");
        }

        public static bool InHall()
        {
            return Game.Instance != null && Game.Instance.CurScene is MainGameScene && !Game.Instance.IsLoading;
        }

        /// <summary>Runs frames until done() is true; fails the test when it never is (3000 frames leave a slow or busy machine room for the first start).</summary>
        public static void Until(Func<bool> done, string what, int maxFrames = 3000)
        {
            Assert.True(EngineLoop.RunUntil(done, maxFrames), "never reached: " + what);
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++) EngineLoop.Frame();
        }

        /// <summary>A person's click on the object, as NGUI delivers it.</summary>
        public static void Click(GameObject go)
        {
            Assert.True(go != null && go.activeInHierarchy, "nothing to click");
            UICamera.Notify(go, "OnClick", null);
        }

        /// <summary>The open screen of that class, if any.</summary>
        public static T Screen<T>() where T : Component
        {
            return UnityEngine.Object.FindObjectOfType<T>();
        }

        /// <summary>Opens the screen of that type and runs frames until it is up.</summary>
        public static T Open<T>(EnumUIType type) where T : Component
        {
            UIManager.GetInstance().OpenUI(type);
            T screen = null;
            Until(() => (screen = Screen<T>()) != null, type.ToString());
            return screen;
        }

        /// <summary>The messages the program shows ("board_message") from now on.</summary>
        public static List<string> Messages()
        {
            var shown = new List<string>();
            MessageController.Instance.AddNotification("board_message", n => shown.Add(n.Content as string));
            return shown;
        }

        /// <summary>Gives the player (who has none) that many room cards by the program's GM command.</summary>
        public static void AddRoomCards(int cards)
        {
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            ModuleManager.Instance.GetModule<GMModule>().IWantAddSomeThings("AddItem/" + GameServer.Server.RoomCard + "/" + cards);
            Until(() => pack.GetItemCount((int)GameServer.Server.RoomCard) == cards, "the room cards");
        }
    }
}
