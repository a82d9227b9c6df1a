/*
 * Bridges the server and the run-fast scene. OnLoad registers a callback for each RF_* server
 * message; each handler deserializes the payload with Game.Serial and re-broadcasts it as a
 * Notification, mostly under the same key. Room data from RF_GI and RF_BLC is also cached in
 * RunFastRoomData and can trigger creation of the RunFastGame scene instead of a broadcast. The
 * Send methods push player actions to the server. FocusState and mTimerID together form the
 * reconnect state, and CloseState resets both.
 */
using UnityEngine;
using GAMETimer;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using SolnoVia;
using Net;

public class RunFastModule : BaseObject
{
    //跑得快数据
    private MsgRunFastRoom mRunFastRoomData = null; public MsgRunFastRoom RunFastRoomData { get { return mRunFastRoomData; } set { mRunFastRoomData = value; } }
    //离开重进标记
    private bool mFocusState = false; public bool FocusState { get { return mFocusState; } set { mFocusState = value; } }
    //定时器
    private int mTimerID = 0;
    //玩家数据
    private PlayerData mPlayerData;
    //出牌时间
    private int mOutCardLastTime = int.MinValue;


    public RunFastModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        NetManager.GetInstance().AddCallback("RF_GI", RecvRoomData);
        NetManager.GetInstance().AddCallback("RF_PS", RecvUserPass);
        NetManager.GetInstance().AddCallback("RF_OC", RecvUserOutCard);
        NetManager.GetInstance().AddCallback("RF_SR", RecvUserReady);
        NetManager.GetInstance().AddCallback("RF_CR", RecvUserCancelReady);
        NetManager.GetInstance().AddCallback("RF_BLC", RevcRefreshGameInfo);
        NetManager.GetInstance().AddCallback("RF_RA", RevcUserAction);
        NetManager.GetInstance().AddCallback("RF_RS", RevcUserOffLine);
        NetManager.GetInstance().AddCallback("RF_SD", RevcShowDown);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary>
    /// Acts only when player data is loaded and IsRunFastGameIng is true. It then requests room
    /// info, switches room replies to the RF_BLC key, and starts the timer.
    /// </summary>
    private void NotifyFocusState(Notification nitify)
    {
        if (null == mPlayerData)
        {
            return;
        }

        if (false == mPlayerData.IsRunFastGameIng())
        {
            return;
        }

        SendRequestRoomInfo();
        FocusState = true;
        CreateTimer();
    }

    public void SendCheckCard()
    {
        NetManager.GetInstance().SendMsgToServer("RF_BLC");
    }

    public void SendUserReady()
    {
        NetManager.GetInstance().SendMsgToServer("RF_SR");
    }

    public void SendContinueGame()
    {
        MsgString data = new MsgString();
        data.str = RunFastGlobal.RunFastRoom;
        NetManager.GetInstance().SendMsgToServer("RF_CG", data);
    }

    /// <summary>
    /// Sends the ZHUAN_JU_HUA notification with content 5 before sending the RF_BLC request. The
    /// reply arrives in RevcRefreshGameInfo.
    /// </summary>
    public void SendRequestRoomInfo()
    {
        GameDebug.LogR("请求断线重连的数据.");
        Notification nitify = new Notification("ZHUAN_JU_HUA", this, 5);
        nitify.Send();
        NetManager.GetInstance().SendMsgToServer("RF_BLC");
    }

    
    public void SendUserCancelReady()
    {
        NetManager.GetInstance().SendMsgToServer("RF_CR");
    }

    public void SendUserOutCard(List<RunFast.RFCard> OutCardList)
    {
        // Drops a call made within 300 ms of the last accepted one. For example, with the last
        // play at 10000 and now at 10250, the difference is 250, so nothing is sent. A dropped
        // call does not update the stored time.
        int nowTime = System.Environment.TickCount;
        if (Mathf.Abs(nowTime - mOutCardLastTime) < 300)
        {
            return;
        }
        mOutCardLastTime = nowTime;

        MsgRunFastUserOutCard data = new MsgRunFastUserOutCard();
        // Only each card's raw code is sent; color, value and layout fields stay on the client.
        for (int i = 0; i < OutCardList.Count; i++)
        {
            MsgRunFastCardInfo value = new MsgRunFastCardInfo();
            value.card = OutCardList[i].card;
            data.out_card.Add(value);
        }
        NetManager.GetInstance().SendMsgToServer("RF_OC", data);
    }

    public void SendUserPassCard(bool state)
    {
        MsgBool data = new MsgBool();
        data.val = state;
        NetManager.GetInstance().SendMsgToServer("RF_PS", data);
    }

    public void SendUserZhaDan()
    {
        NetManager.GetInstance().SendMsgToServer("RF_ZD");
    }

    //收到数据
    private void RecvRoomData(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastRoom value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastRoom)) as MsgRunFastRoom;

        // The room data is cached before the scene check, so it is already stored when the scene
        // switch happens.
        RunFastRoomData = value;

        // When a scene exists but the player is not yet in the game, background audio stops and
        // the RunFastGame scene is created. No notification is sent in that case.
        if (null != Game.Instance.CurScene && false == mPlayerData.GameIn)
        {
                   AudioManager.Instance.StopBackgroundAudio();
              
            Game.Instance.CreateScene("RunFastGame", typeof(RunFast.RunFastGameScene), null);
            return;
        }

        Notification notify = new Notification(FocusState ? "RF_BLC" : "RF_GI", this, value);
        notify.Send();
    }

    //出牌信息返回
    private void RecvUserOutCard(Message msg)
    {
        // This guard, and the same guard in the handlers below, drops the message when the current
        // scene is not a RunFastGameScene. RevcShowDown and RecvUserBaoDan do not check the scene.
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastUserOutCard value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastUserOutCard)) as MsgRunFastUserOutCard;
        Notification notify = new Notification("RF_OC", this, value);
        notify.Send();
    }

    //要不起
    private void RecvUserPass(Message msg)
    {
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastActon value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastActon)) as MsgRunFastActon;
        Notification notify = new Notification("RF_PS", this, value);
        notify.Send();
    }

    /// <summary>
    /// Uses the same MsgRunFastActon payload as RecvUserPass but re-broadcasts it under RF_RA.
    /// </summary>
    private void RevcUserAction(Message msg)
    {
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastActon value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastActon)) as MsgRunFastActon;
        Notification notify = new Notification("RF_RA", this, value);
        notify.Send();
    }

    /// <summary>
    /// Forwards the role-state counts under RF_RS.
    /// </summary>
    private void RevcUserOffLine(Message msg)
    {
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRoleStateCount value = Game.Serial.Deserialize(stream, null, typeof(MsgRoleStateCount)) as MsgRoleStateCount;
        Notification notify = new Notification("RF_RS", this, value);
        notify.Send();
    }

    /// <summary>
    /// Broadcasts RF_SD whatever scene is current.
    /// </summary>
    private void RevcShowDown(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastRoomShowDown value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastRoomShowDown)) as MsgRunFastRoomShowDown;
        Notification notify = new Notification("RF_SD", this, value);
        notify.Send();
    }

    /// <summary>
    /// The ready and cancel-ready handlers both carry a MsgInt and differ only in the notification
    /// key.
    /// </summary>
    private void RecvUserReady(Message msg)
    {
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgInt value = Game.Serial.Deserialize(stream, null, typeof(MsgInt)) as MsgInt;
        Notification notify = new Notification("RF_SR", this, value);
        notify.Send();
    }

    private void RecvUserCancelReady(Message msg)
    {
        if (null == Game.Instance.CurScene as RunFast.RunFastGameScene)
        {
            return;
        }
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgInt value = Game.Serial.Deserialize(stream, null, typeof(MsgInt)) as MsgInt;
        Notification notify = new Notification("RF_CR", this, value);
        notify.Send();
    }

    private void RecvUserBaoDan(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgInt value = Game.Serial.Deserialize(stream, null, typeof(MsgInt)) as MsgInt;
        Notification notify = new Notification("RF_BD", this, value);
        notify.Send();
    }

    // 断线重连后刷新场景.
    private void RevcRefreshGameInfo(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRunFastRoom value = Game.Serial.Deserialize(stream, null, typeof(MsgRunFastRoom)) as MsgRunFastRoom;
        RunFastRoomData = value;

        //暂停状态重置
        CloseState();

        if (null != Game.Instance.CurScene && false == mPlayerData.GameIn)
        {
            Game.Instance.CreateScene("RunFastGame", typeof(RunFast.RunFastGameScene), null);
            return;
        }

        Notification notify = new Notification("RF_BLC", this, value);
        notify.Send();
    }

    //创建定时器
    private void CreateTimer()
    {
        // A nonzero id means a timer is already running, so repeated focus events never create a
        // second one.
        if (0 != mTimerID)
        {
            return;
        }

        mTimerID = GlobalTimerTrigger.AddTimerEvent(RunFastTimerRefresh, 3, true);
    }

    //释放定时器
    private void ReleaseTimer()
    {
        if (0 == mTimerID)
        {
            return;
        }
        // The id is reset to 0 after removal so that CreateTimer can create a new timer later.
        GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        mTimerID = 0;
    }

    //定时器触发
    private void RunFastTimerRefresh()
    {
    }

    /// <summary>
    /// Public so that other code can end the reconnect state. It is also called on every RF_BLC
    /// reply.
    /// </summary>
    public void CloseState()
    {
        FocusState = false;
        ReleaseTimer();
        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
    }
}
