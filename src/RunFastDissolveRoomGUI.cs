/*
 * Runs the vote popup for dissolving a RunFast private room. OnLoad subscribes to the "MJ_DI_SS"
 * notification and then sends one to itself with content 0. That first refresh fills the
 * per-player vote cells and starts the countdown. Later notifications refill the cells and restart
 * the countdown from the configured wait time minus the value they carry. A repeating timer counts
 * down one per tick and closes the popup at zero. OnRelease clears the wait-relieve state from
 * every player and removes the subscription and the timer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;
using RunFast;


/// <summary>
/// 游戏解散房间投票界面
/// </summary>
public class RunFastDissolveRoomGUI : BaseUI
{
    /// <summary>
    /// 解散投票数据控制列表
    /// </summary>
    public List<RunFast.RunFastDissolveRoomCellGUI> mDissList;

    /// <summary>
    /// 拒绝按钮
    /// </summary>
    public UISprite mButtonRefuse;

    /// <summary>
    /// 同意按钮
    /// </summary>
    public UISprite mButtonAgreed;

    /// <summary>
    /// 显示说明
    /// </summary>
    public UILabel mLabelRemind;

    /// <summary>
    /// 显示倒计时
    /// </summary>
    public UILabel mLabelTimer;

    /// <summary>
    /// Remaining countdown in timer ticks, shown through Utilities.toTimeString.
    /// </summary>
    private int mTimeTotal = 0;

    private int mTimerID = 0;

    private RunFast.RunFastGameScene mGameScnes = null;
    private RunFastPrivateRoomModule mPrivateRoomModule = null;

    private PlayerData mPlayerData = null;


    public override EnumUIType GetUIType()
    {
        return EnumUIType.RunFastDissolveRoomGUI;
    }

    protected override void OnLoad()
    {
        mGameScnes = Game.Instance.CurScene as RunFast.RunFastGameScene;
        mPrivateRoomModule = ModuleManager.Instance.GetModule<RunFastPrivateRoomModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        UIManager.SetButtonEventHandler(mButtonRefuse.gameObject, EnumButtonEvent.OnClick, EventRefuse);
        UIManager.SetButtonEventHandler(mButtonAgreed.gameObject, EnumButtonEvent.OnClick, EventAgreed);
        // The subscription must be added before the Send below. Otherwise the initial refresh
        // notification would reach no handler.
        MessageController.Instance.AddNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);
        mLabelRemind.text = MessageConfig.Instance.GetString(167);
        // Content 0 means the full configured wait time is used for the first countdown.
        Notification noti = new Notification("MJ_DI_SS", this, 0);
        noti.Send();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        if (mGameScnes == null)
        {
            return;
        }
        for (int i = 0; i < mGameScnes.CurrRoleList.Count; i++)
        {
            RunFast.RunFastPlayer player = mGameScnes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }
            // Leaving the popup clears the wait-for-dissolve state on each player, whatever the
            // vote outcome.
            player.RemoveRoleState(TRunFastPlayerState.STATE_WAIT_RELIEVE_ROOM);
        }
        MessageController.Instance.RemoveNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        mTimerID = 0;
        base.OnRelease();
    }

    /// <summary>
    /// 关闭UI界面
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
    }

    /// <summary>
    /// 拒绝解散
    /// </summary>
    private void EventRefuse(ButtonScript obj, object args, int param1, int param2)
    {
        // Both vote buttons send the same request and differ only in the agree flag. The popup
        // stays open to show the updated votes.
        mPrivateRoomModule.SendRequestRelieveRoom(false);
    }

    /// <summary>
    /// 同意解散
    /// </summary>
    private void EventAgreed(ButtonScript obj, object args, int param1, int param2)
    {
        mPrivateRoomModule.SendRequestRelieveRoom(true);
    }

    /// <summary>
    /// 设置计时器标签
    /// </summary>
    /// <param name="time"></param>
    private void CreateTimer(int time)
    {
        if (mGameScnes == null)
        {
            return;
        }
        // The countdown always starts from the configured wait time for the
        // STATE_WAIT_RELIEVE_ROOM state. For a wait of 300 and time 120, the countdown becomes
        // 180.
        mTimeTotal = RunFastConfig.Instance.GetStateTime(TRunFastState.STATE_WAIT_RELIEVE_ROOM);
        // When time has used up the whole wait, such as 300 and 300, the popup is closed instead.
        if (mTimeTotal - time <= 0)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
        }
        else
        {
            mTimeTotal = mTimeTotal - time;
        }
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
        // The timer event is added only once. Later refreshes change mTimeTotal but reuse the
        // running event.
        if (mTimerID == 0)
        {
            mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1, true);
        }
    }

    /// <summary>
    /// 刷新计时器
    /// </summary>
    private void RefreshTimer()
    {
        // At 0 the label is hidden and the popup closes, so the last visible value is the one set
        // on the previous tick.
        if (mTimeTotal <= 0)
        {
            mLabelTimer.gameObject.SetActive(false);
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
            return;
        }

        --mTimeTotal;
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
    }


    /// <summary>
    /// 刷新界面消息通知
    /// </summary>
    /// <param name="notify"></param>
    public void NotifiRefreshDissMissGUI(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }
        // The content is converted rather than cast, so boxed int values such as the 0 sent by
        // OnLoad are accepted.
        uint time = Convert.ToUInt32(notify.Content);
        if (mGameScnes == null)
        {
            return;
        }
        for (int i = 0; i < mGameScnes.CurrRoleList.Count; i++)
        {
            RunFast.RunFastPlayer player = mGameScnes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }
            // Vote cells are matched to players by index in the scene's role list, so mDissList
            // needs an entry per player.
            RunFastDissolveRoomCellGUI UIDissRoom = mDissList[i];
            if (null == UIDissRoom)
            {
                continue;
            }
            UIDissRoom.RefreshCellGUI(player);
            // Only the local player's row can change the buttons.
            if (player.PlayerInfo.pid != mPlayerData.PID)
            {
                continue;
            }
            if (!player.IsRelieve())
            {
                continue;
            }
            // Once the local player has agreed, both vote buttons are faded out so they cannot
            // vote again visually.
            mButtonAgreed.alpha = RunFastGlobal.MinAlpha;
            mButtonRefuse.alpha = RunFastGlobal.MinAlpha;
        }
        CreateTimer((int)time);
    }
}
