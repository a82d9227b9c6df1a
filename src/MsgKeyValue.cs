/// <summary>
/// Defines the string keys that name messages between client and server and events raised inside
/// the client, grouped by feature: login and sync, heroes, guards and castle, missions,
/// achievements, mail, BJ_ table messages, Texas (德州) keys, slots, run-fast (跑得快), mahjong,
/// friends, chat, heads, shop and statistics. Senders and handlers must agree on the value, not the
/// field name, and several fields share one value and so name the same message. Since every member
/// is const, callers embed the values at compile time, so changing one needs a rebuild of every
/// assembly that reads it.
/// </summary>
public class MsgKeyValue
{
    //基础协议===============
    public const string LOGIN = "LOGIN";                // 登陆
    public const string ERR = "ERR";                    // 返回错误

    /// <summary>
    /// The value is SyncTime, not the field name, so code that matches or logs traffic must look
    /// for SyncTime.
    /// </summary>
    public const string SYNCSERVERTIME = "SyncTime";    // 同步服务器时间

    //同步数据相关
    public const string SYNCDATA = "SyncData";           //同步数据 包括英雄怪物数据
    /// <summary>
    /// SPLY is also the value of RefreshPlayer below, so any dispatch table keyed by string treats
    /// the two names as one message and cannot hold separate entries for them.
    /// </summary>
    public const string SYNCPLAYERINFO = "SPLY";           //服务器同步场景中其他玩家的信息 身份信
    /// <summary>
    /// LPLY differs from SPLY only in its first letter; the login-time player data and the in-scene
    /// player sync are two separate keys.
    /// </summary>
    public const string SYNCLOGINPLAYER = "LPLY";          //服务器同步登录账户时 服务器下发玩家信息

    public const string Command = "CMD";
    /// <summary>
    /// GC is used only here; the later chat keys such as IM_CHAT and TEXT_CHANNEL are longer,
    /// distinct strings, so they never reach a handler registered for GC.
    /// </summary>
    public const string Chat = "GC";



    public const string MetaUp = "MetaUp";
    public const string EquipUp = "EquipUp";
    public const string UpdateEquip = "UpdateEquip";
    public const string HeroSkillUp = "HeroSkillUp";

    public const string HeroFightPower = "HeroFightPower";
    /// <summary>
    /// The wire value RVitailty does not match the field name; senders and handlers must use this
    /// exact string, since matching is on the whole value.
    /// </summary>
    public const string HeroVitality = "RVitailty";         //同步

    //////////////////////////////////////////////////礼包相关
    public const string GIFT = "Gift";

    /////////////////////////////////////////////////任务系统
    public const string MisAccept = "MisAccept";
    public const string MisComplate = "MisComplate";
    public const string MissionReward = "MissionReward";
    public const string MisState = "MisState";
    /// <summary>
    /// Unlike the other mission keys this value is all upper case; C# string equality is
    /// case-sensitive, so MISCRC and MisCrc would be different keys.
    /// </summary>
    public const string MISCRC = "MISCRC";

    /////////////////////////////////////////////////英雄系统
    //领取一个英雄
    public const string HeroUp = "HeroUp";

    //获取守卫信息
    public const string CLIENT_GUARD = "CLIENT_GUARD";
    /// <summary>
    /// CLIENT_GUARD and SERVER_GUARD are two distinct strings under one purpose, so each can be
    /// handled on its own.
    /// </summary>
    public const string SERVER_GUARD = "SERVER_GUARD";
    //获取城堡信息
    public const string SERVER_CASTLE_DEFENSE = "SERVER_CASTLE";
    //改变阵型
    public const string CASTLE_CHANGE_DEFENSE = "CastleDefenseChange";

    //清除阵型
    public const string CASTLE_ALLCLEAR_DEFENSE = "CastleAllClear";

    //激活一个守卫
    public const string ACTIVATE_GUARD = "CActivateGuard";
    //更改守卫等级
    public const string GUARD_UPDATE_LEVEL = "CUpdateGuardLevel";
    //使用经验药水 或者经验卡片
    public const string UseExp = "UseExp";
    //出售物品
    public const string SellItemUpdate = "SellItemUpdate";

    //请求刷新商人商店
    public const string RequestRandomShop = "RequestRandomShop";
    //购买
    public const string RandomShopBuy = "RandomShopBuy";

    //使用限时道具
    public const string LimitUse = "LimitUse";


    //////////////////////////////////////////////////副本相关
    public const string DupInfo = "DupInfo";                    //副本信息 包括掉落物品等内容
    public const string BattleStart = "BattleStart";            //副本开始
    public const string BattleEnd = "BattleEnd";                //成功杀死副本怪物 结束副本 

    ///////////////////////////////////////////成就相关
    //请求完整成就数据
    public const string SynchAchievementData = "SAD";
    //请求完整完成数据
    public const string SynchCompleteAchievementData = "SCAD";
    //点击领取奖励
    public const string AchievementDrawReward = "ADR";
    /// <summary>
    /// ACS is built from the initials of the field name, as are SAD, SCAD, ADR, RAC and SOAD around
    /// it.
    /// </summary>
    public const string AchievementCheckSum = "ACS";
    //点击一键完成
    public const string ReverseAchievementComplete = "RAC";
    //获取其他玩家成就数据
    public const string SynchOtherAchievementData = "SOAD";
    //刷新成就显示
    public const string REFRESH_ACHIEVEMENT = "Refresh_Achievement";
    //请求推图排行
    public const string CASTLEPVPLIST = "CastlePvPList";
    /// <summary>
    /// The castle and arena PvP keys from here to LEAVEARENAPVP spell out full words with PvP
    /// capitalised; matching is case-sensitive, so the capitals must be kept.
    /// </summary>
    public const string CASTLEMATHINGDETAIL = "CastleMathingDetail";
    public const string ENTERCASTLEPVP = "EnterCastlePvP";
    public const string LEAVECASTLEPVP = "LeaveCastlePvP";
    public const string FIGHTHEROARENA = "FightHeroArenaPvP";
    public const string ARENAPVPLIST = "ArenaPvPList";
    public const string ENTERARENAPVP = "EnterArenaPvP";
    public const string LEAVEARENAPVP = "LeaveArenaPvP";
    public const string SAVEFIGHTHERO = "SaveFightHero";
    public const string RefreshHero = "RefreshHero";
    /// <summary>
    /// Same value as SYNCPLAYERINFO, so a receiver cannot tell which of the two names a sender
    /// used.
    /// </summary>
    public const string RefreshPlayer = "SPLY";


    ///////////////////////////////////////////邮件相关
    public const string ReceiveMail = "ReceiveMail";
    /// <summary>
    /// ReceiveMail and SendMail repeat their field names; the MAIL_ region further down uses short
    /// codes such as RMAIL and DSM instead, and the two groups never share a value.
    /// </summary>
    public const string SendMail = "SendMail";

    public const string MailBaseDataCont = "MailBaseDataCont";
    public const string MailBaseData = "MailBaseData";
    public const string RemoveMail = "RemoveMail";
    public const string MailDetail = "MailDetail";
    public const string MailAward = "MailAward";
    public const string OnePageMData = "OnePageMData";
    
    public const string NewMail = "NewMail";
    public const string MailsData = "MailsData";
    public const string MViewFlag = "MViewFlag";
    /////scrollcard
    public const string RandomCard = "RandomCard"; 
    public const string CardFree = "CardFree";

    ///////////////////////////////////////////城堡预览
    public const string CastleBaseInfo = "CastleBaseInfo";
    public const string RequestCastleInfo = "RequestCastleInfo";
    /// <summary>
    /// Unlike its neighbours, the value SaveCastleCont does not repeat the field name, so matching
    /// traffic needs SaveCastleCont.
    /// </summary>
    public const string SaveCastleInfo = "SaveCastleCont";
    public const string SaveCastleID = "SaveCastleID";

    //七日送金
    public const string GR7D = "GR7D";
    //月卡重制2014.12.21
    public const string GRMON = "GRMON";

    //更换头像 
    public const string ChangeHead = "HelpHeroLeader";
    //更改名字
    public const string ChangeName = "ChangeName";

    public const string SyncAreanRank = "SyncAreanRank";

    /////体力 清空/购买   进入游戏的次数   精力药水
    public const string BuyVitality = "BuyVitality";
    public const string BuyCount = "BuyCount";

    //扫荡
    public const string BuyRaids = "BuyRaids";
    public const string Raids = "Raids";

    //防守  通知服务器防守升级 或 取消防御
    public const string DefenseUp = "UPDT";
    /// <summary>
    /// CDT, like UPDT above and RDDT below, is a short code that does not spell its field name, so
    /// traffic must be searched by the code rather than by DefenseUp.
    /// </summary>
    public const string DefenseUpCancel = "CDT";

    //Speed
    public const string DefenseSpeedUp = "RDDT";

    //科技树
    public const string ResetTree = "RT";
    /// <summary>
    /// RT and ST are whole keys; ST stays distinct from MJ_ST because the mahjong keys carry an MJ_
    /// prefix and comparison is on the whole string.
    /// </summary>
    public const string SaveTree = "ST";

    //神谕塔
    public const string GI = "GI"; //游戏信息
    /// <summary>
    /// GID extends GI by one letter; both are separate keys, since equality is on the whole string
    /// and not on a prefix.
    /// </summary>
    public const string GID = "GID";
    public const string CI = "CI"; //卡片信息
    public const string SBLD = "SBLD";
    public const string UB = "UB";
    /// <summary>
    /// UB and UBD likewise differ only by a trailing D, so a dropped letter silently addresses the
    /// other message.
    /// </summary>
    public const string UBD = "UBD";
    public const string CUB = "CUB"; //客户端领取奖励

    // 登陆游戏
    public const string EnterGame = "EG";

    // 下注
    public const string PUT_BETS = "BJ_P";

    //要牌  
    public const string HIT_CARD = "BJ_AC";
    //分牌
    public const string SPLIT_CARD = "BJ_SC";

    //停牌  
    public const string STAND_CARD = "BJ_STD";

    //买保险
    public const string INSURANCE = "BJ_BS";
    //取消买保险
    public const string SKIP_INSURANCE = "BJ_BSC";
    //加倍  
    public const string DOUBLE_CARD = "BJ_DB";


    //房间信息 包括 获取玩家已经存在的下注 以后扩展应该需要其他信息
    public const string BJRoomInfo = "BJ_GI";
    //广播玩家信息  
    public const string BROADCAST_PLY_INFO = "BJ_PI";
    //广播下次起牌时间  
    public const string BROADCAST_SPLIT_TIME = "BJ_RWT";
    //广播新的说话玩家
    public const string BROADCAST_PLY_ID = "BJ_TR";
    //清除下注
    public const string CLEAR_BETS = "BJ_CL";
    //重下注
    public const string RESET_BETS_LIST = "BJ_RP";
    //聊天
    public const string CHAT_OR_SOUND = "CR";
    //打赏返回
    public const string RETURN_GIVE_TIPS = "RTip";
    //打赏
    public const string GIVE_TIPS = "BJ_Tip";
    //观战者进入
    public const string VIEWER_ENTER = "EV";
    //观战者离开
    public const string VIERER_LEAVE = "LV";
    //BJ增加金币
    public const string BJADDCOIN = "BJAddCoin";
    //BJ减少金币
    public const string BJSUBCOIN = "BJSubCoin";

    //德州KPI
    public const string OUTSIDEASKPLYKPI = "DRKPI";
    //德州排行榜数据
    public const string OUTSIDE_ASK_PLY_OTHER_INFO = "DRPS";
    //德州更新数据
    public const string SYNC_CHALLENGE_DATA = "SC";
    /// <summary>
    /// GCB, RRT, RMy, RP, RF and CBR are short codes; RMy mixes cases and must be matched exactly
    /// as written.
    /// </summary>
    public const string BROADCAST_RANK_LIST = "GCB";
    public const string ASK_CHALLENGE_RANK_DATA = "RRT";
    public const string ASK_MY_RANK_DATA = "RMy";
    /// <summary>
    /// RP is not the same key as BJ_RP; only exact whole-string matches count.
    /// </summary>
    public const string ASK_PRIZE_POOL = "RP";
    /// <summary>
    /// Uses a BJC_ prefix rather than the BJ_ prefix of the bet keys, so it cannot be caught by a
    /// check for BJ_ keys.
    /// </summary>
    public const string CHALLENGE_TAKE_OFF_MONEY = "BJC_JRF";
    /// <summary>
    /// RF is a complete key on its own; the run-fast keys merely start with RF_, and exact string
    /// equality keeps them apart.
    /// </summary>
    public const string ASK_GAME_ROOM_COUNT = "RF";
    public const string BROADCAST_PLY_RANK = "CBR";
    /// <summary>
    /// RTPCG is built from the initials of the field name's parts.
    /// </summary>
    public const string REFRESH_TP_CHALL_GUI = "RTPCG";

    public const string BIND_FACEBOOK = "BF";
    public const string PLAY_FORTUNE = "PRM";
    public const string PLAY_RATE = "PRR";
    /// <summary>
    /// PRR and PRRR differ by one trailing R, so a slip in either silently addresses the other
    /// message.
    /// </summary>
    public const string RMB_PLAY_RATE = "PRRR";
    public const string GET_FORTUNE_REWARD = "RGM";
    public const string PLAYERLEVELUP = "LVUP";
    public const string PLAYEREARNEXP = "EXP";
    /// <summary>
    /// VIPExp is mixed case, unlike LVUP and EXP; equality is case-sensitive.
    /// </summary>
    public const string PLAYERVIPUP = "VIPExp";

    public const string BUY_MONEY = "SBUY";
    public const string SYSTEMGIVEMONEY = "SFM";

    //大厅广告
    public const string HALL_ADS = "ADS";
    public const string SWALL_AWARD = "SWALL_AWARD";//送奖励
    public const string BJ_LEAVE_ROOM = "BJ_LEAVE_ROOM"; // 离开房间
    public const string TK_LEAVE_ROOM = "TK_LEAVE_ROOM"; // 德州离开房间
    public const string REFRESH_COUNTRY = "REFRESH_COUNTRY";   //修改选择国家

    /// <summary>
    /// The TK values in this block have no separator after TK, for example TKCALLPOUR, while the
    /// field names use TK_.
    /// </summary>
    public const string TK_ROOM_INFO = "TKROOMINFO";
    public const string TK_ACTION_ROLE = "TKACTIONROLE";
    public const string TK_CALL_POUR = "TKCALLPOUR";
    public const string TK_RAISE_POUR = "TKRAISEPOUR";
    public const string TK_ABANDON_CARD = "TKABANDONCARD";
    public const string TK_CHECK_CARD = "TKCHECKCARD";
    public const string TK_SHOWDOWN = "TKSHOWDOWN";
    public const string TK_RESETCOINS = "TKRESETCOINS";
    public const string TK_SNGREWARD = "TKSNGREWARD"; //德州定制锦标赛奖励
    /// <summary>
    /// TKSNGREWARD and TKGUIREWARD carry the same trailing description but are two distinct keys.
    /// </summary>
    public const string TK_GUIREWARD = "TKGUIREWARD"; //德州定制锦标赛奖励

    //水浒
    //进入游戏界面信息
    public const string SL_SP = "SL_SP";
    //游戏界面
    public const string SL_GI = "SL_GI";
    //老虎机结算
    public const string SL_BGS = "SL_BGS";
    //新老虎机免费转数
    public const string SL_JP = "SL_JP";
    //排行查询
    public const string JPRT = "JPRT";

    /// <summary>
    /// Unlike the other SL_ keys the value has no SL_ prefix; it is just BrWin.
    /// </summary>
    public const string SL_BrWin = "BrWin";

    //跑马灯

    public const string VPig = "VPig";

    #region 邮件相关
    /// <summary>
    /// MFG opens the newer mail group; inside it MAIL_REFRESH_MAIL_GUI holds REFGUI, the same value
    /// as PAOMADENG_REF_GUI, so both names select one event.
    /// </summary>
    public const string MAIL_CHECK = "MFG";
    //服务器邮件
    public const string MAIL_SYSTEM_REWARD = "SRAD";
    //系统邮件
    public const string MAIL_COMMON_REWARD = "CRAD";
    //请求邮件列表
    public const string MAIL_SYSTEM_REQUESTMAIL = "RMAIL";
    //删除所有邮件
    public const string MAIL_SYSTEM_DELETEMALL = "DSM";
    //刷新邮件界面
    public const string MAIL_REFRESH_MAIL_GUI = "REFGUI";
    //刷新邮件标识界面
    public const string MAIL_REFRESH_FLAG_GUI = "REFFLAGUI";
    #endregion

    #region 礼包码兑换
    public const string BONUS_GET_REWARD = "GB";
    /// <summary>
    /// The get and receive keys use unrelated codes, GB and BM, so the pairing is visible only
    /// through the field names.
    /// </summary>
    public const string BONUS_RECV_REWARD = "BM";

    /// <summary>
    /// REFPOINT and REFBOX do not collide with other REF-prefixed keys such as REFGUI, REFMONEY or
    /// REFRMB, since each full string differs.
    /// </summary>
    public const string BONUS_REFRESH_POINT = "REFPOINT";
    public const string BONUS_REFRESH_BOX = "REFBOX";
    #endregion

    #region 关于个人信息的消息体

    //玩家改名
    public const string PLAYER_CHANGENAME = "RN";
    //玩家改性别
    public const string PLAYER_CHANGESEX = "RS";
    //玩家改签名
    public const string PLAYER_CHANGESIGNATURE = "UDM";
    //玩家创建角色
    public const string PLAYER_CREATEROLE = "PLY_NULL";

	//增加收藏次数
	public const string PLAYER_ZAN = "LK";

    //刷新玩家自己个人信息
    public const string PLAYER_ASKSELFDATA = "RSPI";
    //查看玩家信息
    public const string PLAYER_ASKOTHERDATA = "ROPI";
    //刷新玩家 个人信息金币
    public const string PLAYER_REFRESHMONEY = "REFMONEY";
    //刷新玩家 个人信息钻石
    public const string PLAYER_REFRESHRMB = "REFRMB";
	
	 
	public const string PLAYER_URLOOKINGOTHER = "URLO";
    #endregion

    //新的换头像
    public const string PLAYER_CHANGEHEAD = "RHP";
    /// <summary>
    /// RFHEADCEL differs from REF_HEAD in the head region below; the two refresh keys are separate
    /// messages.
    /// </summary>
    public const string REFRESH_HEAD_CELL = "RFHEADCEL";


    #region 跑得快
    /// <summary>
    /// Each run-fast value is its field name with the RUNFAST_ROOM_ or RUNfAST_ROOM_ prefix
    /// removed, so RUNFAST_ROOM_RF_GI gives RF_GI; RF_DISSOLVEROOM is the one exception, with value
    /// RF_RRM.
    /// </summary>
    public const string RUNFAST_ROOM_RF_GI = "RF_GI";
    public const string RUNFAST_ROOM_RF_PS = "RF_PS";
    public const string RUNFAST_ROOM_RF_OC = "RF_OC";
    public const string RUNFAST_ROOM_RF_SR = "RF_SR";
    public const string RUNFAST_ROOM_RF_CR = "RF_CR";
    public const string RUNFAST_ROOM_RF_NRE = "RF_NRE";
    public const string RUNFAST_ROOM_RF_ORE = "RF_ORE";
    public const string RUNFAST_ROOM_RF_SGC = "RF_SGC";
    //把牌
    public const string RUNFAST_ROOM_RF_ZD = "RF_ZD";
    //钵顶
    public const string RUNFAST_ROOM_RF_BD = "RF_BD";
    //清零
    public const string RUNFAST_ROOM_RF_CLR = "RF_CLR";
    //抢庄
    public const string RUNFAST_ROOM_RF_CG = "RF_CG";
    /// <summary>
    /// RF_RE, RF_NRE and RF_ORE share the RE ending but are three separate keys.
    /// </summary>
    public const string RUNFAST_ROOM_RF_RE = "RF_RE";
    public const string RUNFAST_ROOM_RF_BLC = "RF_BLC";
    public const string RUNFAST_ROOM_RF_RCC = "RF_RCC";
    public const string RUNFAST_ROOM_RF_PCN = "RF_PCN";
    public const string RUNFAST_ROOM_RF_RA = "RF_RA";
    public const string RUNfAST_ROOM_RF_RS = "RF_RS";
    /// <summary>
    /// RF_RRM and RRM, the value of DISSOLVEROOM at the end of the class, are kept apart only by
    /// the RF_ prefix.
    /// </summary>
    public const string RF_DISSOLVEROOM = "RF_RRM";    //开房间人数不够和有人退出请求解散 
    public const string RUNFAST_ROOM_RF_SD = "RF_SD";
    #endregion

    #region 消息超时重制
    //进入其它的场景
    public const string HALL_ENTER_GAME = "EG";
    //离开房间
    public const string HALL_LEAVE_GAME = "LR";
    //返回其它房间
    public const string HALL_GOBACK_GAME = "GoBackGame";
    //请求超时
    public const string NET_MSG_TIMEOUT = "NMTT";
    #endregion

    #region 设置信息
    //开关跑马灯
    public const string SETTING_PMDSTATECHANGE = "PMDSC";
    //开关喇叭
    public const string SETTING_SPKSTATECHANGE = "PMDSC";
    //开关震动
    public const string SETTING_SHKSTATECHANGE = "PMDSC";
    //开关快捷操作
    public const string SETTING_FASTATECHANGE = "PMDSC";
    #endregion

    #region 保险箱信息
    // 设置保险箱密码
    public const string SAFE_SETPASSWORD = "SSP";
    // 查看保险箱信息
    public const string SAFE_OPEN = "SO";
    // 存入金币
    public const string SAFE_SAVEMONEY = "SM2S";
    // 从保险箱取出
    public const string SAFE_TAKEMONEY = "GMFS";
    #endregion

    #region 背包相关信息
    /// <summary>
    /// SICU does not spell the field name, while the other backpack keys repeat theirs; SellItem
    /// here is also distinct from the older SellItemUpdate key.
    /// </summary>
    public const string BACKPACK_REFRESH = "SICU";
    //刷新物品
    public const string BACKPACK_REFRESHITEM = "RefreshItem";
    //出售物品
    public const string BACKPACK_SELLITEM = "SellItem";
    //使用物品
    public const string BACKPACK_USEITEM = "UseItem";
    
    #endregion

    #region GM命令
    //使用GM命令 添加物品
    public const string GM_ADDITEM = "GM";
    //使用GM命令 添加金币
    public const string GM_ADDMONEY = "AM";
    #endregion



    #region 麻将消息

    /// <summary>
    /// Most MJ_ values are the field name with MAHJONG_ROOM_ removed, as MJ_SR here; the exceptions
    /// are MAHJONG_ROOM_LEAVE (MJ_LE), the RE_, SG_ and CL_ keys, and MAHJONG_ROOM_MJ_SE, whose
    /// value is SFR_NODE.
    /// </summary>
    public const string MAHJONG_ROOM_MJ_SR = "MJ_SR";
    public const string MAHJONG_ROOM_MJ_CR = "MJ_CR";  //是否可以通杀 
    public const string MAHJONG_ROOM_MJ_GI = "MJ_GI";

    public const string MAHJONG_ROOM_MJ_RG = "MJ_RG";
    public const string MAHJONG_ROOM_MJ_BK = "MJ_BK";
    public const string MAHJONG_ROOM_MJ_MD = "MJ_MD";  //摸牌

    /// <summary>
    /// MJ_RA and RF_RA are distinct; the game prefix is part of the key.
    /// </summary>
    public const string MAHJONG_ROOM_MJ_RA = "MJ_RA";




    public const string MAHJONG_ROOM_MJ_OC = "MJ_OC";           //出牌
    public const string MAHJONG_ROOM_MJ_UP = "MJ_UP";
    public const string MAHJONG_ROOM_MJ_SP = "MJ_SP";
    public const string MAHJONG_ROOM_MJ_BC = "MJ_BC";
    public const string MAHJONG_ROOM_MJ_TC = "MJ_TC";
    public const string MAHJONG_ROOM_MJ_ZC = "MJ_ZC";    //赞
    public const string MAHJONG_ROOM_MJ_EC = "MJ_EC";

    /// <summary>
    /// MJ_SZJ and MJ_SXF are message keys; the lower-case sanzhijian and sixifeng strings in
    /// MahJongGlobal are different values.
    /// </summary>
    public const string MAHJONG_ROOM_MJ_SZJ = "MJ_SZJ";

    public const string MAHJONG_ROOM_MJ_SXF = "MJ_SXF";
    public const string MAHJONG_ROOM_MJ_SD = "MJ_SD";//牌局次数全都显示

    public const string MAHJONG_ROOM_LEAVE = "MJ_LE";


    public const string MAHJONG_ROOM_MJ_ST = "MJ_ST";         //杠牌
    public const string MAHJONG_ROOM_MJ_RC = "MJ_RC";         //碰牌
    public const string MAHJONG_ROOM_MJ_RM = "MJ_RM";         //吃牌
    public const string MAHJONG_ROOM_MJ_MF = "MJ_MF";         //做胡 或 自摸 或 自摸杠 翻牌
    public const string MAHJONG_ROOM_MJ_LN = "MJ_LN";         //听牌
    public const string MAHJONG_ROOM_MJ_CT = "MJ_CT";         //取消听牌
    public const string MAHJONG_ROOM_MJ_CG = "MJ_CG";         //取消杠牌
    public const string MAHJONG_ROOM_MJ_FL = "MJ_FL";         //黄庄翻牌
    public const string MAHJONG_ROOM_MJ_RE = "MJ_RE";         //取消操作


    /// <summary>
    /// MJ_NRE and MJ_ORE follow the same endings as RF_NRE and RF_ORE in the run-fast block, with
    /// the MJ_ prefix keeping them separate.
    /// </summary>
    public const string MAHJONG_ROOM_RE_NRE = "MJ_NRE";
    public const string MAHJONG_ROOM_RE_ORE = "MJ_ORE";

    public const string MAHJONG_ROOM_SG_GC = "MJ_SGC";  //碰杠玩家是否能明杠
    public const string MAHJONG_ROOM_CL_GC = "MJ_CLG";  //监听是否发生碰杠
    public const string MAHJONG_ROOM_SG_RE = "MJ_SGRE";  //玩家是否选择过碰杠操作

    //牌局断线重连
    public const string MAHJONG_ROOM_MJ_RS = "MJ_RS";

    public const string MAHJONG_ROOM_MJ_CA = "MJ_CA";   //创建房间


    /// <summary>
    /// SFR_NODE starts with SFR, the value of RECORD_INFO, yet stays a separate key because
    /// equality is on the whole string.
    /// </summary>
    public const string MAHJONG_ROOM_MJ_SE = "SFR_NODE";

    #endregion

    #region 好友相关
    //请求推荐好友和全服玩家信息
    public const string FRIEND_RECOMMEND = "RDF";
    //邀请好友一起玩
    public const string FRIEND_INVITE = "IVF";
    //赠送好友物品
    public const string FRIEND_GIFT = "GF";
    //查看玩家详细信息
    public const string FRIEND_DETAIL = "FD";
    //申请好友详细信息
    public const string FRIEND_APPLYDETAIL = "AD";
    //添加好友
    public const string FRIEND_ADD = "AF";
    //申请好友列表
    public const string FRIEND_APPLYLIST = "AL";
    //好友列表
    public const string FRIEND_LIST = "FL";
    //申请好友
    public const string FRIEND_APPLY = "APF";
    //请求删除
    public const string FRIEND_DELETE = "DF";
    //请求拒绝
    public const string FRIEND_DELETEAPPLY = "DA";
    //请求屏蔽
    public const string FRIEND_ADDMASK = "ABL";
    //请求取消屏蔽
    public const string FRIEND_DELETEMASK = "DBL";
    //屏蔽列表
    public const string FRIEND_MASKLIST = "SBL";
    //请求查找Id的玩家信息
    public const string FRIEND_SEEKID = "SPID";
    //获取好友的当前游戏信息
    public const string FRIEND_GAME_INFO = "FRIEND_GAME_INFO";
    #endregion

    #region 签到相关
    //请求领取签到奖励
    public const string SIGNIN_GETREWARD = "GR7D";
    #endregion

    #region 礼包码相关
    // 礼包码使用成功
    public const string CDK_USESUCESS = "UseCDK";

    #endregion

    #region 纪录相关
    // 请求查看纪录
    public const string RECORD_INFO = "SFR";
    #endregion

    #region 排行榜相关
    // 请求财富排行榜
    public const string RANK_MONEY_TOP_TEN = "RMT";
    /// <summary>
    /// RLT differs by one letter from RMT, the wealth ranking key.
    /// </summary>
    public const string RANK_CHARM_TEN = "RLT";
    #endregion

    #region 跑马灯
    //跑马灯播放
    public const string PAOMADENG_PLAY = "PMDPLAY";
    //接收跑马灯
    public const string PAOMADENG_REV_PMD = "CPMD";
    //跑马灯停止播放
    public const string PAOMADENG_PLAY_OVER = "PMDOVER";
    //刷新跑马灯
    public const string PAOMADENG_REF_GUI = "REFGUI";
    //改变跑马灯图标
    public const string PAOMADENG_CG_ICON = "REFICON";
    //系统消息
    public const string PAOMADENG_SYSTEM = "CHAT";
    #endregion

    #region 走马灯

    /// <summary>
    /// The HL values follow the PMD keys of the previous region but are separate strings, so HLPLAY
    /// never reaches a handler registered for PMDPLAY.
    /// </summary>
    public const string HORCELAMP_PLAY = "HLPLAY";
    public const string HORCELAMP_OVER = "HLOVER";
    public const string HORCELAMP_SYSTEM = "HLSYSTEM";
    /// <summary>
    /// HLFINISH and HLOVER are distinct keys, so a handler for one does not receive the other.
    /// </summary>
    public const string HORCELAMP_FINISH = "HLFINISH";


    #endregion

    #region 话费绑定

    public const string BING_MOLILE = "BMCA"; //请求话费绑定

    #endregion
    public const string SMS_REFRESH = "SMSRES";    //话费提示

    #region 文字聊天

    public const string IM_CHAT_FRIEND_NOTIFY = "IM_CHAT";           // 好友私聊
    public const string IM_CHAT_FRIEDN_OK = "IMSENDOK";              // 发送私聊信息成功
    public const string CHAT_FRIEND_TEXT = "CHAT_FRIEND";            // 改为上传热说 DND-550

    public const string CHAT_HISTORY = "CHAT_HISTORY";               // 发送历史聊天记录
    public const string CHAT_VOLUME = "CHAT_VOLUME";                 // 聊天的语音音量

    public const string CHAT_BEGIN_IM = "BEGIN_IM";                  // 开启私聊窗口
    public const string CHAT_END_IM = "END_IM";                      // 关闭私聊窗口
    public const string CHAT_END_CHANNEL = "END_CHANNEL";            // 关闭频道窗口

    public const string CHAT_CHANNEL_TEXT = "TEXT_CHANNEL";          // 频道聊天
    public const string CHAT_CHANNEL_FACE = "FACE_CHANNEL";          // 频道聊天表情内容

    public const string CHAT_PLAY_CHANNEL_IM = "CHAT_PLAY_CHANNEL_IM";
    /// <summary>
    /// Both values repeat their field names and are distinct from END_CHANNEL and END_IM above.
    /// </summary>
    public const string CHAT_END_CHANNEL_IM = "CHAT_END_CHANNEL_IM";

    /// <summary>
    /// The value CHIT_LOGIN differs from the field name; lookups must use CHIT_LOGIN.
    /// </summary>
    public const string CHAT_LOGIN = "CHIT_LOGIN";

    #endregion

    #region 头像功能消息

    public const string SAVEANDREF_HEAD = "UPHEAD_REF";   //上传到网站的头像保存到服务器，并且通知在线玩家刷新获取头像成功消息
    public const string UPLOADDONE_HEAD = "UPLOAD_HEAD";  //头像上传的消息
    public const string REFRESH_HEAD = "REF_HEAD";        //刷新头像的消息
    public const string REFRESH_NICKNAME = "REF_NICKNAME"; //刷新昵称的消息

    #endregion

    #region 发送图片消息

    public const string SEND_IMAGE = "SEND_IMAGE";

    #endregion

    #region 送礼物消息

    /// <summary>
    /// The value TipItem differs from the field name and is also distinct from RTip and BJ_Tip in
    /// the table block.
    /// </summary>
    public const string SEND_GIFT = "TipItem";

    #endregion

    #region 统计玩家信息

    /// <summary>
    /// Refresh_Statistics, like Refresh_Achievement above, uses an underscore and mixed case,
    /// unlike the short codes SSD and RSD below.
    /// </summary>
    public const string STATISTICS_REFRESHGUI = "Refresh_Statistics";
    public const string STATISTICS_SYNCDATA = "SSD";
    /// <summary>
    /// SSD and RSD differ only in their first letter.
    /// </summary>
    public const string STATISTICS_CLEARJIFEN = "RSD";

    /// <summary>
    /// GKPI and DRKPI both end in KPI but are separate keys.
    /// </summary>
    public const string STATISTICS_ASKMAXHUASHU = "GKPI";

    //请求查看其他玩家信息
    public const string STATISTICS_SYNCOTHERDATA = "SOSD"; // 自己或别人的信息

    #endregion

    #region 商城消息

    //向服务器请求商城物品信息
    public const string REQUEST_SHOP = "SHOP"; //向服务器请求商城物品信息

    /// <summary>
    /// The value REF_SHOP_MONEY does not match the field name's spelling; match traffic by the
    /// value.
    /// </summary>
    public const string REFRESH_SHOP_MOENY = "REF_SHOP_MONEY";    // 刷新金币
    public const string SEND_SHOP_MOENY = "SEND_MOENY";              // 添加金币
    public const string CLOSE_PAY_GUI = "CLOSE_PAY_GUI";
    //刷新物品数据
    public const string BUY_SHOP_INVENBTORY = "BSI";
    public const string SHOP_CHANGE_TAG = "CHANGETAG";

    //购买物品
    public const string WE_CHAT_PAY = "WECHATPAY";                   // 购买物品打开微信支付窗口
    #endregion

    #region 游戏内部任务
	
	


    /// <summary>
    /// SMD and MDR use the same letters in a different order and are separate keys.
    /// </summary>
    public const string MISSION_DATA = "SMD";
    public const string MISSION_RECEIVE = "MDR";
    public const string MISSION_SHARE = "SHARE";
    public const string MISSION_TIP = "MISSION_TIP";

    #endregion

    #region 成就

    /// <summary>
    /// SAD is also the value of SynchAchievementData, so both names select one message.
    /// </summary>
    public const string ACHIEVE_DATA = "SAD";
    /// <summary>
    /// ACHIEVE_REWARD, ACHIEVE_COMPLETE and AchievementDrawReward all hold ADR, so a string-keyed
    /// handler cannot tell them apart.
    /// </summary>
    public const string ACHIEVE_REWARD = "ADR";
    public const string ACHIEVE_COMPLETE = "ADR";
    /// <summary>
    /// Same value, SCAD, as SynchCompleteAchievementData.
    /// </summary>
    public const string ACHIEVE_COMPLETE_LIST = "SCAD";
    public const string ACHIEVE_TIP = "ACHIEVE_TIP";

    #endregion

    #region 客户端本地资源读取

    public const string LOAD_TEX_COMPLETE = "LOAD_TEX_COMPLETE"; //纹理资源加载完成式
    public const string LOAD_NOTICE_XML_COMPLETE = "LOAD_NOTICE_XML_COMPLETE"; //加载文本文件
    #endregion
    /// <summary>
    /// 首次登录给用户发送折扣的消息
    /// </summary>
    public const string LOGIN_DISCOUNT = "LOGIN_DISCOUNT";

    /// <summary>
    /// 切换页签的刷新效率消息
    /// </summary>
    public const string REFRESH_SELECT_PLAYING = "REFRESH_SELECT_PLAYING";

    /// <summary>
    /// 创建私人房间
    /// </summary>
    public const string CREATE_PRICATE_ROOM = "PCM";
    /// <summary>
    /// 进入私人房间
    /// </summary>
    public const string ENTER_PRICATE_ROOM = "PEM";
    /// <summary>
    /// 进入私人房间
    /// </summary>
    public const string ENTER_PRICATE_ROOM_EX = "EPR";

    /// <summary>
    /// 解散私人房间
    /// </summary>
    public const string DISSOLVEROOM = "RRM";
}
