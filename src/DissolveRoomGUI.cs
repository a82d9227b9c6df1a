/*
 * Dialog for a vote on dissolving a private room. OnLoad binds refuse and agree to send the
 * player's vote, subscribes to "MJ_DI_SS", then sends that notification itself with content 0 to
 * fill in the dialog. Each notification refreshes one cell per player and dims both buttons once
 * the local player has a relieve state. It then passes the elapsed seconds to CreateTimer, which
 * starts a one-time, one-second countdown. The dialog closes itself when the count runs out.
 * OnRelease clears each player's relieve-round state, unsubscribes and removes the timer.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DissolveRoomGUI : BaseUI
{
    /// <summary>
    /// 拒绝
    /// </summary>
    public UISprite mButtonRefuse;
    /// <summary>
    /// 同意
    /// </summary>
    public UISprite mButtonAgreed;
    /// <summary>
    /// 提示
    /// </summary>
    public UILabel mLabelRemind;
    /// <summary>
    /// 计时
    /// </summary>
    public UILabel mLabelTimer;

    /// <summary>
    /// 控件列表
    /// </summary>
    public List<MahJong.DissolveRoomCellGUI> mDissList;

    /// <summary>
    /// 计时器
    /// </summary>
    private int mTimeTotal = 0;
    /// <summary>
    /// 计时ID
    /// </summary>
    private int mTimerID = 0;
    /// <summary>
    /// 麻将逻辑
    /// </summary>
    private MahJong.MahJongGameScenes mGameScnes = null;

    private PrivateRoomModule mPrivateRoomModule = null;

    private PlayerData mPlayerData = null;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.DissolveRoomGUI;
    }
    protected override void OnLoad()
    {
        mGameScnes = Game.Instance.CurScene as MahJong.MahJongGameScenes;
        mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        UIManager.SetButtonEventHandler(mButtonRefuse.gameObject, EnumButtonEvent.OnClick, EventRefuse);
        UIManager.SetButtonEventHandler(mButtonAgreed.gameObject,EnumButtonEvent.OnClick,EventAgreed);
        MessageController.Instance.AddNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);

        mLabelRemind.text = MessageConfig.Instance.GetString(167);
        // Content 0 means no elapsed time, so CreateTimer counts down from the full configured
        // dissolve time.
        Notification notify = new Notification("MJ_DI_SS", this,0);
        notify.Send();
        base.OnLoad();
        

    }
    protected override void OnRelease()
    {
        // With no MahJong scene, the early return also skips unsubscribing, removing the timer and
        // base.OnRelease.
        if (mGameScnes == null)
        {
            return;
        }

        for (int i = 0; i < mGameScnes.CurrRoleList.Count; ++i)
        {
            MahJong.MahJongPlayer player = mGameScnes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }
            // Removed from every non-null player in the current role list.
            player.RemoveRoleState(SolnoVia.TMahJongRoleState.TMahJongRoleStateRelieveRound);
        }
        MessageController.Instance.RemoveNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        base.OnRelease();
    }

    /// <summary>
    /// Closes this dialog through the UI manager; it has the same signature as the button handlers.
    /// </summary>
    private void EventCloseGUI(ButtonScript obj, System.Object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.DissolveRoomGUI);
    }

    private void EventRefuse(ButtonScript obj, System.Object args, int param1, int param2)
    {
        // false sends a refusal; EventAgreed sends true.
        mPrivateRoomModule.SendRequestRelieveRoom(false);
    }

    private void EventAgreed(ButtonScript obj, System.Object args, int param1, int param2)
    {
        mPrivateRoomModule.SendRequestRelieveRoom(true);
    }
    /// <summary>
    /// 创建计时器
    /// </summary>
    private void CreateTimer(int time)
    {
        if(mGameScnes == null)
        {
            return;
        }
        // Only one countdown per dialog. Later notifications refresh the cells but do not restart
        // or correct the timer.
        if (mTimerID != 0)
        {
            return;
        }
        mTimeTotal = (int)MahJongConfig.Instance.GetStateTime(SolnoVia.TMahJongState.TMahJongStateDissolve, mPlayerData.SelectRoom);

        // Remaining time is the configured time minus the elapsed time; 300 configured with 20
        // elapsed gives 280. If the elapsed time is 300 or more, the dialog closes without a
        // timer.
        if (mTimeTotal - time <= 0)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.DissolveRoomGUI);
            return;
        }
        mTimeTotal -= time;
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
        // Calls RefreshTimer repeatedly, with 1 as the interval argument.
        mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1,true);
    }
    /// <summary>
    /// 刷新计时
    /// </summary>
    private void RefreshTimer()
    {
        // At zero it hides the label, closes the dialog and removes its own timer event.
        if (mTimeTotal <= 0)
        {
            mLabelTimer.alpha = 0.0f;
            UIManager.GetInstance().CloseUI(EnumUIType.DissolveRoomGUI);
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            return;
        }
        mTimeTotal--;
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
    }
    /// <summary>
    /// 刷新解散界面
    /// </summary>
    public void NotifiRefreshDissMissGUI(Notification notify)
    {
        if(notify == null)
        {
            return;
        }
        if(notify.Content == null)
        {
            return;
        }

        // Content must be convertible to an unsigned integer; Convert.ToUInt32 throws otherwise.
        // The value is cast to int for CreateTimer.
        uint time = Convert.ToUInt32(notify.Content);
        
        if(mGameScnes == null)
        {
            return;
        }
            
            
        for(int i = 0; i < mGameScnes.CurrRoleList.Count; ++i)
        {
            MahJong.MahJongPlayer player = mGameScnes.CurrRoleList[i];
            if(player == null)
            {
                continue;
            }
            // Cells are paired with players by list index, so mDissList must be in the same order
            // as CurrRoleList.
            MahJong.DissolveRoomCellGUI cell = mDissList[i];
            if(null == cell)
            {
                continue;
            }
            cell.RefreshCellGUI(player);

            // Only the local player's entry, matched by PID, affects the buttons.
            if (player.PlayerInfo.pid != mPlayerData.PID)
            {
                continue;
            }

            if(!player.IsRelieve())
            {
                continue;
            }


            // Both buttons are dimmed as soon as the local player has a relieve state, whichever
            // way they voted.
            mButtonAgreed.alpha = MahJongGlobal.MinAlpha;
            mButtonRefuse.alpha = MahJongGlobal.MinAlpha;

        }

        

        CreateTimer((int)time);

    }
}
