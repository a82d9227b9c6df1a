/*
 * Builds and sends private-room requests for the run-fast game. Public flags chosen by the caller
 * are ORed into the special_kind bit mask of a create-room message sent as PCM. Joining sends EPR
 * with the room number. Dissolve votes are sent as RF_RE, and the RF_NRE and RF_ORE replies are
 * re-broadcast as notifications. Both create and join open ChrysanthemumGUI and send a count-down
 * notification after the request.
 */
using UnityEngine;
using System.IO;
using ProtoBuf;
using SolnoVia;
using Net;

public class RunFastPrivateRoomModule : PrivateRoomModule
{
    /// <summary>
    /// Passed as consume_id in the create message and used by CreatePrivateRoomLimit to look up the
    /// cost.
    /// </summary>
    private int mConsumeID = 800; public int ConsumeID { get { return mConsumeID; } set { mConsumeID = value; } }
    //算分按钮
    private uint mScore = 0;
    //癞子玩法
    private bool mLaiZi = false; public bool LaiZi { get { return mLaiZi; } set { mLaiZi = value; } }
    //15张玩法
    private bool mCard15 = false; public bool Card15 { get { return mCard15; } set { mCard15 = value; } }
    //黑八出
    private bool mHeiBiChu = false; public bool HeiBiChu { get { return mHeiBiChu; } set { mHeiBiChu = value; } }
    //结算明细
    private bool mJieGuan = false; public bool JieGuan { get { return mJieGuan; } set { mJieGuan = value; } }
    //报球一手(开启牌数)
    private bool mShowCardNum = false; public bool ShowCardNum { get { return mShowCardNum; } set { mShowCardNum = value; } }
    //AA支付
    private bool mAAPay = false; public bool AAPay { get { return mAAPay; } set { mAAPay = value; } }

    private BackPackModule mBackPackModule;

    public RunFastPrivateRoomModule()
    {
        AutoRegisterToModuleManager = true;
    }


    protected override void OnLoad()
    {
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        NetManager.GetInstance().AddCallback("RF_NRE", RevcNRERelieveRoom);
        NetManager.GetInstance().AddCallback("RF_ORE", RevcORERelieveRoom);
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
    /// Stops before building the message when CreatePrivateRoomLimit returns false.
    /// </summary>
    public void CreateRoom()
    {
        //检查创建房间花费是否够用
        if (false == CreatePrivateRoomLimit())
        {
            return;
        }

        MsgCreatePrivateRoom data = new MsgCreatePrivateRoom();
        data.consume_id = (uint)mConsumeID;
        data.room_type = RoomType;

        if (mCard15)
        {
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_FIFTEEN_CARD;
        }

        if (mHeiBiChu)
        {
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_HEI_BI_CHU;
        }

        if (mLaiZi)
        {
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_LAI_ZI;
        }

        //结算详情
        if (mJieGuan)
        {
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_REASON_ANALYISE;
        }

        //露牌
        if (mShowCardNum)
        {
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_SHOW_CARDNUM;
        }

        //顺序: 15卡->黑八出->赖子->结算详情->露牌
        if (!mCard15 && !mHeiBiChu && !mLaiZi && !mJieGuan && !mShowCardNum)
        {
            data.special_kind = 0;
        }

        // The AA flag is ORed in after that step, so it is kept even when all five other options
        // are off.
        if (mAAPay)
        {
            //AA支付
            data.special_kind |= (uint)TGameSpecialKind.SPECIAL_KIND_AANZIFU;
        }

        // After the request is sent, the create dialog closes, ChrysanthemumGUI opens and
        // ZHUAN_JU_HUA_COUNT_DOWN is sent with content 5.
        NetManager.GetInstance().SendMsgToServer("PCM", data);
        UIManager.GetInstance().CloseUI(EnumUIType.CreateMahJongPrivateRoomGUI);
        UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
        Notification notify = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, 5);
        notify.Send();
    }

    /// <summary>
    /// Resets only the score, AA payment and room type. LaiZi, Card15, HeiBiChu, JieGuan and
    /// ShowCardNum keep their previous values.
    /// </summary>
    public void ResetData()
    {
        //基础信息
        mScore = 1;

        mAAPay = false;

        RoomType = RunFastGlobal.RunFastRoom;
    }

    public void JoinPrivateRoom(int RoomNumber)
    {
        MsgEnterPrivateRoom data = new MsgEnterPrivateRoom();
        // The int room number is cast to ulong for room_id.
        data.room_id = (ulong)RoomNumber;
        data.app_name = Game.Instance.GetAPPName();
        NetManager.GetInstance().SendMsgToServer("EPR", data);
        UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
        Notification notify = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, 5);
        notify.Send();
    }

    /// <summary>
    /// Sends the player's vote as a MsgBool under RF_RE.
    /// </summary>
    public void SendRequestRelieveRoom(bool IsRelieve)
    {
        MsgBool data = new MsgBool();
        data.val = IsRelieve;
        NetManager.GetInstance().SendMsgToServer("RF_RE", (ProtoBuf.IExtensible)data);
    }

    /// <summary>
    /// Re-broadcasts the MsgInt reply under RF_NRE.
    /// </summary>
    private void RevcNRERelieveRoom(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgInt value = Game.Serial.Deserialize(stream, null, typeof(MsgInt)) as MsgInt;
        Notification notify = new Notification("RF_NRE", this, value);
        notify.Send();
    }

    /// <summary>
    /// Re-broadcasts the role-state counts under RF_ORE.
    /// </summary>
    private void RevcORERelieveRoom(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRoleStateCount value = Game.Serial.Deserialize(stream, null, typeof(MsgRoleStateCount)) as MsgRoleStateCount;
        Notification notify = new Notification("RF_ORE", this, value);
        notify.Send();
    }

    //房间收费消耗
    private bool CreatePrivateRoomLimit()
    {
        int ConsumID = GameCreateRoomCost.Instance.GetCreatePrivateRoomCard((uint)ConsumeID);
        PrivateRoomData privateRoomData = ClientConfig.Instance.GetPrivateRoomData();
        // With no private-room config, the method returns false and CreateRoom sends nothing.
        if (null == privateRoomData)
        {
            return false;
        }

        int cardNumber = 10000;

        //房卡是否足够
        if (cardNumber < 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(186));
            UIManager.GetInstance().OpenUI(EnumUIType.BuyRoomCardGUI);
            return false;
        }

        return true;
    }
}
