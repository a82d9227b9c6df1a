/*
 * Declares the protobuf-net enums for a landlord card room: a per-turn action bit set, a
 * per-player state bit set, a bit set of room options and the room's single current phase. Every
 * value except TLRST_NULL is named by two or more families that serialize to the same integer, so
 * an enum variable cannot record which family set it. The three bit sets give each family distinct
 * powers of two combined with OR, while the room phase is a plain number from 0 to 14.
 */
using ProtoBuf;

namespace SolnoVia
{
    /// <summary>
    /// Four bits, 1 to 8, each named once by the TLPW_ family and once by the LPW_ family.
    /// TLPW_NULL is bit 1, not zero, so the value 0 has no name here. A test (wik &amp; TLPW_NULL)
    /// != 0 checks that bit rather than an empty set.
    /// </summary>
    [ProtoContract(Name = "TLandlordPlayerWik")]
    public enum TLandlordPlayerWik : int
    {
        [ProtoEnum(Name = "TLPW_NULL", Value = 1)]
        TLPW_NULL = 1,     //无
        [ProtoEnum(Name = "TLPW_PROMPT", Value = 2)]
        TLPW_PROMPT = 2,   //提示
        [ProtoEnum(Name = "TLPW_NOOUTCARD", Value = 4)]
        TLPW_NOOUTCARD = 4, //过
        [ProtoEnum(Name = "TLPW_OUTCARD", Value = 8)]
        TLPW_OUTCARD = 8,   //出牌
        /// <summary>
        /// LPW_NORMAL through LPW_THREE line up in order with TLPW_NULL through TLPW_OUTCARD. For
        /// example, LPW_PAIRS and TLPW_NOOUTCARD are both 4.
        /// </summary>
        [ProtoEnum(Name = "LPW_NORMAL", Value = 1)]
        LPW_NORMAL = 1,
        [ProtoEnum(Name = "LPW_NO_CARD_P", Value = 2)]
        LPW_NO_CARD_P = 2,
        [ProtoEnum(Name = "LPW_PAIRS", Value = 4)]
        LPW_PAIRS = 4,
        [ProtoEnum(Name = "LPW_THREE", Value = 8)]
        LPW_THREE = 8,	
    }


    /// <summary>
    /// Twenty-two bits, 1 (2^0) through 2097152 (2^21). Setting all of them gives 4194303, far
    /// below the 32-bit sign bit, so no combination turns negative. Check flags with a bitwise AND
    /// and clear them with &amp; ~flag.
    /// </summary>
    [ProtoContract(Name = "TLandlordPlayerState")]
    public enum TLandlordPlayerState : int
    {
        [ProtoEnum(Name = "STATE_TLPS_READY", Value = 1)]
        STATE_TLPS_READY = 1,	//准备	
        [ProtoEnum(Name = "STATE_TLPS_OPEN", Value = 2)]
        STATE_TLPS_OPEN = 2,	//明牌	
        [ProtoEnum(Name = "STATE_TLPS_GRAB", Value = 4)]
        STATE_TLPS_GRAB = 4,	//抢地主	
        [ProtoEnum(Name = "STATE_TLPS_REPORT", Value = 8)]
        STATE_TLPS_REPORT = 8,	//报单	
        [ProtoEnum(Name = "STATE_TLPS_TEMPOWNER", Value = 16)]
        STATE_TLPS_TEMPOWNER = 16,	//是否是临时掌控者	
        [ProtoEnum(Name = "STATE_TLPS_BAODAN", Value = 32)]
        STATE_TLPS_BAODAN = 32,	//报单状态	
        [ProtoEnum(Name = "STATE_TLPS_OUTCRAD", Value = 64)]
        STATE_TLPS_OUTCRAD = 64,	//出牌		
        [ProtoEnum(Name = "STATE_TLPS_DEAL", Value = 128)]
        STATE_TLPS_DEAL = 128,	//托管玩家
        [ProtoEnum(Name = "STATE_TLPS_SETTLE", Value = 256)]
        STATE_TLPS_SETTLE = 256,	//结算
        [ProtoEnum(Name = "STATE_TLPS_NEWROLE", Value = 512)]
        STATE_TLPS_NEWROLE = 512,	//新建
        [ProtoEnum(Name = "STATE_TLPS_OWNER", Value = 1024)]
        STATE_TLPS_OWNER = 1024,	//房主	
        [ProtoEnum(Name = "STATE_TLPS_RELIEVE", Value = 2048)]
        STATE_TLPS_RELIEVE = 2048,//解散	
        [ProtoEnum(Name = "STATE_TLPS_LEAVE", Value = 4096)]
        STATE_TLPS_LEAVE = 4096,	//离开	
        [ProtoEnum(Name = "STATE_TLPS_LIMIT", Value = 8192)]
        STATE_TLPS_LIMIT = 8192,	//限制
        /// <summary>
        /// The bits are independent, so one value can hold STATE_TLPS_OFFLINE, STATE_TLPS_TRUST and
        /// STATE_TLPS_OWNER together: 16384 | 2097152 | 1024 is 2114560.
        /// </summary>
        [ProtoEnum(Name = "STATE_TLPS_OFFLINE", Value = 16384)]
        STATE_TLPS_OFFLINE = 16384,	//离线
        [ProtoEnum(Name = "STATE_TLPS_GUOPAI", Value = 32768)]
        STATE_TLPS_GUOPAI = 32768,	//过牌
        [ProtoEnum(Name = "STATE_TLPS_BANKER", Value = 65536)]
        STATE_TLPS_BANKER = 65536,	//抢庄
        [ProtoEnum(Name = "STATE_TLPS_BAODA", Value = 131072)]
        STATE_TLPS_BAODA = 131072,	//爆打
        [ProtoEnum(Name = "STATE_TLPS_BUYLL", Value = 262144)]
        STATE_TLPS_BUYLL = 262144,	//买两轮地主
        [ProtoEnum(Name = "STATE_TLPS_CONTIUE", Value = 524288)]
        STATE_TLPS_CONTIUE = 524288,	//续局
        [ProtoEnum(Name = "STATE_TLPS_REBEL", Value = 1048576)]
        STATE_TLPS_REBEL = 1048576,	//造反
        [ProtoEnum(Name = "STATE_TLPS_TRUST", Value = 2097152)]
        STATE_TLPS_TRUST = 2097152,	//托管
        /// <summary>
        /// The LPS_ names cover the same 22 bits in the same order, so LPS_OBSERVER equals
        /// STATE_TLPS_READY and LPS_COUNTRYSIDE equals STATE_TLPS_TRUST. A player value of 3 reads
        /// as STATE_TLPS_READY | STATE_TLPS_OPEN and equally as LPS_OBSERVER | LPS_READY.
        /// </summary>
        [ProtoEnum(Name = "LPS_OBSERVER", Value = 1)]
        LPS_OBSERVER = 1,
        [ProtoEnum(Name = "LPS_READY", Value = 2)]
        LPS_READY = 2,
        [ProtoEnum(Name = "LPS_PLAING", Value = 4)]
        LPS_PLAING = 4,
        [ProtoEnum(Name = "LPS_GRAP_ONE", Value = 8)]
        LPS_GRAP_ONE = 8,
        [ProtoEnum(Name = "LPS_GRAP_TWO", Value = 16)]
        LPS_GRAP_TWO = 16,
        [ProtoEnum(Name = "LPS_GRAP_THREE", Value = 32)]
        LPS_GRAP_THREE = 32,
        [ProtoEnum(Name = "LPS_SHOW", Value = 64)]
        LPS_SHOW = 64,
        [ProtoEnum(Name = "LPS_DOUBLE", Value = 128)]
        LPS_DOUBLE = 128,
        [ProtoEnum(Name = "LPS_CALL", Value = 256)]
        LPS_CALL = 256,
        [ProtoEnum(Name = "LPS_NOT_DOUBLE", Value = 512)]
        LPS_NOT_DOUBLE = 512,
        [ProtoEnum(Name = "LPS_INTRUST", Value = 1024)]
        LPS_INTRUST = 1024,
        [ProtoEnum(Name = "LPS_UNINTRUST", Value = 2048)]
        LPS_UNINTRUST = 2048,
        [ProtoEnum(Name = "LPS_PLAY", Value = 4096)]
        LPS_PLAY = 4096,
        [ProtoEnum(Name = "LPS_NOT_PLAY", Value = 8192)]
        LPS_NOT_PLAY = 8192,
        [ProtoEnum(Name = "LPS_GRAP_LAND_SCORE", Value = 16384)]
        LPS_GRAP_LAND_SCORE = 16384,
        [ProtoEnum(Name = "LPS_LIGHT_SCORE", Value = 32768)]
        LPS_LIGHT_SCORE = 32768,
        [ProtoEnum(Name = "LPS_HIDE", Value = 65536)]
        LPS_HIDE = 65536,
        [ProtoEnum(Name = "LPS_SHOW_LEFT_COUNT", Value = 131072)]
        LPS_SHOW_LEFT_COUNT = 131072,
        [ProtoEnum(Name = "LPS_LAND_ESCAPE", Value = 262144)]
        LPS_LAND_ESCAPE = 262144,
        [ProtoEnum(Name = "LPS_AUTO_PLAIY_ONCE", Value = 524288)]
        LPS_AUTO_PLAIY_ONCE = 524288,
        [ProtoEnum(Name = "LPS_ALLIANCE", Value = 1048576)]
        LPS_ALLIANCE = 1048576,
        [ProtoEnum(Name = "LPS_COUNTRYSIDE", Value = 2097152)]
        LPS_COUNTRYSIDE = 2097152,
    }

    /// <summary>
    /// Five option bits, 1 to 16, plus zero named TLRST_NULL for no option, so unlike
    /// TLandlordPlayerWik the default value has a name here. Options combine by OR: TLRST_TANDA |
    /// TLRST_OPENKING is 18, and all five together are 31.
    /// </summary>
    [ProtoContract(Name = "TLandlordRoomSpecialType")]
    public enum TLandlordRoomSpecialType : int
    {
        [ProtoEnum(Name = "TLRST_NULL", Value = 0)]
        TLRST_NULL = 0,
        [ProtoEnum(Name = "TLRST_TOULIAO", Value = 1)]
        TLRST_TOULIAO = 1,	//偷聊天
        [ProtoEnum(Name = "TLRST_TANDA", Value = 2)]
        TLRST_TANDA = 2,	//坦打
        [ProtoEnum(Name = "TLRST_LIUJU", Value = 4)]
        TLRST_LIUJU = 4,	//流局
        [ProtoEnum(Name = "TLRST_HUANGFAN", Value = 8)]
        TLRST_HUANGFAN = 8,	//黄番
        [ProtoEnum(Name = "TLRST_OPENKING", Value = 16)]
        TLRST_OPENKING = 16,	//打明
        /// <summary>
        /// The second family reuses bits 1 to 16 in order: TLRST_DOUBLE_SCORE equals TLRST_TOULIAO
        /// and TLRST_SHUFFLE equals TLRST_OPENKING. A room with one of these set therefore tests
        /// true for its twin as well.
        /// </summary>
        [ProtoEnum(Name = "TLRST_DOUBLE_SCORE", Value = 1)]
        TLRST_DOUBLE_SCORE = 1,
        [ProtoEnum(Name = "TLRST_LIGHT", Value = 2)]
        TLRST_LIGHT = 2,
        [ProtoEnum(Name = "TLRST_NO_DOUBLE", Value = 4)]
        TLRST_NO_DOUBLE = 4,
        [ProtoEnum(Name = "TLRST_JIAO_PAI", Value = 8)]
        TLRST_JIAO_PAI = 8,
        [ProtoEnum(Name = "TLRST_SHUFFLE", Value = 16)]
        TLRST_SHUFFLE = 16,
    }

    /// <summary>
    /// One phase at a time, 0 through 14, with each value named four times, once each by TLRS_,
    /// LRS_, ROOM_ and ROOM_STATE_. For instance, 4 is TLRS_GRABLANDLORD, LRS_GRAP_ONE,
    /// ROOM_CONFIRM_BOTTOM_CARD and ROOM_STATE_DEAL.
    /// </summary>
    [ProtoContract(Name = "TLandlordRoomState")]
    public enum TLandlordRoomState : int
    {
        /// <summary>
        /// default(TLandlordRoomState) is 0, so a new value reads as TLRS_WAIT, LRS_DEFALT,
        /// ROOM_NOT_INIT and ROOM_STATE_NONE alike.
        /// </summary>
        [ProtoEnum(Name = "TLRS_WAIT", Value = 0)]
        TLRS_WAIT = 0,		//等待，
        [ProtoEnum(Name = "TLRS_CHECK_START_GAME", Value = 1)]
        TLRS_CHECK_START_GAME = 1,	//检查下轮开始游戏
        [ProtoEnum(Name = "TLRS_START_GAME", Value = 2)]
        TLRS_START_GAME = 2,		//开始游戏 （通知客户端）
        [ProtoEnum(Name = "TLRS_SENDCARD", Value = 3)]
        TLRS_SENDCARD = 3,			//发牌状态
        [ProtoEnum(Name = "TLRS_GRABLANDLORD", Value = 4)]
        TLRS_GRABLANDLORD = 4,		//抢地主状态
        [ProtoEnum(Name = "TLRS_SEND_END_CARD", Value = 5)]
        TLRS_SEND_END_CARD = 5,		//发底牌眼睛
        [ProtoEnum(Name = "TLRS_REPORTS", Value = 6)]
        TLRS_REPORTS = 6,			//报单状态
        [ProtoEnum(Name = "TLRS_REPORTS_PLAY_CARD", Value = 7)]
        TLRS_REPORTS_PLAY_CARD = 7,	//报单时打牌
        [ProtoEnum(Name = "TLRS_ACTION", Value = 8)]
        TLRS_ACTION = 8,			//操作状态
        [ProtoEnum(Name = "TLRS_OUTCARD", Value = 9)]
        TLRS_OUTCARD = 9,			//出牌状态
        [ProtoEnum(Name = "TLRS_SHOWDOWN", Value = 10)]
        TLRS_SHOWDOWN = 10,			//清算
        [ProtoEnum(Name = "TLRS_RELIEVE_ROOM", Value = 11)]
        TLRS_RELIEVE_ROOM = 11,		//解散牌局
        [ProtoEnum(Name = "TLRS_OPEN_CARD", Value = 12)]
        TLRS_OPEN_CARD = 12,		//概率明牌
        [ProtoEnum(Name = "TLRS_BUYLANLORD", Value = 13)]
        TLRS_BUYLANLORD = 13,		//买两轮地主状态
        [ProtoEnum(Name = "TLRS_REBEL", Value = 14)]
        TLRS_REBEL = 14,			//造反状态
        /// <summary>
        /// From here the alias families are listed grouped by value, three names per value. All
        /// four families share one ordering, so a range check such as state &gt;= TLRS_ACTION
        /// &amp;&amp; state &lt;= TLRS_SHOWDOWN also accepts LRS_PLAY, LRS_GAME_OVER and LRS_CALL.
        /// </summary>
        [ProtoEnum(Name = "LRS_DEFALT", Value = 0)]
        LRS_DEFALT = 0,
        [ProtoEnum(Name = "ROOM_NOT_INIT", Value = 0)]
        ROOM_NOT_INIT = 0,
        [ProtoEnum(Name = "ROOM_STATE_NONE", Value = 0)]
        ROOM_STATE_NONE = 0,
        [ProtoEnum(Name = "LRS_READY", Value = 1)]
        LRS_READY = 1,
        [ProtoEnum(Name = "ROOM_WAIT_BANKER_INPUT", Value = 1)]
        ROOM_WAIT_BANKER_INPUT = 1,
        [ProtoEnum(Name = "ROOM_STATE_GRABWAIT", Value = 1)]
        ROOM_STATE_GRABWAIT = 1,
        [ProtoEnum(Name = "LRS_DEAL_CARD", Value = 2)]
        LRS_DEAL_CARD = 2,
        [ProtoEnum(Name = "ROOM_BANKER_ASK", Value = 2)]
        ROOM_BANKER_ASK = 2,
        [ProtoEnum(Name = "ROOM_STATE_GRAB", Value = 2)]
        ROOM_STATE_GRAB = 2,
        [ProtoEnum(Name = "LRS_GRAP_LAND", Value = 3)]
        LRS_GRAP_LAND = 3,
        [ProtoEnum(Name = "ROOM_BANKER_ANSWER", Value = 3)]
        ROOM_BANKER_ANSWER = 3,
        [ProtoEnum(Name = "ROOM_STATE_DEALWAIT", Value = 3)]
        ROOM_STATE_DEALWAIT = 3,
        [ProtoEnum(Name = "LRS_GRAP_ONE", Value = 4)]
        LRS_GRAP_ONE = 4,
        [ProtoEnum(Name = "ROOM_CONFIRM_BOTTOM_CARD", Value = 4)]
        ROOM_CONFIRM_BOTTOM_CARD = 4,
        [ProtoEnum(Name = "ROOM_STATE_DEAL", Value = 4)]
        ROOM_STATE_DEAL = 4,
        [ProtoEnum(Name = "LRS_GRAP_TWO", Value = 5)]
        LRS_GRAP_TWO = 5,
        [ProtoEnum(Name = "ROOM_CONFIRM_SPECIAL_TYPE", Value = 5)]
        ROOM_CONFIRM_SPECIAL_TYPE = 5,
        [ProtoEnum(Name = "ROOM_STATE_HALFWAY", Value = 5)]
        ROOM_STATE_HALFWAY = 5,
        [ProtoEnum(Name = "LRS_GRAP_THREE", Value = 6)]
        LRS_GRAP_THREE = 6,
        [ProtoEnum(Name = "ROOM_OUT_CARD", Value = 6)]
        ROOM_OUT_CARD = 6,
        [ProtoEnum(Name = "ROOM_STATE_COLWAIT", Value = 6)]
        ROOM_STATE_COLWAIT = 6,
        [ProtoEnum(Name = "LRS_DOUBLE", Value = 7)]
        LRS_DOUBLE = 7,
        [ProtoEnum(Name = "ROOM_CHOOSE_COLOR", Value = 7)]
        ROOM_CHOOSE_COLOR = 7,
        [ProtoEnum(Name = "ROOM_STATE_COL", Value = 7)]
        ROOM_STATE_COL = 7,
        [ProtoEnum(Name = "LRS_PLAY", Value = 8)]
        LRS_PLAY = 8,
        [ProtoEnum(Name = "ROOM_WAIT_GAME_RESTART", Value = 8)]
        ROOM_WAIT_GAME_RESTART = 8,
        [ProtoEnum(Name = "ROOM_STATE_SUCOLWAIT", Value = 8)]
        ROOM_STATE_SUCOLWAIT = 8,
        /// <summary>
        /// Value 9 is TLRS_OUTCARD in the first family. A switch written with TLRS_ labels
        /// therefore sends an LRS_GAME_OVER or ROOM_GAME_OVER value to its TLRS_OUTCARD case.
        /// </summary>
        [ProtoEnum(Name = "LRS_GAME_OVER", Value = 9)]
        LRS_GAME_OVER = 9,
        [ProtoEnum(Name = "ROOM_GAME_OVER", Value = 9)]
        ROOM_GAME_OVER = 9,
        [ProtoEnum(Name = "ROOM_STATE_SUCOL", Value = 9)]
        ROOM_STATE_SUCOL = 9,
        [ProtoEnum(Name = "LRS_CALL", Value = 10)]
        LRS_CALL = 10,
        [ProtoEnum(Name = "ROOM_CHECK_ACTION", Value = 10)]
        ROOM_CHECK_ACTION = 10,
        [ProtoEnum(Name = "ROOM_STATE_SHOWDOWNWAIT", Value = 10)]
        ROOM_STATE_SHOWDOWNWAIT = 10,
        [ProtoEnum(Name = "LRS_SHOW", Value = 11)]
        LRS_SHOW = 11,
        [ProtoEnum(Name = "ROOM_WAIT_CONTINUE", Value = 11)]
        ROOM_WAIT_CONTINUE = 11,
        [ProtoEnum(Name = "ROOM_STATE_SHOWDOWN", Value = 11)]
        ROOM_STATE_SHOWDOWN = 11,
        [ProtoEnum(Name = "LRS_LIGHT", Value = 12)]
        LRS_LIGHT = 12,
        [ProtoEnum(Name = "ROOM_LIMIT_FINISH", Value = 12)]
        ROOM_LIMIT_FINISH = 12,
        [ProtoEnum(Name = "ROOM_STATE_SETTLEMENT", Value = 12)]
        ROOM_STATE_SETTLEMENT = 12,
        [ProtoEnum(Name = "LRS_ALLIANCE", Value = 13)]
        LRS_ALLIANCE = 13,
        [ProtoEnum(Name = "ROOM_END", Value = 13)]
        ROOM_END = 13,
        [ProtoEnum(Name = "ROOM_STATE_READY", Value = 13)]
        ROOM_STATE_READY = 13,
        [ProtoEnum(Name = "LRS_WAIT_PLAY", Value = 14)]
        LRS_WAIT_PLAY = 14,
        [ProtoEnum(Name = "ROOM_GRAB_BANKER", Value = 14)]
        ROOM_GRAB_BANKER = 14,
        /// <summary>
        /// 14 is the largest room state in any family. A value of 15 or more, reached by casting or
        /// reading an int, has no name.
        /// </summary>
        [ProtoEnum(Name = "ROOM_STATE_FINISH", Value = 14)]
        ROOM_STATE_FINISH = 14,
    }
}
