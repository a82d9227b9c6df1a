using ProtoBuf;

namespace SolnoVia {
    /// <summary>
    /// Values are powers of two, so one int can carry several of these states at once by bitwise
    /// OR. For example, READY plus TRUST is 3. Both sides decode by these numbers, so renumbering a
    /// member breaks the other end.
    /// </summary>
    [ProtoContract(Name = "TGuanDanRoleState")]
    public enum TGuanDanRoleState : int {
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
    }

    /// <summary>
    /// These are sequential phase values rather than flags, so a room is in exactly one of them at
    /// a time.
    /// </summary>
    [ProtoContract(Name = "TGuanDanState")]
    public enum TGuanDanState : int {
        /// <summary>
        /// Wait is 0, the enum's default value, so a state that was never assigned reads as Wait.
        /// </summary>
        [ProtoEnum(Name = "TGuanDanStateWait", Value = 0)]
        TGuanDanStateWait = 0,
        [ProtoEnum(Name = "TGuanDanStateCheckStartGame", Value = 1)]
        TGuanDanStateCheckStartGame = 1,
        [ProtoEnum(Name = "TGuanDanStateStartGame", Value = 2)]
        TGuanDanStateStartGame = 2,
        [ProtoEnum(Name = "TGuanDanStateSendFirstCard", Value = 3)]
         TGuanDanStateSendFirstCard = 3,
        /// <summary>
        /// The gift phases run SendGift, SendGiftFinish, RecvGift, RecvGiftFinish as 4 to 7,
        /// between the first deal and Action.
        /// </summary>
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
    }
}
