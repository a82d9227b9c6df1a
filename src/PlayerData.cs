/*
 * Keeps the local player's profile in one MsgPlayerInfo record and tracks whether the client is in
 * the hall or in a game. SavePlayerData copies incoming fields into that record through the
 * property setters, so the setters for money, RMB, flag bits and VIP time also send refresh
 * notifications. OnLoad subscribes to scene-change and auto-enter-room notifications, and
 * OnRelease removes the same two handlers. A switch to the lobby scene runs the first-hall logic,
 * clears the game and room selection and lowers the frame rate. Any other scene counts as a game.
 * Bits in mFirstEnterState make each first-entry path run at most once until the bits are cleared.
 */
using UnityEngine;
using System.Collections.Generic;
using SolnoVia;

public class PlayerData : BaseObject
{
    private ulong   mLookRoleID;                //查看某玩家ID
    private string  mSelectGame;                //游戏中选择的游戏
    private string  mSelectRoom;                //游戏中选择的房间
    private bool    mIsGameIn = false;          //是否登录游戏
    private bool    mIsHallIn = false;          //是否登录大厅
    private bool    mIsGameRecord;              //是否登录游戏目录
    /// <summary>
    /// Bit field: 1 is set once the hall has been entered, 2 once a game has been entered, so a
    /// value of 3 means both first-entry paths have already run.
    /// </summary>
    private int     mFirstEnterState = 0;

    private bool mIsCanDownloadBackRes = false;
    /// <summary>
    /// Backing record for every profile property below; created at construction so the getters
    /// always have a record to read.
    /// </summary>
    private MsgPlayerInfo mPlayerData = new MsgPlayerInfo();
	public PlayerData() 
    {
        AutoRegisterToModuleManager = true;
    }

    public string SelectGame
    {
        get { return mSelectGame; }
        set { mSelectGame = value; }
    }

    public string SelectRoom
    {
        get { return mSelectRoom; }
        set { mSelectRoom = value; }
    }

    public bool GameIn
    {
        get { return mIsGameIn; }
        set { mIsGameIn = value; }
    }

    public bool HallIn
    {
        get { return mIsHallIn; }
        set { mIsHallIn = value; }
    }

    public bool GameRecord
    {
        get { return mIsGameRecord; }
        set { mIsGameRecord = value; }
    }

    public bool isCanDownloadBackRes
    {
        get { return mIsCanDownloadBackRes; }
        set { mIsCanDownloadBackRes = value; }
    }

    /// <summary>
    /// Exposes the raw bit field, so writing 0 makes both first-entry paths run again on the next
    /// scene change.
    /// </summary>
    public int FristEnterState
    {
        get { return mFirstEnterState; }
        set { mFirstEnterState = value; }
    }

    protected override void OnLoad()
    {
        // The same method references are passed to RemoveNotification in OnRelease, which keeps
        // subscription and removal paired.
        MessageController.Instance.AddNotification("GAME_SCENE", NotifyChangeComplete);
        MessageController.Instance.AddNotification("AERM", NotifyAutoEnterRoom);

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("GAME_SCENE", NotifyChangeComplete);
        MessageController.Instance.RemoveNotification("AERM", NotifyAutoEnterRoom);

        base.OnRelease();
    }

    //负责游戏场景切换
    private void NotifyChangeComplete(Notification notify)
    {
        // A missing notification or empty content is ignored, so no state or frame rate changes.
        if (notify == null)
        {
            return;
        }

        if (notify.Content == null)
        {
            return;
        }
        
        // A direct cast, so content that is not a string throws instead of being skipped.
        string strName = (string)notify.Content;
       
        // Only the exact name "LobbyGUI" counts as the hall; every other scene name takes the game
        // branch.
        if (strName == "LobbyGUI")
        {
            FirstEnterHall();

            // The hall runs at 25 frames per second and game scenes at 35.
            Application.targetFrameRate = 25;
            GameIn      = false;
            HallIn      = true;
            // With the selection cleared, all the Is...GameIng checks return false while in the
            // hall.
            SelectGame  = string.Empty;
            SelectRoom = string.Empty;

        }
        else
        {
            FirstEnterGame();

            Application.targetFrameRate = 35;
            GameIn = true;
            HallIn = false;
        }
    }

    private void NotifyAutoEnterRoom(Notification notify)
    {
        // Auto-entry is honoured only while in the hall; in a game scene the notification is
        // dropped.
        if (!HallIn)
        {
            return;
        }

        int nPrivateRoomID = MainCameraFunction.Instance.mPrivateRoomID;

        // Zero or a negative value means there is no private room to join.
        if (nPrivateRoomID <= 0)
            return;

        PrivateRoomModule pPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();

        if (pPrivateRoomModule == null)
            return;
        pPrivateRoomModule.JoinPrivateRoom(nPrivateRoomID);
    }
    
    private void FirstEnterHall()
    {
        // With a state of 0 the check fails, so the method continues and sets bit 1. Later lobby
        // entries see 1 & 1 > 0 and return. The bit is set before the work below, so the method is
        // not retried if a later step throws.
        if ((mFirstEnterState & 1) > 0)
        {
            return;
        }
        mFirstEnterState |= 1;

        //检查绑定状态
        Notification smsNotify = new Notification("SMS_BIND_CHECK", this, null);
        smsNotify.Send();
        
        // A nonzero ROOMID, stored by SavePlayerData from room_id, takes priority: the hall asks
        // to go back to that game, and the private-room join is not attempted.
        if (ROOMID > 0)
        {
            HallModule pHallModule = ModuleManager.Instance.GetModule<HallModule>();//只有登陆时才打开该界面
            pHallModule.SendGoBackGame();
        }
        else
        {
            PlatformTools.GetIns().GetAndroidParamters();

            int nPrivateRoomID = MainCameraFunction.Instance.mPrivateRoomID;
            GameDebug.Log(" PrivateRoomID ------ " + nPrivateRoomID);
            if (nPrivateRoomID <= 0)
                return;

            PrivateRoomModule pPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();

            // If there is no private room module, the join is skipped without error.
            if (pPrivateRoomModule == null)
                return;

            pPrivateRoomModule.JoinPrivateRoom(nPrivateRoomID);
        }
    }

    private void FirstEnterGame()
    {
        // Only marks the first game entry with bit 2; no other work is done here.
        if ((mFirstEnterState & 2) > 0)
        {
            return;
        }
        mFirstEnterState |= 2;
    }

    public bool IsMahJongGameIng()
    {
        // Compares the stored selection to the enum name as text, so an empty or differently
        // spelled selection gives false.
        return SelectGame == EnumGameType.MahJong.ToString();
    }

    public bool IsLongCardGameIng()
    {
        return SelectGame == EnumGameType.LongCard.ToString();
    }

    public bool IsBlackJackGameIng()
    {
        return SelectGame == EnumGameType.BlackJack.ToString();
    }
    public bool IsRunFastGameIng()
    {
        return SelectGame == EnumGameType.RunFast.ToString();
    }

    //保存玩家数据
    public void SavePlayerData(MsgPlayerInfo data)
    {
        // Each Specified flag gates its copy, so a partial message leaves the fields it omits
        // unchanged. Notifying setters fire only for fields that are present.
        if (data.expSpecified)
        {
            EXP = data.exp;
        }
        if (data.sexSpecified)
        {
            SEX = data.sex;
        }

        if (data.uidSpecified)
        {
            UID = data.uid;
        }

        if (data.rmbSpecified)
        {
            RMB = data.rmb;
        }

        if (data.pidSpecified)
        {
            PID = data.pid;
        }

        if (data.nameSpecified)
        {
            NAME = data.name;
        }

        if (data.likeSpecified)
        {
            LIKE = data.like;
        }

        if (data.levelSpecified)
        {
            LEVEL = data.level;
        }

        if (data.safe_boxSpecified)
        {
            SAFEBOXMONEY = data.safe_box;
        }

        // Goes through the MONEY setter, so REFMONEY is sent even when the value is unchanged.
        if (data.moneySpecified)
        {
            MONEY = data.money;
        }

        if (data.last_ipSpecified)
        {
            IP = data.last_ip;
        }

        if (data.vip_timeSpecified)
        {
            VIPTIME = data.vip_time;
        }

        if (data.flag_bitSpecified)
        {
            FLAGBIT = data.flag_bit;
        }

        if (data.usernameSpecified)
        {
            USERNAME = data.username;
        }

        if (data.vip_expSpecified)
        {
            VIPEXP = data.vip_exp;
        }

        if (data.vip_levelSpecified)
        {
            VIPLEVEL = data.vip_level;
        }

        if (data.channel_idSpecified)
        {
            CHANNELTYPE = data.channel_id;
        }

        if (data.dynamic_msgSpecified)
        {
            SIGNATURE = data.dynamic_msg;
        }

        if (data.create_timeSpecified)
        {
            CREATETIME = data.create_time;
        }

        if (data.head_portraitSpecified)
        {
            PORTRAITID = data.head_portrait;
        }

        if (data.get_bonus_countSpecified)
        {
            BONUSCOUNT = data.get_bonus_count;
        }

        if (data.reward_7day_timeSpecified)
        {
            SIGNINTIME = data.reward_7day_time;
        }
        
        // The visitor list is gated by its count instead of a Specified flag, so an empty incoming
        // list never clears the stored visitors.
        if(data.view_player_list.Count > 0)
        {
            GETVISITORLIST = data.view_player_list;
        }

        if (data.checkin_7day_countSpecified)
        {
            SIGNINCOUNT = data.checkin_7day_count;
        }

        if (data.last_get_bonus_timeSpecified)
        {
            BONUSTIME = data.last_get_bonus_time;
        }

        // ROOMID is what FirstEnterHall checks to decide between going back to a game and joining
        // a private room.
        if (data.room_idSpecified)
        {
            ROOMID = data.room_id;
        }

    }

    public uint CHANNELTYPE
    {
        get { return mPlayerData.channel_id; }
        set { mPlayerData.channel_id = value; }
    }

    public ulong PID
    {
        get { return mPlayerData.pid; }
        set { mPlayerData.pid = value; }
    }

    public uint UID
    {
        get { return mPlayerData.uid; }
        set { mPlayerData.uid = value; }
    }

    public uint LEVEL
    {
        get { return mPlayerData.level; }
        set { mPlayerData.level = value; }
    }

    public uint PORTRAITID
    {
        get { return mPlayerData.head_portrait; }
        set { mPlayerData.head_portrait = value; }
    }

    /// <summary>
    /// Every write sends REFMONEY, whether or not the value changed.
    /// </summary>
    public long MONEY
    {
        get { return mPlayerData.money; }
        set
        {
            mPlayerData.money = value;

            Notification notify = new Notification("REFMONEY", this, null);
            notify.Send();
        }
    }

    public uint SEX
    {
        get { return mPlayerData.sex; }
        set { mPlayerData.sex = value; }
    }

    /// <summary>
    /// Every write sends REFRESH_FLAG so listeners can re-read the flag bits.
    /// </summary>
    public ulong FLAGBIT
    {
        get { return mPlayerData.flag_bit; }
        set
        {
            mPlayerData.flag_bit = value;
            
            Notification notify = new Notification("REFRESH_FLAG", this, null);
            notify.Send();
        }
    }

    public string USERNAME
    {
        get { return mPlayerData.username; }
        set { mPlayerData.username = value; }
    }

    public string NAME
    {
        get { return mPlayerData.name; }
        set { mPlayerData.name = value; }
    }

    public double VIPEXP
    {
        get { return mPlayerData.vip_exp; }
        set { mPlayerData.vip_exp = value; }
    }

    public uint VIPLEVEL
    {
        get { return mPlayerData.vip_level; }
        set { mPlayerData.vip_level = value; }
    }

    /// <summary>
    /// Every write sends REFRESH_VIP; IAMVIP reads this value.
    /// </summary>
    public uint VIPTIME
    {
        get { return mPlayerData.vip_time; }
        set
        {
            mPlayerData.vip_time = value;
            
            Notification notify = new Notification("REFRESH_VIP", this, null);
            notify.Send();
        }
    }

    public string SIGNATURE
    {
        get { return mPlayerData.dynamic_msg; }
        set { mPlayerData.dynamic_msg = value; }
    }

    public uint CREATETIME
    {
        get { return mPlayerData.create_time; }
        set { mPlayerData.create_time = value; }
    }

    /// <summary>
    /// Every write sends REFRMB.
    /// </summary>
    public ulong RMB
    {
        get { return mPlayerData.rmb; }
        set
        {
            mPlayerData.rmb = value;
            Notification notify = new Notification("REFRMB", this, null);
            notify.Send();
        }
    }

    public uint LIKE
    {
        get { return mPlayerData.like; }
        set { mPlayerData.like = value; }
    }

    public ulong EXP
    {
        get { return mPlayerData.exp; }
        set { mPlayerData.exp = value; }
    }

    public uint IP
    {
        get { return mPlayerData.last_ip; }
        set { mPlayerData.last_ip = value; }
    }

    /// <summary>
    /// Write-only. It adds to the stored money directly, so no REFMONEY notification is sent.
    /// </summary>
    public long ADDMONEY
    {
        set { mPlayerData.money += value; }
    }

    /// <summary>
    /// Write-only, and it sends no notification. After subtracting, the result is clamped at zero:
    /// money 50 with SUBMONEY = 80 gives -30, which is stored as 0.
    /// </summary>
    public long SUBMONEY
    {
        set
        {
            mPlayerData.money -= value;
            mPlayerData.money = mPlayerData.money < 0 ? 0 : mPlayerData.money;
        }
    }

    public ulong LOOKROLEID
    {
        get { return mLookRoleID; }
        set { mLookRoleID = value; }
    }

    /// <summary>
    /// The setter copies the items into the existing list instead of replacing the reference, so a
    /// list obtained earlier from the getter shows the new contents.
    /// </summary>
    public List<MsgViewPlayersList> GETVISITORLIST
    {
        get { return mPlayerData.view_player_list; }
        set
        {
            mPlayerData.view_player_list.Clear();
            mPlayerData.view_player_list.AddRange(value);
        }
    }

    public uint BONUSTIME
    {
        get { return mPlayerData.last_get_bonus_time; }
        set { mPlayerData.last_get_bonus_time = value; }
    }

    public ulong ROOMID
    {
        get { return mPlayerData.room_id; }
        set { mPlayerData.room_id = value; }
    }
    public uint BONUSCOUNT
    {
        get { return mPlayerData.get_bonus_count; }
        set { mPlayerData.get_bonus_count = value; }
    }

    public ulong SAFEBOXMONEY
    {
        get { return mPlayerData.safe_box; }
        set { mPlayerData.safe_box = value; }
    }

    public ulong SIGNINCOUNT
    {
        get 
        {
            // Reads are capped at 6 while writes keep the raw count: a stored 9 reads as 6, and a
            // stored 4 reads as 4.
            if (mPlayerData.checkin_7day_count > 6)
                return 6;

            return mPlayerData.checkin_7day_count; 
        }
        set { mPlayerData.checkin_7day_count = value; }
    }

    public uint SIGNINTIME
    {
        get { return mPlayerData.reward_7day_time; }
        set { mPlayerData.reward_7day_time = value; }
    }
    
    public bool IAMVIP
    {
        get 
        {
            // Remaining time is VIPTIME minus the server time. VIP holds only while this is
            // strictly positive: 1000 - 900 = 100 gives true, and equal values give false.
            long lastTime = (long)VIPTIME - Game.Instance.GetServerTime();
            if (lastTime > 0)
                return true;
            return false;
        }
    }
}
