/*
 * Drives the table view of a RunFast card game. OnLoad takes the current scene as a
 * RunFastGameScene, fetches the player and game modules, fills the seat list and subscribes
 * handlers to MessageController keys; OnRelease removes the same handlers. Each handler reads game
 * state from the scene and pushes it into the seat views, the tools list and the center hint.
 * NotifiSimulateGUI rebuilds the whole table by sending, in order, many of the notifications this
 * class listens for, plus a few it does not. Seat lookups go through GetSeats, which matches
 * player IDs against the BindRoleId values that NotifiBindSeats assigns, so binding must happen
 * before any per-player refresh can find a seat.
 */
using System.Collections.Generic;
using SolnoVia;
using RunFast;
using UnityEngine;
public class RunFastGameGUI : BaseUI {
    public RFToolsList mToolsList;
    public RunFastSeatsTop mSeatsTop;
    public RunFastSeatsBottom mSeatsBottom;
    public RunFastSeatsLeft mSeatsLeft;
    public RunFastSeatsRight mSeatsRight;
    public RFCenterHint mCenterHint;
    /// <summary>
    /// Set in OnLoad. Handlers use it without null checks; this holds because OnLoad returns before
    /// subscribing any handler when the cast fails.
    /// </summary>
    RunFastGameScene mGameScenes;
    PlayerData mPlayerData;
    RunFastModule mRunFastModule;
    /// <summary>
    /// OnLoad fills this with bottom, left and right, in that order. That order is the iteration
    /// order of every seat loop. GetSeats only searches this list, so a seat view that is not added
    /// here is never refreshed or found by player ID.
    /// </summary>
    private List<RFBaseSeats> mSeatslist = new List<RFBaseSeats>();
    /// <summary>
    /// Only SetCardsOptionVisible touches this, and it does nothing while the object is unassigned.
    /// </summary>
    public GameObject mCardOptionObj;
    public RunFastGameGUI() {
    }
    /// <summary>
    /// CloseUI below passes this same value to UIManager to close this panel.
    /// </summary>
    public override EnumUIType GetUIType() {
        return EnumUIType.RunFastGameGUI;
    }
    /// <summary>
    /// If the current scene is not a RunFastGameScene, this returns before it fills the seat list
    /// or subscribes. base.OnLoad is then skipped as well.
    /// </summary>
    protected override void OnLoad() {
        mGameScenes = Game.Instance.CurScene as RunFastGameScene;
        if (mGameScenes == null)
            return;
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mRunFastModule = ModuleManager.Instance.GetModule<RunFastModule>();
        // GetSeats returns the first seat in this order whose BindRoleId matches.
        mSeatslist.Add(mSeatsBottom);
        mSeatslist.Add(mSeatsLeft);
        mSeatslist.Add(mSeatsRight);
        mToolsList.OnLoad();
        // Each key registered here has a matching RemoveNotification in OnRelease. A handler added
        // here also has to be removed there, or MessageController keeps it after this panel is
        // released.
        MessageController.Instance.AddNotification("RF_WT_SE", NotifiWaitState);
        MessageController.Instance.AddNotification("RF_SC_SE", NotifiFirstCardState);
        MessageController.Instance.AddNotification("RF_OTC_SE", NotifiOutCardState);
        MessageController.Instance.AddNotification("RF_UR_AN", NotifiUserActionState);
        MessageController.Instance.AddNotification("REF_HEAD", NotifiRefreshHead);
        MessageController.Instance.AddNotification("RF_RT_DA", NotifiResetData);
        MessageController.Instance.AddNotification("RF_RE_RD", NotifiRefreshRoomData);
        MessageController.Instance.AddNotification("RF_BD_SS", NotifiBindSeats);
        MessageController.Instance.AddNotification("RF_SS_HD", NotifiShowStateHead);
        MessageController.Instance.AddNotification("REF_NICKNAME", NotifiRefreshNickName);
        MessageController.Instance.AddNotification("RF_FT_CD", NotifiFirstCard);
        MessageController.Instance.AddNotification("RF_RF_CT", NotifiRefreshCenterHint);
        MessageController.Instance.AddNotification("RF_SS_CT", NotifiShowStateCenterHint);
        MessageController.Instance.AddNotification("RF_TM_CT", NotifiShowTimeCenterHint);
        MessageController.Instance.AddNotification("RF_OT_CD", NotifiOutCard);
        MessageController.Instance.AddNotification("RF_ST_CE", NotifiSelectChoice);
        MessageController.Instance.AddNotification("RF_RN_OT", NotifiRefreshNotOutCard);
        MessageController.Instance.AddNotification("RF_HB_HD", NotifiHideBottomHead);
        MessageController.Instance.AddNotification("RF_RF_SC", NotifiRefreshSurplusCard);
        MessageController.Instance.AddNotification("RF_RF_SE", NotifiRefreshScore);
        MessageController.Instance.AddNotification("RF_RF_BP", NotifiRefreshBaoPei);
        MessageController.Instance.AddNotification("RF_RF_BA", NotifiRefreshBaoDan);
        MessageController.Instance.AddNotification("RF_RF_BN", NotifiRefreshBombNum);
        MessageController.Instance.AddNotification("RF_HD_RD", NotifiRefreshButton);
        MessageController.Instance.AddNotification("RF_UI_CA", NotifiRefreshCard);
        MessageController.Instance.AddNotification("RF_GA_CO", NotifiRefreshGameCount);
        MessageController.Instance.AddNotification("RF_ST_GI", NotifiSimulateGUI);
        MessageController.Instance.AddNotification("RF_RF_EF", NotifiEffect);
        MessageController.Instance.AddNotification("MJ_BT_PW", NotifiRefreshBatteryPower);
        MessageController.Instance.AddNotification("TipItem", NotifiSendGift);
        MessageController.Instance.AddNotification("RF_SH_EH", NotifiShowEndCard);
        MessageController.Instance.AddNotification("RF_PL_OL", NotifiRefreshOfflineState);
        MessageController.Instance.AddNotification("RF_HD_CD", NotifiHideCanotOutCard);
        MessageController.Instance.AddNotification("TEXT_CHANNEL", NotifyRefreshFriendText);
        MessageController.Instance.AddNotification("FACE_CHANNEL", NotifyRefreshFriendFace);
        MessageController.Instance.AddNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);
        MessageController.Instance.AddNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);
        // Called last, after the seat list and every subscription are in place.
        base.OnLoad();
    }
    /// <summary>
    /// Releases the tools list, then removes every key and handler pair that OnLoad added.
    /// </summary>
    protected override void OnRelease() {
        mToolsList.OnRelease();
        MessageController.Instance.RemoveNotification("REF_HEAD", NotifiRefreshHead);
        MessageController.Instance.RemoveNotification("REF_NICKNAME", NotifiRefreshNickName);
        MessageController.Instance.RemoveNotification("RF_WT_SE", NotifiWaitState);
        MessageController.Instance.RemoveNotification("RF_SC_SE", NotifiFirstCardState);
        MessageController.Instance.RemoveNotification("RF_OTC_SE", NotifiOutCardState);
        MessageController.Instance.RemoveNotification("RF_UR_AN", NotifiUserActionState);
        MessageController.Instance.RemoveNotification("RF_RE_RD", NotifiRefreshRoomData);
        MessageController.Instance.RemoveNotification("RF_RT_DA", NotifiResetData);
        MessageController.Instance.RemoveNotification("RF_BD_SS", NotifiBindSeats);
        MessageController.Instance.RemoveNotification("RF_SS_HD", NotifiShowStateHead);
        MessageController.Instance.RemoveNotification("RF_FT_CD", NotifiFirstCard);
        MessageController.Instance.RemoveNotification("RF_RF_SE", NotifiRefreshScore);
        MessageController.Instance.RemoveNotification("RF_OT_CD", NotifiOutCard);
        MessageController.Instance.RemoveNotification("RF_ST_CE", NotifiSelectChoice);
        MessageController.Instance.RemoveNotification("RF_SS_CT", NotifiShowStateCenterHint);
        MessageController.Instance.RemoveNotification("RF_RF_CT", NotifiRefreshCenterHint);
        MessageController.Instance.RemoveNotification("RF_TM_CT", NotifiShowTimeCenterHint);
        MessageController.Instance.RemoveNotification("RF_RN_OT", NotifiRefreshNotOutCard);
        MessageController.Instance.RemoveNotification("RF_HB_HD", NotifiHideBottomHead);
        MessageController.Instance.RemoveNotification("RF_RF_SC", NotifiRefreshSurplusCard);
        MessageController.Instance.RemoveNotification("RF_RF_BN", NotifiRefreshBombNum);
        MessageController.Instance.RemoveNotification("RF_RF_BA", NotifiRefreshBaoDan);
        MessageController.Instance.RemoveNotification("RF_HD_RD", NotifiRefreshButton);
        MessageController.Instance.RemoveNotification("RF_RF_BP", NotifiRefreshBaoPei);
        MessageController.Instance.RemoveNotification("RF_UI_CA", NotifiRefreshCard);
        MessageController.Instance.RemoveNotification("RF_GA_CO", NotifiRefreshGameCount);
        MessageController.Instance.RemoveNotification("RF_ST_GI", NotifiSimulateGUI);
        MessageController.Instance.RemoveNotification("RF_RF_EF", NotifiEffect);
        MessageController.Instance.RemoveNotification("MJ_BT_PW", NotifiRefreshBatteryPower);
        MessageController.Instance.RemoveNotification("RF_SH_EH", NotifiShowEndCard);
        MessageController.Instance.RemoveNotification("TipItem", NotifiSendGift);
        MessageController.Instance.RemoveNotification("RF_PL_OL", NotifiRefreshOfflineState);
        MessageController.Instance.RemoveNotification("TEXT_CHANNEL", NotifyRefreshFriendText);
        MessageController.Instance.RemoveNotification("FACE_CHANNEL", NotifyRefreshFriendFace);
        MessageController.Instance.RemoveNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);
        MessageController.Instance.RemoveNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);
        MessageController.Instance.RemoveNotification("RF_HD_CD", NotifiHideCanotOutCard);
        base.OnRelease();
    }
    /// <summary>
    /// Content carries a TRunFastState. The method first replays the common refreshes: reset, bind
    /// seats, show heads, bombs, scores, remaining cards and online state. It then adds steps for
    /// the given state. Most states end in a shared tail that lays the hand cards out again.
    /// </summary>
    void NotifiSimulateGUI(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        // Content is unboxed as an int and then converted to the state enum.
        TRunFastState nState = (TRunFastState)(int)notify.Content;
        // The reset goes first. Hand cards and seat effects are cleared before the seats are
        // rebound and the heads are shown with true.
        var notif = new Notification("RF_RT_DA", this, null);
        notif.Send();
        var notifBe = new Notification("RF_BD_SS", this, null);
        notifBe.Send();
        var notifSs = new Notification("RF_SS_HD", this, true);
        notifSs.Send();
        var notifBn = new Notification("RF_RF_BN", this, null);
        notifBn.Send();
        var notifSe = new Notification("RF_RF_SE", this, null);
        notifSe.Send();
        var notifSc = new Notification("RF_RF_SC", this, null);
        notifSc.Send();
        var notifOl = new Notification("RF_PL_OL", this, null);
        notifOl.Send();
        // Sent as the content of MJ_ST_TO at the end. It turns true only in the three turn states
        // and in Summarize.
        bool isTurn = false;
        switch (nState) {
        case TRunFastState.FreeListening:
        case TRunFastState.Open:
            // Ready and room data are sent only before the first game, when CurrGameCount is 0.
            // Both states then return before the shared tail, so no hand cards are laid out.
            if (mGameScenes.CurrGameCount == 0) {
                var ntyUr = new Notification("RF_UR_RY", this, null);
                ntyUr.Send();
                var notify1 = new Notification("RF_RE_RD", this, mGameScenes.CurrRoomId);
                notify1.Send();
            }
            return ;
        case TRunFastState.Send:
            // Sends the remaining-card refresh a second time, then moves on to the shared tail.
            var notifyRfSc = new Notification("RF_RF_SC", this, null);
            notifyRfSc.Send();
            break;
        case TRunFastState.GetCard:
        case TRunFastState.PutCard:
        case TRunFastState.SelectCard:
            // Restores the turn view: the user action, showing and refreshing the center hint, and
            // the pass markers. The timer is started with PutCard as its state whichever of the
            // three turn states arrived.
            isTurn = true;
            var notifyUa = new Notification("RF_UR_AN", this, null);
            notifyUa.Send();
            var notifySct = new Notification("RF_SS_CT", this, true);
            notifySct.Send();
            var notifyRfct = new Notification("RF_RF_CT", this, null);
            notifyRfct.Send();
            var notifyRfOt = new Notification("RF_RN_OT", this, null);
            notifyRfOt.Send();
            var notifyHt = new Notification("RF_TM_CT", this, TRunFastState.PutCard);
            notifyHt.Send();
            break;
        case TRunFastState.Settle:
            // Settle hides the card options (false) and the ready button, sends MJ_ST_TO with
            // isTurn still false, and returns before the shared tail.
            var notifyFt = new Notification("RF_ST_CE", this, false);
            notifyFt.Send();
            var notifTm = new Notification("RF_HD_RD", this, null);
            notifTm.Send();
            var notifRt = new Notification("MJ_ST_TO", this, isTurn);
            notifRt.Send();
            return ;
        case TRunFastState.Summarize:
            // Summarize opens the dissolve-room panel and passes on state_time from the
            // private-room message. It then continues to the shared tail.
            UIManager.GetInstance().OpenUI(EnumUIType.RunFastDissolveRoomGUI, new object[]{
            });
            isTurn = true;
            var notifSt = new Notification("RF_ST_CE", this, false);
            notifSt.Send();
            var notifDt = new Notification("MJ_DI_SS", this, mGameScenes.CurrMsgPrivateRoom.state_time);
            notifDt.Send();
            // Once the played count reaches the total, for example 8 of 8, the dissolve panel is
            // replaced by the private showdown panel.
            if ((mGameScenes.CurrGameCount) >= (mGameScenes.CurrAllGameCount)) {
                UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
                UIManager.GetInstance().OpenUI(EnumUIType.RunFastPrivateShowDownGUI, new object[]{
                });
            }
            break;
        }
        // Shared tail for Send, the turn states and Summarize: hide the ready button, refresh the
        // game count and the warning marker, then send isTurn.
        var notifTmm = new Notification("RF_HD_RD", this, null);
        notifTmm.Send();
        var notifRfCo = new Notification("RF_GA_CO", this, null);
        notifRfCo.Send();
        var notifRfA = new Notification("RF_RF_BA", this, null);
        notifRfA.Send();
        var notifRnn = new Notification("MJ_ST_TO", this, isTurn);
        notifRnn.Send();
        // With true, NotifiSelectChoice shows the card options, but only when the local player is
        // the current action user.
        var notifyCe = new Notification("RF_ST_CE", this, true);
        notifyCe.Send();
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastRemindGUI);
        // Every seat sets its card layout. The bottom seat also goes back to its starting layout
        // and re-creates its card picking.
        for (int i = 0; i < mSeatslist.Count; i++) {
            mSeatslist[i].SetCardLayout();
        }
        mSeatsBottom.SetInitialLayout();
        mSeatsBottom.InitPickItem();
        // Redraws the hand of the player who made the last play, if that player has a seat.
        RFBaseSeats baseSeat = GetSeats(mGameScenes.CurrLastPlayerID);
        if (baseSeat != null) {
            baseSeat.RefreshHandCard();
        }
        // With false, NotifiHideCanotOutCard hides the local player's unplayable cards only during
        // that player's own turn. Otherwise it shows all cards.
        var notifyRc = new Notification("RF_HD_CD", this, false);
        notifyRc.Send();
        mToolsList.ResetGuiZEPanel(false);
    }
    void SetCardsOptionVisible(bool isShow) {
        if (null == mCardOptionObj)
            return;
        mCardOptionObj.SetActive(isShow);
    }
    /// <summary>
    /// Destroys the hand-card objects of each non-null seat. NotifiResetData calls it at the start
    /// of a round reset.
    /// </summary>
    void ResetCard() {
        for (int nIndex = 0; nIndex < mSeatslist.Count; ++nIndex) {
            if (null == mSeatslist[nIndex])
                continue;
            mSeatslist[nIndex].DestroyHandCardList();
        }
    }
    /// <summary>
    /// Each seat first gets the scene's ShowCardNum setting, then a count taken from its own
    /// player's hand. Seats with no player skip the count.
    /// </summary>
    void NotifiRefreshSurplusCard(Notification notify) {
        if (mSeatslist.Count == 0)
            return;
        for (int index = 0; index < mSeatslist.Count; index++) {
            mSeatslist[index].RoleInfo.ShowSurplusCard(mGameScenes.ShowCardNum);
            if (mSeatslist[index].GamePlayer == null)
                continue;
            mSeatslist[index].RoleInfo.RefreshSurPlusCard(mSeatslist[index].GamePlayer.HandCard);
        }
        // The action user's seat is refreshed again from the player that the scene returns for the
        // seat's BindRoleId.
        RFBaseSeats seats = GetSeats(mGameScenes.CurrActionUser);
        if (null == seats)
            return;
        RunFastPlayer masterPlayer = mGameScenes.GetRolePlayer(seats.BindRoleId);
        if (masterPlayer == null)
            return;
        seats.RoleInfo.RefreshSurPlusCard(masterPlayer.HandCard);
    }
    /// <summary>
    /// Plays a game sound, closes the remind panel and restarts the center-hint timer.
    /// </summary>
    void NotifiFirstCardState(Notification notify) {
        AudioManager.Instance.PlayGameAudio(10004401);
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastRemindGUI);
        mCenterHint.ResetTimer();
    }
    void NotifiOutCardState(Notification notify) {
        AudioManager.Instance.PlayGameAudio(10004402);
    }
    /// <summary>
    /// Closes the remind and dissolve panels. The tools-list counter changes only when the current
    /// action user is not the local player.
    /// </summary>
    void NotifiUserActionState(Notification notify) {
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastRemindGUI);
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
        if (mGameScenes.CurrActionUser == mGameScenes.CurrPlayerData.PID)
            return;
        mToolsList.ChangeNum();
    }
    void NotifiRefreshGameCount(Notification notify) {
        // The count shown is one-based: with CurrGameCount 0 and 8 games in all, the tools list
        // gets 1 and 8.
        mToolsList.ShowGameCount(mGameScenes.CurrGameCount + 1, mGameScenes.CurrAllGameCount);
    }
    void NotifiRefreshRoomData(Notification notify) {
        mToolsList.ShowRoomID(mGameScenes.CurrRoomId);
    }
    void NotifiWaitState(Notification notify) {
    }
    /// <summary>
    /// Clears per-round state. It destroys hand cards, hides card options, refreshes the rule text,
    /// sets the remaining-card and bomb counters to zero, hides the warning, pass and payout
    /// markers, clears isPlayed and HandAllCardList, and closes the showdown panel. Seat bindings
    /// and scores are not touched here.
    /// </summary>
    void NotifiResetData(Notification notify) {
        ResetCard();
        // Hides the card-option object before the per-seat counters and effects are cleared.
        SetCardsOptionVisible(false);
        mToolsList.RefreshWanFa();
        for (int index = 0; index < mSeatslist.Count; index++) {
            mSeatslist[index].RoleInfo.RefreshSurPlusCard(0);
            mSeatslist[index].RoleInfo.RefreshBombNum(0);
            mSeatslist[index].mRunFastSeatsEffect.isPlayed = false;
            mSeatslist[index].mRunFastSeatsEffect.ShowBaoDan(false);
            mSeatslist[index].mRunFastSeatsEffect.ShowBaoPei(false);
            mSeatslist[index].mRunFastSeatsEffect.RefreshNotOutCardState(false);
            mSeatslist[index].HandAllCardList.Clear();
        }
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastShowDownGUI);
    }
    /// <summary>
    /// Passes true, so this shows the bottom seat's head.
    /// </summary>
    void NotifiHideBottomHead(Notification notify) {
        if (null == mSeatsBottom)
            return;
        mSeatsBottom.ShowStateHead(true);
    }
    /// <summary>
    /// Only a false content stops the flash. True does nothing here, because flashing is started by
    /// NotifiRefreshCenterHint or NotifiShowTimeCenterHint.
    /// </summary>
    void NotifiShowStateCenterHint(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
        if (state)
            return;
        mCenterHint.EndFlash();
    }
    /// <summary>
    /// Content is unboxed as an int and then turned into a state. The hint is activated, flashes
    /// toward the action user's seat position and restarts its countdown for that state. Nothing
    /// happens if the action user has no seat.
    /// </summary>
    void NotifiShowTimeCenterHint(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        var nState = (TRunFastState)(int)notify.Content;
        RFBaseSeats baseSeats = GetSeats(mGameScenes.CurrActionUser);
        if (null == baseSeats)
            return;
        mCenterHint.gameObject.SetActive(true);
        mCenterHint.BeginFlash(baseSeats.BindSeats);
        mCenterHint.RefreshTime(nState);
    }
    /// <summary>
    /// Moves the flashing hint to the action user's seat without changing the timer.
    /// </summary>
    void NotifiRefreshCenterHint(Notification notify) {
        RFBaseSeats baseSeats = GetSeats(mGameScenes.CurrActionUser);
        if (null == baseSeats)
            return;
        mCenterHint.BeginFlash(baseSeats.BindSeats);
    }
    /// <summary>
    /// After the first game, every ready mark and the ready button are hidden. Before it, each seat
    /// shows its player's ready flag, and the tools list takes the local player's state from the
    /// bottom seat.
    /// </summary>
    void NotifiRefreshReady(Notification notify) {
        if (mGameScenes.CurrGameCount != 0) {
            for (int i = 0; i < mSeatslist.Count; i++) {
                mSeatslist[i].RoleInfo.ShowReady(false);
            }
            mToolsList.ShowButtonReady(false);
        } else {
            if (mGameScenes.CurrRoleList.Count == 0)
                return;
            for (int i = 0; i < mSeatslist.Count; i++) {
                RFBaseSeats baseSeat = mSeatslist[i];
                if (null == baseSeat)
                    continue;
                RunFastPlayer player = baseSeat.GamePlayer;
                if (player == null)
                    continue;
                baseSeat.RoleInfo.ShowReady(baseSeat.GamePlayer.IsReady());
                if (mPlayerData.PID == player.ID) {
                    mToolsList.ReadyState(mSeatsBottom.GamePlayer.IsReady());
                    if (mSeatsBottom.GamePlayer.IsReady())
                        mToolsList.HideButtonReady();
                }
            }
        }
    }
    /// <summary>
    /// The local player always sits at the bottom. Calling GetNextSeats once from that player's
    /// seat index gives the right seat's player, and calling it again gives the left seat's player.
    /// </summary>
    void NotifiBindSeats(Notification notify) {
        int nIndex = 0;
        RunFastPlayer mineplayer = mGameScenes.GetRolePlayer(mPlayerData.PID);
        // If the local player is not yet in the scene, the method returns and the old bindings,
        // and so GetSeats results, stay as they were.
        if (mineplayer == null)
            return;
        mSeatsBottom.BindRoleId = mineplayer.ID;
        mSeatsBottom.BindSeats = RunFastSeats.BOTTOM;
        nIndex = mGameScenes.GetNextSeats(mineplayer.Seats);
        mSeatsRight.BindRoleId = mGameScenes.GetRoleID(nIndex);
        mSeatsRight.BindSeats = RunFastSeats.RIGHT;
        nIndex = mGameScenes.GetNextSeats(nIndex);
        mSeatsLeft.BindRoleId = mGameScenes.GetRoleID(nIndex);
        mSeatsLeft.BindSeats = RunFastSeats.LEFT;
        // Writes each seat's position back onto its player. A seat whose bound ID has no player is
        // skipped.
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = mGameScenes.GetRolePlayer(baseSeat.BindRoleId);
            if (player == null)
                continue;
            player.RunFastSeats = baseSeat.BindSeats;
        }
    }
    /// <summary>
    /// Content is a WeChatData. Its RoleID picks the seat whose head texture is refreshed.
    /// </summary>
    void NotifiRefreshHead(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        WeChatData data = notify.Content as WeChatData;
        RFBaseSeats baseSeats = GetSeats(data.RoleID);
        if (null == baseSeats)
            return;
        baseSeats.RoleInfo.RefreshHeadTexture(data);
    }
    /// <summary>
    /// Shows the name of the seat matching the WeChatData RoleID.
    /// </summary>
    void NotifiRefreshNickName(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        WeChatData data = notify.Content as WeChatData;
        RFBaseSeats baseSeats = GetSeats(data.RoleID);
        if (null == baseSeats)
            return;
        baseSeats.ShowStateName(true);
    }
    /// <summary>
    /// Works in three passes. The first hides every head and name. The second applies the content
    /// flag only to seats that have a player. The third plays a join sound for each new player and
    /// clears the new-player state so the sound does not play again.
    /// </summary>
    void NotifiShowStateHead(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastRemindGUI);
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            baseSeat.ShowStateHead(false);
            baseSeat.ShowStateName(false);
        }
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = mGameScenes.GetRolePlayer(baseSeat.BindRoleId);
            if (player == null)
                continue;
            baseSeat.ShowStateHead(state);
            baseSeat.ShowStateName(state);
        }
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = mGameScenes.GetRolePlayer(baseSeat.BindRoleId);
            if (player == null)
                continue;
            if (!player.IsNewRole())
                continue;
            AudioManager.Instance.PlayGameAudio(10002022);
            player.RemoveRoleState(TRunFastPlayerState.RF_ps_NewPlayer);
        }
        // With two or fewer roles in the room, the ready button is shown through the tools-list
        // singleton.
        if (mGameScenes.CurrRoleList.Count <= 2)
            RFToolsList.Instance.ShowButtonReady(true);
    }
    /// <summary>
    /// Plays the effect for the last card type on the action user's seat.
    /// </summary>
    void NotifiEffect(Notification notify) {
        RFBaseSeats baseSeats = GetSeats(mGameScenes.CurrActionUser);
        if (null == baseSeats)
            return;
        baseSeats.mRunFastSeatsEffect.PlaySpineEffect(mGameScenes.CurrLastCardType);
    }
    void NotifiRefreshBatteryPower(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        // The battery value is passed on as text through ToString.
        string power = notify.Content.ToString();
        mToolsList.ShowBatteryPower(power);
    }
    /// <summary>
    /// Shows the remaining hands of every seated player except the player whose ID is
    /// CurrLastPlayerID.
    /// </summary>
    void NotifiShowEndCard(Notification notify) {
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            if (mGameScenes.CurrLastPlayerID == player.ID)
                continue;
            baseSeat.ShowEndHandCards(player.HandList);
        }
    }
    /// <summary>
    /// Updates each bound seat's online marker from its player.
    /// </summary>
    void NotifiRefreshOfflineState(Notification notify) {
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = mGameScenes.GetRolePlayer(baseSeat.BindRoleId);
            if (player == null)
                continue;
            baseSeat.RefreshOnlineState(player.IsOnline());
        }
    }
    /// <summary>
    /// When the local player is not the action user, the flag is forced to true and every card
    /// stays shown. On the player's own turn, false hides the cards that GetCannotTouchCard returns
    /// for that hand.
    /// </summary>
    void NotifiHideCanotOutCard(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
        if (mGameScenes.CurrActionUser != mGameScenes.CurrPlayerData.PID) {
            state = true;
        }
        RunFastPlayer player = mSeatsBottom.GamePlayer;
        if (player == null)
            return;
        if (state) {
            mSeatsBottom.ShowOutAllCards();
        } else {
            mSeatsBottom.HideCannotCard(mGameScenes.GetCannotTouchCard(player.HandList));
        }
    }
    /// <summary>
    /// Shows chat text on the sender's seat. Content that is not a ChatData is ignored.
    /// </summary>
    void NotifyRefreshFriendText(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        ChatData data = notify.Content as ChatData;
        if (data == null)
            return;
        RFBaseSeats baseSeats = GetSeats(data.mFriendUserId);
        if (null == baseSeats)
            return;
        baseSeats.RoleInfo.ShowChatText(data.mFriendText);
    }
    /// <summary>
    /// mFriendText is shown as a face and is also parsed as an integer for the sound. int.Parse
    /// throws on non-numeric text after the face is already shown.
    /// </summary>
    void NotifyRefreshFriendFace(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        ChatData data = notify.Content as ChatData;
        if (data == null)
            return;
        RFBaseSeats baseSeats = GetSeats(data.mFriendUserId);
        if (null == baseSeats)
            return;
        baseSeats.RoleInfo.ShowChatFace(data.mFriendText);
        baseSeats.PlayOutFaceSound(int.Parse(data.mFriendText));
        if (baseSeats.BindRoleId != mSeatsBottom.BindRoleId)
            return;
    }
    /// <summary>
    /// Turns on the voice marker of the sender's seat. The end handler below turns it off.
    /// </summary>
    void NotifyRefreshFriendIMAnimation(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        ChatData data = notify.Content as ChatData;
        if (data == null)
            return;
        RFBaseSeats baseSeats = GetSeats(data.mFriendUserId);
        if (null == baseSeats)
            return;
        baseSeats.RoleInfo.RefreshVoiceState(true);
    }
    void NotifyRefreshFriendEndAnimation(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        ChatData data = notify.Content as ChatData;
        if (data == null)
            return;
        RFBaseSeats baseSeats = GetSeats(data.mFriendUserId);
        if (null == baseSeats)
            return;
        baseSeats.RoleInfo.RefreshVoiceState(false);
    }
    /// <summary>
    /// Plays one gift animation for each receiver, from the sender's head to that receiver's head.
    /// Nothing is played when no game is selected or the sender has no seat.
    /// </summary>
    void NotifiSendGift(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        MsgTipItemUpdate update = notify.Content as MsgTipItemUpdate;
        // template_id is converted to int for the Gift constructor.
        int template_id = (int)update.template_id;
        ulong send_pid = update.send_pid;
        List<ulong> rec_pids = update.rec_pids;
        string curGame = mPlayerData.SelectGame;
        if (string.IsNullOrEmpty(curGame))
            return;
        RFBaseSeats mBaseSeats = GetSeats(send_pid);
        if (null == mBaseSeats)
            return;
        Vector3 startPos = mBaseSeats.RoleInfo.mTextureHead.transform.position;
        SendThingsModule module = ModuleManager.Instance.GetModule<SendThingsModule>();
        // A receiver with no seat returns from the method, so receivers after it in rec_pids get
        // no animation.
        for (int i = 0; i < rec_pids.Count; i++) {
            RFBaseSeats mBaseSeat = GetSeats(rec_pids[i]);
            if (null == mBaseSeat)
                return;
            Vector3 endPos = mBaseSeat.RoleInfo.mTextureHead.transform.position;
            Gift gift = new Gift(startPos, endPos, template_id, rec_pids[i], curGame);
            module.PlayAnimation(gift);
        }
    }
    /// <summary>
    /// If the bottom hand parent already has child objects, the hand counts as dealt and the method
    /// returns, so a repeated notification does not deal twice.
    /// </summary>
    void NotifiFirstCard(Notification notify) {
        if (mSeatsBottom.mHandParent.transform.childCount > 0)
            return;
        for (int i = 0; i < mSeatslist.Count; i++) {
            mSeatslist[i].SetCardLayout();
        }
        mSeatsBottom.SendHandCard();
        mSeatsBottom.InitPickItem();
        mToolsList.ResetGuiZEPanel(false);
    }
    /// <summary>
    /// Reads a bool from the content and does nothing else.
    /// </summary>
    void NotifiStateCenter(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
    }
    /// <summary>
    /// Content true means the action user's play and false means the last player's play. Rivers are
    /// cleared, the scene stores the played data, and the chosen seat's hand is redrawn. Only true
    /// animates the cards moving out.
    /// </summary>
    void NotifiOutCard(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
        // If the action user's river already matches the last played cards, the play is treated as
        // already shown. The method returns before clearing the rivers.
        if (CheckRiverHandCard(mGameScenes.CurrActionUser))
            return;
        for (int index = 0; index < mSeatslist.Count; index++) {
            mSeatslist[index].HideAllSeatsRiverCards();
        }
        RFBaseSeats baseSeat = GetSeats(state ? mGameScenes.CurrActionUser : mGameScenes.CurrLastPlayerID);
        if (null == baseSeat)
            return;
        mGameScenes.SetPutOutdata();
        baseSeat.RefreshHandCard();
        if (!state)
            return;
        baseSeat.OutCardMove();
    }
    /// <summary>
    /// Shows each bound player's current score on their seat.
    /// </summary>
    void NotifiRefreshScore(Notification notify) {
        if (mSeatslist.Count == 0)
            return;
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = mGameScenes.GetRolePlayer(baseSeat.BindRoleId);
            if (player == null)
                continue;
            baseSeat.RoleInfo.ShowScore(player.CurrScore);
        }
    }
    /// <summary>
    /// Lays the local hand out again and moves every card to its new position.
    /// </summary>
    void NotifiRefreshCard(Notification notify) {
        mSeatsBottom.LayoutHandCards();
        mSeatsBottom.SetAllHandCardsMove();
    }
    /// <summary>
    /// First clears every pass marker, then sets it from IsBuChu. A seat that passes also has its
    /// river cards hidden.
    /// </summary>
    void NotifiRefreshNotOutCard(Notification notify) {
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            baseSeat.mRunFastSeatsEffect.RefreshNotOutCardState(false);
        }
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            baseSeat.mRunFastSeatsEffect.RefreshNotOutCardState(player.IsBuChu());
            if (baseSeat.GamePlayer.IsBuChu()) {
                baseSeat.HideAllSeatsRiverCards();
            }
        }
    }
    /// <summary>
    /// Clears every payout marker, then shows it again only for players where IsBaoPei is true.
    /// </summary>
    void NotifiRefreshBaoPei(Notification notify) {
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            baseSeat.mRunFastSeatsEffect.ShowBaoPei(false);
        }
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            baseSeat.mRunFastSeatsEffect.ShowBaoPei(player.IsBaoPei());
        }
    }
    /// <summary>
    /// Passes the player along with the flag so the seat effect can use the player's data.
    /// </summary>
    void NotifiRefreshBaoDan(Notification notify) {
        for (int index = 0; index < mSeatslist.Count; index++) {
            RFBaseSeats baseSeat = mSeatslist[index];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            baseSeat.mRunFastSeatsEffect.ShowBaoDan(player.IsBaoDan(), player);
        }
    }
    /// <summary>
    /// The options are hidden first and can be shown again only on the local player's own turn.
    /// </summary>
    void NotifiSelectChoice(Notification notify) {
        if (notify == null)
            return;
        if (notify.Content == null)
            return;
        bool state = (bool)notify.Content;
        SetCardsOptionVisible(false);
        if (mGameScenes.CurrActionUser == mGameScenes.CurrPlayerData.PID) {
            SetCardsOptionVisible(state);
            mToolsList.ShowUserWik(mGameScenes.CurrUserWik);
            // When CurrUserWik is 1 and the content is true, a pass is sent on its own. The
            // cannot-beat effect plays only when there is an earlier play, meaning
            // LastPlayerPutOutCards is not empty.
            if (mGameScenes.CurrUserWik == 1 && state) {
                mRunFastModule.SendUserPassCard(true);
                if (mGameScenes.LastPlayerPutOutCards.Count == 0)
                    return;
                RFBaseSeats baseSeat = GetSeats(mGameScenes.CurrActionUser);
                if (baseSeat == null)
                    return;
                baseSeat.mRunFastSeatsEffect.PlayYaoBuQi();
            }
        }
    }
    /// <summary>
    /// Shows each seated player's bomb count, cast to int.
    /// </summary>
    public void NotifiRefreshBombNum(Notification notify) {
        for (int i = 0; i < mSeatslist.Count; i++) {
            RFBaseSeats baseSeat = mSeatslist[i];
            if (null == baseSeat)
                continue;
            RunFastPlayer player = baseSeat.GamePlayer;
            if (player == null)
                continue;
            baseSeat.RoleInfo.RefreshBombNum((int)player.CurrBombNum);
        }
    }
    /// <summary>
    /// Hides the ready button unless the seat list is empty.
    /// </summary>
    public void NotifiRefreshButton(Notification notify) {
        if (mSeatslist.Count == 0)
            return;
        for (int i = 0; i < mSeatslist.Count; i++) {
        }
        mToolsList.ShowButtonReady(false);
    }
    /// <summary>
    /// Returns true when the check number of the last played cards equals that of the seat's river.
    /// For example, if both are 37, it returns true. An ID with no seat returns false.
    /// </summary>
    bool CheckRiverHandCard(ulong id) {
        RFBaseSeats baseSeats = GetSeats(id);
        if (null == baseSeats)
            return false;
        uint nCheckNumP = baseSeats.GetHandCardCheckNum(mGameScenes.LastPlayerPutOutCards);
        uint nCheckNumL = baseSeats.GetHandCardCheckNum(baseSeats.RiverCardList);
        if (nCheckNumP == nCheckNumL)
            return true;
        else
            return false;
    }
    /// <summary>
    /// Returns the first seat whose BindRoleId equals the ID, or null when none matches.
    /// </summary>
    public RFBaseSeats GetSeats(ulong id) {
        return mSeatslist.Find((obj) => {
            if (obj.BindRoleId == id)
                return true;
            return false;
        });
    }
    /// <summary>
    /// Closes this panel by its own UI type. The button, args and params are ignored.
    /// </summary>
    void CloseUI(ButtonScript obj, object args, int param1, int param2) {
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastGameGUI);
    }
}
