using ProtoBuf;

namespace SolnoVia {
    /// <summary>
    /// Card-hand type codes. TLCT_ERROR is 0, the default, so an unclassified or invalid hand reads
    /// as ERROR.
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
        /// <summary>
        /// Bomb sizes from four to eight cards take the consecutive codes 9 to 13.
        /// </summary>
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
        /// <summary>
        /// The four-king bomb takes the highest code, 14.
        /// </summary>
        [ProtoEnum(Name = "TLCT_FOUR_KING", Value = 14)]
        TLCT_FOUR_KING = 14, /// 王炸
    }
}
