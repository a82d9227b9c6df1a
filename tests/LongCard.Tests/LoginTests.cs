/*
 * Drives the program's login through the Host helpers and checks where each path ends. Guest and
 * phone-account sign-ins reach the hall, and a WeChat sign-in is kept in the local database for
 * the next start. A cancelled WeChat sign-in and a refused or banned account stay on the login
 * screen with no socket open. Most tests begin with Host.EnterHall or Host.Start, then read the
 * LoginModule state, the loaded level, PlayerData and the database's login table. One test sets
 * the game aside and feeds a hand-made TcpListener to Net.TcpClient, to check that frames split
 * across sends come out of RecvQueue whole and in order.
 */
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using cn.sharesdk.unity3d;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    // Login: the login URL, then LOGIN / SyncData / LPLY (or PLY_NULL and CT_PLY) over the socket.
    public class LoginTests
    {
        [Fact]
        public void GuestLoginReachesHall()
        {
            // With no account name, EnterHall signs in as a guest. The checks cover the login
            // state, the scene Unity loaded, and a nonzero player id.
            Host.EnterHall();
            Assert.Equal(GameLoginState.GOINGAME, ModuleManager.Instance.GetModule<LoginModule>().LoginState);
            Assert.Equal("LobbyGUI", Application.loadedLevelName);
            Assert.True(ModuleManager.Instance.GetModule<PlayerData>().PID > 0);
        }

        [Fact]
        public void NewAccountCreatesPlayer()
        {
            // This makes an 11-digit number: "139" then eight random digits, since Random.Range's
            // int upper bound is exclusive. That makes a clash with an earlier run's account
            // unlikely.
            string usr = "139" + Random.Range(10000000, 99999999);
            Host.EnterHall(usr);
            PlayerData player = ModuleManager.Instance.GetModule<PlayerData>();
            // The new account gets a generated name with the asserted prefix, and the login table
            // records the number and the Account channel id.
            Assert.StartsWith("游客", player.NAME);
            Assert.Equal(usr, db.UnityDBCS.GetInstance().GetLoginTable().Acc);
            Assert.Equal((int)PlatformType.Account, db.UnityDBCS.GetInstance().GetLoginTable().ChannelID);
        }

        [Fact]
        public void NewWeChatUserReachesHallAndIsKeptForNextStart()
        {
            // Start's result is kept so that Host.Restart can start the program again over the
            // same stored data in the second half.
            string data = Host.Start();
            UpdateGUI update = LoginScreen();
            Hashtable user = new Hashtable();
            user["openID"] = "wx-openid";
            user["userName"] = "微信玩家";
            // ShareSDK is given this auth info before the click, so the WeChat button's sign-in
            // gets this openID back.
            ShareSDK.Instance.SetAuthInfo(PlatformType.WeChat, user);
            Host.Click(update.mWeChatLoginButton.gameObject);
            // A new account: the player is made with the nickname that WeChat's API answers the issued token.
            Host.UntilHall();
            PlayerData player = ModuleManager.Instance.GetModule<PlayerData>();
            // The pid is kept so the test can show that the restarted program signs back in as the
            // same player instead of making another.
            ulong pid = player.PID;
            Assert.Equal("微信玩家", player.NAME);
            // The next start has no sign-in: the account comes from the local database.
            Host.Restart(data);
            Host.UntilHall();
            Assert.Equal(pid, ModuleManager.Instance.GetModule<PlayerData>().PID);
            Assert.Equal((int)PlatformType.WeChat, db.UnityDBCS.GetInstance().GetLoginTable().ChannelID);
        }

        [Fact]
        public void WeChatCancelStaysOnLoginScreen()
        {
            Host.Start();
            UpdateGUI update = LoginScreen();
            // Unlike the test above, no WeChat auth info is set here, so the sign-in gets nothing
            // back. After 30 frames the module is still checking the database account and no TCP
            // connection has been made.
            Host.Click(update.mWeChatLoginButton.gameObject);
            Host.Frames(30);
            Assert.Equal(GameLoginState.CHECKDBACC, ModuleManager.Instance.GetModule<LoginModule>().LoginState);
            Assert.False(Net.TcpClient.GetInstance().Connected);
        }

        [Fact]
        public void WrongPasswordAndBanShowMessageAndStay()
        {
            string usr = "137" + Random.Range(10000000, 99999999);
            string data = Host.EnterHall(usr);
            // The account is made and enters the hall once, then the program restarts so the login
            // screen comes up for a known account.
            Host.Restart(data);
            LoginScreen();
            string shown = null;
            // The module's messages go out as "board_message" notifications. The handler captures
            // the content so the test can wait for it.
            MessageController.Instance.AddNotification("board_message", n => shown = (string)n.Content);
            LoginModule login = ModuleManager.Instance.GetModule<LoginModule>();
            string url = GameConfig.Instance.GetGameUrl().login_url;

            // A wrong password is refused, and the message shown is entry 111 of the message
            // table.
            login.PhoneAccount(url, usr, "000000");
            Host.Until(() => shown != null, "the message");
            Assert.Equal(MessageConfig.Instance.GetString(111), shown);

            shown = null;
            Host.Server.Ban(usr);
            login.PhoneAccount(url, usr, "123456");
            Host.Until(() => shown != null, "the message");
            // Only the first four characters of entry 112 are compared, so text after them in the
            // shown message does not fail the check.
            Assert.StartsWith(MessageConfig.Instance.GetString(112).Substring(0, 4), shown);
            // A few more frames show that nothing moves on after the ban: the module is still
            // checking the database account, is not in the hall, and has no socket open.
            Host.Frames(10);
            Assert.Equal(GameLoginState.CHECKDBACC, login.LoginState);
            Assert.False(Host.InHall());
            Assert.False(Net.TcpClient.GetInstance().Connected);
        }

        [Fact]
        public void FrameSplitAcrossReadsArrivesWhole()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the client.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Net.TcpClient client = new Net.TcpClient();
            client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            using (Socket server = listener.AcceptSocket())
            {
                byte[] one = Net.Message.Frame("LOGIN", new byte[] { 7, 0, 0, 0, 1, 2, 3 });
                byte[] two = Net.Message.Frame("SyncTime", new byte[] { 9, 0, 0, 0 });
                // The first frame goes out as 2 bytes, then 5, then its remainder joined to the
                // whole second frame. The sleeps make separate reads likely, so the client has to
                // keep partial frames and split a read that holds two.
                server.Send(one, 0, 2, SocketFlags.None);
                Thread.Sleep(50);
                server.Send(one, 2, 5, SocketFlags.None);
                Thread.Sleep(50);
                // rest holds one's bytes from index 7 onward followed by all of two, so its length
                // is (one.Length - 7) + two.Length.
                byte[] rest = new byte[one.Length - 7 + two.Length];
                System.Array.Copy(one, 7, rest, 0, one.Length - 7);
                System.Array.Copy(two, 0, rest, one.Length - 7, two.Length);
                server.Send(rest);
                // Frames must come out in send order: the first Next returns LOGIN and the second
                // SyncTime.
                Net.Message a = Next(client), b = Next(client);
                Assert.Equal("LOGIN", a.Name);
                Assert.Equal(7, a.ReadInt32());
                Assert.Equal(new byte[] { 1, 2, 3 }, a.ReadBytes());
                Assert.Equal("SyncTime", b.Name);
                Assert.Equal(9, b.ReadInt32());
            }
            // The client's threads are closed before the listener stops.
            client.CloseThreads();
            listener.Stop();
        }

        /// <summary>
        /// Polls the receive queue up to 200 times, 10 ms apart, for about two seconds in all. It
        /// throws IOException if nothing arrives, so a lost frame fails the test instead of hanging
        /// it.
        /// </summary>
        static Net.Message Next(Net.TcpClient client)
        {
            Net.Message msg;
            for (int i = 0; i < 200; i++)
            {
                if (client.RecvQueue.pop(out msg)) return msg;
                Thread.Sleep(10);
            }
            throw new IOException("no frame");
        }

        /// <summary>
        /// Waits for the login screen, then for its WeChat button to reach alpha 1, which the tests
        /// take as ready for clicks, and returns the screen.
        /// </summary>
        static UpdateGUI LoginScreen()
        {
            Host.UntilLogin();
            UpdateGUI update = Host.Screen<UpdateGUI>();
            Host.Until(() => update.mWeChatLoginButton.alpha == 1, "the login button");
            return update;
        }
    }
}
