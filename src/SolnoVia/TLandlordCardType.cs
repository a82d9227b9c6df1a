/*
 * Declares one protobuf-net enum that carries both hand-shape codes and card ranks on the same
 * integers, 0 to 14, so the type alone cannot say whether a value is a shape or a rank.
 */
using ProtoBuf;

namespace SolnoVia {
    /// <summary>
    /// TLCT_ shapes run from 0 to 14 with TLCT_ERROR at 0, so default(TLandlordCardType) reads as
    /// the error shape. The bomb shapes TLCT_FOUR_BOMB through TLCT_EIGHT_BOMB are the consecutive
    /// values 9 to 13.
    /// </summary>
    [ProtoContract(Name = "TLandlordCardType")]
    public enum TLandlordCardType : int {
        [ProtoEnum(Name = "TLCT_ERROR", Value = 0)]
        TLCT_ERROR = 0,
        [ProtoEnum(Name = "TLCT_SINGLE", Value = 1)]
        TLCT_SINGLE = 1, /// 单牌
        [ProtoEnum(Name = "TLCT_DOUBLE", Value = 2)]
        TLCT_DOUBLE = 2, /// 对牌
        [ProtoEnum(Name = "TLCT_THREE", Value = 3)]
        TLCT_THREE = 3, /// 三张牌
        [ProtoEnum(Name = "TLCT_THREE_WITH_DOUBLE", Value = 4)]
        TLCT_THREE_WITH_DOUBLE = 4,/// 三带对
        [ProtoEnum(Name = "TLCT_SHUN_ZI", Value = 5)]
        TLCT_SHUN_ZI = 5, /// 顺子
        [ProtoEnum(Name = "TLCT_LIAN_DUI", Value = 6)]
        TLCT_LIAN_DUI = 6, /// 连对
        [ProtoEnum(Name = "TLCT_PLANENOTFLY", Value = 7)]
        TLCT_PLANENOTFLY = 7, /// 飞机不带
        [ProtoEnum(Name = "TLCT_FEIJI", Value = 8)]
        TLCT_FEIJI = 8, /// 飞机
        [ProtoEnum(Name = "TLCT_FOUR_BOMB", Value = 9)]
        TLCT_FOUR_BOMB = 9, /// 四炸
        [ProtoEnum(Name = "TLCT_FIVE_BOMB", Value = 10)]
        TLCT_FIVE_BOMB = 10, /// 五炸
        [ProtoEnum(Name = "TLCT_SIX_BOMB", Value = 11)]
        TLCT_SIX_BOMB = 11, /// 六炸
        [ProtoEnum(Name = "TLCT_SEVEN_BOMB", Value = 12)]
        TLCT_SEVEN_BOMB = 12, /// 七炸
        [ProtoEnum(Name = "TLCT_EIGHT_BOMB", Value = 13)]
        TLCT_EIGHT_BOMB = 13, /// 八炸
        [ProtoEnum(Name = "TLCT_FOUR_KING", Value = 14)]
        TLCT_FOUR_KING = 14, /// 王炸
        /// <summary>
        /// Ranks use the LC_ and _CT_ names together. _CT_n is always n - 1, so _CT_1 is LC_3 at 0
        /// and _CT_15 is LC_SKING at 14. Numeric order puts LC_A (11) below LC_2 (12), with both
        /// kings above, so &lt; on ranks follows that order.
        /// </summary>
        [ProtoEnum(Name = "LC_3", Value = 0)]
        LC_3 = 0,
        [ProtoEnum(Name = "_CT_1", Value = 0)]
        _CT_1 = 0,
        [ProtoEnum(Name = "LC_4", Value = 1)]
        LC_4 = 1,
        [ProtoEnum(Name = "_CT_2", Value = 1)]
        _CT_2 = 1,
        [ProtoEnum(Name = "LC_5", Value = 2)]
        LC_5 = 2,
        [ProtoEnum(Name = "_CT_3", Value = 2)]
        _CT_3 = 2,
        [ProtoEnum(Name = "LC_6", Value = 3)]
        LC_6 = 3,
        [ProtoEnum(Name = "_CT_4", Value = 3)]
        _CT_4 = 3,
        [ProtoEnum(Name = "LC_7", Value = 4)]
        LC_7 = 4,
        [ProtoEnum(Name = "_CT_5", Value = 4)]
        _CT_5 = 4,
        [ProtoEnum(Name = "LC_8", Value = 5)]
        LC_8 = 5,
        [ProtoEnum(Name = "_CT_6", Value = 5)]
        _CT_6 = 5,
        [ProtoEnum(Name = "LC_9", Value = 6)]
        LC_9 = 6,
        [ProtoEnum(Name = "_CT_7", Value = 6)]
        _CT_7 = 6,
        [ProtoEnum(Name = "LC_10", Value = 7)]
        LC_10 = 7,
        [ProtoEnum(Name = "_CT_8", Value = 7)]
        _CT_8 = 7,
        /// <summary>
        /// Shape and rank names collide on every value; for example, LC_J, _CT_9 and TLCT_FEIJI are
        /// all 8. A switch listing LC_J and TLCT_FEIJI as separate cases does not compile.
        /// </summary>
        [ProtoEnum(Name = "LC_J", Value = 8)]
        LC_J = 8,
        [ProtoEnum(Name = "_CT_9", Value = 8)]
        _CT_9 = 8,
        [ProtoEnum(Name = "LC_Q", Value = 9)]
        LC_Q = 9,
        [ProtoEnum(Name = "_CT_10", Value = 9)]
        _CT_10 = 9,
        [ProtoEnum(Name = "LC_K", Value = 10)]
        LC_K = 10,
        [ProtoEnum(Name = "_CT_11", Value = 10)]
        _CT_11 = 10,
        [ProtoEnum(Name = "LC_A", Value = 11)]
        LC_A = 11,
        [ProtoEnum(Name = "_CT_12", Value = 11)]
        _CT_12 = 11,
        [ProtoEnum(Name = "LC_2", Value = 12)]
        LC_2 = 12,
        [ProtoEnum(Name = "_CT_13", Value = 12)]
        _CT_13 = 12,
        /// <summary>
        /// LC_BKING (13) sits just below LC_SKING (14). These last two values coincide with
        /// TLCT_EIGHT_BOMB and TLCT_FOUR_KING.
        /// </summary>
        [ProtoEnum(Name = "LC_BKING", Value = 13)]
        LC_BKING = 13,
        [ProtoEnum(Name = "_CT_14", Value = 13)]
        _CT_14 = 13,
        [ProtoEnum(Name = "LC_SKING", Value = 14)]
        LC_SKING = 14,
        [ProtoEnum(Name = "_CT_15", Value = 14)]
        _CT_15 = 14,
    }
}
