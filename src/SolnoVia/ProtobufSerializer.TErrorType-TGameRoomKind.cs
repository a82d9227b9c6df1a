/*
 * Maps several game enums to and from protobuf-net's wire format by hand: each Read overload
 * decodes one varint and turns it into an enum member, and each Write overload writes one enum
 * member as field 1. The overloads share a name and differ only by the enum type of their first
 * parameter, which selects the overload. Every method holds a fixed table as a switch. A Read
 * accepts only the integers listed in its cases, and a Write accepts only the members listed in
 * its cases. Anything else goes to a default branch that raises protobuf-net's enum exception
 * instead of passing an unknown value through.
 */
namespace SolnoVia
{
  using ProtoBuf;
  using ProtoBuf.Meta;
  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {


/// <summary>
/// Decodes one TErrorType from the reader's current field. Lookup is strict: only integers that
/// have a case below produce a member, so a numeric value with no case cannot come back as an
/// unnamed enum value. ReadInt32 reads the value of a field whose header is already consumed, so
/// the caller must have read the field header before calling this.
/// </summary>
private static TErrorType Read(TErrorType a, ProtoBuf.ProtoReader b)
{
    // C# definite assignment needs this initial value. The compiler cannot tell that the default
    // branch's ThrowEnumException never returns, so without it the return at the end would not
    // compile. On every successful path a case overwrites it.
    TErrorType result = default(TErrorType);
    // Reads the wire integer as a varint. Worked example: the bytes 0x82 0x01 give 2 from the low
    // seven bits of 0x82 plus 1×128 from 0x01, so the result is 130, which the switch turns into
    // ActivityTimeout.
    int num = b.ReadInt32();
    // The case labels are int constants, so each wire number names at most one member; a duplicate
    // label would be a compile error. The mapping is mostly sequential from 0 to 163, with holes
    // where no case exists.
    switch (num)
    {
        // Zero is the only wire value that yields NO_ERROR. Every other listed number from 1 to
        // 163 yields a different member, so callers can test for this member alone to detect the
        // zero code.
        case 0:
       {
            result = TErrorType.NO_ERROR;
            break;
        }
        case 1:
       {
            result = TErrorType.PlayerCantLeave;
            break;
        }
        case 2:
       {
            result = TErrorType.OwnerAlreadySitInTSeat;
            break;
        }
        case 3:
       {
            result = TErrorType.SlotTokenNORight;
            break;
        }
        case 4:
       {
            result = TErrorType.PlayerCantDisbandRoom;
            break;
        }
        case 5:
       {
            result = TErrorType.CreateTableForOtherAgentRequestIdMisMatch;
            break;
        }
        case 6:
       {
            result = TErrorType.TableIsFull;
            break;
        }
        case 7:
       {
            result = TErrorType.TableIsNotEmpty;
            break;
        }
        case 8:
       {
            // Numbers 8 through 13 all yield game-room or game-state members. Each still maps to
            // exactly one member, so the mapping is one-to-one even inside the group.
            result = TErrorType.GameRoomIsExisted;
            break;
        }
        case 9:
       {
            result = TErrorType.GameRoomIsMachTimeOut;
            break;
        }
        case 10:
       {
            result = TErrorType.GameDataMachineTimeOut;
            break;
        }
        case 11:
       {
            result = TErrorType.GameHasStarted;
            break;
        }
        case 12:
       {
            result = TErrorType.GameRoomNotExisted;
            break;
        }
        case 13:
       {
            result = TErrorType.GameRoomHaveClosure;
            break;
        }
        case 14:
       {
            result = TErrorType.CannotFindRedPlayersRecords;
            break;
        }
        case 15:
       {
            result = TErrorType.GameOver;
            break;
        }
        case 16:
       {
            result = TErrorType.GameNotStart;
            break;
        }
        case 17:
       {
            result = TErrorType.NodeDataNotFindGameID;
            break;
        }
        case 18:
       {
            result = TErrorType.NodeDataStackEpmty;
            break;
        }
        case 19:
       {
            result = TErrorType.MemberIDOrResultIsWrong;
            break;
        }
        case 20:
       {
            result = TErrorType.IsNotBanker;
            break;
        }
        case 21:
       {
            result = TErrorType.BankerPositionIsError;
            break;
        }
        case 22:
       {
            result = TErrorType.RobbingTimeIsUp;
            break;
        }
        case 23:
       {
            result = TErrorType.GameIDIsNull;
            break;
        }
        case 24:
       {
            result = TErrorType.YouHadCallIn;
            break;
        }
        case 25:
       {
            result = TErrorType.YouNotBanker;
            break;
        }
        case 26:
       {
            // Case 26 is a plain mapping like its neighbours. The name is used as it stands in the
            // enum, and the number on the wire is what decides the match.
            result = TErrorType.BeyoundMaxChipMultiplier;
            break;
        }
        case 27:
       {
            result = TErrorType.AlreadyExistBanker;
            break;
        }
        case 28:
       {
            result = TErrorType.RobBankerError;
            break;
        }
        case 29:
       {
            result = TErrorType.BankerNotFly;
            break;
        }
        case 30:
       {
            result = TErrorType.MaxFlyIsNotEnough;
            break;
        }
        case 31:
       {
            result = TErrorType.AreadyFlyTime;
            break;
        }
        case 32:
       {
            result = TErrorType.MaxFlyIsError;
            break;
        }
        case 33:
       {
            result = TErrorType.NotEnoughChipForThisBet;
            break;
        }
        case 34:
       {
            result = TErrorType.BetError;
            break;
        }
        case 35:
       {
            result = TErrorType.ChatTokenInvalid;
            break;
        }
        case 36:
       {
            result = TErrorType.InvalidChatContent;
            break;
        }
        case 37:
       {
            result = TErrorType.EnterGameServerFailed;
            break;
        }
        case 38:
       {
            result = TErrorType.GameRoomCannotStartGame;
            break;
        }
        case 39:
       {
            result = TErrorType.CreateOrEnterFailed;
            break;
        }
        case 40:
       {
            result = TErrorType.EnterGameFailed;
            break;
        }
        case 41:
       {
            result = TErrorType.GetSlotTokenInfoFailed;
            break;
        }
        case 42:
       {
            result = TErrorType.GetSlotTokenCountFailed;
            break;
        }
        case 43:
       {
            result = TErrorType.PlayerNotNeedJoin;
            break;
        }
        case 44:
       {
            result = TErrorType.ExitRoomCommandlostcontact;
            break;
        }
        case 45:
       {
            result = TErrorType.OPTIONCommandLostcontact;
            break;
        }
        case 46:
       {
            result = TErrorType.ReturnTokenFailed;
            break;
        }
        case 47:
       {
            result = TErrorType.IsBoardCasterRoom;
            break;
        }
        case 48:
       {
            result = TErrorType.ServerIniting;
            break;
        }
        case 49:
       {
            // Case 49 is the last number before a hole in the table. Wire value 50 has no case and
            // reaches the default branch below.
            result = TErrorType.SendDataScanCodeLoginGameServer5016;
            break;
        }
        // The sequence resumes at 51 after the gap at 50. A stream that carries 50 therefore fails
        // in this method instead of decoding.
        case 51:
       {
            result = TErrorType.CreateGameDataNodeForScanCode;
            break;
        }
        case 52:
       {
            result = TErrorType.DBPlayerLobbyJsonError;
            break;
        }
        case 53:
       {
            result = TErrorType.GetPlayerCacheInfoFailed;
            break;
        }
        case 54:
       {
            result = TErrorType.DBUserNotExist;
            break;
        }
        case 55:
       {
            result = TErrorType.DBLockTimeOutScanCodeJsonParseError;
            break;
        }
        case 56:
       {
            result = TErrorType.SlotTokenIDMisMatch;
            break;
        }
        case 57:
       {
            result = TErrorType.GameRoomInfoNotExist;
            break;
        }
        case 58:
       {
            result = TErrorType.GameServerLockPlayerFailed;
            break;
        }
        case 59:
       {
            result = TErrorType.InGameServerLockPlayerFailed;
            break;
        }
        case 60:
       {
            result = TErrorType.ConnectGmsFailed;
            break;
        }
        case 61:
       {
            result = TErrorType.CreateGmsRoomInfoFailed;
            break;
        }
        case 62:
       {
            result = TErrorType.DissolveGmsRoomInfoFailed;
            break;
        }
        case 63:
       {
            result = TErrorType.GetGmsRoomInfoFailed;
            break;
        }
        case 64:
       {
            result = TErrorType.EnterGameServerFailedAddRole;
            break;
        }
        case 65:
       {
            result = TErrorType.IgnoreTheScanCode;
            break;
        }
        case 66:
       {
            result = TErrorType.GameBankerJetton;
            break;
        }
        case 67:
       {
            result = TErrorType.GameIDNotFountBetPeople;
            break;
        }
        case 68:
       {
            result = TErrorType.ErrPlayNotFountBet;
            break;
        }
        case 69:
       {
            result = TErrorType.ErrBetOverAll;
            break;
        }
        case 70:
       {
            result = TErrorType.ErrBanketOverTimes;
            break;
        }
        case 71:
       {
            result = TErrorType.ErrFlyOverTimes;
            break;
        }
        case 72:
       {
            // Case 72 follows the same one-number-one-member rule as every other case; nothing in
            // the switch depends on the order in which the cases are written.
            result = TErrorType.GameCreateFormType;
            break;
        }
        case 73:
       {
            result = TErrorType.CreateSlotTokenCountFailed;
            break;
        }
        case 74:
       {
            result = TErrorType.CreateSlotTokenConfigInvalid;
            break;
        }
        case 75:
       {
            result = TErrorType.CreateSlotTokenInfoFailed;
            break;
        }
        case 76:
       {
            result = TErrorType.SlotTokenAlreadyReturn;
            break;
        }
        case 77:
       {
            result = TErrorType.GameLobbyConstrainFailed;
            break;
        }
        case 78:
       {
            result = TErrorType.ReplayForReturnHasPlayed;
            break;
        }
        case 79:
       {
            result = TErrorType.ReplayForReturnChipDiffTooMany;
            break;
        }
        case 80:
       {
            result = TErrorType.ReplayForReturnBetTooSmall;
            break;
        }
        case 81:
       {
            result = TErrorType.ContinueGameFaile;
            break;
        }
        case 82:
       {
            result = TErrorType.ReplayNumLostWithGroupID;
            break;
        }
        case 83:
       {
            result = TErrorType.ReplayMemberIDNotExist;
            break;
        }
        case 84:
       {
            result = TErrorType.ReplayNoReplayRecord;
            break;
        }
        case 85:
       {
            result = TErrorType.ReplayHadUsed;
            break;
        }
        case 86:
       {
            result = TErrorType.ReplayNumLostWithNodeData;
            break;
        }
        case 87:
       {
            result = TErrorType.ReplayHaveNotDraw;
            break;
        }
        case 88:
       {
            result = TErrorType.SlotGroupIDNotExist;
            break;
        }
        case 89:
       {
            result = TErrorType.SlotGroupIDNotMatch;
            break;
        }
        case 90:
       {
            result = TErrorType.ReplayNumLostWithHistoryRecords;
            break;
        }
        case 91:
       {
            // Numbers 91 through 102 all yield IP or location members. Each is still a separate
            // wire value with its own case.
            result = TErrorType.GetIPInfoError;
            break;
        }
        case 92:
       {
            result = TErrorType.IPLimited;
            break;
        }
        case 93:
       {
            result = TErrorType.LocationIpUnProv;
            break;
        }
        case 94:
       {
            result = TErrorType.LocationIplimited;
            break;
        }
        case 95:
       {
            result = TErrorType.LocationLimitedWithIP;
            break;
        }
        case 96:
       {
            result = TErrorType.LocationGpsUnProv;
            break;
        }
        case 97:
       {
            result = TErrorType.LocationGpslimited;
            break;
        }
        case 98:
       {
            result = TErrorType.LocationLimitedWithGPS;
            break;
        }
        case 99:
       {
            result = TErrorType.LocationGPSNotUsed;
            break;
        }
        case 100:
       {
            result = TErrorType.LocationSwitchOn;
            break;
        }
        case 101:
       {
            result = TErrorType.ServerReturnInfoIsNot;
            break;
        }
        case 102:
       {
            result = TErrorType.LocationIPOnePeopleWithLimited;
            break;
        }
        case 103:
       {
            result = TErrorType.GameHasBetOrTimeOut;
            break;
        }
        case 104:
       {
            result = TErrorType.ContinueGameTableIDFailed;
            break;
        }
        case 105:
       {
            result = TErrorType.ContinueGameTableIDError;
            break;
        }
        case 106:
       {
            result = TErrorType.ContinueGameJoinGroupError;
            break;
        }
        case 107:
       {
            result = TErrorType.ContinueGameGetScanCodeError;
            break;
        }
        case 108:
       {
            result = TErrorType.PlayerNameNotModify;
            break;
        }
        case 109:
       {
            result = TErrorType.PlayerNameIsReserved;
            break;
        }
        case 110:
       {
            result = TErrorType.GetBoardCasterUrlFailed;
            break;
        }
        case 111:
       {
            result = TErrorType.BoardCasterRoomIsAlreadyBindTwoGameType;
            break;
        }
        case 112:
       {
            result = TErrorType.BoardCasterRoomCanntJoin;
            break;
        }
        case 113:
       {
            result = TErrorType.BoardCasterClosed;
            break;
        }
        case 114:
       {
            result = TErrorType.TableIsPrivate;
            break;
        }
        case 115:
       {
            // Case 115 maps to GameIDRepeated. Its neighbours 114 and 116 map to unrelated
            // members, so grouping by name does not follow the numbers here.
            result = TErrorType.GameIDRepeated;
            break;
        }
        case 116:
       {
            result = TErrorType.GrabBankerOverTime;
            break;
        }
        case 117:
       {
            result = TErrorType.BetAllayStop;
            break;
        }
        case 118:
       {
            result = TErrorType.GameOverCannotContinue;
            break;
        }
        case 119:
       {
            result = TErrorType.ReplayForReturnNoNeed;
            break;
        }
        case 120:
       {
            result = TErrorType.ReplayNoRecord;
            break;
        }
        case 121:
       {
            result = TErrorType.ReplayNumLost;
            break;
        }
        case 122:
       {
            result = TErrorType.AppIDNotFound;
            break;
        }
        case 123:
       {
            result = TErrorType.MatchIDNotFount;
            break;
        }
        case 124:
       {
            result = TErrorType.MatchRankNotFount;
            break;
        }
        case 125:
       {
            result = TErrorType.MatchAwardNotFound;
            break;
        }
        case 126:
       {
            result = TErrorType.MatchRankGatherNotFount;
            break;
        }
        case 127:
       {
            // Cases 127 and 128 are adjacent numbers with adjacent names. Like every case, each
            // decodes only its own exact integer.
            result = TErrorType.MarqueeExpired;
            break;
        }
        case 128:
       {
            result = TErrorType.MarqueeNoExsit;
            break;
        }
        case 129:
       {
            result = TErrorType.ActivityNotExist;
            break;
        }
        case 130:
       {
            result = TErrorType.ActivityTimeout;
            break;
        }
        case 131:
       {
            result = TErrorType.LimitNotEnought;
            break;
        }
        case 132:
       {
            result = TErrorType.ServerMaintenanc;
            break;
        }
        case 133:
       {
            result = TErrorType.ClubTypeErr;
            break;
        }
        case 134:
       {
            result = TErrorType.GameOrClubidNotExist;
            break;
        }
        case 135:
       {
            result = TErrorType.FlyState;
            break;
        }
        case 136:
       {
            result = TErrorType.LoginMethodErr;
            break;
        }
        case 137:
       {
            result = TErrorType.ScanCodeErr;
            break;
        }
        case 138:
       {
            result = TErrorType.CacheClubAppIDModify;
            break;
        }
        case 139:
       {
            result = TErrorType.WechatIGameIDNotExist;
            break;
        }
        case 140:
       {
            result = TErrorType.ClubLocationLimit;
            break;
        }
        case 141:
       {
            result = TErrorType.ClubFilterByIP;
            break;
        }
        case 142:
       {
            result = TErrorType.ClubFilterByGPS;
            break;
        }
        case 143:
       {
            // Case 143 is the last of the low run. Wire values 144 through 149 have no case and
            // reach the default branch.
            result = TErrorType.UserInRealNameAuth;
            break;
        }
        // A second run starts at 150 and continues through 163. Its members all share the
        // ThirdAccInfo prefix except the final one, UnionIDNotMatch, at 163.
        case 150:
       {
            result = TErrorType.ThirdAccInfoNotNull;
            break;
        }
        case 151:
       {
            result = TErrorType.ThirdAccInfoExist;
            break;
        }
        case 152:
       {
            result = TErrorType.ThirdAccInfoNotExist;
            break;
        }
        case 153:
       {
            result = TErrorType.ThirdAccInfoWxOpenidNotNull;
            break;
        }
        case 154:
       {
            result = TErrorType.ThirdAccInfoQqOpenidNotNull;
            break;
        }
        case 155:
       {
            result = TErrorType.ThirdAccInfoWxOpenidExist;
            break;
        }
        case 156:
       {
            result = TErrorType.ThirdAccInfoQqOpenidExist;
            break;
        }
        case 157:
       {
            result = TErrorType.ThirdAccInfoWxOpenidNotExist;
            break;
        }
        case 158:
       {
            result = TErrorType.ThirdAccInfoQqOpenidNotExist;
            break;
        }
        case 159:
       {
            result = TErrorType.ThirdAccInfoWxOpenidBindAnotherAccID;
            break;
        }
        case 160:
       {
            result = TErrorType.ThirdAccInfoQqOpenidBindAnotherAccID;
            break;
        }
        case 161:
       {
            result = TErrorType.ThirdAccInfoWxOpenidBindAnotherWxOpenid;
            break;
        }
        case 162:
       {
            result = TErrorType.ThirdAccInfoQqOpenidBindAnotherQqOpenid;
            break;
        }
        case 163:
       {
            // 163 is the highest number this table accepts. Any larger value, such as 164, reaches
            // the default branch.
            result = TErrorType.UnionIDNotMatch;
            break;
        }
        // This branch catches every unlisted integer: negatives, 50, 144 to 149, and anything
        // above 163. Worked example: a wire value of 147 matches no case, so control lands here.
        default:
       {
            // ThrowEnumException raises protobuf-net's exception naming the enum type and the
            // unmatched number, so the break after it is not reached.
            b.ThrowEnumException(typeof(TErrorType), num);
            break;
        }
    }
    // This is reached only after one of the listed cases has assigned result, because the default
    // path ends in the throw.
    return result;
}
        /// <summary>
        /// Writes one TEvent as protobuf field 1. The switch acts as a whitelist, so only the
        /// listed members are encoded and any other value of the enum type throws.
        /// </summary>
        private static void Write(TEvent a, ProtoBuf.ProtoWriter b)
{
    // Field number 1 with wire type Variant gives the header tag (1 << 3) | 0 = 8, which is the
    // single byte 0x08. It goes out before the switch runs, so the header is written ahead of the
    // value check.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    // Each case writes the integer value of the very constant it matched, so for any listed member
    // the output equals (int)a. The switch still rules out values that are not listed.
    switch (a)
    {
        case TEvent.None:
       {
            // The matched constant is cast to int and written as a varint. Small non-negative
            // values, such as anything below 128, take a single byte after the header.
            ProtoWriter.WriteInt32((int)TEvent.None, b);
            break;
        }
        case TEvent.NetworkConnect:
       {
            ProtoWriter.WriteInt32((int)TEvent.NetworkConnect, b);
            break;
        }
        case TEvent.NetworkConnectFailed:
       {
            ProtoWriter.WriteInt32((int)TEvent.NetworkConnectFailed, b);
            break;
        }
        case TEvent.ReadSceneLoading:
       {
            ProtoWriter.WriteInt32((int)TEvent.ReadSceneLoading, b);
            break;
        }
        case TEvent.ReadSceneLoaded:
       {
            ProtoWriter.WriteInt32((int)TEvent.ReadSceneLoaded, b);
            break;
        }
        case TEvent.LoginSuccess:
       {
            // Worked example: Read below maps 5 to LoginSuccess. A round trip through this method
            // and that one only works when the member's integer value equals the case number Read
            // expects.
            ProtoWriter.WriteInt32((int)TEvent.LoginSuccess, b);
            break;
        }
        case TEvent.SocketConnected:
       {
            ProtoWriter.WriteInt32((int)TEvent.SocketConnected, b);
            break;
        }
        case TEvent.SocketDisconnected:
       {
            ProtoWriter.WriteInt32((int)TEvent.SocketDisconnected, b);
            break;
        }
        case TEvent.GetCenterRankInfoSuccess:
       {
            ProtoWriter.WriteInt32((int)TEvent.GetCenterRankInfoSuccess, b);
            break;
        }
        case TEvent.GetCenterRankInfoFailed:
       {
            ProtoWriter.WriteInt32((int)TEvent.GetCenterRankInfoFailed, b);
            break;
        }
        case TEvent.GetCenterRankRewardSuccess:
       {
            ProtoWriter.WriteInt32((int)TEvent.GetCenterRankRewardSuccess, b);
            break;
        }
        case TEvent.GetCenterRankRewardFailed:
       {
            ProtoWriter.WriteInt32((int)TEvent.GetCenterRankRewardFailed, b);
            break;
        }
        case TEvent.TablePositionChange:
       {
            // Like every case here, this writes the constant's own value, so changing the enum's
            // numbers changes the bytes on the wire and must be matched in the Read table.
            ProtoWriter.WriteInt32((int)TEvent.TablePositionChange, b);
            break;
        }
        case TEvent.ClubLobbyReady:
       {
            ProtoWriter.WriteInt32((int)TEvent.ClubLobbyReady, b);
            break;
        }
        case TEvent.ClubSync:
       {
            ProtoWriter.WriteInt32((int)TEvent.ClubSync, b);
            break;
        }
        case TEvent.ClubRoomRemoveOnList:
       {
            ProtoWriter.WriteInt32((int)TEvent.ClubRoomRemoveOnList, b);
            break;
        }
        case TEvent.CloseProgressHUD:
       {
            ProtoWriter.WriteInt32((int)TEvent.CloseProgressHUD, b);
            break;
        }
        case TEvent.ClubRoomAddOnList:
       {
            ProtoWriter.WriteInt32((int)TEvent.ClubRoomAddOnList, b);
            break;
        }
        case TEvent.ClubRoomUpdateOnList:
       {
            ProtoWriter.WriteInt32((int)TEvent.ClubRoomUpdateOnList, b);
            break;
        }
        case TEvent.ShowProgressHUD:
       {
            ProtoWriter.WriteInt32((int)TEvent.ShowProgressHUD, b);
            break;
        }
        case TEvent.ApplicationPause:
       {
            // ApplicationPause is the last listed member. Read below accepts 20 as its highest
            // TEvent number.
            ProtoWriter.WriteInt32((int)TEvent.ApplicationPause, b);
            break;
        }
        // Reached for any TEvent value that is not one of the listed members, for example an
        // integer cast to TEvent that matches no case.
        default:
       {
            // This overload takes the writer and the offending value and throws, so nothing is
            // written after the header already emitted above.
            ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
}
        /// <summary>
        /// Decodes one TEvent from the current field's varint. The accepted numbers form the
        /// unbroken range 0 to 20, and each one yields exactly one member.
        /// </summary>
        private static TEvent Read(TEvent a, ProtoBuf.ProtoReader b)
{
    // Needed for definite assignment, because the compiler does not know the default branch always
    // throws.
    TEvent result = default(TEvent);
    // Worked example: the single byte 0x0C decodes to 12, which the switch maps to
    // TablePositionChange.
    int num = b.ReadInt32();
    switch (num)
    {
        // Zero maps to None. Like every case, it is matched on the exact integer.
        case 0:
       {
            result = TEvent.None;
            break;
        }
        case 1:
       {
            result = TEvent.NetworkConnect;
            break;
        }
        case 2:
       {
            result = TEvent.NetworkConnectFailed;
            break;
        }
        case 3:
       {
            result = TEvent.ReadSceneLoading;
            break;
        }
        case 4:
       {
            result = TEvent.ReadSceneLoaded;
            break;
        }
        case 5:
       {
            result = TEvent.LoginSuccess;
            break;
        }
        case 6:
       {
            result = TEvent.SocketConnected;
            break;
        }
        case 7:
       {
            result = TEvent.SocketDisconnected;
            break;
        }
        case 8:
       {
            result = TEvent.GetCenterRankInfoSuccess;
            break;
        }
        case 9:
       {
            result = TEvent.GetCenterRankInfoFailed;
            break;
        }
        case 10:
       {
            result = TEvent.GetCenterRankRewardSuccess;
            break;
        }
        case 11:
       {
            result = TEvent.GetCenterRankRewardFailed;
            break;
        }
        case 12:
       {
            result = TEvent.TablePositionChange;
            break;
        }
        case 13:
       {
            result = TEvent.ClubLobbyReady;
            break;
        }
        case 14:
       {
            result = TEvent.ClubSync;
            break;
        }
        case 15:
       {
            result = TEvent.ClubRoomRemoveOnList;
            break;
        }
        case 16:
       {
            result = TEvent.CloseProgressHUD;
            break;
        }
        case 17:
       {
            result = TEvent.ClubRoomAddOnList;
            break;
        }
        case 18:
       {
            result = TEvent.ClubRoomUpdateOnList;
            break;
        }
        case 19:
       {
            result = TEvent.ShowProgressHUD;
            break;
        }
        case 20:
       {
            result = TEvent.ApplicationPause;
            break;
        }
        // Any number outside 0 to 20, including negatives, lands here. Worked example: 21 has no
        // case.
        default:
       {
            // Throws with the enum type and the raw number, so result is never returned for
            // unknown input.
            b.ThrowEnumException(typeof(TEvent), num);
            break;
        }
    }
    // At this point result holds the member chosen by one of the 21 cases.
    return result;
}
        /// <summary>
        /// Writes one TGameOtherInfo as field 1, using the same header-then-whitelist scheme as the
        /// TEvent writer. A value is accepted only if it equals one listed member exactly.
        /// </summary>
        private static void Write(TGameOtherInfo a, ProtoBuf.ProtoWriter b)
{
    // Same header byte 0x08 as the other writers, for field 1 with wire type Variant.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    // Matching is by equality. A combined value made by OR-ing two members goes to the default
    // branch unless that combined value happens to equal one of the listed members.
    switch (a)
    {
        case TGameOtherInfo.NONE:
       {
            // Each case writes its constant's integer. Read below shows the expected numbers are 0
            // followed by powers of two.
            ProtoWriter.WriteInt32((int)TGameOtherInfo.NONE, b);
            break;
        }
        case TGameOtherInfo.G_WXOPENID:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_WXOPENID, b);
            break;
        }
        case TGameOtherInfo.G_USERIDCARD:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_USERIDCARD, b);
            break;
        }
        case TGameOtherInfo.G_USERPHONE:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_USERPHONE, b);
            break;
        }
        case TGameOtherInfo.G_USERNAME:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_USERNAME, b);
            break;
        }
        case TGameOtherInfo.G_LOCATION:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_LOCATION, b);
            break;
        }
        case TGameOtherInfo.G_LOGINTYPE:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_LOGINTYPE, b);
            break;
        }
        case TGameOtherInfo.G_DEVICENUM:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_DEVICENUM, b);
            break;
        }
        case TGameOtherInfo.G_PHONEBRAND:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_PHONEBRAND, b);
            break;
        }
        case TGameOtherInfo.G_PHONEMODE:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_PHONEMODE, b);
            break;
        }
        case TGameOtherInfo.G_SYSTEMVERSION:
       {
            ProtoWriter.WriteInt32((int)TGameOtherInfo.G_SYSTEMVERSION, b);
            break;
        }
        // Catches every unlisted value, including combinations of members.
        default:
       {
            // Throws before any value bytes follow the header already written.
            ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
}
        /// <summary>
        /// Decodes one TGameOtherInfo. The accepted numbers are 0 and the single powers of two from
        /// 1 to 512, so each wire value names exactly one bit or none.
        /// </summary>
        private static TGameOtherInfo Read(TGameOtherInfo a, ProtoBuf.ProtoReader b)
{
    TGameOtherInfo result = default(TGameOtherInfo);
    // Worked example: the bytes 0x80 0x04 decode to 0 + 4×128 = 512, which maps to
    // G_SYSTEMVERSION.
    int num = b.ReadInt32();
    switch (num)
    {
        // Zero maps to NONE.
        case 0:
       {
            result = TGameOtherInfo.NONE;
            break;
        }
        case 1:
       {
            result = TGameOtherInfo.G_WXOPENID;
            break;
        }
        case 2:
       {
            result = TGameOtherInfo.G_USERIDCARD;
            break;
        }
        // The table skips 3 and goes straight to 4. Wire value 3, which is 1 | 2, has no case and
        // throws in the default branch instead of decoding to a combination.
        case 4:
       {
            result = TGameOtherInfo.G_USERPHONE;
            break;
        }
        case 8:
       {
            result = TGameOtherInfo.G_USERNAME;
            break;
        }
        case 16:
       {
            result = TGameOtherInfo.G_LOCATION;
            break;
        }
        case 32:
       {
            result = TGameOtherInfo.G_LOGINTYPE;
            break;
        }
        case 64:
       {
            result = TGameOtherInfo.G_DEVICENUM;
            break;
        }
        case 128:
       {
            result = TGameOtherInfo.G_PHONEBRAND;
            break;
        }
        // 256 is encoded on the wire as the two bytes 0x80 0x02.
        case 256:
       {
            result = TGameOtherInfo.G_PHONEMODE;
            break;
        }
        case 512:
       {
            result = TGameOtherInfo.G_SYSTEMVERSION;
            break;
        }
        // Catches every number that is not 0 or one of the ten listed powers of two, for example
        // 3, 5, 1024 or any negative.
        default:
       {
            // Throws with the enum type and the raw number, so no partly matched value is
            // returned.
            b.ThrowEnumException(typeof(TGameOtherInfo), num);
            break;
        }
    }
    // result here is one of the eleven accepted members.
    return result;
}
        /// <summary>
        /// Writes one TGameRoomKind as field 1. The integers sent are the enum's own constant
        /// values, which are declared outside this file, so this method alone does not fix the wire
        /// numbers. Changing a member's value changes what is written.
        /// </summary>
        private static void Write(TGameRoomKind a, ProtoBuf.ProtoWriter b)
{
    // The header is the same byte 0x08 used by every writer in this file, for field 1 with wire
    // type Variant.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    // Duplicate constant case labels are a compile error in C#, so every member listed in this
    // switch must have a distinct integer value. Unlisted values go to the default branch.
    switch (a)
    {
        case TGameRoomKind.EGLBC_InTest:
       {
            // The matched constant is written as an int varint. Its size depends on the member's
            // declared value, which is not given here.
            ProtoWriter.WriteInt32((int)TGameRoomKind.EGLBC_InTest, b);
            break;
        }
        case TGameRoomKind.GLBC_Two_Eight:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Two_Eight, b);
            break;
        }
        case TGameRoomKind.GLBC_Two_Eight_LianZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Two_Eight_LianZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_Two_Eight_Fei:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Two_Eight_Fei, b);
            break;
        }
        case TGameRoomKind.GLBC_BaRenBaoShang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_BaRenBaoShang, b);
            break;
        }
        case TGameRoomKind.GLBC_Two_Eight_SingleNum:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Two_Eight_SingleNum, b);
            break;
        }
        case TGameRoomKind.GLBC_ShiSanShui:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_ShiSanShui, b);
            break;
        }
        case TGameRoomKind.GLBC_ZhaJinHua:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_ZhaJinHua, b);
            break;
        }
        case TGameRoomKind.GLBC_ZhaJinHua_PK:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_ZhaJinHua_PK, b);
            break;
        }
        case TGameRoomKind.GLBC_PaiJiu:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_PaiJiu, b);
            break;
        }
        case TGameRoomKind.GLBC_BanKinBet:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_BanKinBet, b);
            break;
        }
        case TGameRoomKind.GLBC_BanKinFreely:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_BanKinFreely, b);
            break;
        }
        case TGameRoomKind.GLBC_HongHei:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_HongHei, b);
            break;
        }
        case TGameRoomKind.GLBC_HongBao:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_HongBao, b);
            break;
        }
        case TGameRoomKind.GLBC_LongHuDou:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_LongHuDou, b);
            break;
        }
        case TGameRoomKind.GLBC_SanGong_ZhuangJiaSan:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_SanGong_ZhuangJiaSan, b);
            break;
        }
        case TGameRoomKind.GLBC_SanGong:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_SanGong, b);
            break;
        }
        case TGameRoomKind.GLBC_SanGong_YunJie:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_SanGong_YunJie, b);
            break;
        }
        case TGameRoomKind.GLBC_SanGong_Banker:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_SanGong_Banker, b);
            break;
        }
        case TGameRoomKind.GLBC_ShengShengHuBei:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_ShengShengHuBei, b);
            break;
        }
        case TGameRoomKind.GLBC_Paodekuai:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Paodekuai, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_QiangZhuang:
       {
            // This member and the one two cases below share the GLBC_DouNiu_ prefix, but the
            // switch treats them as unrelated values matched only by equality.
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_QiangZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_QiangZhuang2:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_QiangZhuang2, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_GuDingZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_GuDingZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_GuDingXianJiaRen:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_GuDingXianJiaRen, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_TongBi:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_TongBi, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_ZiYouQiangZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_ZiYouQiangZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_MingPaiQiangZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_MingPaiQiangZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_ErBaGang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_ErBaGang, b);
            break;
        }
        case TGameRoomKind.GLBC_TuiTongZi:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_TuiTongZi, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_LiangZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_LiangZhuang, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_HuanZhuang:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_HuanZhuang, b);
            break;
        }
        // The three GLBC_DouNiu_QVE members are separate cases, each writing its own distinct
        // value.
        case TGameRoomKind.GLBC_DouNiu_QVE232:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_QVE232, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_QVE332:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_QVE332, b);
            break;
        }
        case TGameRoomKind.GLBC_DouNiu_QVE333:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_DouNiu_QVE333, b);
            break;
        }
        case TGameRoomKind.GLBC_WHMJ:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_WHMJ, b);
            break;
        }
        case TGameRoomKind.GLBC_WHMJHZ:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_WHMJHZ, b);
            break;
        }
        case TGameRoomKind.GLBC_XZMJ5:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_XZMJ5, b);
            break;
        }
        // GLBC_Niu9 is the last listed member. Any value after it in the enum that is not listed
        // here will throw.
        case TGameRoomKind.GLBC_Niu9:
       {
            ProtoWriter.WriteInt32((int)TGameRoomKind.GLBC_Niu9, b);
            break;
        }
        // Reached for any TGameRoomKind value without a case, such as an integer cast to the enum
        // that matches no member listed here.
        default:
       {
            // Throws with the writer and the offending value after the header has been written.
            ProtoWriter.ThrowEnumException(b, a);
            break;
        }
    }
}
  }
}
