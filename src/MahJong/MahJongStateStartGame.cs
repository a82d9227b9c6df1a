/*
 * Resets and rebuilds the table when a game starts. Entering the state closes the showdown and
 * remind windows and clears the scene's private game data. It then records the state and reloads
 * players, seats, game circle and two counts from the room data. Next it sends ten notifications
 * in a fixed order. Last, before base.enter, it reports room usage to TalkingData analytics, but
 * only for a room's first game and only when the local player owns the room.
 */
using System.Collections.Generic;
using System.Text;
using SolnoVia;

namespace MahJong
{
    public class MahJongStateStartGame : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateStartGame mInst = null;
        public static MahJongStateStartGame Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateStartGame();
                mInst.load(TMahJongState.MAHJONG_STATE_START_GAME);
            }

            mInst.mRoomData = room;

            return mInst;
        }

        public override void load(TMahJongState state)
        {
            base.load(state);
        }
        public override void enter(MahJongGameScenes scenes)
        {
            if (scenes == null) return;
            // A start already marked finished is not replayed, so the windows, scene data and
            // analytics steps below do not run a second time.
            if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_START_GAME) return;

            UIManager.GetInstance().CloseUI(EnumUIType.ShowDownGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);
            // Clearing happens before the refreshes below, which then fill the scene from
            // mRoomData.
            scenes.ClearPrivateGameScenesData();

            scenes.AddExecState(TMahJongState.MAHJONG_STATE_START_GAME);
            scenes.RefreshPlayerlist(mRoomData.player_list);
            scenes.RefreshSeats();

            scenes.CurrGameCircle = mRoomData.game_circle;
            scenes.RefreshHuangFanCount(mRoomData.param1);
            scenes.RefreshBaseFlowerCount(mRoomData.base_flower);

            Notification notif = new Notification("MJ_RT_DA", this, false);
            notif.Send();

            Notification notif1 = new Notification("MJ_BD_SS", this);
            notif1.Send();

            Notification notif2 = new Notification("MJ_CT_HD", this);
            notif2.Send();

            Notification notif3 = new Notification("MJ_ME_RD", this, true);
            notif3.Send();

            Notification notif4 = new Notification("MJ_RF_BT", this);
            notif4.Send();

            // This notification carries the scene's current surplus count as its payload.
            Notification notif5 = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
            notif5.Send();

            Notification notif6 = new Notification("MJ_SS_CT", this, true);
            notif6.Send();

            Notification notif7 = new Notification("MJ_ST_TO", this, false);
            notif7.Send();

            Notification notif8 = new Notification("MJ_RF_MN", this);
            notif8.Send();

            Notification notif9 = new Notification("MJ_RF_RE", this);
            notif9.Send();

            TDMahJongConsumeRoomID(scenes);

            base.enter(scenes);
        }

        public override void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }

        public override void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
        
        /// <summary>
        /// Records the room-card spend and the chosen room options as analytics events. It acts
        /// only while CurrGameCount is zero or less. A missing module, player or ownership makes it
        /// return with nothing recorded.
        /// </summary>
        private void TDMahJongConsumeRoomID(MahJongGameScenes scenes)
        {
            if (scenes == null) return;
            if (scenes.CurrGameCount <= 0)
            {
                //开始第一局游戏
                PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
                if (data == null) return;
                MahJongPlayer palyer = scenes.GetRolePlayer(data.PID);
                if (palyer == null) return;

                if (palyer.IsOwenrRoom())
                {
                    //我开的房
                    PrivateRoomModule module = ModuleManager.Instance.GetModule<PrivateRoomModule>();
                    if (module == null) return;

                    // The cost is looked up from the module's ConsumeID, while the round count
                    // below uses the private room message's consume_id.
                    int cost = GameCreateRoomCost.Instance.GetCreatePrivateRoomCard((uint)module.ConsumeID);
                    TalkingDataManager.TDSaveMySpendMoneyForUseItem("房卡", cost);

                    Dictionary<string, object> data1 = new Dictionary<string, object>();
                    int curr = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(scenes.CurrMsgPrivateRoom.consume_id);
                    data1.Add("圈数选择", string.Format(MessageConfig.Instance.GetString(198), curr.ToString()));

                    string scoes = ClientConfig.Instance.GetPrivateRoomScore((int)scenes.CurrMsgPrivateRoom.score);
                    data1.Add("封顶选择", scoes);

                    // The fan count shown is half of special_kind, so a value of 6 is reported as
                    // 3.
                    data1.Add("番数选择", string.Format(MessageConfig.Instance.GetString(199), scenes.CurrMsgPrivateRoom.special_kind / 2));

                    TalkingDataGA.OnEvent("玩家游戏类型选择", data1);

                    Dictionary<string, object> data2 = new Dictionary<string, object>();
                    // The room-count event always reports 1 for each call that reaches this point.
                    data2.Add("开始游戏房间数", 1);
                    TalkingDataGA.OnEvent("麻将私人房", data2);
                }
            }
        }
    }
}
