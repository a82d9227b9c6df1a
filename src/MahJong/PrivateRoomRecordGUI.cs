/*
 * Lists the players of a private room with their names and money, with the local player first, and
 * offers a close action and a request action. PrivateRoomRecordGUI copies the scene's role list,
 * moves the local player to the front and hands each player to the cell at the same index. Each
 * cell then fills its labels from profile data. The request button calls
 * SendRequestRelieveRoom(true) on the PrivateRoomModule cached in OnLoad, then closes the panel.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace MahJong
{
    public class PrivateRoomRecordCellGUI : MonoBehaviour
    {
        public UILabel mLabelName;
        public UILabel mLabelScore;

        public void RefreshGUI(MahJongPlayer Data)
        {
            // The cell is activated before any check, so an early return below leaves it visible
            // with its previous or prefab labels.
            this.gameObject.SetActive(true);
            if (null == Data)
            {
                return;
            }
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }
            // The private room data only has to exist; none of its contents are read.
            PrivateRoomData mPrivateRoomData = ClientConfig.Instance.GetPrivateRoomData();
            if (null == mPrivateRoomData)
            {
                return;
            }

            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == module)
            {
                return;
            }

            WeChatData mWeChatData = module.GetWeChatBaseData(Data.PlayerInfo.username, Data.PlayerInfo.pid);
            if (null == mWeChatData)
            {
                return;
            }

            mLabelName.text = mWeChatData.Name;
            // The score shows the player's current money from PlayerInfo, not a value from the
            // showdown data.
            mLabelScore.text = Data.PlayerInfo.money.ToString();
        }
    }

    public class PrivateRoomRecordGUI : BaseUI
    {
        public UIButton mButtonCloseUI;
        public UISprite mButtonBackGround;
        public UIButton mButtonRecordRoom;
        public List<PrivateRoomRecordCellGUI> mPrivateRoomRecordCellGUIList;
        private PrivateRoomModule mPrivateRoomModule;

        private MahJongGameScenes mGameScenes;
        public override EnumUIType GetUIType()
        {
            return EnumUIType.PrivateRoomRecordGUI;
        }

        protected override void OnLoad()
        {
            mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            mGameScenes = Game.Instance.CurScene as MahJongGameScenes;
            UIManager.SetButtonEventHandler(mButtonCloseUI.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
            // A click on the background sprite closes the panel just like the close button.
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
            UIManager.GetInstance().CloseUI(EnumUIType.PrivateRoomRecordGUI);
        }

        public void EventRecordRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // The request is sent before the panel closes, and the module comes from OnLoad, so
            // this handler relies on OnLoad having run.
            mPrivateRoomModule.SendRequestRelieveRoom(true);
            UIManager.GetInstance().CloseUI(EnumUIType.PrivateRoomRecordGUI);
        }

        private void RefreshGUI()
        {
            MahJongGameScenes game = Game.Instance.CurScene as MahJongGameScenes;
            if (null == game)
            {
                return;
            }

            PlayerData PlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (null == PlayerData)
            {
                return;
            }
            // Copying the list keeps the reordering below from changing the scene's own role list.
            List<MahJongPlayer> ListData = new List<MahJongPlayer>(mGameScenes.CurrRoleList);
            if (ListData.Count <= 0)
            {
                return;
            }
            // The local player is matched by pid. If the local player is not in the list, no cell
            // is filled.
            MahJongPlayer SelfData = ListData.Find(x => x.PlayerInfo.pid == PlayerData.PID);
            if (null == SelfData)
            {
                return;
            }
            ListData.Remove(SelfData);
            // Example: roles [A, Self, B] become [Self, A, B], so cell 0 shows the local player.
            ListData.Insert(0, SelfData);

            for (int i = 0; i < ListData.Count; ++i)
			{
                PrivateRoomRecordCellGUI RecordCellGUI = mPrivateRoomRecordCellGUIList[i];
                // A null cell or a null player ends the whole refresh, leaving the remaining cells
                // as they were.
                if (null == RecordCellGUI)
                {
                    return;
                }
                MahJongPlayer Data = ListData[i];
                if (null == Data)
                {
                    return;
                }

                RecordCellGUI.RefreshGUI(Data);
			}
        }
    }
}
