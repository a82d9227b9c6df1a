/*
 * Shows the private-room record popup listing every player in the current RunFast room with their
 * score. The local player's row comes first. OnLoad caches the private-room module and the scene,
 * wires the close, background and confirm buttons, and fills the rows once. Confirming sends a
 * relieve-room request with agreement and closes the popup.
 */
using RunFast;
using System.Collections.Generic;
using SolnoVia;
using System;

namespace RunFast
{
    public class RunFastPrivateRoomRecordGUI : BaseUI
    {
        public UIButton mButtonCloseUI;
        public UISprite mButtonBackGround;
        public UIButton mButtonRecordRoom;
        public List<RunFastPrivateRoomRecordCellGUI> mPrivateRoomRecordCellGUIList;

        RunFastPrivateRoomModule mPrivateRoomModule = null;
        RunFastGameScene mGameScenes = null;

        public override EnumUIType GetUIType()
        {
            return EnumUIType.RunFastPrivateRoomRecordGUI;
        }

        protected override void OnLoad()
        {
            mPrivateRoomModule = ModuleManager.Instance.GetModule<RunFastPrivateRoomModule>();
            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
            // Tapping the background sprite closes the popup just like the close button.
            UIManager.SetButtonEventHandler(mButtonCloseUI.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
            UIManager.SetButtonEventHandler(mButtonBackGround.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
            UIManager.SetButtonEventHandler(mButtonRecordRoom.gameObject, EnumButtonEvent.OnClick, EventRecordRoom);
            RefreshGUI();
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        public void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastPrivateRoomRecordGUI);
        }

        /// <summary>
        /// 发送解散房间命令
        /// </summary>
        public void EventRecordRoom(ButtonScript obj, object args, int param1, int param2)
        {
            mPrivateRoomModule.SendRequestRelieveRoom(true);
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastPrivateRoomRecordGUI);
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        void RefreshGUI()
        {
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }
            PlayerData PlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (PlayerData == null)
            {
                return;
            }
            //防止原列表改变,引发意外问题
            List<RunFastPlayer> tempPlayList = new List<RunFastPlayer>(mGameScenes.CurrRoleList);
            if (tempPlayList.Count <= 0)
            {
                return;
            }
            // The local player is matched by pid against PlayerData.PID. If they are not in the
            // room, no rows are filled.
            RunFastPlayer PlayerData1 = tempPlayList.Find(x => x.PlayerInfo.pid == PlayerData.PID);
            if (PlayerData1 == null)
            {
                return;
            }
            // Moving the local player to index 0 puts them in the first cell. For players [A, Me,
            // B], the order becomes [Me, A, B].
            tempPlayList.Remove(PlayerData1);
            tempPlayList.Insert(0, PlayerData1);
            for (int i = 0; i < tempPlayList.Count; i++)
            {
                // Cells are paired with players by index, so the cell list needs at least as many
                // entries as there are players.
                RunFastPrivateRoomRecordCellGUI recordGUI = mPrivateRoomRecordCellGUIList[i];
                if (null == recordGUI)
                {
                    // A null cell or player ends the whole refresh. Any later rows stay as they
                    // were.
                    return;
                }
                RunFastPlayer player = tempPlayList[i];
                if (player == null)
                {
                    return;
                }
                recordGUI.RefreshGUI(player);
            }
        }
    }
}
