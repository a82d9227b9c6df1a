/*
 * Handles the leave-game state. The id of the player who left comes from
 * scenes.CurrLeaveData.value and is compared with the local player's PID. If the local player
 * left, the lobby scene is created and the game UI is closed. If another player left, that player
 * is removed from CurrRoleList, round-end and share notifications are sent, the scene data is
 * cleared, and the state changes to STATE_NULL. Nothing past the first close happens while the
 * showdown UI is open or when PlayerData is unavailable.
 */
namespace LongCard
{
    public class LongCardStateLeaveGame : LongCardState
    {
        private static LongCardStateLeaveGame mInst = null;

        private SolnoVia.MsgMahJongRoom mRoomData;

        /// <summary>
        /// 获取实例.
        /// </summary>
        /// <returns></returns>
        public static LongCardStateLeaveGame Instance(SolnoVia.MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new LongCardStateLeaveGame();
                mInst.load(SolnoVia.TMahJongState.GAME_ST_LEAVE);
            }
            mInst.mRoomData = room;
            return mInst;
        }

        /// <summary>
        /// 加载状态数据
        /// </summary>
        /// <param name="state"></param>
        public override void load(SolnoVia.TMahJongState state)
        {
            base.load(state);
        }

        public override void enter(LongCardGameScenes scenes)
        {
            if (null == scenes)
            {
                return;
            }

            // This close runs first, so the remind UI is closed even when one of the early returns
            // below is taken.
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);

            // While the showdown UI is open, the leave is not handled at all: no list change, no
            // state change and no base.enter.
            bool isOpen = UIManager.GetInstance().IsOPenState(EnumUIType.LongCardShowDownGUI);
            if (isOpen)
            {
                return;
            }

            PlayerData playData = ModuleManager.Instance.GetModule<PlayerData>();
            if (playData == null)
            {

                return;
            }
            GameDebug.Log("longcard__*************__________");
            // The value is cast to ulong so it can be compared with both PID and each player's ID.
            ulong roleId = (ulong)scenes.CurrLeaveData.value;
            if (playData.PID == roleId)
            {
                TDLeaveRoom(scenes);
                Notification msg = new Notification("MJ_CHANGE_CH", this);
                msg.Send();
                // This branch neither changes the state nor calls base.enter; it only switches to
                // the lobby scene and closes MahJongGameGUI.
                Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene));
                UIManager.GetInstance().CloseUI(EnumUIType.MahJongGameGUI);
            }
            else
            {

                // Only the first matching player is removed, and the break stops iteration right
                // after RemoveAt shifts the list. If no player matches, none of the three
                // notifications is sent, but the data is still cleared below.
                for (int i = 0; i < scenes.CurrRoleList.Count; i++)
                {
                    LongCardPlayer player = scenes.CurrRoleList[i];
                    if (player.ID == roleId)
                    {
                        scenes.CurrRoleList.RemoveAt(i);
                        //离开玩家
                        Notification msg0 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_LE_GE.ToString(), this, roleId);
                        msg0.Send();

                        //发送小局游戏结束
                        Notification msg1 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_BD_SS.ToString(), this);
                        msg1.Send();

                        //显示分享按钮
                        Notification msg2 = new Notification(LongCardViewEvent.LEnumLongCardViewEvent.MJ_SS_HD.ToString(), this, true);
                        msg2.Send();
                        break;
                    }
                }
                UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);
                //清空数据
                scenes.ClearPrivateGameScenesData();
                // The state moves to STATE_NULL with a null argument before base.enter runs for
                // this state.
                scenes.ChangeState(SolnoVia.TMahJongState.STATE_NULL, null);
                base.enter(scenes);
            }
        }

        /// <summary>
        /// 执行该状态下的逻辑处理
        /// </summary>
        public override void execute(LongCardGameScenes scenes)
        {
            base.execute(scenes);
        }

        /// <summary>
        /// 离开该状态
        /// </summary>
        public override void leave(LongCardGameScenes scenes)
        {
            base.leave(scenes);
        }

        private void TDLeaveRoom(LongCardGameScenes scenes)
        {
        }
    }
}
