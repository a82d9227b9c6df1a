using ProtoBuf;




namespace SolnoVia {
    /// <summary>
    /// StartPour is 1 and Finish is 2. There is no 0 member, so an unset value matches neither.
    /// </summary>
    [ProtoContract(Name = "THorseState")]
    public enum THorseState : int {
        [ProtoEnum(Name = "HorseStateStartPour", Value = 1)]
        HorseStateStartPour = 1,
        [ProtoEnum(Name = "HorseStateFinish", Value = 2)]
        HorseStateFinish = 2,
    }

    /// <summary>
    /// ResultWait (3) stands for a bet not yet settled, alongside win and loss.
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

    }
    /// <summary>
    /// The three bet kinds are plain codes 1 to 3, not flags, so one bet holds exactly one kind.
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
    }
}
