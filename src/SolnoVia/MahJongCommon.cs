/*
 * Declares the shared protobuf-net enums for mahjong rooms: winning-hand bits, a numbered
 * action-log code, per-turn action prompt bits and per-player role state bits. Each enum merges
 * two or more naming families that give the same integers to different names. Values therefore
 * pass unchanged between code using either family, while what a bit means depends on which
 * family's flag it is tested against. TMahJongCHR, TMahJongASK and TMahJongRoleState are bit sets
 * combined by OR, while TMahJonGCmdRecord is a plain sequence holding one value at a time.
 */
using ProtoBuf;

namespace SolnoVia {
    /// <summary>
    /// Hand-pattern bits. The trailing comments number the CHR_ items 1 to 29, and item n has value
    /// 2^(n-1), so item 17 is 65536 and item 29 is 268435456. A hand matching several patterns
    /// stores their OR; for example, CHR_MEN_QING | CHR_QING_YI_SE is 68.
    /// </summary>
    [ProtoContract(Name = "TMahJongCHR")]
    public enum TMahJongCHR  : int{
        /// <summary>
        /// Zero, named CHR_NULL and MJ_CHR_NULL, is both the default and the no-pattern value, so
        /// (chr &amp; flag) is 0 for every flag.
        /// </summary>
        [ProtoEnum(Name = "CHR_NULL", Value = 0)]
        CHR_NULL = 0,
        [ProtoEnum(Name = "CHR_XIAO_HU", Value = 1)]
        CHR_XIAO_HU = 1, ///1.小胡
        [ProtoEnum(Name = "CHR_XIAO_GANG_KAI_HUA", Value = 2)]
        CHR_XIAO_GANG_KAI_HUA = 2, ///2.小杠(开花)
        [ProtoEnum(Name = "CHR_MEN_QING", Value = 4)]
        CHR_MEN_QING = 4, ///3.门清
        [ProtoEnum(Name = "CHR_HUN_YI_SE", Value = 8)]
        CHR_HUN_YI_SE = 8, ///4.混一色
        [ProtoEnum(Name = "CHR_DUI_DUI_HU", Value = 16)]
        CHR_DUI_DUI_HU = 16, ///5.对对胡
        [ProtoEnum(Name = "CHR_YA_JUE", Value = 32)]
        CHR_YA_JUE = 32, ///6.压绝
        [ProtoEnum(Name = "CHR_QING_YI_SE", Value = 64)]
        CHR_QING_YI_SE = 64, ///7.清一色
        [ProtoEnum(Name = "CHR_DAN_DIAO", Value = 128)]
        CHR_DAN_DIAO = 128, ///8.单吊
        [ProtoEnum(Name = "CHR_QI_DUI", Value = 256)]
        CHR_QI_DUI = 256, ///9.七对
        [ProtoEnum(Name = "CHR_HAO_HUA_QI_DUI", Value = 512)]
        CHR_HAO_HUA_QI_DUI = 512, ///10.豪华七对
        [ProtoEnum(Name = "CHR_CHAO_HAO_HUA_QI_DUI", Value = 1024)]
        CHR_CHAO_HAO_HUA_QI_DUI = 1024, ///11.超豪华七对
        [ProtoEnum(Name = "CHR_CHAO_CHAO_HAO_HUA_QI_DUI", Value = 2048)]
        CHR_CHAO_CHAO_HAO_HUA_QI_DUI = 2048, ///12.超超豪华七对
        [ProtoEnum(Name = "CHR_WU_HUA_GUO", Value = 4096)]
        CHR_WU_HUA_GUO = 4096, ///13.无花果
        [ProtoEnum(Name = "CHR_DA_GANG_KAI_HUA", Value = 8192)]
        CHR_DA_GANG_KAI_HUA = 8192, ///14.大杠(开花)
        [ProtoEnum(Name = "CHR_DI_HU", Value = 16384)]
        CHR_DI_HU = 16384, ///15.地糊
        [ProtoEnum(Name = "CHR_TAIN_HU", Value = 32768)]
        CHR_TAIN_HU = 32768, ///16.天糊
        [ProtoEnum(Name = "CHR_HAI_DI_LAO_YUE", Value = 65536)]
        CHR_HAI_DI_LAO_YUE = 65536, ///17.海底捞月
        [ProtoEnum(Name = "CHR_QIANG_GANG_HU", Value = 131072)]
        CHR_QIANG_GANG_HU = 131072, ///18.抢杠胡
        [ProtoEnum(Name = "CHR_BI_XIA_HU", Value = 262144)]
        CHR_BI_XIA_HU = 262144, ///19.逼下糊
        [ProtoEnum(Name = "CHR_YA_DANG", Value = 524288)]
        CHR_YA_DANG = 524288, ///20.压档
        [ProtoEnum(Name = "CHR_SANDUI_HU", Value = 1048576)]
        CHR_SANDUI_HU = 1048576, ///21.三对糊
        [ProtoEnum(Name = "CHR_LONG", Value = 2097152)]
        CHR_LONG = 2097152, ///22.龙
        [ProtoEnum(Name = "CHR_QING_LONG", Value = 4194304)]
        CHR_QING_LONG = 4194304, ///23.清龙
        [ProtoEnum(Name = "CHR_13_YAO", Value = 8388608)]
        CHR_13_YAO = 8388608, ///24.十三幺 左右风65536
        [ProtoEnum(Name = "CHR_JIANG_YI_SE", Value = 16777216)]
        CHR_JIANG_YI_SE = 16777216, ///25.将一色  将的概念
        [ProtoEnum(Name = "CHR_HU_GANG_FANG", Value = 33554432)]
        CHR_HU_GANG_FANG = 33554432, ///26.骨牌胡杠放  3张+1张
        [ProtoEnum(Name = "CHR_MING_LOU", Value = 67108864)]
        CHR_MING_LOU = 67108864, ///27.露头
        [ProtoEnum(Name = "CHR_QUANFENG", Value = 134217728)]
        CHR_QUANFENG = 134217728, ///28.全风
        [ProtoEnum(Name = "CHR_QING7HUN8", Value = 268435456)]
        CHR_QING7HUN8 = 268435456, ///29.清7混8
        /// <summary>
        /// CHR_MAX is the bit just above the last numbered item. OR-ing all 29 numbered items gives
        /// 536870911, exactly CHR_MAX - 1, so any combination of numbered CHR_ items compares less
        /// than CHR_MAX. MJ_CHR_SUO_ZA shares this value.
        /// </summary>
        [ProtoEnum(Name = "CHR_MAX", Value = 536870912)]
        CHR_MAX = 536870912,
        /// <summary>
        /// The MJ_CHR_ family uses thirty bits, 2^0 through 2^29, in its own order, so names that
        /// look alike do not match. MJ_CHR_QING_YI_SE is 32 while CHR_QING_YI_SE is 64, and
        /// CHR_QING_YI_SE equals MJ_CHR_NORMAL. A test against the other family's flag checks an
        /// unrelated bit.
        /// </summary>
        [ProtoEnum(Name = "MJ_CHR_NULL", Value = 0)]
        MJ_CHR_NULL = 0,
        [ProtoEnum(Name = "MJ_CHR_ZI_MO", Value = 1)]
        MJ_CHR_ZI_MO = 1,
        [ProtoEnum(Name = "MJ_CHR_JIE_PAO", Value = 2)]
        MJ_CHR_JIE_PAO = 2,
        [ProtoEnum(Name = "MJ_CHR_GANG_KAI", Value = 4)]
        MJ_CHR_GANG_KAI = 4,
        [ProtoEnum(Name = "MJ_CHR_GANG_PAO", Value = 8)]
        MJ_CHR_GANG_PAO = 8,
        [ProtoEnum(Name = "MJ_CHR_PENG_PENG", Value = 16)]
        MJ_CHR_PENG_PENG = 16,
        [ProtoEnum(Name = "MJ_CHR_QING_YI_SE", Value = 32)]
        MJ_CHR_QING_YI_SE = 32,
        [ProtoEnum(Name = "MJ_CHR_NORMAL", Value = 64)]
        MJ_CHR_NORMAL = 64,
        [ProtoEnum(Name = "MJ_CHR_SPEED", Value = 128)]
        MJ_CHR_SPEED = 128,
        [ProtoEnum(Name = "MJ_CHR_HUAN", Value = 256)]
        MJ_CHR_HUAN = 256,
        [ProtoEnum(Name = "MJ_CHR_PAO", Value = 512)]
        MJ_CHR_PAO = 512,
        [ProtoEnum(Name = "MJ_CHR_QD", Value = 1024)]
        MJ_CHR_QD = 1024,
        [ProtoEnum(Name = "MJ_CHR_QH", Value = 2048)]
        MJ_CHR_QH = 2048,
        [ProtoEnum(Name = "MJ_CHR_QT", Value = 4096)]
        MJ_CHR_QT = 4096,
        [ProtoEnum(Name = "MJ_CHR_PH", Value = 8192)]
        MJ_CHR_PH = 8192,
        [ProtoEnum(Name = "MJ_CHR_PT", Value = 16384)]
        MJ_CHR_PT = 16384,
        [ProtoEnum(Name = "MJ_CHR_DH", Value = 32768)]
        MJ_CHR_DH = 32768,
        [ProtoEnum(Name = "MJ_CHR_TH", Value = 65536)]
        MJ_CHR_TH = 65536,
        [ProtoEnum(Name = "MJ_CHR_7D", Value = 131072)]
        MJ_CHR_7D = 131072,
        [ProtoEnum(Name = "MJ_CHR_7H", Value = 262144)]
        MJ_CHR_7H = 262144,
        [ProtoEnum(Name = "MJ_CHR_LION", Value = 524288)]
        MJ_CHR_LION = 524288,
        [ProtoEnum(Name = "MJ_CHR_T", Value = 1048576)]
        MJ_CHR_T = 1048576,
        [ProtoEnum(Name = "MJ_CHR_D", Value = 2097152)]
        MJ_CHR_D = 2097152,
        [ProtoEnum(Name = "MJ_CHR_H", Value = 4194304)]
        MJ_CHR_H = 4194304,
        [ProtoEnum(Name = "MJ_CHR_NO_NAN_ZI", Value = 8388608)]
        MJ_CHR_NO_NAN_ZI = 8388608,
        [ProtoEnum(Name = "MJ_CHR_DAI_YI", Value = 16777216)]
        MJ_CHR_DAI_YI = 16777216,
        /// <summary>
        /// MJ_CHR_DAN_DIAO is 33554432, equal to CHR_HU_GANG_FANG, whereas CHR_DAN_DIAO is 128,
        /// equal to MJ_CHR_SPEED.
        /// </summary>
        [ProtoEnum(Name = "MJ_CHR_DAN_DIAO", Value = 33554432)]
        MJ_CHR_DAN_DIAO = 33554432,
        [ProtoEnum(Name = "MJ_CHR_DA_HU_SI_LUO", Value = 67108864)]
        MJ_CHR_DA_HU_SI_LUO = 67108864,
        [ProtoEnum(Name = "MJ_CHR_XIN_SHI_SAN_ZHANG", Value = 134217728)]
        MJ_CHR_XIN_SHI_SAN_ZHANG = 134217728,
        [ProtoEnum(Name = "MJ_CHR_QIANG_GANG", Value = 268435456)]
        MJ_CHR_QIANG_GANG = 268435456,
        /// <summary>
        /// All thirty MJ_CHR_ bits OR-ed together give 1073741823 (2^30 - 1), still below the int
        /// sign bit, so no combination goes negative.
        /// </summary>
        [ProtoEnum(Name = "MJ_CHR_SUO_ZA", Value = 536870912)]
        MJ_CHR_SUO_ZA = 536870912,
    }

    /// <summary>
    /// Action-log codes, not bits. MJ_ACTION_ covers 0 to 10 and COMMON_ACTION_ continues the same
    /// sequence from 11 to 17, while the names beginning with e cover 0 to 17 again. Every value
    /// from 0 to 17 therefore has exactly two names; for example, 7 is
    /// MJ_ACTION_SHOWDOWN_QIANGGANGHU and eMahJongGameCmdChupai.
    /// </summary>
    [ProtoContract(Name = "TMahJonGCmdRecord")]
    public enum TMahJonGCmdRecord : int {
        /// <summary>
        /// 0 is the C# default and is shared by MJ_ACTION_NULL and eMahJonGameCmdInit, so the two
        /// cannot be told apart once stored.
        /// </summary>
        [ProtoEnum(Name = "MJ_ACTION_NULL", Value = 0)]
        MJ_ACTION_NULL = 0,
        [ProtoEnum(Name = "MJ_ACTION_START_GAME", Value = 1)]
        MJ_ACTION_START_GAME = 1, ///开始游戏
        [ProtoEnum(Name = "MJ_ACTION_OPERATE_RESULT", Value = 2)]
        MJ_ACTION_OPERATE_RESULT = 2, /// 操作提示
        [ProtoEnum(Name = "MJ_ACTION_SEND_CARD", Value = 3)]
        MJ_ACTION_SEND_CARD = 3, /// 摸牌
        [ProtoEnum(Name = "MJ_ACTION_OUT_CARD", Value = 4)]
        MJ_ACTION_OUT_CARD = 4, /// 出牌
        /// <summary>
        /// Values 5 to 9 hold the MJ_ACTION_SHOWDOWN_ codes. A range test from
        /// MJ_ACTION_SHOWDOWN_DIANPAO to MJ_ACTION_SHOWDOWN_LIUJU also admits eMahJongGameCmdMoCard
        /// through eMahJongGameCmdJiaBei, which share those values.
        /// </summary>
        [ProtoEnum(Name = "MJ_ACTION_SHOWDOWN_DIANPAO", Value = 5)]
        MJ_ACTION_SHOWDOWN_DIANPAO = 5, /// 点炮
        [ProtoEnum(Name = "MJ_ACTION_SHOWDOWN_ZIMO", Value = 6)]
        MJ_ACTION_SHOWDOWN_ZIMO = 6, /// 自摸
        [ProtoEnum(Name = "MJ_ACTION_SHOWDOWN_QIANGGANGHU", Value = 7)]
        MJ_ACTION_SHOWDOWN_QIANGGANGHU = 7, /// 抢杠胡
        [ProtoEnum(Name = "MJ_ACTION_SHOWDOWN_GANGKAI", Value = 8)]
        MJ_ACTION_SHOWDOWN_GANGKAI = 8, /// 杠开
        [ProtoEnum(Name = "MJ_ACTION_SHOWDOWN_LIUJU", Value = 9)]
        MJ_ACTION_SHOWDOWN_LIUJU = 9, /// 流局
        [ProtoEnum(Name = "MJ_ACTION_FLOWER_CARD", Value = 10)]
        MJ_ACTION_FLOWER_CARD = 10, /// 补花
        /// <summary>
        /// COMMON_ACTION_START is 11, the same as eMahJongGameCmdHu, and COMMON_ACTION_FREE is 17,
        /// the same as eMahJongGameCmdReshuffle.
        /// </summary>
        [ProtoEnum(Name = "COMMON_ACTION_START", Value = 11)]
        COMMON_ACTION_START = 11, ///开牌；
        [ProtoEnum(Name = "COMMON_ACTION_GRABBANKER", Value = 12)]
        COMMON_ACTION_GRABBANKER = 12, ///抢庄；
        [ProtoEnum(Name = "COMMON_ACTION_OUTPOUR", Value = 13)]
        COMMON_ACTION_OUTPOUR = 13, ///投色子；
        [ProtoEnum(Name = "COMMON_ACTION_ENG", Value = 14)]
        COMMON_ACTION_ENG = 14, ///抓鸟；
        [ProtoEnum(Name = "COMMON_ACTION_SUBMIT", Value = 15)]
        COMMON_ACTION_SUBMIT = 15, ///上贡；
        [ProtoEnum(Name = "COMMON_ACTION_SENDENDCARD", Value = 16)]
        COMMON_ACTION_SENDENDCARD = 16, ///发底牌
        [ProtoEnum(Name = "COMMON_ACTION_FREE", Value = 17)]
        COMMON_ACTION_FREE = 17, ///摇摆
        /// <summary>
        /// The e-prefixed family restarts at 0 and stops at 17, so the largest value of the enum is
        /// still 17. A switch over this type can cover 0 to 17 with one label per value.
        /// </summary>
        [ProtoEnum(Name = "eMahJonGameCmdInit", Value = 0)]
        eMahJonGameCmdInit = 0,
        [ProtoEnum(Name = "eMahJongGameCmdOption", Value = 1)]
        eMahJongGameCmdOption = 1,
        [ProtoEnum(Name = "eMahJongGameCmdBugangIndex", Value = 2)]
        eMahJongGameCmdBugangIndex = 2,
        [ProtoEnum(Name = "eMahJongGameCmdShowDiCard", Value = 3)]
        eMahJongGameCmdShowDiCard = 3,
        [ProtoEnum(Name = "eMahJongGameCmdGang", Value = 4)]
        eMahJongGameCmdGang = 4,
        [ProtoEnum(Name = "eMahJongGameCmdMoCard", Value = 5)]
        eMahJongGameCmdMoCard = 5,
        [ProtoEnum(Name = "eMahJongGameCmdMoSpecialCard", Value = 6)]
        eMahJongGameCmdMoSpecialCard = 6,
        [ProtoEnum(Name = "eMahJongGameCmdChupai", Value = 7)]
        eMahJongGameCmdChupai = 7,
        [ProtoEnum(Name = "eMahJongGameCmdGuoHu", Value = 8)]
        eMahJongGameCmdGuoHu = 8,
        [ProtoEnum(Name = "eMahJongGameCmdJiaBei", Value = 9)]
        eMahJongGameCmdJiaBei = 9,
        [ProtoEnum(Name = "eMahJongGameCmdAddGang", Value = 10)]
        eMahJongGameCmdAddGang = 10,
        [ProtoEnum(Name = "eMahJongGameCmdHu", Value = 11)]
        eMahJongGameCmdHu = 11,
        [ProtoEnum(Name = "eMahJongGameCmdGang2", Value = 12)]
        eMahJongGameCmdGang2 = 12,
        [ProtoEnum(Name = "eMahJongGameCmdMopai", Value = 13)]
        eMahJongGameCmdMopai = 13,
        [ProtoEnum(Name = "eMahJongGameCmdChupai2", Value = 14)]
        eMahJongGameCmdChupai2 = 14,
        [ProtoEnum(Name = "eMahJongGameCmdMostartcard", Value = 15)]
        eMahJongGameCmdMostartcard = 15,
        [ProtoEnum(Name = "eMahJongGameCmdDoubleBanker", Value = 16)]
        eMahJongGameCmdDoubleBanker = 16,
        [ProtoEnum(Name = "eMahJongGameCmdReshuffle", Value = 17)]
        eMahJongGameCmdReshuffle = 17,
    }

    /// <summary>
    /// Prompt bits. The ASK_ family and the MJ_ASK_ family each use bits 2^0 to 2^16. A prompt
    /// offering several choices is their OR; for example, ASK_PENG | ASK_GANG | ASK_CHIHU is 176.
    /// </summary>
    [ProtoContract(Name = "TMahJongASK")]
    public enum TMahJongASK : int {
        /// <summary>
        /// Zero, ASK_NULL or MJ_ASK_CANCEL, is the empty prompt. MJ_ASK_NOTHING is 1, not 0, and
        /// equals ASK_LEFT.
        /// </summary>
        [ProtoEnum(Name = "ASK_NULL", Value = 0)]
        ASK_NULL = 0, //未知
        [ProtoEnum(Name = "ASK_LEFT", Value = 1)]
        ASK_LEFT = 1, ///吃左
        [ProtoEnum(Name = "ASK_CENTER", Value = 2)]
        ASK_CENTER = 2, /// 吃中
		[ProtoEnum(Name = "ASK_RIGHT", Value = 4)]
		ASK_RIGHT = 4, /// 吃右
		[ProtoEnum(Name = "ASK_FILL", Value = 8)]
		ASK_FILL = 8, /// 补牌
		[ProtoEnum(Name = "ASK_PENG", Value = 16)]
		ASK_PENG = 16, /// 碰牌
		[ProtoEnum(Name = "ASK_GANG", Value = 32)]
		ASK_GANG = 32,/// 杠牌
		/// <summary>
		/// ASK_CHIHU (128) equals MJ_ASK_ZXGANG and ASK_HU1, while ASK_LISTEN (64) equals
		/// MJ_ASK_GANG_ADD.
		/// </summary>
		[ProtoEnum(Name = "ASK_LISTEN", Value = 64)]
		ASK_LISTEN = 64, ///听牌
		[ProtoEnum(Name = "ASK_CHIHU", Value = 128)]
		ASK_CHIHU = 128, ///吃胡
		[ProtoEnum(Name = "ASK_SANZHIJIAN", Value = 256)]
		ASK_SANZHIJIAN = 256, ///三支箭
		[ProtoEnum(Name = "ASK_SIXIFENG", Value = 512)]
		ASK_SIXIFENG = 512, ///四喜赖子
		[ProtoEnum(Name = "ASK_KOUPAI", Value = 1024)]
		ASK_KOUPAI = 1024,///扣牌
		[ProtoEnum(Name = "ASK_AUTH_SUCCEED", Value = 2048)]
		ASK_AUTH_SUCCEED = 2048, ///验证成功
		[ProtoEnum(Name = "ASK_MINGLOU", Value = 4096)]
		ASK_MINGLOU = 4096, /// 明漏
		[ProtoEnum(Name = "ASK_ANLOU", Value = 8192)]
		ASK_ANLOU = 8192, /// 暗漏
		[ProtoEnum(Name = "ASK_ZUAN", Value = 16384)]
		ASK_ZUAN = 16384, /// 钻
        [ProtoEnum(Name = "ASK_SELECT_CARD", Value = 32768)]
        ASK_SELECT_CARD = 32768, /// 选择牌
        /// <summary>
        /// ASK_FLY_LISTEN is the top bit at 65536, shared with MJ_ASK_YYGANG, so both families span
        /// the same seventeen bits. All seventeen together give 131071.
        /// </summary>
        [ProtoEnum(Name = "ASK_FLY_LISTEN", Value = 65536)]
        ASK_FLY_LISTEN = 65536, ///飞听
        /// <summary>
        /// The MJ_ASK_ order is shifted against ASK_: MJ_ASK_PENG is 8 (ASK_FILL) while ASK_PENG is
        /// 16 (MJ_ASK_GANG_IN). A peng bit set under one family therefore reads as a different
        /// action under the other.
        /// </summary>
        [ProtoEnum(Name = "MJ_ASK_CANCEL", Value = 0)]
        MJ_ASK_CANCEL = 0,
        [ProtoEnum(Name = "MJ_ASK_NOTHING", Value = 1)]
        MJ_ASK_NOTHING = 1,
        [ProtoEnum(Name = "MJ_ASK_HU", Value = 2)]
        MJ_ASK_HU = 2,
        [ProtoEnum(Name = "MJ_ASK_CHONG", Value = 4)]
        MJ_ASK_CHONG = 4,
        [ProtoEnum(Name = "MJ_ASK_PENG", Value = 8)]
        MJ_ASK_PENG = 8,
        /// <summary>
        /// MJ_ASK_GANG_IN, MJ_ASK_GANG_OUT and MJ_ASK_GANG_ADD are the adjacent bits 16, 32 and 64,
        /// so a mask matching any of them is 112.
        /// </summary>
        [ProtoEnum(Name = "MJ_ASK_GANG_IN", Value = 16)]
        MJ_ASK_GANG_IN = 16,
        [ProtoEnum(Name = "MJ_ASK_GANG_OUT", Value = 32)]
        MJ_ASK_GANG_OUT = 32,
        [ProtoEnum(Name = "MJ_ASK_GANG_ADD", Value = 64)]
        MJ_ASK_GANG_ADD = 64,
        [ProtoEnum(Name = "MJ_ASK_ZXGANG", Value = 128)]
        MJ_ASK_ZXGANG = 128,
        [ProtoEnum(Name = "MJ_ASK_LL", Value = 256)]
        MJ_ASK_LL = 256,
        [ProtoEnum(Name = "MJ_ASK_LLAK", Value = 512)]
        MJ_ASK_LLAK = 512,
        [ProtoEnum(Name = "MJ_ASK_BJ", Value = 1024)]
        MJ_ASK_BJ = 1024,
        [ProtoEnum(Name = "MJ_ASK_QJ", Value = 2048)]
        MJ_ASK_QJ = 2048,
        [ProtoEnum(Name = "MJ_ASK_JJ", Value = 4096)]
        MJ_ASK_JJ = 4096,
        [ProtoEnum(Name = "MJ_ASK_QJH", Value = 8192)]
        MJ_ASK_QJH = 8192,
        [ProtoEnum(Name = "MJ_ASK_JJH", Value = 16384)]
        MJ_ASK_JJH = 16384,
        [ProtoEnum(Name = "MJ_ASK_HHGANG", Value = 32768)]
        MJ_ASK_HHGANG = 32768,
        [ProtoEnum(Name = "MJ_ASK_YYGANG", Value = 65536)]
        MJ_ASK_YYGANG = 65536,
        // The client's names for the bits above: chow left/centre/right, peng, gang, hu, san zhi jian, si xi feng.
        [ProtoEnum(Name = "ACT_CENTER", Value = 2)]
        ACT_CENTER = 2,
        /// <summary>
        /// Bit 32 has five names in this enum: ASK_GANG, MJ_ASK_GANG_OUT, ACT_GANG, ASK_GANG1 and
        /// GANG.
        /// </summary>
        [ProtoEnum(Name = "ACT_GANG", Value = 32)]
        ACT_GANG = 32,
        [ProtoEnum(Name = "ACT_LOWER", Value = 1)]
        ACT_LOWER = 1,
        [ProtoEnum(Name = "ACT_UPPER", Value = 4)]
        ACT_UPPER = 4,
        [ProtoEnum(Name = "ASK_GANG1", Value = 32)]
        ASK_GANG1 = 32,
        [ProtoEnum(Name = "ASK_HU1", Value = 128)]
        ASK_HU1 = 128,
        [ProtoEnum(Name = "ASK_PENG1", Value = 16)]
        ASK_PENG1 = 16,
        /// <summary>
        /// CHANGECARD (256) also equals MJ_ASK_LL, and SELECT_RAIN_CARD (512) also equals
        /// MJ_ASK_LLAK.
        /// </summary>
        [ProtoEnum(Name = "CHANGECARD", Value = 256)]
        CHANGECARD = 256,
        [ProtoEnum(Name = "EAT_C", Value = 2)]
        EAT_C = 2,
        [ProtoEnum(Name = "EAT_L", Value = 1)]
        EAT_L = 1,
        [ProtoEnum(Name = "EAT_R", Value = 4)]
        EAT_R = 4,
        [ProtoEnum(Name = "GANG", Value = 32)]
        GANG = 32,
        [ProtoEnum(Name = "SELECT_RAIN_CARD", Value = 512)]
        SELECT_RAIN_CARD = 512,
    }

    /// <summary>
    /// Role bits. STATE_ uses 24 bits, 2^0 to 2^23, and GAME_USER_STATE_ reuses those same 24 bits
    /// in its own order. A role holding STATE_READY | STATE_TRUST has value 5, which equally tests
    /// true for GAME_USER_STATE_READY and GAME_USER_STATE_BUGANG.
    /// </summary>
    [ProtoContract(Name = "TMahJongRoleState")]
    public enum TMahJongRoleState : int {
        /// <summary>
        /// No member is 0, so a role with no flags set has value 0 and no name.
        /// </summary>
        [ProtoEnum(Name = "STATE_READY", Value = 1)]
        STATE_READY = 1,	///准备
        [ProtoEnum(Name = "STATE_LISTEN", Value = 2)]
        STATE_LISTEN = 2, /// 听牌
        [ProtoEnum(Name = "STATE_TRUST", Value = 4)]
        STATE_TRUST = 4,	///托管
        [ProtoEnum(Name = "STATE_NEWROLE", Value = 8)]
        STATE_NEWROLE = 8,	///新建
        [ProtoEnum(Name = "STATE_ROOM_OWNER", Value = 16)]
        STATE_ROOM_OWNER = 16,	///房主
        [ProtoEnum(Name = "STATE_LEAVE", Value = 32)]
        STATE_LEAVE = 32,	///离开
        [ProtoEnum(Name = "STATE_RELIEVE", Value = 64)]
        STATE_RELIEVE = 64,	///解散
        [ProtoEnum(Name = "STATE_LIMIT", Value = 128)]
        STATE_LIMIT = 128, 	///限制
        [ProtoEnum(Name = "STATE_PACK_CARD", Value = 256)]
        STATE_PACK_CARD = 256,///听牌扣牌
        [ProtoEnum(Name = "STATE_OFFLINE", Value = 512)]
        STATE_OFFLINE = 512,///离线
        [ProtoEnum(Name = "STATE_KOUPAI", Value = 1024)]
        STATE_KOUPAI = 1024, ///扣牌
        [ProtoEnum(Name = "STATE_PLAY_LISTEN", Value = 2048)]
        STATE_PLAY_LISTEN = 2048,
        [ProtoEnum(Name = "STATE_MING_LOU", Value = 4096)]
        STATE_MING_LOU = 4096, ///明漏
        [ProtoEnum(Name = "STATE_BAO_TOU", Value = 8192)]
        STATE_BAO_TOU = 8192, /// 包头
        [ProtoEnum(Name = "STATE_PIAO_CAI", Value = 16384)]
        STATE_PIAO_CAI = 16384, /// 飘财
        [ProtoEnum(Name = "STATE_MO_DA", Value = 32768)]
        STATE_MO_DA = 32768, /// 摸打
        [ProtoEnum(Name = "STATE_CATHETIC", Value = 65536)]
        STATE_CATHETIC = 65536, ///自爆
        [ProtoEnum(Name = "STATE_KAI_MEN", Value = 131072)]
        STATE_KAI_MEN = 131072, ///开门
        [ProtoEnum(Name = "STATE_DI_YI_LUN", Value = 262144)]
        STATE_DI_YI_LUN = 262144, /// 第一轮在局
        [ProtoEnum(Name = "STATE_CONTIUE_GAME", Value = 524288)]
        STATE_CONTIUE_GAME = 524288, ///已续局
        /// <summary>
        /// STATE_CONTRACT_ACCEPT, STATE_CONTRACTOR and STATE_CONTRACTED are three separate bits
        /// (2^20 to 2^22), so one role value can carry several of them at once. Together they are
        /// 7340032.
        /// </summary>
        [ProtoEnum(Name = "STATE_CONTRACT_ACCEPT", Value = 1048576)]
        STATE_CONTRACT_ACCEPT = 1048576, ///接受包planv20180310
        [ProtoEnum(Name = "STATE_CONTRACTOR", Value = 2097152)]
        STATE_CONTRACTOR = 2097152, ///包牌方 v20180310
        [ProtoEnum(Name = "STATE_CONTRACTED", Value = 4194304)]
        STATE_CONTRACTED = 4194304, ///被包方v20180310
        /// <summary>
        /// STATE_FLY_LISTEN is the highest STATE_ bit and equals GAME_USER_STATE_SELFGANGQINGYISE.
        /// Bits 2^24 and 2^25 have no name in any family, and the next named bit is ROLE_Hu at
        /// 2^26.
        /// </summary>
        [ProtoEnum(Name = "STATE_FLY_LISTEN", Value = 8388608)]
        STATE_FLY_LISTEN = 8388608, ///飞听
        /// <summary>
        /// The GAME_USER_STATE_ family starts over at bit 1, so each of its names equals the STATE_
        /// name in the same position. For example, GAME_USER_STATE_HU (2048) equals
        /// STATE_PLAY_LISTEN.
        /// </summary>
        [ProtoEnum(Name = "GAME_USER_STATE_READY", Value = 1)]
        GAME_USER_STATE_READY = 1,
        [ProtoEnum(Name = "GAME_USER_STATE_OPTION", Value = 2)]
        GAME_USER_STATE_OPTION = 2,
        [ProtoEnum(Name = "GAME_USER_STATE_BUGANG", Value = 4)]
        GAME_USER_STATE_BUGANG = 4,
        [ProtoEnum(Name = "GAME_USER_STATE_SHOWDI", Value = 8)]
        GAME_USER_STATE_SHOWDI = 8,
        [ProtoEnum(Name = "GAME_USER_STATE_GANG", Value = 16)]
        GAME_USER_STATE_GANG = 16,
        [ProtoEnum(Name = "GAME_USER_STATE_MO", Value = 32)]
        GAME_USER_STATE_MO = 32,
        [ProtoEnum(Name = "GAME_USER_STATE_MOSPECIAL", Value = 64)]
        GAME_USER_STATE_MOSPECIAL = 64,
        [ProtoEnum(Name = "GAME_USER_STATE_CHUPAI", Value = 128)]
        GAME_USER_STATE_CHUPAI = 128,
        [ProtoEnum(Name = "GAME_USER_STATE_GUOHU", Value = 256)]
        GAME_USER_STATE_GUOHU = 256,
        [ProtoEnum(Name = "GAME_USER_STATE_JIABEI", Value = 512)]
        GAME_USER_STATE_JIABEI = 512,
        [ProtoEnum(Name = "GAME_USER_STATE_ADDGANG", Value = 1024)]
        GAME_USER_STATE_ADDGANG = 1024,
        [ProtoEnum(Name = "GAME_USER_STATE_HU", Value = 2048)]
        GAME_USER_STATE_HU = 2048,
        [ProtoEnum(Name = "GAME_USER_STATE_GANG2", Value = 4096)]
        GAME_USER_STATE_GANG2 = 4096,
        [ProtoEnum(Name = "GAME_USER_STATE_MOPAI", Value = 8192)]
        GAME_USER_STATE_MOPAI = 8192,
        [ProtoEnum(Name = "GAME_USER_STATE_CHUPAI2", Value = 16384)]
        GAME_USER_STATE_CHUPAI2 = 16384,
        [ProtoEnum(Name = "GAME_USER_STATE_MOSTARTCARD", Value = 32768)]
        GAME_USER_STATE_MOSTARTCARD = 32768,
        [ProtoEnum(Name = "GAME_USER_STATE_FIRSTLISTENCED", Value = 65536)]
        GAME_USER_STATE_FIRSTLISTENCED = 65536,
        [ProtoEnum(Name = "GAME_USER_STATE_SECONDLISTENCED", Value = 131072)]
        GAME_USER_STATE_SECONDLISTENCED = 131072,
        [ProtoEnum(Name = "GAME_USER_STATE_SMALLHUOHU", Value = 262144)]
        GAME_USER_STATE_SMALLHUOHU = 262144,
        [ProtoEnum(Name = "GAME_USER_STATE_BIGHUOHU", Value = 524288)]
        GAME_USER_STATE_BIGHUOHU = 524288,
        [ProtoEnum(Name = "GAME_USER_STATE_SELFGANGBIGHUOHU", Value = 1048576)]
        GAME_USER_STATE_SELFGANGBIGHUOHU = 1048576,
        [ProtoEnum(Name = "GAME_USER_STATE_201HUNYISE", Value = 2097152)]
        GAME_USER_STATE_201HUNYISE = 2097152,
        [ProtoEnum(Name = "GAME_USER_STATE_201QINGYISE", Value = 4194304)]
        GAME_USER_STATE_201QINGYISE = 4194304,
        /// <summary>
        /// GAME_USER_STATE_SELFGANGQINGYISE closes this family at 2^23, and all 24 shared bits
        /// together give 16777215.
        /// </summary>
        [ProtoEnum(Name = "GAME_USER_STATE_SELFGANGQINGYISE", Value = 8388608)]
        GAME_USER_STATE_SELFGANGQINGYISE = 8388608,
        // The client's names for STATE_LIMIT, STATE_NEWROLE, STATE_RELIEVE and STATE_TRUST; ROLE_Hu has no twin.
        [ProtoEnum(Name = "LIMIT_START_GAME", Value = 128)]
        LIMIT_START_GAME = 128,
        [ProtoEnum(Name = "MAHJONGROLESTATE_NEW", Value = 8)]
        MAHJONGROLESTATE_NEW = 8,
        /// <summary>
        /// ROLE_Hu's bit lies outside the 24 shared bits, so OR-ing it into a role value never
        /// changes how the STATE_ or GAME_USER_STATE_ flags test.
        /// </summary>
        [ProtoEnum(Name = "ROLE_Hu", Value = 67108864)]
        ROLE_Hu = 67108864,
        [ProtoEnum(Name = "RoleStatus_Relieve", Value = 64)]
        RoleStatus_Relieve = 64,
        [ProtoEnum(Name = "RoleStatus_Trust", Value = 4)]
        RoleStatus_Trust = 4,
        /// <summary>
        /// Bit 64 ends up with five names: STATE_RELIEVE, GAME_USER_STATE_MOSPECIAL,
        /// RoleStatus_Relieve, TMahJongRoleStateRelieveRound and
        /// eMahJongRoleState_RelieveRoom_Choice. Bit 128 has four.
        /// </summary>
        [ProtoEnum(Name = "TMahJongRoleStateRelieveRound", Value = 64)]
        TMahJongRoleStateRelieveRound = 64,
        [ProtoEnum(Name = "TMahJongRoleState_LimitStart", Value = 128)]
        TMahJongRoleState_LimitStart = 128,
        [ProtoEnum(Name = "eMahJongRoleState_RelieveRoom_Choice", Value = 64)]
        eMahJongRoleState_RelieveRoom_Choice = 64,
    }
  
}
