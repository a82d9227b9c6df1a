/*
 * Drives the panel shown while a room dissolution is voted on. OnLoad caches the scene, modules
 * and player data, wires the agree and refuse buttons to relieve-room requests, subscribes to
 * MJ_DI_SS and sends one at once with content 0, so rows and countdown are drawn immediately. Each
 * MJ_DI_SS redraws the cells and starts the countdown once. OnRelease clears the vote choice state
 * on each role, unsubscribes and removes the timer.
 */
using System;

public class LongCardDissolveRoomGUI : BaseUI
{
    /// <summary>
    /// Cells match CurrRoleList by index: cell i shows role i.
    /// </summary>
    public System.Collections.Generic.List<LongCard.LongCardDissolveRoomCellGUI> mDissList;
    public UISprite mButtonRefuse;
    public UISprite mButtonAgreed;

    public UILabel mLabelRemind;
    public UILabel mLabelTimer;

    /// <summary>
    /// Seconds left in the countdown; mTimerID stays 0 until CreateTimer registers a timer.
    /// </summary>
    private int mTimeTotal;
    private int mTimerID;
    private LongCard.LongCardGameScenes mGameScnes;
    private PrivateRoomModule mPrivateRoomModule;
    private PlayerData mPlayerData;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.LongCardDissolveRoomGUI;
    }

    protected override void OnLoad()
    {
        mGameScnes = Game.Instance.CurScene as LongCard.LongCardGameScenes;
        mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        UIManager.SetButtonEventHandler(mButtonRefuse.gameObject, EnumButtonEvent.OnClick, EventRefuse, 0, 0);
        UIManager.SetButtonEventHandler(mButtonAgreed.gameObject, EnumButtonEvent.OnClick, EventAgreed, 0, 0);


        // Subscribing before the Send below lets that first notification reach
        // NotifiRefreshDissMissGUI.
        MessageController.Instance.AddNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);

        mLabelRemind.text = MessageConfig.Instance.GetString(167);

        // Content 0 means no elapsed time, so the countdown begins from the full configured time.
        Notification notify = new Notification("MJ_DI_SS", this, 0);
        notify.Send();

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
            LongCard.LongCardPlayer player = mGameScnes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }

            // Removes the relieve-room choice state from every role when the panel closes.
            player.RemoveRoleState(SolnoVia.TMahJongRoleState.eMahJongRoleState_RelieveRoom_Choice);
        }

        MessageController.Instance.RemoveNotification("MJ_DI_SS", NotifiRefreshDissMissGUI);

        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(this.mTimerID);

        base.OnRelease();
    }

    void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.LongCardDissolveRoomGUI);
    }

    void EventRefuse(ButtonScript obj, object args, int param1, int param2)
    {
        // false sends a refusal; EventAgreed sends true for agreement.
        mPrivateRoomModule.SendRequestRelieveRoom(false);
    }

    void EventAgreed(ButtonScript obj, object args, int param1, int param2)
    {
        mPrivateRoomModule.SendRequestRelieveRoom(true);
    }

    void CreateTimer(int time)
    {
        if (mGameScnes == null)
        {
            return;
        }

        // This guard starts the countdown only once; later notifications with other elapsed times
        // do not reset it.
        if (mTimerID != 0)
        {
            return;
        }

        mTimeTotal = (int)LongCardConfig.Instance.GetStateTime(SolnoVia.TMahJongState.eMahJongState_RelieveRoom, mPlayerData.SelectRoom);
        // Example: a configured 30 s with content 12 shows 18 and counts down; content 30 or more
        // closes the panel at once.
        if (mTimeTotal - time <= 0)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardDissolveRoomGUI);
            return;
        }

        mTimeTotal -= time;
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
        // RefreshTimer, registered here, lowers mTimeTotal by one per call and updates the label.
        mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1, true);
    }

    void RefreshTimer()
    {
        // From 18 the label goes 17 down to 0, and the next call fades the label, closes the panel
        // and removes the timer.
        if (mTimeTotal <= 0)
        {
            mLabelTimer.alpha = LongCardGlobal.MinAlpha;
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardDissolveRoomGUI);
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);

            return;
        }

        mTimeTotal--;
        mLabelTimer.text = Utilities.toTimeString(mTimeTotal);
    }

    /// 通知更新解散房间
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

        // The content is the elapsed seconds, passed on to CreateTimer as an int.
        uint time = Convert.ToUInt32(notify.Content);
        if (mGameScnes == null)
        {
            return;
        }

        for (int i = 0; i < mGameScnes.CurrRoleList.Count; i++)
        {
            LongCard.LongCardPlayer player = mGameScnes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }

            LongCard.LongCardDissolveRoomCellGUI dissGUI = mDissList[i];
            if (null == dissGUI)
            {
                continue;
            }

            dissGUI.RefreshCellGUI(player);

            // Only the local player's row, matched by pid, affects the buttons.
            if (player.PlayerInfo.pid != mPlayerData.PID)
            {
                continue;
            }

            if (!player.IsRelieve())
            {
                continue;
            }

            // Once the local player has agreed, both buttons are fully transparent, but their click handlers
            // stay registered.
            mButtonAgreed.alpha = LongCardGlobal.MinAlpha;
            mButtonRefuse.alpha = LongCardGlobal.MinAlpha;
        }

        CreateTimer((int)time);
    }
}
