/*
 * Shows a prompt panel that lists which roles belong to which host and lets the local player leave
 * the room or continue. Host data arrives through MJ_SGC notifications and accumulates in a
 * host-ID-to-role-IDs dictionary that is cleared only on load. Each refresh rebuilds the cells of
 * one host panel per dictionary entry. MJ_SGRE notifications and the continue button change the
 * local player's role state in the current game scene, and the two buttons are then shown only
 * while that player is in the limit-start state. RemindGUICellGUI fills a cell with a player's
 * display name, and RemindRoleHost reveals a panel's label.
 */
using System;
using System.Collections.Generic;
using GAMETimer;
using UnityEngine;
using SolnoVia;

namespace MahJong
{
    /// <summary>
    /// 提示UI
    /// </summary>
    public class RemindGUI : BaseUI
    {
        #region ..Member
        /// <summary> 关闭按钮 </summary>
        public UIButton mButtonClose;

        /// <summary> 离开房间按钮 </summary>
        public UISprite mButtonLeaveRoom;
        /// <summary> 继续游戏 </summary>
        public UISprite mButtonContiniu;
        /// <summary> 提示文本 </summary>
        public UILabel mLabelRemind;
        /// <summary> 系统消息</summary>
        public UILabel mSystemText;

        /// <summary> 列表预设 </summary>
        public GameObject mCellPrefab;
        /// <summary> 计时器文本 </summary>
        public UILabel mLabelTimer;
        /// <summary> 提示数据模块 </summary>
        private MahJongRemind mRemindModule;
        /// <summary> 玩家数据 </summary>
        private PlayerData mPlayerData;
        /// <summary> 计时器ID </summary>
        private int mTimerID;
        /// <summary> 时间总数 </summary>
        private int mTimeTotal;

        /// <summary> 主机角色界面 </summary>
        public List<RemindRoleHost> mHostGUI = new List<RemindRoleHost>();
        /// <summary> 主机字典 </summary>
        private Dictionary<uint, List<ulong>> mHostRole = new Dictionary<uint, List<ulong>>();
        #endregion

        #region ..Event Handler

        /// <summary>
        /// 获得UITypeID
        /// </summary>
        /// <returns></returns>
        public override EnumUIType GetUIType()
        {
            return EnumUIType.RemindGUI;
        }

        /// <summary>
        /// UI加载
        /// </summary>
        protected override void OnLoad()
        {
            // Both modules are resolved once on load; the button handlers and notification
            // handlers below read them without null checks.
            mRemindModule = ModuleManager.Instance.GetModule<MahJongRemind>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
            UIManager.SetButtonEventHandler(mButtonContiniu.gameObject, EnumButtonEvent.OnClick, EventContiniu, 0, 0);



            MessageController.Instance.AddNotification("MJ_SGC", NotifiRefreshGUI);
            MessageController.Instance.AddNotification("MJ_SGRE", NotifyRefreshRoleState);
            // Subscriptions here pair with the removals in OnRelease, and the host dictionary is
            // emptied so each load starts without hosts accumulated by an earlier load.
            mHostRole.Clear();
            base.OnLoad();
        }

        /// <summary>
        /// UI释放
        /// </summary>
        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("MJ_SGC", NotifiRefreshGUI);
            MessageController.Instance.RemoveNotification("MJ_SGRE", NotifyRefreshRoleState);
            // The timer event whose ID is held in mTimerID is removed on release along with the
            // two subscriptions.
            GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            base.OnRelease();
        }
        #endregion

        #region ..Private Method

        /// <summary>
        /// 离开房间
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventLeaveRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // The leave request is sent and the setting module's room ID is reset to 0 at once,
            // without waiting for a server reply.
            Net.NetManager.GetInstance().SendMsgToServer("RRM");
            SettingModule md = ModuleManager.Instance.GetModule<SettingModule>();
            md.RoomID = 0;
        }

        /// <summary>
        /// 继续游戏
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventContiniu(ButtonScript obj, object args, int param1, int param2)
        {
            // The cancel request goes out first; if the game scene or the local player is then
            // missing, the request has still been sent but local state and buttons stay as they
            // were.
            mRemindModule.SendCancelLimitStartGame();
            MahJongGameScenes gamescenes = Game.Instance.CurScene as MahJongGameScenes;
            if (null == gamescenes)
            {
                return;
            }
            MahJongPlayer player = gamescenes.GetRolePlayer(mPlayerData.PID);
            if (null == player)
            {
                return;
            }
            // Removing the limit-start state locally is what makes RefreshRoleStateGUI hide both
            // buttons.
            player.RemoveRoleState(TMahJongRoleState.TMahJongRoleState_LimitStart);
            RefreshRoleStateGUI();
        }

        /// <summary>
        /// 刷新角色界面
        /// </summary>
        private void RefreshRoleHostGUI()
        {
            // index pairs each dictionary entry, in enumeration order, with the next host panel in
            // mHostGUI.
            int index = 0;
            mLabelRemind.text = MessageConfig.Instance.GetString(166);
            //刷新主机开关字典
            foreach (var pair in mHostRole)
            {
                // The loop ends, rather than skipping, at the first entry with no panel left, a
                // null panel or an empty role list, so later entries are not shown. Example: with
                // two panels and three hosts, only the first two hosts get cells.
                if (index >= mHostGUI.Count)
                {
                    return;
                }
                RemindRoleHost host = mHostGUI[index++];
                if (null == host)
                {
                    return;
                }

                List<ulong> list = pair.Value;

                if (list.Count <= 0)
                {
                    return;
                }

                host.ShowRoleHostGUI();

                // Old cells are removed from the grid before the current roles are added.
                for (int c = host.mGrid.transform.childCount - 1; c >= 0; c--)
                {
                    NGUITools.Destroy(host.mGrid.transform.GetChild(c).gameObject);
                }
                for (int i = 0; i < list.Count; i++)
                {
                    // One cell is added per role ID in list order; a cell without a
                    // RemindGUICellGUI component stays in the grid unfilled.
                    GameObject go = NGUITools.AddChild(host.mGrid.gameObject, mCellPrefab);
                    if (null == go)
                    {
                        continue;
                    }
                    RemindGUICellGUI gui = go.GetComponent<RemindGUICellGUI>();
                    if (null == gui)
                    {
                        continue;
                    }
                    gui.RefreshGUI(list[i]);
                }
                // Asks the NGUI grid to lay out the freshly added cells.
                host.mGrid.repositionNow = true;
            }


        }

        /// <summary>
        /// 刷新角色状态UI
        /// </summary>
        private void RefreshRoleStateGUI()
        {
            MahJongGameScenes gamescenes = Game.Instance.CurScene as MahJongGameScenes;
            if (null == gamescenes)
            {
                return;
            }
            MahJongPlayer player = gamescenes.GetRolePlayer(mPlayerData.PID);
            if (null == player)
            {
                return;
            }
            // Both buttons are shown at full alpha only while the local player is in the
            // limit-start state; otherwise both are hidden and the system text is set from message
            // 190.
            if (player.IsLimitStart())
            {
                mButtonLeaveRoom.alpha = MahJongGlobal.MaxAlpha;
                mButtonContiniu.alpha = MahJongGlobal.MaxAlpha;
                mButtonLeaveRoom.gameObject.SetActive(true);
                mButtonContiniu.gameObject.SetActive(true);
            }
            else
            {
                mButtonLeaveRoom.alpha = MahJongGlobal.MinAlpha;
                mButtonContiniu.alpha = MahJongGlobal.MinAlpha;
                mButtonLeaveRoom.gameObject.SetActive(false);
                mButtonContiniu.gameObject.SetActive(false);
                mSystemText.text = MessageConfig.Instance.GetString(190);
  
            }
        }

        /// <summary>
        /// 通知刷新界面
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshGUI(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgRoleHostCount data = notify.Content as MsgRoleHostCount;

            if (null == data)
            {
                return;
            }

            // Each host entry appends its role ID to that host's list and nothing is removed, so a
            // role sent again appears twice and roles from earlier notifications stay. Example:
            // (host 1, role 7) and then (host 1, role 8) give host 1 the list [7, 8].
            for (int i = 0; i < data.host_list.Count; i++)
            {
                MsgRoleHost host = data.host_list[i];
                if (null == host)
                {
                    continue;
                }

                if (!mHostRole.ContainsKey(host.host_id))
                {
                    List<ulong> list = new List<ulong>();
                    list.Add(host.role_id);
                    mHostRole.Add(host.host_id, list);
                }
                else
                {
                    mHostRole[host.host_id].Add(host.role_id);
                }
            }
            // The panels are rebuilt once, after all entries of this message have been merged.
            RefreshRoleHostGUI();
        }

        /// <summary>
        /// 通知刷新角色状态
        /// </summary>
        /// <param name="notify"></param>
        private void NotifyRefreshRoleState(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgRoleHostCount data = notify.Content as MsgRoleHostCount;

            if (null == data)
            {
                return;
            }

            MahJongGameScenes gamescenes = Game.Instance.CurScene as MahJongGameScenes;
            if (null == gamescenes)
            {
                return;
            }
            MahJongPlayer player = gamescenes.GetRolePlayer(mPlayerData.PID);
            if (null == player)
            {
                return;
            }
            // The local player's state is set from the message's role_state before the buttons are
            // re-evaluated.
            player.RefreshRoleState((int)data.role_state);
            RefreshRoleStateGUI();
        }

        /// <summary>
        /// 创建计时器
        /// </summary>
        private void CreateTimer()
        {
            mTimeTotal = (int)MahJongConfig.Instance.GetStateTime(TMahJongState.TMahJongState_Cancel, mPlayerData.SelectRoom);
            if (this.mTimerID == 0)
            {
                mLabelTimer.alpha = 1f;
                RefreshTimer();
                this.mTimerID = GlobalTimerTrigger.AddTimerEvent(new Action(this.RefreshTimer), 1, true);
            }
        }

        /// <summary>
        /// 刷新计时器
        /// </summary>
        private void RefreshTimer()
        {
            if (0 >= mTimeTotal)
            {
                mLabelTimer.alpha = 0f;
                UIManager.GetInstance().CloseUI(EnumUIType.RemindGUI);
                GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
                return;
            }

            mTimeTotal--;
            mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
        }
        #endregion
    }

    /// <summary>
    /// 继续房间角色信息类
    /// </summary>
    public class RemindGUICellGUI : MonoBehaviour
    {
        /// <summary> 昵称文本 </summary>
        public UILabel mLabelName;
        /// <summary>
        /// 刷新GUI
        /// </summary>
        public void RefreshGUI(ulong RoleID)
        {
            // The role is looked up in the current game scene; if that scene, the player or the
            // head-pool module is missing, the label keeps its previous text.
            MahJongGameScenes gamescenes = Game.Instance.CurScene as MahJongGameScenes;
            if (null == gamescenes)
            {
                return;
            }
            MahJongPlayer player = gamescenes.GetRolePlayer(RoleID);
            if (null == player)
            {
                return;
            }

            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == module)
            {
                return;
            }

            // Head-pool data takes precedence for the display name; the player's own name is used
            // only when no pooled data exists for that username and pid.
            WeChatData netdata = module.GetWeChatBaseData(player.PlayerInfo.username,player.PlayerInfo.pid);
            if (null == netdata)
            {
               mLabelName.text = player.PlayerInfo.name;
            }
            else
            {
                mLabelName.text = netdata.Name;
            }

       
        }
    }

    /// <summary>
    /// 角色主机类
    /// </summary>
    public class RemindRoleHost : MonoBehaviour
    {
        /// <summary> 栅格布局 </summary>
        public UIGrid mGrid;
        /// <summary> 文本组件 </summary>
        public UILabel mLabel;

        /// <summary>
        /// Makes the host label fully opaque and active; nothing in this class hides it again.
        /// </summary>
        public void ShowRoleHostGUI()
        {
            mLabel.alpha = MahJongGlobal.MaxAlpha;
            mLabel.gameObject.SetActive(true);
        }
    }
}
