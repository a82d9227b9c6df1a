/*
 * Numbers events as TEvent for protobuf-net, with each member repeating its own identifier and
 * constant in its ProtoEnum attribute. Two runs each count from 0 to 20 with no gaps: EventInvalid
 * through EventAddRMB, then None through ApplicationPause. Every number in that range therefore
 * has exactly two names, and no number outside it has any. Code holding a TEvent sees only the
 * integer, so it cannot tell which run's name was used to set it.
 */
using ProtoBuf;

#pragma warning disable CS1591, CS0612
namespace SolnoVia
{
    /// <summary>
    /// The ProtoContract Name is the enum's name in any schema protobuf-net writes for it. The
    /// underlying type is the default int, and every value lies between 0 and 20, so each one fits
    /// in a single varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TEvent")]
    public enum TEvent
    {

            /// <summary>
            /// EventInvalid is 0, which is default(TEvent) and also the constant of None. An unset
            /// TEvent field therefore compares equal to both names.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"EventInvalid", Value = 0)]
        EventInvalid = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"EventEnterGame", Value = 1)]
        EventEnterGame = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"EventPlayerUp", Value = 2)]
        EventPlayerUp = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"EventJoinRoom", Value = 3)]
        EventJoinRoom = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"EventLogin", Value = 4)]
        EventLogin = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackWin", Value = 5)]
        EventBlackJackWin = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackPush", Value = 6)]
        EventBlackJackPush = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackLose", Value = 7)]
        EventBlackJackLose = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackBust", Value = 8)]
        EventBlackJackBust = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackSplit", Value = 9)]
        EventBlackJackSplit = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackDouble", Value = 10)]
        EventBlackJackDouble = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackInsurance", Value = 11)]
        EventBlackJackInsurance = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"EventChalBJTopRank", Value = 12)]
        EventChalBJTopRank = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"EventBlackJackAddMoney", Value = 13)]
        EventBlackJackAddMoney = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"EventRanking", Value = 14)]
        EventRanking = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"EventTotalPay", Value = 15)]
        EventTotalPay = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"EventInviteFight", Value = 16)]
        EventInviteFight = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"EventAddFriend", Value = 17)]
        EventAddFriend = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"EventAddDonate", Value = 18)]
        EventAddDonate = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"EventAddBind", Value = 19)]
        EventAddBind = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"EventAddRMB", Value = 20)]
        EventAddRMB = 20,
            /// <summary>
            /// None restarts the numbering at 0, and from here each member equals the first-run
            /// member with the same constant. For example, NetworkConnect equals EventEnterGame
            /// (1), SocketDisconnected equals EventBlackJackLose (7) and ApplicationPause equals
            /// EventAddRMB (20). A switch can hold only one case per number, and ToString on
            /// (TEvent)5 may print either EventBlackJackWin or LoginSuccess.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 0)]
        None = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"NetworkConnect", Value = 1)]
        NetworkConnect = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"NetworkConnectFailed", Value = 2)]
        NetworkConnectFailed = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"ReadSceneLoading", Value = 3)]
        ReadSceneLoading = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"ReadSceneLoaded", Value = 4)]
        ReadSceneLoaded = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"LoginSuccess", Value = 5)]
        LoginSuccess = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"SocketConnected", Value = 6)]
        SocketConnected = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"SocketDisconnected", Value = 7)]
        SocketDisconnected = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"GetCenterRankInfoSuccess", Value = 8)]
        GetCenterRankInfoSuccess = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"GetCenterRankInfoFailed", Value = 9)]
        GetCenterRankInfoFailed = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"GetCenterRankRewardSuccess", Value = 10)]
        GetCenterRankRewardSuccess = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"GetCenterRankRewardFailed", Value = 11)]
        GetCenterRankRewardFailed = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"TablePositionChange", Value = 12)]
        TablePositionChange = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubLobbyReady", Value = 13)]
        ClubLobbyReady = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubSync", Value = 14)]
        ClubSync = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubRoomRemoveOnList", Value = 15)]
        ClubRoomRemoveOnList = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"CloseProgressHUD", Value = 16)]
        CloseProgressHUD = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubRoomAddOnList", Value = 17)]
        ClubRoomAddOnList = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubRoomUpdateOnList", Value = 18)]
        ClubRoomUpdateOnList = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"ShowProgressHUD", Value = 19)]
        ShowProgressHUD = 19,
            /// <summary>
            /// ApplicationPause at 20 is the highest value. (TEvent)21 compiles, but Enum.IsDefined
            /// returns false for it. A new member with a number from 0 to 20 becomes a third name
            /// for an existing event.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ApplicationPause", Value = 20)]
        ApplicationPause = 20,
  }
}

#pragma warning restore CS1591, CS0612, CS3021
