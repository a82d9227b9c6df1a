/*
 * Bridges the server and the long-card game scene in both directions. Send methods build
 * protobuf-style request objects and pass them to NetManager under short tags. Receive handlers
 * registered in OnLoad mostly check that the current scene is a LongCardGameScenes, deserialize
 * the payload through Game.Serial and republish it as a Notification under the same tag. A
 * separate reconnect path runs when the focus notification arrives: it requests fresh room data,
 * raises FocusState and starts a repeating timer. RevcRoomInfo and RevcRefreshGameInfo then clear
 * that state through CloseState. RevcRoomInfo reads FocusState before clearing it, to pick which
 * notification to send.
 */
using Net;
using LongCard;
using SolnoVia;
using System.IO;
using System;
using DG.Tweening;
using GAMETimer;
using UnityEngine;
using ProtoBuf;

public class LongCardModule : BaseObject
{
    /// <summary>
    /// Latest room snapshot from either room-info handler. It is overwritten even when RevcRoomInfo
    /// then returns early for a different room type.
    /// </summary>
    private MsgMahJongRoom mMahJongRoomData;
    /// <summary>
    /// Zero means no timer is registered. CreateTimer and ReleaseTimer both rely on that value as
    /// their guard.
    /// </summary>
    private int mTimerID = 0;
    /// <summary>
    /// Set by NotifyFocusState when a room refresh is requested, and cleared by CloseState.
    /// RevcRoomInfo uses it to tell a resync from a first entry.
    /// </summary>
    private bool mFocusState = false;
    private PlayerData mPlayerData;
    private HallModule mHallModule;
    /// <summary>
    /// Starting at int.MinValue lets the first call pass the 300 ms throttle. For example, with
    /// tickCount 1000 the difference wraps to -2147482648, whose absolute value is far above 300.
    /// </summary>
    private int mOutCardLastTime = int.MinValue;
    private int mOperateLastTime = int.MinValue;
    public LongCardModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public MsgMahJongRoom MahJongRoomData
    {
        get { return mMahJongRoomData; }
        set { mMahJongRoomData = value; }
    }

    public bool FocusState
    {
        get { return mFocusState; }
        set { mFocusState = value; }
    }

    /// <summary>
    /// Every inbound tag is bound here, so a handler only runs after the module has loaded. The
    /// PlayerData and HallModule lookups happen after registration but within the same call.
    /// </summary>
    protected override void OnLoad()
    {
        NetManager.GetInstance().AddCallback("MJ_GI", RevcRoomInfo);
        NetManager.GetInstance().AddCallback("MJ_SR", RevcUserReady);
        NetManager.GetInstance().AddCallback("MJ_CR", RevcUserCancel);
        NetManager.GetInstance().AddCallback("MJ_BK", RevcBankerDice);
        NetManager.GetInstance().AddCallback("MJ_MD", RevcMoundDice);
        NetManager.GetInstance().AddCallback("MJ_RA", RevcActionUser);
        NetManager.GetInstance().AddCallback("MJ_OC", RevcOutCard);
        NetManager.GetInstance().AddCallback("MJ_UP", RevcUserChoice);
        NetManager.GetInstance().AddCallback("MJ_BC", RevcGangCard);
        NetManager.GetInstance().AddCallback("MJ_TC", RevcTouchCard);
        NetManager.GetInstance().AddCallback("MJ_EC", RevcEatCard);
        NetManager.GetInstance().AddCallback("MJ_SZJ", RevcSZJ);
        NetManager.GetInstance().AddCallback("MJ_SXF", RevcSXF);
        NetManager.GetInstance().AddCallback("MJ_SD", RevcShowDown);
        NetManager.GetInstance().AddCallback("MJ_ST", RevcStateTime);
        NetManager.GetInstance().AddCallback("MJ_RC", RevcRefreshChoice);
        NetManager.GetInstance().AddCallback("MJ_RM", RevcGangMoney);
        NetManager.GetInstance().AddCallback("MJ_MF", RevcMendHandFlower);
        NetManager.GetInstance().AddCallback("MJ_LN", RevcUserListen);
        NetManager.GetInstance().AddCallback("MJ_FL", RevcFlowerCardlist);
        NetManager.GetInstance().AddCallback("MJ_RG", RevcRefreshGameInfo);
        NetManager.GetInstance().AddCallback("MJ_RS", RevcOfflineeState);
        NetManager.GetInstance().AddCallback("MJ_CA", RevcUserCathic);

        // NotifyFocusState depends on mPlayerData, which is fetched just below. A notification
        // arriving before that assignment returns at the null check.
        MessageController.Instance.AddNotification("MJ_GAME_FOCUS", NotifyFocusState);
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mHallModule = ModuleManager.Instance.GetModule<HallModule>();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        // Only the focus notification is unbound here. The network callbacks added in OnLoad are
        // not removed in this method.
        MessageController.Instance.RemoveNotification("MJ_GAME_FOCUS", NotifyFocusState);
        base.OnRelease();
    }

    /// <summary>
    /// Acts only when the player is in a long-card game. It sends the room-data request before
    /// setting FocusState, so RevcRoomInfo can later see FocusState as true and send the resync
    /// notification. CreateTimer ignores repeated calls while a timer is active.
    /// </summary>
    private void NotifyFocusState(Notification nitify)
    {
        if (mPlayerData == null)
        {
            return;
        }

        if (!mPlayerData.IsLongCardGameIng())
        {
            return;
        }
        SendGameRoomData();
        FocusState = true;
        CreateTimer();
        GameDebug.Log("开始重连服务器....NotifyFocusState " );
    }

    public void SendUserReady()
    {
        NetManager.GetInstance().SendMsgToServer("MJ_SR");
    }

    public void SendUserCancel()
    {
        NetManager.GetInstance().SendMsgToServer("MJ_CR");
    }

    /// <summary>
    /// Carries the room identifier from MahJongGlobal.MahjongRoom as a string payload.
    /// </summary>
    public void SendContinueGame()
    {
        MsgString msg = new MsgString();
        msg.str = MahJongGlobal.MahjongRoom;
        NetManager.GetInstance().SendMsgToServer("MJ_CG", msg);
    }

    /// <summary>
    /// Only Card and CardIndex reach the server. Calls within 300 ms of the previous accepted call
    /// are dropped.
    /// </summary>
    public void SendOutCard(uint Card, int CardIndex, int CardCount)
    {
        int tickCount = Environment.TickCount;
        //操作太频繁throw away.
        if (Mathf.Abs(tickCount - mOutCardLastTime) < 300)
        {
            return;
        }

        // The timestamp is stored before the scene and player checks. A call that fails those
        // checks still starts a new 300 ms window.
        mOutCardLastTime = tickCount;

        LongCardGameScenes game = Game.Instance.CurScene as LongCardGameScenes;
        if (game == null)
        {
            return;
        }

        // Gates the send on the scene resolving a player for CurrActionUser. The player object
        // itself is not used further.
        LongCardPlayer player = game.GetRolePlayer(game.CurrActionUser);
        if (null == player)
        {
            return;
        }

        MsgOutCard msg = new MsgOutCard();
        msg.card = Card;
        msg.index = CardIndex;
        NetManager.GetInstance().SendMsgToServer("MJ_OC", msg);
    }

    /// <summary>
    /// Uses its own timestamp, separate from SendOutCard. Discarding a card and sending an
    /// operation do not throttle each other, but repeated operations within 300 ms are dropped.
    /// </summary>
    public void SendUserOperate(TMahJongASK WIK, uint Card)
    {
        int tickCount = Environment.TickCount;
        if (Mathf.Abs(tickCount - mOperateLastTime) < 300) //操作太频繁throw away.
        {
            return;
        }

        mOperateLastTime = tickCount;
        MsgUserOperate msg = new MsgUserOperate();
        // The enum value is sent as its uint value.
        msg.wik = (uint)WIK;
        msg.card = Card;
        NetManager.GetInstance().SendMsgToServer("MJ_SP", msg);
    }

    /// <summary>
    /// The notification with payload 5 is raised before the request goes out. The server reply
    /// arrives through the MJ_RG callback, which is RevcRefreshGameInfo.
    /// </summary>
    public void SendGameRoomData()
    {
        Notification notification = new Notification("ZHUAN_JU_HUA", this, 5);
        notification.Send();
        NetManager.GetInstance().SendMsgToServer("MJ_RG");
    }

    public void SendCathecticValue(uint unValue)
    {
        MsgInt msg = new MsgInt();
        msg.value = unValue;
        NetManager.GetInstance().SendMsgToServer("MJ_CA", msg);
    }

    /// <summary>
    /// The full room snapshot is stored before the room type is checked. Any other room type
    /// returns here with no scene change, no state reset and no GPS start.
    /// </summary>
    void RevcRoomInfo(Net.Message msg)
    {
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgMahJongRoom mdata = Game.Serial.Deserialize(ms, null, typeof(MsgMahJongRoom)) as MsgMahJongRoom;
        this.MahJongRoomData = mdata;
        if (this.MahJongRoomData.room_type != "CP_1")
        {
            return;
        }

        // FocusState must be captured before CloseState, because CloseState sets it to false.
        // Reading it afterwards would always select the MJ_GI path.
        bool resync = FocusState;
        CloseState();
        // If a scene exists and the player is not yet marked in game, the game scene is built
        // fresh and background audio is stopped first. Otherwise the existing scene is told about
        // the new room through a notification.
        if (Game.Instance.CurScene != null && mPlayerData.GameIn == false)
        {
		    AudioManager.Instance.StopBackgroundAudio();
            Game.Instance.CreateScene("TestGame", typeof(LongCardGameScenes), null);
        }
        else
        {
            // After a focus-triggered resync the data goes out as MJ_RG, the same tag
            // RevcRefreshGameInfo uses. The scene can therefore handle both through one path.
            Notification notification = new Notification(resync ? "MJ_RG" : "MJ_GI", this, mdata);
            notification.Send();
        }

        LocationModule locationModule = ModuleManager.Instance.GetModule<LocationModule>();
        // Runs on both branches, but only for the matching room type.
        locationModule.StartGPS();
    }

    /// <summary>
    /// Like most receive handlers below, this drops the message when the current scene is not a
    /// LongCardGameScenes. In that case the payload is never read.
    /// </summary>
    void RevcBankerDice(Net.Message msg)
    {
        GameDebug.Log("收到摇色子消息.......");
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgBones msgData = Game.Serial.Deserialize(ms, null, typeof(MsgBones)) as MsgBones;
        Notification notification = new Notification("MJ_BK", this, msgData);
        notification.Send();
    }

    void RevcMoundDice(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgBones msgData = Game.Serial.Deserialize(ms, null, typeof(MsgBones)) as MsgBones;
        Notification notification = new Notification("MJ_MD", this, msgData);
        notification.Send();
    }

    void RevcActionUser(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgUserAction msgData = Game.Serial.Deserialize(ms, null, typeof(MsgUserAction)) as MsgUserAction;
        Notification notification = new Notification("MJ_RA", this, msgData);
        notification.Send();
    }

    void RevcOutCard(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgOutCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgOutCard)) as MsgOutCard;
        Notification notification = new Notification("MJ_OC", this, msgData);
        notification.Send();
    }

    void RevcUserChoice(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgUserPower msgData = Game.Serial.Deserialize(ms, null, typeof(MsgUserPower)) as MsgUserPower;
        Notification notification = new Notification("MJ_UP", this, msgData);
        notification.Send();
    }

    void RevcGangCard(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgWeaveCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgWeaveCard)) as MsgWeaveCard;
        Notification notification = new Notification("MJ_BC", this, msgData);
        notification.Send();
    }

    void RevcTouchCard(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgWeaveCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgWeaveCard)) as MsgWeaveCard;
        Notification notification = new Notification("MJ_TC", this, msgData);
        notification.Send();
    }

    void RevcShowDown(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgShowDownCount msgData = Game.Serial.Deserialize(ms, null, typeof(MsgShowDownCount)) as MsgShowDownCount;
        Notification notification = new Notification("MJ_SD", this, msgData);
        notification.Send();
    }

    /// <summary>
    /// Decodes the same MsgUserAction type as RevcActionUser but republishes it under MJ_ST, so
    /// listeners tell the two apart by tag.
    /// </summary>
    void RevcStateTime(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgUserAction msgData = Game.Serial.Deserialize(ms, null, typeof(MsgUserAction)) as MsgUserAction;
        Notification notification = new Notification("MJ_ST", this, msgData);
        notification.Send();
    }

    void RevcRefreshChoice(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgUserOperate msgData = Game.Serial.Deserialize(ms, null, typeof(MsgUserOperate)) as MsgUserOperate;
        Notification notification = new Notification("MJ_RC", this, msgData);
        notification.Send();
    }

    void RevcGangMoney(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgCardData msgData = Game.Serial.Deserialize(ms, null, typeof(MsgCardData)) as MsgCardData;
        Notification notification = new Notification("MJ_RM", this, msgData);
        notification.Send();
    }

    void RevcUserReady(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgInt msgData = Game.Serial.Deserialize(ms, null, typeof(MsgInt)) as MsgInt;
        Notification notification = new Notification("MJ_SR", this, msgData);
        notification.Send();
    }

    void RevcUserCancel(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgInt msgData = Game.Serial.Deserialize(ms, null, typeof(MsgInt)) as MsgInt;
        Notification notification = new Notification("MJ_CR", this, msgData);
        notification.Send();
    }

    void RevcOfflineeState(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgRoleStateCount msgData = Game.Serial.Deserialize(ms, null, typeof(MsgRoleStateCount)) as MsgRoleStateCount;
        Notification notification = new Notification("MJ_RS", this, msgData);
        notification.Send();
    }

    /// <summary>
    /// Unlike the other handlers, this one changes game state directly. It stores the count on the
    /// matching player before notifying, and under a different tag from the one received. An
    /// unknown role_id returns before the notification is sent.
    /// </summary>
    void RevcUserCathic(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgRoleCathecticCount msgData = Game.Serial.Deserialize(ms, null, typeof(MsgRoleCathecticCount)) as MsgRoleCathecticCount;
        LongCardPlayer role = LongCard.GetRolePlayer(msgData.role_id);
        if (null == role)
        {
            return;
        }
        role.SetCathenCount(msgData.cathectic_count);
        Notification notification = new Notification("MJ_CT_ET", this, msgData);
        notification.Send();
    }

    void RevcUserListen(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgListen msgData = Game.Serial.Deserialize(ms, null, typeof(MsgListen)) as MsgListen;
        Notification notification = new Notification("MJ_LN", this, msgData);
        notification.Send();
    }

    void RevcFlowerCardlist(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgFlowerList msgData = Game.Serial.Deserialize(ms, null, typeof(MsgFlowerList)) as MsgFlowerList;
        Notification notification = new Notification("MJ_FL", this, msgData);
        notification.Send();
    }

    /// <summary>
    /// Has no scene check, so the snapshot is stored and CloseState runs even outside the game
    /// scene. This clears the reconnect state and timer that NotifyFocusState set up.
    /// </summary>
    void RevcRefreshGameInfo(Net.Message msg)
    {
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgMahJongRoom mdata = Game.Serial.Deserialize(ms, null, typeof(MsgMahJongRoom)) as MsgMahJongRoom;
        this.MahJongRoomData = mdata;

        CloseState();
        Notification notification = new Notification("MJ_RG", this, mdata);
        notification.Send();
    }

    void RevcMendHandFlower(Net.Message msg)
    {
        LongCardGameScenes LongCard = Game.Instance.CurScene as LongCardGameScenes;
        if (LongCard == null)
        return;
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgMendFlower msgData = Game.Serial.Deserialize(ms, null, typeof(MsgMendFlower)) as MsgMendFlower;
        Notification notification = new Notification("MJ_MF", this, msgData);
        notification.Send();
    }

    void RevcEatCard(Net.Message msg)
    {
        LongCardGameScenes game = Game.Instance.CurScene as LongCardGameScenes;
        if (game == null)
        {
            return;
        }
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgWeaveCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgWeaveCard)) as MsgWeaveCard;
        Notification notification = new Notification("MJ_EC", this, msgData);
        notification.Send();
    }

    void RevcSZJ(Net.Message msg)
    {
        LongCardGameScenes game = Game.Instance.CurScene as LongCardGameScenes;
        if (game == null)
        {
            return;
        }
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgWeaveCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgWeaveCard)) as MsgWeaveCard;
        Notification notification = new Notification("MJ_SZJ", this, msgData);
        notification.Send();
    }

    void RevcSXF(Net.Message msg)
    {
        LongCardGameScenes game = Game.Instance.CurScene as LongCardGameScenes;
        if (game == null)
        {
            return;
        }
        MemoryStream ms = new MemoryStream(msg.ReadBytes());
        MsgWeaveCard msgData = Game.Serial.Deserialize(ms, null, typeof(MsgWeaveCard)) as MsgWeaveCard;
        Notification notification = new Notification("MJ_SXF", this, msgData);
        notification.Send();
    }
    /// <summary>
    /// Registers at most one repeating TimerRefresh event. A nonzero mTimerID means one already
    /// exists, so repeated focus notifications do not stack timers.
    /// </summary>
    private void CreateTimer()
    {
        if (0 != mTimerID)
        {
            return;
        }
        mTimerID = GlobalTimerTrigger.AddTimerEvent(TimerRefresh, 3, true);
    }

    /// <summary>
    /// Resetting mTimerID to 0 after removal is what lets CreateTimer register a new timer on the
    /// next focus notification.
    /// </summary>
    private void ReleaseTimer()
    {
        if (0 == mTimerID)
        {
            return;
        }
        GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        mTimerID = 0;
    }

    /// <summary>
    /// Shared by both room-data handlers. It ends the reconnect phase by clearing the flag, the
    /// timer and the ChrysanthemumGUI window together.
    /// </summary>
    private void CloseState()
    {
        FocusState = false;
        ReleaseTimer();
        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
    }

    private void TimerRefresh()
    {
    }
}
