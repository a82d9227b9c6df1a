/*
 * Lists, in the RunFast scene, which roles are grouped under each host, and lets the local player
 * leave or continue while their game start is limited. NotifiRefreshGUI groups each
 * MsgRoleHostCount entry into mHostRole by host_id, then RefreshRoleHostGUI fills one
 * RunFastRemindRoleHost slot per host with name cells. NotifyRefreshRoleState applies the server's
 * role_state to the local player, and RefreshRoleStateGUI shows both buttons only while that
 * player is limited. Continue sends a cancel request, clears the limit flag locally and redraws.
 * Leave sends RF_RRM. OnLoad makes the subscriptions and OnRelease removes them.
 */
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RunFastRemindGUI : BaseUI
    {
        public UISprite mButtonLeaveRoom;
        public UISprite mButtonContiniu;
        public UILabel mLabelRemind;
        public UILabel mSystemText;
        public GameObject mCellPrefab;

        private RunFastRemind mRemindModule;
        private PlayerData mPlayerData;

        /// <summary>
        /// Host slots are filled in mHostRole's enumeration order. Hosts beyond the number of slots
        /// are not shown.
        /// </summary>
        public List<RunFastRemindRoleHost> mHostGUI = new List<RunFastRemindRoleHost>();
        /// <summary>
        /// Maps host_id to role ids, added to across messages and cleared only in OnLoad. Role ids
        /// are not checked for duplicates, so a role sent twice for one host appears twice.
        /// </summary>
        private Dictionary<uint, List<ulong>> mHostRole = new Dictionary<uint, List<ulong>>();

        public override EnumUIType GetUIType()
        {
            return EnumUIType.RunFastRemindGUI;
        }

        protected override void OnLoad()
        {
            mRemindModule = ModuleManager.Instance.GetModule<RunFastRemind>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
            UIManager.SetButtonEventHandler(mButtonContiniu.gameObject, EnumButtonEvent.OnClick, EventContiniu, 0, 0);
            MessageController.Instance.AddNotification("RF_SGC", NotifiRefreshGUI);
            MessageController.Instance.AddNotification("MJ_SGRE", NotifyRefreshRoleState);
            // Each load starts with no grouped hosts, so entries from an earlier opening of the
            // panel are not redrawn.
            mHostRole.Clear();
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("RF_SGC", NotifiRefreshGUI);
            MessageController.Instance.RemoveNotification("MJ_SGRE", NotifyRefreshRoleState);
            base.OnRelease();
        }

        private void EventLeaveRoom(ButtonScript obj, object args, int param1, int param2)
        {
            Net.NetManager.GetInstance().SendMsgToServer("RF_RRM");
        }

        private void EventContiniu(ButtonScript obj, object args, int param1, int param2)
        {
            // The request is sent before the scene and player checks, so it goes out even when
            // those lookups fail.
            mRemindModule.SendCancelLimitStartGame();
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }
            RunFastPlayer playerData = scene.GetRolePlayer(mPlayerData.PID);
            if (playerData == null)
            {
                return;
            }
            // The limit flag is dropped locally without waiting for a server reply, so the buttons
            // hide at once.
            playerData.RemoveRoleState(TRunFastPlayerState.PLAYER_LIMIT_START);
            
            RefreshRoleStateGUI();
        }

        private void RefreshRoleHostGUI()
        {
            int index = 0;
            // Each redraw resets the prompt and dims both buttons. Only RefreshRoleStateGUI brings
            // them back to full alpha.
            mLabelRemind.text = MessageConfig.Instance.GetString(166);
            mButtonLeaveRoom.alpha = RunFastGlobal.MinAlpha;
            mButtonContiniu.alpha = RunFastGlobal.MinAlpha;
            foreach (KeyValuePair<uint, List<ulong>> item in mHostRole)
            {
                // This return ends the whole loop: running out of slots, a null slot or an empty
                // role list stops every later host too.
                if (index >= mHostGUI.Count)
                {
                    return;
                }
                RunFastRemindRoleHost mGUI = mHostGUI[index++];
                if (null == mGUI)
                {
                    return;
                }
                List<ulong> mList = item.Value;
                if (mList.Count <= 0)
                {
                    return;
                }
                mGUI.ShowRoleHostGUI();
                // A grid that already has children is never rebuilt; later hosts are still
                // handled. Roles added by later messages only show in an empty
                // slot.
                if (mGUI.mGrid.transform.childCount > 0)
                {
                    continue;
                }
                for (int i = 0; i < mList.Count; i++)
                {
                    // One name cell per role id, in the order the ids were received.
                    GameObject mCell = NGUITools.AddChild(mGUI.mGrid.gameObject, mCellPrefab);

                    if (null == mCell)
                    {
                        continue;
                    }

                    RunFastRemindGUICellGUI mCellGUI = mCell.GetComponent<RunFastRemindGUICellGUI>();
                    if (null == mCellGUI)
                    {
                        continue;
                    }
                    mCellGUI.RefreshGUI(mList[i]);
                }
                // Makes the UIGrid lay out the newly added cells.
                mGUI.mGrid.repositionNow = true;
            }
        }

        private void RefreshRoleStateGUI()
        {
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }
            RunFastPlayer playerData = scene.GetRolePlayer(mPlayerData.PID);
            if (playerData == null)
            {
                return;
            }
            // Buttons are shown only while the local player is limited; otherwise they are hidden
            // and the system text is replaced.
            if (playerData.IsLimitStart())
            {
                mButtonLeaveRoom.alpha = RunFastGlobal.MaxAlpha;
                mButtonContiniu.alpha = RunFastGlobal.MaxAlpha;
                mButtonLeaveRoom.gameObject.SetActive(true);
                mButtonContiniu.gameObject.SetActive(true);
            }
            else
            {
                mButtonLeaveRoom.alpha = RunFastGlobal.MinAlpha;
                mButtonContiniu.alpha = RunFastGlobal.MinAlpha;
                mButtonLeaveRoom.gameObject.SetActive(false);
                mButtonContiniu.gameObject.SetActive(false);
                mSystemText.text = MessageConfig.Instance.GetString(190);
            }
        }

        private void NotifiRefreshGUI(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            // Content of any other type is ignored.
            MsgRoleHostCount msg = notify.Content as MsgRoleHostCount;
            if (null == msg)
            {
                return;
            }
            for (int i = 0; i < msg.host_list.Count; i++)
            {
                MsgRoleHost item = msg.host_list[i];
                if (item == null)
                {
                    continue;
                }
                // Entries (host 1, role 10), (host 1, role 11) and (host 2, role 12) give {1: [10,
                // 11], 2: [12]}.
                if (!mHostRole.ContainsKey(item.host_id))
                {
                    List<ulong> mList = new List<ulong>();
                    mList.Add(item.role_id);
                    mHostRole.Add(item.host_id, mList);
                }
                else
                {
                    mHostRole[item.host_id].Add(item.role_id);
                }
            }
            RefreshRoleHostGUI();   
        }

        private void NotifyRefreshRoleState(Notification notify)
        { 
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            // MJ_SGRE carries the same message type, but only its role_state is used here.
            MsgRoleHostCount msg = notify.Content as MsgRoleHostCount;
            if (null == msg)
            {
                return;
            }
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }
            RunFastPlayer playerData = scene.GetRolePlayer(mPlayerData.PID);
            if (playerData == null)
            {
                return;
            }
            // The local player's state is replaced from the message before the buttons are redrawn
            // from it.
            playerData.RefreshRoleState((int)msg.role_state);
            RefreshRoleStateGUI();
        }
    }
}
