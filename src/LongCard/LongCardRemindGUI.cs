/*
 * While a game room waits to start, this panel groups role IDs by host ID from incoming
 * notifications and shows a name cell for each role under a host slot. It also shows or hides the
 * leave and continue buttons depending on whether the local player is limited from starting.
 * OnLoad subscribes to two notifications and OnRelease removes them together with the countdown
 * timer, so the two calls must stay paired. mHostRole is the shared state: NotifiRefreshGUI
 * appends to it and RefreshRoleHostGUI redraws from it. CreateTimer reads a wait time from config
 * and registers RefreshTimer, which counts down and closes the panel when it reaches zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace LongCard
{
    public class LongCardRemindGUI : BaseUI
    {
        public UIButton mButtonClose;
        public UISprite mButtonLeaveRoom;
        public UISprite mButtonContiniu;
        public UILabel mLabelRemind;
        public UILabel mSystemText;
        public GameObject mCellPrefab;
        /// <summary>
        /// Host slots, filled in the order the dictionary enumerates; hosts beyond the number of
        /// slots are not drawn.
        /// </summary>
        public List<LongCardRemindRoleHost> mHostGUI = new List<LongCardRemindRoleHost>();
        public UILabel mLabelTimer;

        private LongCardRemind mRemindModule;
        private PlayerData mPlayerData;
        /// <summary>
        /// Zero means no countdown is registered; CreateTimer checks it so it registers at most one
        /// timer.
        /// </summary>
        private int mTimerID;
        private int mTimeTotal;
        /// <summary>
        /// Maps a host ID to the role IDs under it. It is cleared only in OnLoad, so lists keep
        /// growing across notifications while the panel is loaded.
        /// </summary>
        private Dictionary<uint, List<ulong>> mHostRole = new Dictionary<uint, List<ulong>>();
        public override EnumUIType GetUIType()
        {
            return EnumUIType.LongCardRemindGUI;
        }
        //************************************************************************
        protected override void OnLoad()
        {
            mRemindModule = ModuleManager.Instance.GetModule<LongCardRemind>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

            UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
            UIManager.SetButtonEventHandler(mButtonContiniu.gameObject, EnumButtonEvent.OnClick, EventContiniu, 0, 0);

            MessageController.Instance.AddNotification("MJ_SGC", NotifiRefreshGUI);
            MessageController.Instance.AddNotification("MJ_SGRE", NotifyRefreshRoleState);

            // Emptied on load so a reloaded panel does not draw roles gathered by an earlier
            // instance.
            mHostRole.Clear();

            base.OnLoad();
        }

        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("MJ_SGC", NotifiRefreshGUI);
            MessageController.Instance.RemoveNotification("MJ_SGRE", NotifyRefreshRoleState);
            // Removes the countdown so RefreshTimer stops ticking against a released panel.
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            base.OnRelease();
        }
        //************************************************************************
        private void EventLeaveRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // The room ID is reset locally right after the request is sent, without waiting for
            // any server reply.
            Net.NetManager.GetInstance().SendMsgToServer("RRM");
            SettingModule settingModule = ModuleManager.Instance.GetModule<SettingModule>();
            settingModule.RoomID = 0;
        }
        //************************************************************************
        private void EventContiniu(ButtonScript obj, object args, int param1, int param2)
        {
            // The request goes out first; the local state change below happens only if the scene
            // and the local player are found.
            mRemindModule.SendCancelLimitStartGame();

            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            LongCardPlayer playerRole = scenes.GetRolePlayer(mPlayerData.PID);
            if (playerRole == null)
            {
                return;
            }
            // Removing the state here lets RefreshRoleStateGUI read the updated role state at
            // once, instead of waiting for a server message.
            playerRole.RemoveRoleState(SolnoVia.TMahJongRoleState.LIMIT_START_GAME);
            RefreshRoleStateGUI();
        }
        //************************************************************************
        private void RefreshRoleHostGUI()
        {
            // Pairs the nth dictionary entry with the nth host slot in mHostGUI.
            int index = 0;
            mLabelRemind.text = MessageConfig.Instance.GetString((int)MessageConfig.Message.START_GAME_WAIT);
            IDictionaryEnumerator id = mHostRole.GetEnumerator();
            while (id.MoveNext())
            {
                if (index >= mHostGUI.Count)
                {
                    return;
                }
                LongCardRemindRoleHost host = mHostGUI[index++];
                if (null == host)
                {
                    return;
                }
                // An empty role list ends the whole refresh, so the slots after it keep whatever
                // they showed before.
                List<ulong> roleid = id.Value as List<ulong>;
                if (0 >= roleid.Count)
                {
                    return;
                }
                host.ShowRoleHostGUI();
                Transform gridTrans = host.mGrid.transform;
                // Children are destroyed from the last index down, so the remaining indices stay
                // valid while the loop runs.
                for (int c = gridTrans.childCount - 1; c >= 0; c--)
                {
                    NGUITools.Destroy(gridTrans.GetChild(c).gameObject);
                }
                for (int i = 0; i < roleid.Count; i++)
                {
                    // Cells are rebuilt on every call after the earlier ones are removed above.
                    GameObject go = NGUITools.AddChild(host.mGrid.gameObject, mCellPrefab);
                    if (null == go)
                    {
                        // A failed instantiation or a prefab without the cell component skips only
                        // that role; the other cells are still built.
                        continue;
                    }
                    LongCardRemindGUICellGUI cell = go.GetComponent<LongCardRemindGUICellGUI>();
                    if (null == cell)
                    {
                        continue;
                    }
                    cell.RefreshGUI(roleid[i]);
                }
                // Asks the UIGrid to lay out the newly added cells again.
                host.mGrid.repositionNow = true;
            }
        }
        //************************************************************************
        private void RefreshRoleStateGUI()
        {
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }

            LongCardPlayer playerRole = scenes.GetRolePlayer(mPlayerData.PID);
            if (playerRole == null)
            {
                return;
            }

            // When limited, both buttons are made visible at full alpha. Otherwise both are hidden
            // and the system text is set. mSystemText is written only in the else branch, so it
            // keeps that text if the player later becomes limited again.
            if (playerRole.IsLimitStart())
            {
                mButtonLeaveRoom.alpha = LongCardGlobal.MaxAlpha;
                mButtonContiniu.alpha = LongCardGlobal.MaxAlpha;

                mButtonLeaveRoom.gameObject.SetActive(true);
                mButtonContiniu.gameObject.SetActive(true);
            }
            else
            {
                mButtonLeaveRoom.alpha = LongCardGlobal.MinAlpha;
                mButtonContiniu.alpha = LongCardGlobal.MinAlpha;
                mButtonLeaveRoom.gameObject.SetActive(false);
                mButtonContiniu.gameObject.SetActive(false);
                mSystemText.text = MessageConfig.Instance.GetString((int)MessageConfig.Message.SYSTEM_DIS_POWER);
            }
        }
        //************************************************************************
        private void NotifiRefreshGUI(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // Only a MsgRoleHostCount payload is handled; any other content type is ignored.
            SolnoVia.MsgRoleHostCount roleHostCount = notify.Content as SolnoVia.MsgRoleHostCount;
            if (null == roleHostCount)
            {
                return;
            }
            for (int i = 0; i < roleHostCount.host_list.Count; i++)
            {
                SolnoVia.MsgRoleHost roleHostInfo = roleHostCount.host_list[i];
                if (null == roleHostInfo)
                {
                    continue;
                }
                // Groups roles by host. For example, the pairs (host 5, role 11), (host 5, role
                // 12) and (host 7, role 13) give {5: [11, 12], 7: [13]}. The same pair sent again
                // adds the role a second time.
                if (false == mHostRole.ContainsKey(roleHostInfo.host_id))
                {
                    List<ulong> roleIDList = new List<ulong>();
                    roleIDList.Add(roleHostInfo.role_id);
                    mHostRole.Add(roleHostInfo.host_id, roleIDList);
                }
                else
                {
                    mHostRole[roleHostInfo.host_id].Add(roleHostInfo.role_id);
                }
            }
            RefreshRoleHostGUI();
        }
        //************************************************************************
        private void NotifyRefreshRoleState(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            SolnoVia.MsgRoleHostCount roleHostCount = notify.Content as SolnoVia.MsgRoleHostCount;
            if (null == roleHostCount)
            {
                return;
            }

            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            LongCardPlayer playerRole = scenes.GetRolePlayer(mPlayerData.PID);
            if (playerRole == null)
            {
                return;
            }
            // The server state is applied to the local player before the buttons are refreshed, so
            // RefreshRoleStateGUI reads the new state.
            playerRole.RefreshRoleState((int)roleHostCount.role_state);
            RefreshRoleStateGUI();
        }
        //************************************************************************
        private void CreateTimer()
        {
            // The configured wait time for the selected room is cast to int, which drops any
            // fraction.
            mTimeTotal = (int)LongCardConfig.Instance.GetStateTime(SolnoVia.TMahJongState.WAIT_START_GAME, mPlayerData.SelectRoom);
            // Only the first call registers a timer. Later calls reset mTimeTotal but keep the
            // existing timer. RefreshTimer is called once right away so the label is filled before
            // the first tick.
            if (0 == mTimerID)
            {
                mLabelTimer.alpha = 1.0f;
                RefreshTimer();
                mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1, true);
            }
        }
        //************************************************************************
        private void RefreshTimer()
        {
            // Traced from a total of 3: the immediate call shows 2, the next two ticks show 1 and
            // 0, and the tick after that closes the panel.
            if (0 >= mTimeTotal)
            {
                mLabelTimer.alpha = 0.0f;
                UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);
                // The timer is removed here, but mTimerID keeps its old value.
                GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
                return;
            }
            mTimeTotal--;
            mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
        }
    }
}
