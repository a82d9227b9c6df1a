/*
 * Holds the string values that senders and listeners share as notification names, grouped by
 * feature. Only the value matters at run time: MessageController keys its listener lists and
 * mapped handlers by these strings with the default ordinal, case-sensitive comparison, so two
 * constants with equal values would share one channel, and a value differing only in case would
 * reach no listener. Being const, each value is copied into the calling code when that code is
 * compiled, so a changed value reaches callers only after they are rebuilt. A value that also
 * appears as a name attribute in the map loaded by MessageController.LoadData must change in both
 * places together.
 */
using System;

/// <summary>
/// 消息常量类
/// </summary>
public class NotificationNames
{
    #region 消息定义
    /// <summary>
    /// String and string name the same System.String type, so constants declared either way behave
    /// the same. Here the value equals the constant name, but many values below do not, which is
    /// why senders and listeners should pass the constant rather than retype its name.
    /// </summary>
    public const String OPEN_UI = "OPEN_UI";
    /// <summary>
    /// The value is lower-case while the constant name is upper-case, so a listener added under the
    /// literal text REFRESH_CONNECT_LOG would not receive this notification.
    /// </summary>
    public const String REFRESH_CONNECT_LOG = "refresh_connect_log";
    public const String REFRESH_ERROR = "refresh_error";
    /// <summary>
    /// Any of these names can be sent with isMapping true; a mapped handler runs only if one was
    /// registered under exactly this value, otherwise the listeners for it are called.
    /// </summary>
    public const String NOTIFICATION_INDEX = "notification_index";
    public const String NOTIFICATION_FILTER = "notification_filter";
    /// <summary>
    /// The value name is also the attribute key MessageController.LoadData reads from each map
    /// entry; as a notification name it is matched like any other key, apart from that attribute.
    /// </summary>
    public const String NOTIFICATION_NAME = "name";
    /// <summary>
    /// These four values share a board_ prefix, but lookup uses exact ContainsKey matches with no
    /// prefix or wildcard handling, so a listener on one never receives the others.
    /// </summary>
    public const String BOARD_MESSAGE_DEALY = "board_message_dealy";
    public const String BOARD_MESSAGE = "board_message";
    public const String BOARD_MONEY = "board_money";
    public const String BOARD_SYSTEM = "board_system";
    /// <summary>
    /// The value is GetRankAndScore rather than the constant name, so a map entry or literal that
    /// targets this notification must use that exact text.
    /// </summary>
    public const string INSTANCE_REQUEST = "GetRankAndScore";//副本通关后请求排行和战绩

    public const string DEBUG_LOG = "DEBUG_LOG";
    /// <summary>
    /// The value GAME_SCENE differs from the constant name; only the value takes part in matching.
    /// </summary>
    public const string GAMESCENE_CHANGECOMPLETE = "GAME_SCENE";
    /// <summary>
    /// Short values such as this one are matched as written; the constant name is the only readable
    /// label for them.
    /// </summary>
    public const string AUTO_ENTER_ROOM = "AERM";
    public const string START_COUNT_DOWN = "START_COUNT_DOWN";
    /// <summary>
    /// The three GUI refresh values here use a lower-case ref_ prefix, while the inside-friend
    /// variant below is upper-case and is a separate key.
    /// </summary>
    public const string REFRESH_MAIL_GUI = "ref_mail_gui";
    public const string REFRESH_MONEY_GUI = "ref_money_gui";
    public const string REFRESH_FRIEND_GUI = "ref_friend_gui";
    public const string REFRESH_INSIDE_FRIEND_GUI = "REFRESH_INSIDE_FRIEND_GUI";
    public const string HAS_TAKEN_OFF_MONEY = "HAS_TAKEN_OFF_MONEY";
    public const string SHOW_CHALLENGE_RANK_DATA = "SHOW_CHALLENGE_RANK_DATA";
    public const string SHOW_MY_RANK_DATA = "SHOW_MY_RANK_DATA";
    public const string SHOW_CUR_RANK_DATA = "SHOW_CUR_RANK_DATA";
    /// <summary>
    /// This value and the next are camel-case, so the exact letters, case included, must be used
    /// wherever the name is registered or sent.
    /// </summary>
    public const string OPEN_FRIEND_DETAIL_PAGE = "openFriendDetail";
    public const string OPEN_APPLY_DETAIL_PAGE = "openApplyDetailPage";
    public const string CHAT_TEXT = "CHAT_TEXT";
    public const string CHAT_SOUND = "CHAT_SOUND";
    public const string CHAT_SPEAK = "CHAT_SPEAK";
    public const string REFRESH_MAIL_FLAG = "refresh_mail_flag";
    public const string SHOW_CHAT_INVITE = "SHOW_CHAT_INVITE";   //显示聊天框的扫雷邀请
    public const string SHOW_ALL_ROOM_PRIZE = "SHOW_ALL_ROOM_PRIZE";
    public const string SHOW_BIND_CHOOSE_PANEL = "SHOW_BIND_CHOOSE_PANEL";
    public const string SHOW_GAVE_FRIENDS = "SHOW_GAVE_FRIENDS";
    public const string REFRESH_CHAT_RECORD = "refresh_chat_record";   //刷新聊天框的记录
    public const string REFRESH_ROOM_PLY_PIC = "REFRESH_ROOM_PLY_PIC";
    public const string REFRESH_WAIT_PLAYERS = "REFRESH_WAIT_PLAYERS";
    public const string SAVE_ROOM_PLY_FB_DATA = "SAVE_ROOM_PLY_FB_DATA";
    public const string CHALLENGE_CAN_LEAVE = "CHALLENGE_CAN_LEAVE";
    /// <summary>
    /// This short value is matched exactly like any other; it shares no key with the room names
    /// above.
    /// </summary>
    public const string BLACKJACK_ROOM_LEAVE = "BJ_LE";
    public const string MOVE_NOTICE_UP_POS = "MOVE_NOTICE_UP_POS"; 
    public const string MOVE_NOTICE_DOWN_POS = "MOVE_NOTICE_DOWN_POS";
    public const string RES_DOWNLOAD_FINITSH = "RES_DOWNLOAD_FINITSH";  //完成资源下载
    public const string INIT_DOWNLOAD_FINITSH = "INIT_DOWNLOAD_FINITSH";  //完成初始化下载
    public const string GAME_START_NOTIFICATION = "GAME_START_NOTIFICATION";  //游戏开始通知，发初始化文件通知
    public const string GAME_DOWNLOADINIT_FILE = "GAME_DOWNLOADINIT_FILE";  //下载初始化文件
    public const string GAME_DOWNLOAD_SHOWNOTIFY = "GAME_DOWNLOAD_SHOWNOTIFY";  //下载完成资源显示界面通知

    //成就新手标记
    public const string MISSION_NOTIFICATION = "MISSION_NOTIFICATION";

    //升级通知消息
    public const string LEVEL_UP = "LEVEL_UP";
    public const string LOGIN_REFRESH_LOADING_TEXT = "LOGIN_REFRESH_LOADING_TEXT";
    public const string LOGIN_REFRESH_WECHATLOGIN = "LOGIN_REFRESH_WECHATLOGIN";

    //棋牌类消息---麻将消息
    public const string MAHJONG_ACTION_USER = "MJ_AN_RA";//用户操作
    /// <summary>
    /// Values in this group are short codes, so the constant name and its inline comment are the
    /// only readable description; a new entry needs a code not already used anywhere in this class,
    /// which a search for the exact string confirms before adding it.
    /// </summary>
    public const string MAHJONG_BIND_SEATS = "MJ_BD_SS";//初始化玩家信息
    public const string MAHJONG_SEND_FIRST_BRAND = "MJ_SF_BD";//发第一堆牌
    public const string MAHJONG_SEND_CATH_BRAND = "MJ_SC_BD";//发最后一堆牌
    public const string MAHJONG_DICE_START_TURN = "MJ_DS_TN";//开始洗牌
    public const string MAHJONG_DICE_FINISH = "MJ_DE_FN";//洗牌结束
    public const string MAHJONG_SHOW_STATE_HEAD = "MJ_SS_HD";//显示头像等信息
    public const string MAHJONG_SHOW_STATE_CARD = "MJ_SS_CD";//显示手牌等信息
    public const string MAHJONG_SHOW_STATE_CENTERHINT = "MJ_SS_CT";//显示提示桌面状态等信息
    public const string MAHJONG_SHOW_STATE_MASK = "MJ_SS_MK";//显示MASK等信息
    public const string MAHJONG_MOVE_ROLEHEAD = "MJ_ME_RD";//移动头像给放炮者
    public const string MAHJONG_ADD_RIVER_CARD = "MJ_AD_CD";//增加牌堆的麻将数据
    public const string MAHJONG_TOUCH_DEL_RIVER = "MJ_TD_RR";//碰删除牌堆的麻将数据
    public const string MAHJONG_GANG_DEL_RIVER = "MJ_GD_RR";//杠删除牌堆的麻将数据
    public const string MAHJONG_EAT_DEL_RIVER = "MJ_ED_RR";//吃删除牌堆的麻将数据
    public const string MAHJONG_SHOW_OUTCARD = "MJ_SW_OC";//打出去的牌
    public const string MAHJONG_STATE_START_GAME = "MJ_SS_GE";//开始游戏
    public const string MAHJONG_SEND_CARD_FINISH = "MJ_SC_FH";//发牌完成
    public const string MAHJONG_REFRESH_CENTERHINT = "MJ_RH_CT";//发牌完成刷新剩余牌
    public const string MAHJONG_SHOW_AHOLD_CARD = "MJ_SW_CD";//暗杠显示牌
    public const string MAHJONG_HIDE_OUT_CARD = "MJ_DE_CD";//隐藏牌
    public const string MAHJONG_OUT_CARD_AMERCE = "MJ_OC_AE";//打牌惩罚
    public const string MAHJONG_PLAYER_AMERCE = "MJ_ER_AE";//其他玩家惩罚
    public const string MAHJONG_SHOW_USER_CHOICE = "MJ_UU_CE";//玩家显示选择按钮
    public const string MAHJONG_HIDE_USER_CHOICE = "MJ_HU_CE";//玩家隐藏选择按钮
    public const string MAHJONG_USER_TOUCH_CARD = "MJ_UT_CD";//玩家碰完之后显示打牌
    public const string MAHJONG_USER_SANZHIJIAN_CARD = "MJ_SZJ_CD";//玩家三支剑显示打牌
    public const string MAHJONG_USER_SIXIFENG_CARD = "MJ_SXF_CD";//玩家四喜风显示打牌
    /// <summary>
    /// This value and the next share the MJ_UB_ prefix, as does MAHJONG_PLAY_GANG_EFFECT below; the
    /// full strings differ, so each is a separate channel.
    /// </summary>
    public const string MAHJONG_USER_BAR_CARD = "MJ_UB_CD";//玩家杠完之后显示打牌
    public const string MAHJONG_USER_EAT_CARD = "MJ_UB_EC";//玩家吃完之后显示打牌
    public const string MAHJONG_USER_ZUAN_CARD = "MJ_UZ_CD";//玩家钻牌摸完之后显示打牌
    public const string MAHJONG_LEAVE_GAME = "MJ_LE_GE";//离开当局游戏
    public const string MAHJONG_CARDGROUP_STATE = "MJ_CP_SE";//放牌部队
    public const string MAHJONG_SHOW_CARDGROUP = "MJ_SW_CP";//显示放多张牌部队
    public const string MAHJONG_HIDE_CARDGROUP = "MJ_DE_CP";//隐藏放多张牌部队
    public const string MAHJONG_SHOWDOWN = "MJ_SW_DN";//胡牌结算
    public const string MAHJONG_RESET_DATA = "MJ_RT_DA";//重置挂起数据
    public const string MAHJONG_REFRESH_FLOWER = "MJ_RH_FR";//刷新补花
    public const string MAHJONG_REFRESH_HANDCOUNT = "MJ_RH_CD";//刷新手牌数量
    public const string MAHJONG_REFRESH_TIME = "MJ_RH_TM";
    public const string MAHJONG_REFRESH_SURPLUS_COUNT = "MJ_RF_ST";//刷新剩余牌数
    public const string MAHJONG_REFRESH_BOTTOM_FLOWER_COUNT = "MJ_RF_BF"; //刷新剩余牌数底部翻花步数
    public const string MAHJONG_LOGIN_CHANNEL = "MJ_LOGIN_CH";//登录聊天频道
    public const string MAHJONG_CHANGE_CHANNEL = "MJ_CHANGE_CH";//切换聊天频道
    /// <summary>
    /// The value differs from RUNFAST_SIMULATE_GUI only by its prefix; that prefix is what keeps
    /// the two games' listeners apart.
    /// </summary>
    public const string MAHJONG_SIMULATE_GUI = "MJ_ST_GI";//模拟器作弊修改手牌
    public const string MAHJONG_CAHT_MESSAGE = "MJ_CT_MG";//麻将聊天消息接收
    public const string MAHJONG_CHAT_IM = "MG_CT_IM";//麻将聊天IM消息接收
    public const string MAHJONG_SHOW_FLOWER_NUMBER = "MJ_SF_NM";//麻将显示补花数
    public const string MAHJONG_RECORD_FASTFORWARD = "MJ_RD_FD";//打牌录像倍速播放
    public const string MAHJONG_REFRESH_TOUCH = "MJ_ST_TO";//刷新碰按钮状态
    public const string MAHJONG_CAN_TOUCH = "MJ_CA_TO";//刷新碰按钮状态能碰
    public const string MAHJONG_CANNOT_TOUCH = "MJ_CN_TO";//刷新碰按钮状态不能碰
    public const string MAHJONG_OUTCARD_DOWN = "MJ_OC_DW";//打牌弹性下落
    public const string MAHJONG_REFRESH_LEIBAOTA = "MJ_RF_BT";//刷新雷包塔状态
    public const string MAHJONG_ROTATION_HANDCARD = "MJ_RT_HC";//麻将看回放页面旋转手牌
    public const string MAHJONG_DELETE_CLONE = "MJ_DL_CL";

    /// <summary>
    /// Constant names in this group begin with either MAGJONG_ or MAHJONG_; the names are never
    /// compared, only the string values are.
    /// </summary>
    public const string MAGJONG_PLAY_ENTER_ROOM = "MJ_PY_EA";//播放进入房间音效
    public const string MAHJONG_DESTROY_WAIT_EFFECT = "MJ_DT_ET";//销毁等待特效
    public const string MAGJONG_PLAY_PENG_EFFECT = "MJ_PG_ET";//播放碰特效
    public const string MAGJONG_PLAY_TING_EFFECT = "MJ_TG_ET";//播放听特效
    public const string MAHJONG_PLAY_GANG_EFFECT = "MJ_UB_ET";//播放杠特效
    public const string MAHJONG_PLAY_MEND_FLOWER_EFFECT = "MJ_MD_ET";//播放摸花补花特效
    public const string MAGJONG_PLAY_AHOLD_FLOWER_EFFECT = "MJ_AF_ET";//播放暗杠和补花特效
    public const string MAHJONG_PLAY_EAT_EFFECT = "MJ_ET_ET";//播放吃特效
    public const string MAHJONG_PLAY_ZUAN_EFFECT = "MJ_UZ_ET";//播放钻牌特效
    public const string MAGJONG_PLAY_HU_EFFECT = "MJ_HU_ET";//播放胡特效
    public const string MAGJONG_PLAY_SANZHIJIAN_EFFECT = "MJ_SZJ_ET";//播放三支剑特效
    public const string MAGJONG_PLAY_SIXIFENG_EFFECT = "MJ_SXF_ET";//播放四喜风特效
    public const string MAGJONG_START_GAME_EFFECT = "MJ_SG_ET";//播放开始游戏特效
    public const string MAGJONG_WAIT_GAME_EFFECT = "MJ_WG_ET";//播放等待游戏特效
    public const string MAGJONG_FLOWER_GANG_EFFECT = "MJ_FG_ET";//播放补花时杠牌特效
    public const string MAHJONG_BANKER_EFFECT = "MJ_BK_ET";//播放庄家特效
    public const string MAHJONG_RIVER_EFFECT = "MJ_RV_ET";//播放牌堆特效

    public const string MAHJONG_REFRESH_SHOWDOWN_CARD = "MJ_RF_SC";//刷新牌桌上是有结算的牌组
    /// <summary>
    /// The game and hall focus values differ from each other and from RUNFAST_GAME_FOCUS_STATE, so
    /// each receives only the listeners registered under its own text.
    /// </summary>
    public const string MAHJONG_GAME_FOCUS_STATE = "MJ_GAME_FOCUS";//升级进入页面同时进入棋牌房间
    public const string MAHJONG_HALL_FOCUS_STATE = "MJ_HALL_FOCUS";//升级进入页面同时退出棋牌房间

    public const string MAHJONG_REFRESH_HANDCARD = "MJ_RF_HC";//刷新手牌
    public const string MAHJONG_CREATE_HANDCARD = "MJ_CT_HD";//生成手牌
    public const string MAHJONG_REFRESH_MONEY = "MJ_RF_MN";//刷新倍率金钱
    public const string MAHJONG_REFRESH_DISMISS = "MJ_DI_SS";//刷新点击遣散按钮状态
    public const string MAHJONG_REFRESH_ONLINE_STATE = "MJ_RF_RS";//刷新在线离线状态
    public const string MAHJONG_REFRESH_DIRECT = "MJ_RF_DT";//刷新风圈方位 
    public const string MAHJONG_REFRESH_HUIER = "MJ_RF_HE";//刷新回儿数
    public const string MAHJONG_REFRESH_READY = "MJ_RF_RE";//刷新准备按钮
    public const string MAHJONG_BATTERY_POWER = "MJ_BT_PW";//麻将电量显示

    /// <summary>
    /// This value shares the MJ_CT_ prefix with MAHJONG_CREATE_HANDCARD and MAHJONG_CAHT_MESSAGE;
    /// the differing last part keeps all three distinct.
    /// </summary>
    public const string MAGJONG_PLAY_CATHIC_EFFECT = "MJ_CT_ET";//播放雷包塔特效
    public const string MAGJONG_OPEN_CATHICUI = "MJ_OP_CT";//打开雷包塔界面
    public const string MAGJONG_SHOW_CATHICSTATE = "MJ_SHOW_CS";//根据雷包塔状态刷新界面特效

    //棋牌类消息---长牌消息
    public const string LONGCARD_GUI_RESET_HAND_CARD = "LC_RE_HC";//长牌重置手牌
    /// <summary>
    /// Long-card values use their own LC_ prefix, so they cannot collide with the mahjong or
    /// run-fast codes.
    /// </summary>
    public const string LONGCARD_GUI_SORT_LIST = "LC_GUI_SL";//长牌点击重置手牌按钮

    //棋牌类消息---跑贴棋消息
    public const string RUNFAST_GUI_WAIT_STATE = "RF_WT_SE";   // 等待状态
    /// <summary>
    /// Run-fast values use the RF_ prefix; this one and RUNFAST_GUI_OUT_CARD differ in their middle
    /// part, OTC against OT, so the state and the card notification stay separate.
    /// </summary>
    public const string RUNFAST_GUI_SEND_CARD_STATE = "RF_SC_SE";   // 发牌动画状态
    public const string RUNFAST_GUI_OUT_CARD_STATE = "RF_OTC_SE"; // 打牌逻辑状态
    public const string RUNFAST_GUI_USER_ACTION = "RF_UR_AN";   // 用户操作
    public const string RUNFAST_GUI_USER_READY = "RF_UR_RY";    // 用户准备

    public const string RUNFAST_GUI_REFRESH_ROOM_DATA = "RF_RE_RD";   // 刷新房间数据
    /// <summary>
    /// RF_RT_DA here and MJ_RT_DA in the mahjong group, like RF_BD_SS and MJ_BD_SS, differ only by
    /// prefix, so resetting or binding in one game does not reach the other's listeners.
    /// </summary>
    public const string RUNFAST_GUI_RESET_DATA = "RF_RT_DA";   //重置挂起数据
    public const string RUNFAST_GUI_BIND_SEATS = "RF_BD_SS";   // 绑定UISeat
    public const string RUNFAST_GUI_STATE_HEAD = "RF_SE_HD";   // 头像状态操作
    public const string RUNFAST_GUI_FIRST_CARD = "RF_FT_CD";   // 第一次出牌状态
    public const string RUNFAST_GUI_OUT_CARD = "RF_OT_CD";    // 出牌
    public const string RUNFAST_GUI_SELECT_CHOICE = "RF_ST_CE";    // 玩家选择 选择打牌或者不要
    public const string RUNFAST_GUI_REFRESH_CENTERHINT = "RF_RF_CT";    // 刷新倒计时显示界面
    public const string RUNFAST_GUI_SHOW_CENTERHINT = "RF_SS_CT";   // 显示倒计时显示界面
    public const string RUNFAST_GUI_TIME_CENTERHINT = "RF_TM_CT";   // 设置倒计时
    public const string RUNFAST_GUI_SHOW_STATE_HEAD = "RF_SS_HD";   // 显示动态头像
    public const string RUNFAST_GUI_HIDE_BOTTOM_HEAD = "RF_HB_HD";   // 隐藏动态头像
    public const string RUNFAST_GUI_REFRESH_NOT_OUTCARD = "RF_RN_OT";   //准备状态刷新出牌状态
    /// <summary>
    /// The suffix RF_SC also appears after MJ_ in MAHJONG_REFRESH_SHOWDOWN_CARD, with a different
    /// inline meaning; the prefix alone separates them.
    /// </summary>
    public const string RUNFAST_GUI_REFRESH_SURPLUS_CARD = "RF_RF_SC";   //刷新剩余牌数
    public const string RUNFAST_GUI_REFRESH_SCORE = "RF_RF_SE";  //刷新积分
    public const string RUNFAST_GUI_REFRESH_BAOPEI = "RF_RF_BP";  //刷新报配
    public const string RUNFAST_GUI_REFRESH_BAODAN = "RF_RF_BA";  //刷新报单
    public const string RUNFAST_GUI_REFRESH_EFFECT = "RF_RF_EF";  //刷新爆炸特效
    public const string RUNFAST_GUI_REFRESH_BOOM_NUM = "RF_RF_BN";  //刷新爆炸特效炸字数
    public const string RUNFAST_GUI_SHOWDOWN = "RF_GU_SD";  //跑贴棋结算
    public const string RUNFAST_GUI_REFRESH_GAME_LEVEL = "RF_GR_GL";  //刷新牌局级数
    public const string RUNFAST_GUI_HIDE_READY = "RF_HD_RD";  //隐藏头像的准备
    public const string RUNFAST_GUI_HIDE_OUTCARD = "RF_HD_OC";  //隐藏出牌面板
    public const string RUNFAST_GUI_RESET_CARD = "RF_RE_CD";  //重整剩余牌
    public const string RUNFAST_GUI_SHOWCARDNUM = "RF_RE_SH";  //显示剩余牌数
    public const string RUNFAST_GUI_BIXUGUAN = "RF_BI_GU";  //显示必须管牌
    public const string RUNFAST_GUI_REFRESH_CARD = "RF_UI_CA";  //刷新手牌
    public const string RUNFAST_GUI_REFRESH_GAMECOUNT = "RF_GA_CO";  //刷新牌局牌数
    public const string RUNFAST_GUI_CHECK_HANDCARD = "RF_CH_CR";  //检查手牌xml正确性
    /// <summary>
    /// Values here and RUNFAST_GUI_REFRESH_GAMEINFO are shorter than the usual two-part code but
    /// are still compared as whole strings.
    /// </summary>
    public const string RUNFAST_GUI_WIN = "RF_WIN";   // 打赢
    public const string RUNFAST_GUI_REFRESH_PLAYER_OFFLINE = "RF_PL_OL";    //刷新玩家掉线状态
    public const string RUNFAST_GUI_HIDE_CARD = "RF_HD_CD";    //隐藏关闭玩家手牌
    public const string RUNFAST_GUI_SHOW_END_HANDCARD = "RF_SH_EH";    //显示结算玩家手牌
    public const string RUNFAST_GUI_REFRESH_GAMEINFO = "RF_BLC";    //刷新牌局信息
    public const string RUNFAST_GAME_FOCUS_STATE = "RF_GAME_FOCUS";//升级进入页面同时进入棋牌房间

    public const string RUNFAST_SIMULATE_GUI = "RF_ST_GI";//模拟器作弊修改手牌

    //分享
    public const string SHARE_QQ_IMAGE = "SHARE_QQ_IMAGE";
    public const string SHARE_QQ_TEXT = "SHARE_QQ_TEXT";
    /// <summary>
    /// The Qzone constant names use mixed case, but their values are upper-case, so listeners must
    /// be registered under the upper-case value.
    /// </summary>
    public const string SHARE_Qzone_TEXT = "SHARE_QZONE_TEXT";
    public const string SHARE_Qzone_IMAGE = "SHARE_QZONE_IMAGE";
    public const string SHARE_Qzone_SPEAK = "SHARE_QZONE_SPEAK";
    public const string SHARE_WECHAT_TEXT = "SHARE_WECHAT_TEXT";
    public const string SHARE_WECHAT_IMAGE = "SHARE_WECHAT_IMAGE";
    /// <summary>
    /// The value drops the middle IMAGE part of the constant name; matching uses the value as
    /// written.
    /// </summary>
    public const string SHARE_WECHAT_IMAGE_IMAGEANDTEXT = "SHARE_WECHAT_IMAGEANDTEXT";
    public const string SHARE_WECHATMOMENTS_TEXT = "SHARE_WECHATMOMENTS_TEXT";
    public const string SHARE_WECHATMOMENTS_IMAGE = "SHARE_WECHATMOMENTS_IMAGE";
    /// <summary>
    /// The value is spelled differently from the constant name; only the value is used as the key.
    /// </summary>
    public const string SHARE_WECHATMOMENTS_IMAGEANDTEXT = "SHARE_WECHATMOMENTS_IMAGEANDRTEXT";
    public const string SAHRE_XUZHOU_INVETE_WECHAT = "SAHRE_XUZHOU_INVETE_WECHAT";
    public const string SAHRE_RUNFAST_INVETE_WECHAT = "SAHRE_RUNFAST_INVETE_WECHAT";
    public const string SHARE_LONGCARD_INVETE_WECHAT = "SHARE_LONGCARD_INVETE_WECHAT";
    public const string SHARE_WECHATMOMENTS_WECHATTEXTURE = "SHARE_WECHATMOMENTS_WECHATTEXTURE";


    public const string ACTIVITY_LOAD_XML_FINISH = "ACTIVITY_LOAD_XML_FINISH";   //活动加载完成
    public const string ACTIVITY_LOAD_TEX_FINISH = "ACTIVITY_LOAD_TEX_FINISH";  //活动图片加载完成
    public const string NOTICE_ACTIVITY_LOAD_TEX_FINISH = "NOTICE_ACTIVITY_LOAD_TEX_FINISH";  //活动图片加载完成通知

    //HALL
    public const string HALL_SHOW_FRIEND_RED_POINT = "HALL_SHOW_FRIEND_RED_POINT";
    /// <summary>
    /// Show and hide are separate keys, so any interface that reacts to both must add a listener
    /// under each.
    /// </summary>
    public const string HALL_HIDE_FRIEND_RED_POINT = "HALL_HIDE_FRIEND_RED_POINT";
    public const string HALL_SHOW_MAIL_RED_POINT = "HALL_SHOW_MAIL_RED_POINT";
    public const string HALL_HIDE_MAIL_RED_POINT = "HALL_HIDE_MAIL_RED_POINT";
    
    //补偿金的时间通知
    public const string HALL_BONUS_TIME = "HALL_BONUS_TIME";
    public const string HALL_BONUS_REACH_UPPE = "HALL_BONUS_REACH_UPPE";

    // Vip 刷新
    public const string REFRESH_VIP = "REFRESH_VIP";
    public const string REFRESH_FLAG = "REFRESH_FLAG";
    
    /// <summary>
    /// Declared with String rather than string, which is the same type and makes no difference to
    /// matching.
    /// </summary>
    public const String JOIN_PRIVATE_ROOM_ERR = "JOIN_PRIVATE_ROOM_ERR";

    //局局话界面倒计时界面
    public const string ZHUAN_JU_HUA = "ZHUAN_JU_HUA";
    /// <summary>
    /// The count-down value extends the plain one with a suffix, but keys are matched whole, so a
    /// listener on ZHUAN_JU_HUA does not receive the count-down notification.
    /// </summary>
    public const string ZHUAN_JU_HUA_COUNT_DOWN = "ZHUAN_JU_HUA_COUNT_DOWN";

    //统计消息
    public const string STATISTICS_REFRESHGUI = "STATISTICS_REFRESHGUI";    //刷新统计Gui界面
    public const string STATISTICS_OPEN = "STATISTICS_OPEN"; //按钮打开小面板

    //发送邮件
    public const string SEND_MAIL = "SEND_MAIL";

    //show hello人数
    public const string SAY_HELLO = "SAY_HELLO";
    /// <summary>
    /// A separate key from SAY_HELLO even though it starts with the same text.
    /// </summary>
    public const string SAY_HELLO_CANT_CLOSE = "SAY_HELLO_CANT_CLOSE";

    //刷新断线重连的界面信息
    public const string REFRESH_RECORD_INFO = "REFRESH_RECORD_INFO";

    //微信登录
    public const string WECHAT_LOGIN_RESULT = "WT_LN_RT";

    //短信验证
    public const string SMS_BIND_CHECK = "SMS_BIND_CHECK";  //绑定验证码
    /// <summary>
    /// Distinct from SMS_BIND_CHECK although both carry the same inline comment; each needs its own
    /// listener.
    /// </summary>
    public const string SMS_BIND_REFRESH = "SMS_BIND_REFRESH";  //绑定验证码
    #endregion
}
