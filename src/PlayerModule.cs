/*
 * Handles the local player's own data over the network: sending requests such as a name, photo,
 * signature or sex change, and applying the server's replies. OnLoad caches the sibling modules it
 * uses and registers one reply handler per message code. Each handler decodes the payload and
 * writes it into the shared PlayerData module. Most handlers then send a Notification so UI code
 * can refresh. The login reply starts the in-game session, and the class also reads and sets
 * player flag bits and looks up experience limits from a level table built at load time.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using Net;
using SolnoVia;
using ProtoBuf;

public class PlayerModule : BaseObject
{
    public PlayerModule()
    {
        this.AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Caches the sibling modules before any reply handler can run, registers a handler for each
    /// server message code, then builds the level table used by GetExpLimit.
    /// </summary>
    protected override void OnLoad()
    {
        m_mailModule = ModuleManager.Instance.GetModule<MailModule>();
        m_playerData = ModuleManager.Instance.GetModule<PlayerData>();
        m_loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        m_gMModule = ModuleManager.Instance.GetModule<GMModule>();
        m_syncData = ModuleManager.Instance.GetModule<SyncData>();
        m_PaoMaDengModule = ModuleManager.Instance.GetModule<PaoMaDengModule>();
        m_chatModule = ModuleManager.Instance.GetModule<ChatModule>();
        m_settingModule = ModuleManager.Instance.GetModule<SettingModule>();
        m_backstageTextureModule = ModuleManager.Instance.GetModule<BackstageTextureModule>();

        NetManager.GetInstance().AddCallback("SyncTime", this.RevcRefreshTime);
        NetManager.GetInstance().AddCallback("LPLY", this.RevcLoginPlayer);
        NetManager.GetInstance().AddCallback("RSPI", this.RevcAskPlayerData);
        NetManager.GetInstance().AddCallback("DRKPI", this.RevcAskKPIData);
        NetManager.GetInstance().AddCallback("RN", this.RevcChangeName);
        NetManager.GetInstance().AddCallback("RHP", this.RevcChangePhoto);
        NetManager.GetInstance().AddCallback("RS", this.RevcChangeSex);
        NetManager.GetInstance().AddCallback("UDM", this.RevcChangeSignature);
        NetManager.GetInstance().AddCallback("SFM", this.RevcFreeMoney);
        NetManager.GetInstance().AddCallback("LVUP", this.RevcLevelUp);
        NetManager.GetInstance().AddCallback("EXP", this.RevcEarnExp);
        NetManager.GetInstance().AddCallback("VIPExp", this.RevcVipExpUp);
        NetManager.GetInstance().AddCallback("PLY_NULL", this.RevcCreateRole);

        InitLevelData();

        base.OnLoad();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary>
    /// The currently selected player-info tab. It starts at TAB_1 and is only read and written
    /// through this property.
    /// </summary>
    public EnumPlayerDataTab TABTPYE
    {
        get { return this.enumTabTpye; }
        set { this.enumTabTpye = value; }
    }

    //-------------------------------------------Request Solnovia Logic---------------------------------------//
    /// <summary>
    /// 请求玩家自己的个人信息
    /// </summary>
    public void SendAskPlayerData()
    {
        NetManager.GetInstance().SendMsgToServer("RSPI");
    }
    /// <summary>
    /// The id is cast with an unchecked cast, so ids above long.MaxValue reach the server as
    /// negative values.
    /// </summary>
    public void SendAskKPIData(ulong id)
    {
        MsgInt message = new MsgInt();
        message.value = (long)id;
        NetManager.GetInstance().SendMsgToServer("DRKPI",message);
    }
    public void SendChangePhoto(uint index)
    {
        MsgInt message = new MsgInt();
        message.value = (long)index;
        NetManager.GetInstance().SendMsgToServer("RHP", message);
    }
    public void SendChangeSigNature(string sig)
    {
        MsgString message = new MsgString();
        message.str = sig;
        NetManager.GetInstance().SendMsgToServer("UDM", message);
    }
    public void SendChangeName(string sig)
    {
        MsgString message = new MsgString();
        message.str = sig;
        NetManager.GetInstance().SendMsgToServer("RN", message);
    }
    public void SendChangeSex(uint sex)
    {
        MsgInt message = new MsgInt();
        message.value = sex;
        NetManager.GetInstance().SendMsgToServer("RS", message);
    }

    /// <summary>
    /// Applies the server's confirmation of a sex change, shows string 194 (the same text shown for
    /// a signature change), and sends "RS" with no content.
    /// </summary>
    void RevcChangeSex(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgInt recv = Game.Serial.Deserialize(stream, null, typeof(MsgInt)) as MsgInt;

        m_playerData.SEX = (uint)recv.value;

        GameMessage.ShowMessage(MessageConfig.Instance.GetString(194));

        Notification notification = new Notification("RS", this, null);
        notification.Send();
    }
    /// <summary>
    /// 接收自己的玩家信息
    /// </summary>
    /// <param name="msg"></param>
    void RevcLoginPlayer(Message msg)
    {
        GameDebug.Log("接收玩家登录信息.");

        UIManager.GetInstance().CloseGameUI();
        m_playerData.FristEnterState = 0;
        MemoryStream stream = new MemoryStream(msg.ReadBytes());

        MsgPlayerInfo recv = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;

        m_playerData.SavePlayerData(recv);
        m_loginModule.ExecutingGameState(GameLoginState.GOINGAME);
        m_chatModule.SendInit();
        m_chatModule.SendLogin(recv.pid);
        // Set once login info has arrived; nothing in this class resets it.
        getPlayerData = true;
        m_mailModule.LoadMail(recv.pid);
        m_backstageTextureModule.RequestBackstageTexture();
        TalkingDataManager.TDSaveMyBaseData(recv);
        db.UnityDBCS.GetInstance().QuerySettingTable(recv.pid);

        m_PaoMaDengModule.SetPaoMaDengState(m_settingModule.PaoMaDengSettingState);
        HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        headPoolModule.LoadWeChatData(recv.username, recv.pid);
    }

    /// <summary>
    /// A "PLY_NULL" reply means the account has no player yet, so login moves to the CHOOSEROLE
    /// state and no player data is loaded.
    /// </summary>
    void RevcCreateRole(Message msg)
    {
        m_loginModule.ExecutingGameState(GameLoginState.CHOOSEROLE);
    }

    /// <summary>
    /// 刷新服务器时间时间
    /// </summary>
    /// <param name="msg"></param>
    void RevcRefreshTime(Message msg)
    {
        // The server time is read as a 32-bit integer and widened to Int64 before being passed to
        // CalculateService.
        Int64 time = msg.ReadInt32();

        Game.Instance.CalculateService(time);
    }
    /// <summary>
    /// 接收玩家信息
    /// </summary>
    /// <param name="msg"></param>
    void RevcAskPlayerData(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());

        MsgPlayerInfo recv = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
        m_playerData.SavePlayerData(recv);

        // Unlike the sex and photo replies, this notification carries the decoded MsgPlayerInfo,
        // so listeners get the new data directly.
        Notification notification = new Notification("RSPI", this, recv);
        notification.Send();
    }
    void RevcAskKPIData(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgKPICount recv = Game.Serial.Deserialize(stream, null, typeof(MsgKPICount)) as MsgKPICount;

        Notification notification = new Notification("DRKPI", this, recv);
        notification.Send();
    }
    void RevcChangeName(Message msg)
    {
    }
    /// <summary>
    /// 头像修改
    /// </summary>
    /// <param name="msg"></param>
    void RevcChangePhoto(Message msg)
    {
        // The photo reply is a bare 32-bit integer, not a protobuf message, and is cast to uint.
        m_playerData.PORTRAITID = (uint)msg.ReadInt32();
        Notification notification = new Notification("RHP", this, null);
        notification.Send();
    }
    /// <summary>
    /// 修改玩家签名 应答
    /// </summary>
    /// <param name="msg"></param>
    void RevcChangeSignature(Message msg)
    {
        // The signature reply is raw UTF-8 bytes, not a MsgString like the request. The decoded
        // text is both stored and sent as the notification content.
        byte[] date = msg.ReadBytes();
        string str = System.Text.Encoding.UTF8.GetString(date);
        m_playerData.SIGNATURE = str;
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(194));
        Notification notification = new Notification("UDM", this, str);
        notification.Send();
    }
    /// <summary>
    /// 请求免费筹码的应答
    /// </summary>
    /// <param name="msg"></param>
    void RevcFreeMoney(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgFreeMoney recv = Game.Serial.Deserialize(stream, null, typeof(MsgFreeMoney)) as MsgFreeMoney;
    }
    /// <summary>
    /// 升级成功
    /// </summary>
    /// <param name="msg"></param>
    void RevcLevelUp(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgPlayerInfo recv = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;

        // Broadcasts LEVEL_UP through MessageController with no content; PlayerData is not changed
        // here.
        MessageController.Instance.SendNotification("LEVEL_UP", this, null);
    }
    /// <summary>
    /// 获得经验
    /// </summary>
    /// <param name="msg"></param>
    void RevcEarnExp(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgPlayerInfo recv = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
        // Only the level and experience fields are copied from the reply; the rest of the message
        // is ignored.
        m_playerData.LEVEL = recv.level;
        m_playerData.EXP = recv.exp;
    }
    /// <summary>
    /// vip成功升级
    /// </summary>
    /// <param name="msg"></param>
    void RevcVipExpUp(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgPlayerInfo recv = Game.Serial.Deserialize(stream, null, typeof(MsgPlayerInfo)) as MsgPlayerInfo;
    }
    //-------------------------------------------Local Logic---------------------------------------//
    /// <summary>
    /// 检查是否已经更改性别
    /// </summary>
    /// <param name="Sex"></param>
    public void IsChangeSex(uint Sex)
    {
        // A sex-change request is sent only when the chosen value differs from the stored one.
        if (m_playerData.SEX != Sex)
        {
            this.SendChangeSex(Sex);
        }
    }

    //-------------------------------------------globals---------------------------------------//
    private LoginModule m_loginModule;
    private PlayerData m_playerData;
    private GMModule m_gMModule;
    private SyncData m_syncData;
    private PaoMaDengModule m_PaoMaDengModule;
    private SettingModule m_settingModule;
    private ChatModule m_chatModule;
    private MailModule m_mailModule;
    private BackstageTextureModule m_backstageTextureModule;

    /// <summary>
    /// Declared but not read or written by any method in this class.
    /// </summary>
    private bool isUpLoad = false;

    public bool getPlayerData;
    private EnumPlayerDataTab enumTabTpye = EnumPlayerDataTab.TAB_1;

    #region 玩家Flag
    public bool GetFlag(TPlayerFlagBit flag)
    {
        // FLAGBIT is a ulong, and Convert.ToInt64 throws OverflowException when bit 63 is set.
        // Example: flag index 3 gives mask 8; with FLAGBIT 10 (binary 1010), 10 & 8 = 8, so the
        // result is true.
        long flagBits = Convert.ToInt64(m_playerData.FLAGBIT);
        int bitIndex = (int)flag;
        long mask = 1;
        mask <<= bitIndex;
        return (flagBits & mask) > 0;
    }

    public void SetFlag(TPlayerFlagBit flag)
    {
        // The flag bits are written back only when the bit is clear. Example: FLAGBIT 2 with flag
        // index 0 becomes 2 | 1 = 3.
        if( !GetFlag(flag) )
        {
            long flagBits = Convert.ToInt64(m_playerData.FLAGBIT);
            int bitIndex = (int)flag;
            long mask = 1;
            mask <<= bitIndex;
            flagBits |= mask;
            m_playerData.FLAGBIT = (ulong)flagBits;
        }
    }

    #endregion

	#region 等级经验
    /// <summary>
    /// Maps each level number to its experience figure. It is filled once by InitLevelData.
    /// </summary>
    private Dictionary<int, LvData> mLvDict = new Dictionary<int, LvData>();

    private void InitLevelData()
    {
        // Clear makes the rebuild start from empty. Prototypes that are not ExpPrototype are
        // skipped, and two prototypes with the same level make Dictionary.Add throw
        // ArgumentException.
        mLvDict.Clear();
        List<PrototypeData> levels = PrototypeManager.GetInstance().GetDataListByType("ExpPrototype");
        for (int i = 0; i < levels.Count; i++)
        {
            ExpPrototype pro = levels[i] as ExpPrototype;
            if (pro == null) continue;
            LvData data = new LvData();
            data.level = pro.GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.EAT_LEVEL);
            data.exp = pro.GetPrototypeValue<long>(ATTRIB_TYPE.TAttribType.EAT_UIEXP);
            mLvDict.Add(data.level, data);
        }
    }

    /// <summary>
    /// Returns the exp stored for level lv + 1, but only when the table holds more than lv entries.
    /// Example: with levels 1 to 10 (count 10), lv 9 returns level 10's exp; lv 10 fails the count
    /// check and returns 0. A missing lv + 1 key logs an error and also returns 0.
    /// </summary>
    public long GetExpLimit(int lv)
    {
        if (mLvDict.Count > lv)
        {
            if (mLvDict.ContainsKey(lv + 1)) return mLvDict[lv + 1].exp;
            else GameDebug.Log("出错啦！");
            return 0;
        }
        return 0;
    }
	#endregion
}
