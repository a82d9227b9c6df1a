using System.IO;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// The start-limit reminder of a LongCard room: opens the reminder on the server's count and
    /// asks the server to lift the limit.
    /// </summary>
    public class LongCardRemind : BaseObject
    {
        private PlayerData mPlayerData;
        public LongCardRemind()
        {
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            Net.NetManager.GetInstance().AddCallback("MJ_SGC", RevcLimitStartGame);
            base.OnLoad();
        }

        //发送取消开局限制
        public void SendCancelLimitStartGame()
        {
            Net.NetManager.GetInstance().SendMsgToServer("MJ_CLG");
        }

        /// <summary>
        /// Counts matter only inside a LongCard game that has not started; once it has, the
        /// reminder is closed. An open reminder is refreshed, a closed one opened first.
        /// </summary>
        private void RevcLimitStartGame(Net.Message msg)
        {
            if (!mPlayerData.IsLongCardGameIng() || !mPlayerData.GameIn)
            {
                return;
            }
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            if (scenes.IsStartGame())
            {
                UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);
                return;
            }
            MemoryStream s = new MemoryStream(msg.ReadBytes());
            MsgRoleHostCount info = Game.Serial.Deserialize(s, null, typeof(MsgRoleHostCount)) as MsgRoleHostCount;
            if (!UIManager.GetInstance().IsOPenState(EnumUIType.LongCardRemindGUI))
            {
                UIManager.GetInstance().OpenUI(EnumUIType.LongCardRemindGUI);
                Notification notify1 = new Notification("MJ_SGC", this, info);
                notify1.Send();
            }
            Notification notify2 = new Notification("MJ_SGRE", this, info);
            notify2.Send();
        }
    }
}
