/*
 * Declares three small protobuf-net enums for a racing game: a race phase, a bet outcome and a bet
 * kind, with every value named two or three times by families that serialize alike.
 */
using ProtoBuf;




namespace SolnoVia {
    /// <summary>
    /// No member is zero, so default(THorseState) is 0, which has no name, and ToString returns "0"
    /// for it.
    /// </summary>
    [ProtoContract(Name = "THorseState")]
    public enum THorseState : int {
        [ProtoEnum(Name = "HorseStateStartPour", Value = 1)]
        HorseStateStartPour = 1,
        [ProtoEnum(Name = "HorseStateFinish", Value = 2)]
        HorseStateFinish = 2,
        [ProtoEnum(Name = "HS_BETTING", Value = 1)]
        HS_BETTING = 1,
        [ProtoEnum(Name = "_HS_STARTING", Value = 1)]
        _HS_STARTING = 1,
        [ProtoEnum(Name = "HS_RACING", Value = 2)]
        HS_RACING = 2,
        [ProtoEnum(Name = "_HS_END", Value = 2)]
        _HS_END = 2,
    }

    /// <summary>
    /// ResultWait is 3, the same as _RESULT_TYPE_TREBLE, so a value read back cannot tell which
    /// name was used to set it.
    /// </summary>
    [ProtoContract(Name = "THorseBetResultType")]
    public enum THorseBetResultType : int
    {
        [ProtoEnum(Name = "ResultWin", Value = 1)]
        ResultWin = 1,
        [ProtoEnum(Name = "ResultLose", Value = 2)]
        ResultLose = 2,
        [ProtoEnum(Name = "ResultWait", Value = 3)]
        ResultWait = 3,
        [ProtoEnum(Name = "_RESULT_TYPE_SINGLE", Value = 1)]
        _RESULT_TYPE_SINGLE = 1,
        [ProtoEnum(Name = "_RESULT_TYPE_DOUBLE", Value = 2)]
        _RESULT_TYPE_DOUBLE = 2,
        [ProtoEnum(Name = "_RESULT_TYPE_TREBLE", Value = 3)]
        _RESULT_TYPE_TREBLE = 3,

    }
    /// <summary>
    /// Bet kinds count up from 1 like the result types, for example WinBet and
    /// _ROUND_BET_TYPE_FIRST are both 1, and 0 again has no name.
    /// </summary>
    [ProtoContract(Name = "THorseRoundBetType")]
    public enum THorseRoundBetType : int
    {
        [ProtoEnum(Name = "WinBet", Value = 1)]
        WinBet = 1,
        [ProtoEnum(Name = "PlaceBet", Value = 2)]
        PlaceBet = 2,
        [ProtoEnum(Name = "ShowBet", Value = 3)]
        ShowBet = 3,
        [ProtoEnum(Name = "_ROUND_BET_TYPE_FIRST", Value = 1)]
        _ROUND_BET_TYPE_FIRST = 1,
        [ProtoEnum(Name = "_ROUND_BET_TYPE_SECOND", Value = 2)]
        _ROUND_BET_TYPE_SECOND = 2,
        [ProtoEnum(Name = "_ROUND_BET_TYPE_THIRD", Value = 3)]
        _ROUND_BET_TYPE_THIRD = 3,
    }
}
