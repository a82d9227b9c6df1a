/*
 * Keeps the options picked for a private mahjong room and turns them into server requests.
 * Interface code sets the properties or calls SetCath, SetLaoZhuang and ChangeFlowerNumber.
 * CreateRoom then runs the room-card check, packs room type, consume id, score and a bitmask built
 * from the bool fields into MsgCreatePrivateRoom, and sends it as "PCM". After sending, it swaps
 * the create dialog for a waiting screen with a countdown notification of 5, and JoinPrivateRoom
 * sends "EPR" the same way with 3. OnLoad must run before CreateRoom, since it caches the backpack
 * module the check reads; it also registers handlers that rebroadcast the server's "MJ_NRE" and
 * "MJ_ORE" replies.
 */
using System;
using System.IO;
using UnityEngine;
using SolnoVia;
using Net;
using DG.Tweening;
using ProtoBuf;

public class PrivateRoomModule : BaseObject
{
    TGameRoomKind mSelectPlaying = TGameRoomKind.GAME_ROOM_KIND_TEN;

    string mRoomType = "CP_1";
    EnumRoomTab mEnumGameKindTab = EnumRoomTab.ChangPai;

    /// <summary>
    /// Written by SetCath and SetLaoZhuang and exposed through SpecialKind; CreateRoom does not
    /// read it and builds its own mask from the bool fields.
    /// </summary>
    TGameSpecialKind mSpecialKind;
    int mConsumeID = 800;
    bool mIsCath = true;
    bool mAAPay;
    /// <summary>
    /// Score sent with a new room; ChangeFlowerNumber casts without a range check, so under default
    /// unchecked arithmetic -1 becomes 4294967295.
    /// </summary>
    uint mScore = 1;
    bool mShuangJiang;
    bool mDaiXi;

    BackPackModule mBackPackModule;

    public PrivateRoomModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public TGameRoomKind SelectPlaying
    {
        get { return mSelectPlaying; }
        set { mSelectPlaying = value; }
    }

    public string RoomType
    {
        get { return mRoomType; }
        set { mRoomType = value; }
    }

    public EnumRoomTab EnumGameKindTab
    {
        get { return mEnumGameKindTab; }
        set { mEnumGameKindTab = value; }
    }

    public int ConsumeID
    {
        get { return mConsumeID; }
        set { mConsumeID = value; }
    }

    public TGameSpecialKind SpecialKind
    {
        get { return mSpecialKind; }
        set { mSpecialKind = value; }
    }

    public bool IsCath
    {
        get { return mIsCath; }
        set { mIsCath = value; }
    }

    public bool AAPay
    {
        get { return mAAPay; }
        set { mAAPay = value; }
    }

    public bool ShuangJiang
    {
        get { return mShuangJiang; }
        set { mShuangJiang = value; }
    }

    public bool DaiXi
    {
        get { return mDaiXi; }
        set { mDaiXi = value; }
    }

    protected override void OnLoad()
    {
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        NetManager.GetInstance().AddCallback("MJ_NRE", new MsgHandler(RevcNRERelieveRoom));
        NetManager.GetInstance().AddCallback("MJ_ORE", new MsgHandler(RevcORERelieveRoom));
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void ChangeFlowerNumber(int number)
    {
        mScore = (uint)number;
    }

    /// <summary>
    /// Flips mIsCath and keeps mSpecialKind in step: true gives ChaDaDiao_4, false gives
    /// GAME_SP_NULL, so two calls restore the starting pair.
    /// </summary>
    public void SetCath()
    {
        mIsCath = !mIsCath;

        if (mIsCath == true)
        {
            mSpecialKind = TGameSpecialKind.GAME_SP_ChaDaDiao_4;//插大调
        }
        else
        {
            mSpecialKind = TGameSpecialKind.GAME_SP_NULL;
        }
    }

    /// <summary>
    /// Only a count of exactly 3 selects TuiDao_3; every other value, including 0 or negatives,
    /// falls through to ChaDaDiao_4.
    /// </summary>
    public void SetLaoZhuang(int count)
    {
        if (count == 3)
        {
            mSpecialKind = TGameSpecialKind.GAME_SP_TuiDao_3;//退倒
            return;
        }

        mSpecialKind = TGameSpecialKind.GAME_SP_ChaDaDiao_4;//插大调
    }

    public void SelectPlayingMonthed(TGameRoomKind State)
    {
        // The field is set before the notification goes out, so listeners handling
        // REFRESH_SELECT_PLAYING read the new value from SelectPlaying.
        mSelectPlaying = State;
        //发送通知
        Notification RefreshRoleSelectPlayingMonthed = new Notification("REFRESH_SELECT_PLAYING", this);
        RefreshRoleSelectPlayingMonthed.Send();
    }

    public void CreateRoom()
    {
        // When the room-card check fails, nothing is sent and the open dialogs stay as they are.
        if (!CreatePrivateRoomLimit()) return;

        //申请房间
        MsgCreatePrivateRoom roomInfo = new MsgCreatePrivateRoom();
        roomInfo.room_type = mRoomType;
        roomInfo.consume_id = (uint)ConsumeID;
        roomInfo.score = mScore;
        // The mask starts at zero and gets one OR per enabled bool, so it reflects only the
        // current flags; with only mIsCath and mAAPay set it equals ChaDaDiao_4 | AAZhiFu_9.
        roomInfo.special_kind = 0;
        if (mShuangJiang == true)
        {
            roomInfo.special_kind |= (uint)TGameSpecialKind.GAME_SP_QuDaShuangJiang_1;
        }
        if (mDaiXi == true)
        {
            roomInfo.special_kind |= (uint)TGameSpecialKind.GAME_SP_DuanCha_11;
        }
        if (mIsCath == true)
        {
            roomInfo.special_kind |= (uint)TGameSpecialKind.GAME_SP_ChaDaDiao_4;
        }
        if (mAAPay == true)
        {
            roomInfo.special_kind |= (uint)TGameSpecialKind.GAME_SP_AAZhiFu_9;
        }

        NetManager.GetInstance().SendMsgToServer("PCM", roomInfo);

        //关闭标签
        UIManager.GetInstance().CloseUI(EnumUIType.CreateMahJongPrivateRoomGUI);
        //等待界面
        UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
        //通知界面启动倒计时
        Notification CountDown = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, 5);
        CountDown.Send();
    }

    public void ResetData()
    {
        mRoomType = "CP_1";
        mEnumGameKindTab = EnumRoomTab.ChangPai;
        mSpecialKind = TGameSpecialKind.GAME_SP_NULL;
        mScore = 1;
        mConsumeID = 800;
        mShuangJiang = true;
        mDaiXi = false;
        mIsCath = true;
        mAAPay = false;
    }

    public void JoinPrivateRoom(int RoomNumber)
    {
        //请求加入房间
        MsgEnterPrivateRoom Room = new MsgEnterPrivateRoom();
        Room.room_id = (UInt64)RoomNumber;
        Room.app_name = Game.Instance.GetAPPName();
        NetManager.GetInstance().SendMsgToServer("EPR", Room);
        //等待界面
        UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
        //通知界面启动倒计时
        Notification CountDown = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, 3);
        CountDown.Send();
    }

    /// <summary>
    /// Sends this player's true or false answer on dissolving the room as a MsgBool under "MJ_RE".
    /// </summary>
    public void SendRequestRelieveRoom(bool IsRelieve)
    {
        MsgBool msg = new MsgBool();
        msg.val = IsRelieve;
        NetManager.GetInstance().SendMsgToServer("MJ_RE", msg);
    }

    //解散房间
    private void RevcNRERelieveRoom(Message msg)
    {
        // Decodes the payload with the shared serializer and rebroadcasts it under the same key;
        // the as cast hands on null if the decoded object is not a MsgInt.
        MemoryStream reader = new MemoryStream(msg.ReadBytes());
        MsgInt ret = Game.Serial.Deserialize(reader, null, typeof(MsgInt)) as MsgInt;
        Notification relieve = new Notification("MJ_NRE", this, ret);
        relieve.Send();
    }

    private void RevcORERelieveRoom(Message msg)
    {
        MemoryStream reader = new MemoryStream(msg.ReadBytes());
        MsgRoleStateCount ret = Game.Serial.Deserialize(reader, null, typeof(MsgRoleStateCount)) as MsgRoleStateCount;
        Notification relieve = new Notification("MJ_ORE", this, ret);
        relieve.Send();
    }

    /// <summary>
    /// Gate for CreateRoom. A missing private-room config blocks without any message; otherwise the
    /// backpack count of the config's item is read, and only a count below zero shows message 186
    /// and opens the room-card purchase screen.
    /// </summary>
    bool CreatePrivateRoomLimit()
    {
        int result = GameCreateRoomCost.Instance.GetCreatePrivateRoomCard((uint)ConsumeID);
        PrivateRoomData roomData = ClientConfig.Instance.GetPrivateRoomData();
        if (roomData == null) return false;
        int itemCount = mBackPackModule.GetItemCount(roomData.id);
        if (itemCount < 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(186));
            UIManager.GetInstance().OpenUI(EnumUIType.BuyRoomCardGUI);
            return false;
        }

        return true;
    }
}
