/*
 * Declares one protobuf-net enum of three codes, 1 to 3, each named three times by separate
 * families that serialize identically.
 */
using ProtoBuf;

namespace SolnoVia
{
    [ProtoContract(Name = "TKPIType")]
    public enum TKPIType : int
    {
        [ProtoEnum(Name = "KPI_MAHJONG_MAX_FLOWER", Value = 1)]
        KPI_MAHJONG_MAX_FLOWER = 1, ///花牌数
        [ProtoEnum(Name = "KPI_MAHJONG_TEMP_ROOM", Value = 2)]
        KPI_MAHJONG_TEMP_ROOM = 2,  /// 临时房间
        [ProtoEnum(Name = "KPI_MAHJONG_CLUB_ROOM", Value = 3)]
        KPI_MAHJONG_CLUB_ROOM = 3,  /// 私人房间
        /// <summary>
        /// TKPIType_NONE is 1, not 0, and equals KPI_MAHJONG_MAX_FLOWER and _KPI_TYPE_REGISTER. The
        /// default value 0 has no name in this enum.
        /// </summary>
        [ProtoEnum(Name = "TKPIType_NONE", Value = 1)]
        TKPIType_NONE = 1,
        [ProtoEnum(Name = "_KPI_TYPE_REGISTER", Value = 1)]
        _KPI_TYPE_REGISTER = 1,
        [ProtoEnum(Name = "TKPIType_KPI_Main", Value = 2)]
        TKPIType_KPI_Main = 2,
        [ProtoEnum(Name = "_KPI_TYPE_BACK", Value = 2)]
        _KPI_TYPE_BACK = 2,
        [ProtoEnum(Name = "TKPIType_KPI_Back", Value = 3)]
        TKPIType_KPI_Back = 3,
        [ProtoEnum(Name = "_KPI_TYPE_TIMEOUT", Value = 3)]
        _KPI_TYPE_TIMEOUT = 3,
    }
}
