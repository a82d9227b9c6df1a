/*
 * Declares two protobuf-net enums for one card game: a per-player bit set and a single room phase.
 * Every value in both enums carries two or more names, so code using either naming family writes
 * the same integers and compares equal after reading. TGuanDanRoleState members are distinct
 * powers of two that are OR-ed together, while TGuanDanState members are consecutive numbers where
 * one value holds at a time.
 */
using ProtoBuf;

namespace SolnoVia {
    /// <summary>
    /// Eight bits, 1 through 128, each named twice, so a player holding every flag has the value
    /// 255. With no Flags attribute, ToString on a combination such as STATE_GUANDAN_READY |
    /// STATE_GUANDAN_TRUST prints 3 rather than the member names.
    /// </summary>
    [ProtoContract(Name = "TGuanDanRoleState")]
    public enum TGuanDanRoleState : int {
                   /// <summary>
                   /// Test a flag with a bitwise AND, as in (state &amp; STATE_GUANDAN_TRUST) != 0.
                   /// An equality check fails as soon as a second bit is set.
                   /// </summary>
                   [ProtoEnum(Name = "STATE_GUANDAN_READY", Value = 1)]
        STATE_GUANDAN_READY = 1,
        [ProtoEnum(Name = "STATE_GUANDAN_TRUST", Value = 2)]
        STATE_GUANDAN_TRUST = 2,
        [ProtoEnum(Name = "STATE_GUANDAN_NEWROLE", Value = 4)]
        STATE_GUANDAN_NEWROLE = 4,
        [ProtoEnum(Name = "STATE_GUANDAN_SLEEP", Value = 8)]
        STATE_GUANDAN_SLEEP = 8,
        [ProtoEnum(Name = "STATE_GUANDAN_JINGONG", Value = 16)]
         STATE_GUANDAN_JINGONG = 16,
        [ProtoEnum(Name = "STATE_GUANDAN_HUANGONG", Value = 32)]
        STATE_GUANDAN_HUANGONG = 32,
         [ProtoEnum(Name = "STATE_GUANDAN_APPLY_DISS", Value = 64)]
        STATE_GUANDAN_APPLY_DISS = 64,
         [ProtoEnum(Name = "STATE_GUANDAN_ROOM_MASTER", Value = 128)]
         STATE_GUANDAN_ROOM_MASTER = 128,
         /// <summary>
         /// The _RS_ names reuse the same eight bits in order, so _RS_KNOWGAMESTART equals
         /// STATE_GUANDAN_READY and _RS_BIGPLAYERTELL equals STATE_GUANDAN_ROOM_MASTER. A switch
         /// cannot list both names of one value as separate case labels, because C# rejects
         /// duplicate case values.
         /// </summary>
         [ProtoEnum(Name = "_RS_KNOWGAMESTART", Value = 1)]
         _RS_KNOWGAMESTART = 1,
         [ProtoEnum(Name = "_RS_COMPAREPOKER", Value = 2)]
         _RS_COMPAREPOKER = 2,
         [ProtoEnum(Name = "_RS_WAITCOMPARE", Value = 4)]
         _RS_WAITCOMPARE = 4,
         [ProtoEnum(Name = "_RS_RESULT", Value = 8)]
         _RS_RESULT = 8,
         [ProtoEnum(Name = "_RS_WAITALLSENDCARDS_END", Value = 16)]
         _RS_WAITALLSENDCARDS_END = 16,
         [ProtoEnum(Name = "_RS_WAITNEXTCOMPAREROUND", Value = 32)]
         _RS_WAITNEXTCOMPAREROUND = 32,
         [ProtoEnum(Name = "_RS_GETSCORE", Value = 64)]
         _RS_GETSCORE = 64,
         [ProtoEnum(Name = "_RS_BIGPLAYERTELL", Value = 128)]
         _RS_BIGPLAYERTELL = 128,
    }

    /// <summary>
    /// Values 0 through 11 each have three names, one from each family (TGuanDanState, _GS_ and
    /// TGameState_). For instance, 8 is TGuanDanStateAction, _GS_BIGPLAYERTELL and
    /// TGameState_GameOver. Numeric order is shared, so a test like state &lt; TGuanDanStateEnd
    /// gives the same answer whichever family set the value.
    /// </summary>
    [ProtoContract(Name = "TGuanDanState")]
    public enum TGuanDanState : int {
        /// <summary>
        /// default(TGuanDanState) is 0, so a freshly created state reads as TGuanDanStateWait and
        /// equally as _GS_LOGINING and TGameState_Ready.
        /// </summary>
        [ProtoEnum(Name = "TGuanDanStateWait", Value = 0)]
        TGuanDanStateWait = 0,
        [ProtoEnum(Name = "TGuanDanStateCheckStartGame", Value = 1)]
        TGuanDanStateCheckStartGame = 1,
        [ProtoEnum(Name = "TGuanDanStateStartGame", Value = 2)]
        TGuanDanStateStartGame = 2,
        [ProtoEnum(Name = "TGuanDanStateSendFirstCard", Value = 3)]
         TGuanDanStateSendFirstCard = 3,
        [ProtoEnum(Name = "TGuanDanStateSendGift", Value = 4)]
        TGuanDanStateSendGift = 4,
         [ProtoEnum(Name = "TGuanDanStateSendGiftFinish", Value = 5)]
         TGuanDanStateSendGiftFinish = 5,
        [ProtoEnum(Name = "TGuanDanStateRecvGift", Value = 6)]
         TGuanDanStateRecvGift = 6,
            [ProtoEnum(Name = "TGuanDanStateRecvGiftFinish", Value = 7)]
         TGuanDanStateRecvGiftFinish = 7,
        [ProtoEnum(Name = "TGuanDanStateAction", Value = 8)]
         TGuanDanStateAction = 8,
        [ProtoEnum(Name = "TGuanDanStateOutCard", Value = 9)]
        TGuanDanStateOutCard = 9,
        [ProtoEnum(Name = "TGuanDanStateShowDown", Value = 10)]
        TGuanDanStateShowDown = 10,
         [ProtoEnum(Name = "TGuanDanStateEnd", Value = 11)]
         TGuanDanStateEnd = 11,
         /// <summary>
         /// Enum.ToString and Enum.GetName return only one of the names that share a value, and
         /// which one is not specified. Logs may therefore show a _GS_ or TGameState_ name for a
         /// state that was set through a TGuanDanState member.
         /// </summary>
         [ProtoEnum(Name = "_GS_LOGINING", Value = 0)]
         _GS_LOGINING = 0,
         [ProtoEnum(Name = "TGameState_Ready", Value = 0)]
         TGameState_Ready = 0,
         [ProtoEnum(Name = "_GS_STARTING", Value = 1)]
         _GS_STARTING = 1,
         [ProtoEnum(Name = "TGameState_Assort", Value = 1)]
         TGameState_Assort = 1,
         [ProtoEnum(Name = "_GS_COMPAREPOKER", Value = 2)]
         _GS_COMPAREPOKER = 2,
         [ProtoEnum(Name = "TGameState_UpsetCard", Value = 2)]
         TGameState_UpsetCard = 2,
         [ProtoEnum(Name = "_GS_WAITCOMPARE", Value = 3)]
         _GS_WAITCOMPARE = 3,
         [ProtoEnum(Name = "TGameState_ResetCard", Value = 3)]
         TGameState_ResetCard = 3,
         [ProtoEnum(Name = "_GS_RESULT", Value = 4)]
         _GS_RESULT = 4,
         [ProtoEnum(Name = "TGameState_Waiting", Value = 4)]
         TGameState_Waiting = 4,
         [ProtoEnum(Name = "_GS_WAITALLSENDCARDS_END", Value = 5)]
         _GS_WAITALLSENDCARDS_END = 5,
         [ProtoEnum(Name = "TGameState_UserGive", Value = 5)]
         TGameState_UserGive = 5,
         [ProtoEnum(Name = "_GS_WAITNEXTCOMPAREROUND", Value = 6)]
         _GS_WAITNEXTCOMPAREROUND = 6,
         [ProtoEnum(Name = "TGameState_UserOutCard", Value = 6)]
         TGameState_UserOutCard = 6,
         [ProtoEnum(Name = "_GS_GETSCORE", Value = 7)]
         _GS_GETSCORE = 7,
         [ProtoEnum(Name = "TGameState_ShowCard", Value = 7)]
         TGameState_ShowCard = 7,
         [ProtoEnum(Name = "_GS_BIGPLAYERTELL", Value = 8)]
         _GS_BIGPLAYERTELL = 8,
         [ProtoEnum(Name = "TGameState_GameOver", Value = 8)]
         TGameState_GameOver = 8,
         [ProtoEnum(Name = "_GS_ENDING", Value = 9)]
         _GS_ENDING = 9,
         [ProtoEnum(Name = "TGameState_WaitForArrange", Value = 9)]
         TGameState_WaitForArrange = 9,
         [ProtoEnum(Name = "_GS_INGAMESTART", Value = 10)]
         _GS_INGAMESTART = 10,
         [ProtoEnum(Name = "TGameState_CalculateScore", Value = 10)]
         TGameState_CalculateScore = 10,
         [ProtoEnum(Name = "_GS_FINAL", Value = 11)]
         _GS_FINAL = 11,
         [ProtoEnum(Name = "TGameState_ExamineCard", Value = 11)]
         TGameState_ExamineCard = 11,
    }
}
