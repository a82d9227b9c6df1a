using System.Linq;
using RunFast;
using SolnoVia;
using UnityEngine;
using Xunit;

namespace LongCard.Tests
{
    public class RunFastTests
    {
        /// <summary>Logs in as usr, creates a three-seat RunFast room from the create screen and fills it with two players the stand-in plays.</summary>
        static RunFastGameScene Table(string usr, out TestClient b, out TestClient c)
        {
            Host.EnterHall(usr);
            ModuleManager.Instance.GetModule<GMModule>().IWantAddSomeThings("AddItem/5009001/3");
            BackPackModule pack = ModuleManager.Instance.GetModule<BackPackModule>();
            Host.Until(() => pack.GetItemCount(5009001) == 3, "room cards");
            UIManager.GetInstance().OpenUI(EnumUIType.CreateMahJongPrivateRoomGUI);
            Host.Frames(5);
            Host.Click(Host.Screen<CreateMahJongPrivateRoomGUI>().mComponent.mButtonCreateRoom.gameObject);
            Host.Until(() => Game.Instance.CurScene is RunFastGameScene && !Game.Instance.IsLoading, "the RunFast table");
            RunFastGameScene scene = (RunFastGameScene)Game.Instance.CurScene;
            b = new TestClient(usr + "b");
            c = new TestClient(usr + "c");
            foreach (TestClient other in new[] { b, c })
            {
                Host.Server.RunFastAutoPlay(other.Player.pid);
                other.Send("EPR", new MsgEnterPrivateRoom { room_id = scene.CurrRoomId });
                other.Wait("RF_GI");
            }
            Host.Frames(100);
            System.Console.WriteLine("DBG roles " + scene.CurrRoleList.Count + " pid " + scene.CurrPlayerData.PID + " " + string.Join(",", scene.CurrRoleList.Select(p => p.ID + ":" + p.HandList.Count + ":" + p.HandCard)) + " state " + scene.mFSM.State + " gamein " + scene.CurrPlayerData.GameIn);
            Host.Until(() => scene.CurrRoleList.Count == 3 && scene.CurrRoleList.Find(p => p.ID == scene.CurrPlayerData.PID).HandList.Count == 16, "the deal");
            return scene;
        }

        [Fact]
        public void HandRunsFromDealToShowdown()
        {
            TestClient b, c;
            RunFastGameScene scene = Table("13800000801", out b, out c);
            RunFastGameGUI gui = Host.Screen<RunFastGameGUI>();
            RFToolsList tools = gui.mToolsList;
            ulong me = scene.CurrPlayerData.PID;
            System.Func<bool> over = () => Host.Screen<RunFastShowDownGUI>() != null;
            bool passed = false, played = false;
            while (!over())
            {
                Host.Until(() => over() || scene.CurrActionUser == me && gui.mCardOptionObj.activeSelf
                    && (tools.mButtonOutCard.gameObject.activeSelf || tools.mButtonNoOutCard.gameObject.activeSelf), "my turn", 3000);
                if (over()) break;
                if (!passed && tools.mButtonNoOutCard.gameObject.activeSelf)
                {
                    Host.Click(tools.mButtonNoOutCard.gameObject);
                    passed = true;
                }
                else
                {
                    Host.Click(tools.mButtonNotice.gameObject);
                    Assert.NotEmpty(gui.mSeatsBottom.HandCardList.Where(p => p.IsUp));
                    Host.Click(tools.mButtonOutCard.gameObject);
                    played = true;
                }
                Host.Until(() => over() || scene.CurrActionUser != me, "the turn taken", 3000);
            }
            Assert.True(played && passed);
            string scores = Host.Screen<RunFastShowDownGUI>().mLabelScore.text;
            Assert.Contains(scene.GetRolePlayer(me).PlayerInfo.name, scores);
            b.Dispose();
            c.Dispose();
        }
    }
}
