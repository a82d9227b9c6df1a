/*
 * Converts game enums to and from protobuf-net varint integers, one static Write and Read overload
 * per enum type, selected by the enum type of the argument. Each Write emits field 1 as a varint
 * holding the number its switch assigns to the member. Each Read decodes a varint and maps it back
 * through a switch that mirrors the matching Write. A value with no case, in either direction,
 * reaches a default branch that throws, so no Read or Write falls back to a default member. Adding
 * or renumbering a member therefore needs a matching case in both methods of its pair.
 */
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Maps a decoded varint to a TNNRCPlayerState; every accepted number is a single power of
        /// two from 1 to 32768.
        /// </summary>
        private static TNNRCPlayerState Read(TNNRCPlayerState instance, ProtoBuf.ProtoReader source)
		{
			// The default only satisfies definite assignment; the throwing default branch means it
			// is never returned for an unmatched number.
			TNNRCPlayerState result = default (TNNRCPlayerState);
			// ReadInt32 decodes the value of a field whose header has already been consumed, so
			// the caller must position the reader on field 1 first.
			int num = source.ReadInt32();
			switch (num)
			{
			case 1:
				result = TNNRCPlayerState.Wait;
				break;
			// There is no case for 2, so a stream carrying 2 here throws rather than landing
			// between Wait and TakeCard.
			case 4:
				result = TNNRCPlayerState.TakeCard;
				break;
			case 8:
				result = TNNRCPlayerState.OutCard;
				break;
			case 16:
				result = TNNRCPlayerState.CmpCard;
				break;
			case 32:
				result = TNNRCPlayerState.Give;
				break;
			case 64:
				result = TNNRCPlayerState.Fold;
				break;
			case 128:
				result = TNNRCPlayerState.Pass;
				break;
			case 256:
				result = TNNRCPlayerState.Resolve;
				break;
			case 512:
				result = TNNRCPlayerState.Reveal;
				break;
			case 1024:
				result = TNNRCPlayerState.Abandon;
				break;
			case 2048:
				result = TNNRCPlayerState.AllongCash;
				break;
			// Members are matched by name, so this number stays fixed on the wire whatever name
			// the member carries.
			case 4096:
				result = TNNRCPlayerState.ABCEFGHZ;
				break;
			case 8192:
				result = TNNRCPlayerState.ReadeToFollow;
				break;
			case 16384:
				result = TNNRCPlayerState.Follow;
				break;
			// 32768 is above 16383, so as a varint it takes three bytes, while values up to 127
			// take one.
			case 32768:
				result = TNNRCPlayerState.Back;
				break;
			// Any number outside the listed powers of two, including a sum such as 5 (1 + 4),
			// throws here, so combined values are never decoded.
			default:
				source.ThrowEnumException(typeof(TNNRCPlayerState), num);
				break;
			}
			// Reached only through a matched case, because the default branch throws.
			return result;
		}

        /// <summary>
        /// Writes the header for field 1 with varint wire type, then the number chosen for the
        /// member, so the wire number comes from this switch and not from the member's underlying
        /// value.
        /// </summary>
        private static void Write(TNNRCState data, ProtoBuf.ProtoWriter dest)
		{
			// The header goes out before the switch, so every path through the switch, including
			// the throwing default, follows it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			// Numbers run 0 to 9 in case order; Read for TNNRCState expects exactly this sequence.
			case TNNRCState.Deal:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TNNRCState.Start:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TNNRCState.Bets:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TNNRCState.Show1:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TNNRCState.Deal1:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TNNRCState.Show2:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TNNRCState.Bets1:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TNNRCState.Show:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TNNRCState.CmpCard:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TNNRCState.Bill:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			// A value outside the ten members, such as an integer cast to TNNRCState, throws here
			// instead of being written.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TNNRCState: 0 gives Deal and 9 gives Bill; any other number throws.
        /// </summary>
        private static TNNRCState Read(TNNRCState instance, ProtoBuf.ProtoReader source)
		{
			TNNRCState result = default (TNNRCState);
			// Negative or out-of-range numbers are read successfully here and only rejected by the
			// default case below.
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TNNRCState.Deal;
				break;
			case 1:
				result = TNNRCState.Start;
				break;
			case 2:
				result = TNNRCState.Bets;
				break;
			case 3:
				result = TNNRCState.Show1;
				break;
			case 4:
				result = TNNRCState.Deal1;
				break;
			case 5:
				result = TNNRCState.Show2;
				break;
			case 6:
				result = TNNRCState.Bets1;
				break;
			case 7:
				result = TNNRCState.Show;
				break;
			case 8:
				result = TNNRCState.CmpCard;
				break;
			case 9:
				result = TNNRCState.Bill;
				break;
			// For example, a stream holding 10 for this field throws, because Bill at 9 is the
			// last mapped number.
			default:
				source.ThrowEnumException(typeof(TNNRCState), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TNNRCType as field 1; the fifteen members take the consecutive numbers 0 to 14.
        /// </summary>
        private static void Write(TNNRCType data, ProtoBuf.ProtoWriter dest)
		{
			// Field number 1 with varint type matches what the caller's reader must see before
			// Read for TNNRCType runs.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TNNRCType.RCH:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TNNRCType.RCH10:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TNNRCType.RCHJ:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TNNRCType.RCHQ:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TNNRCType.RCHK:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TNNRCType.RCHA:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TNNRCType.BW:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TNNRCType.NN:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TNNRCType.NN1:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TNNRCType.NN2:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case TNNRCType.NN3:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case TNNRCType.NN4:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case TNNRCType.NN5:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case TNNRCType.NN6:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case TNNRCType.NN7:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			// An unmapped value throws, so any member not listed above cannot be serialized.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TNNRCType, mapping 0 to 14 back to members in the same order; for
        /// example, 7 yields NN and 14 yields NN7.
        /// </summary>
        private static TNNRCType Read(TNNRCType instance, ProtoBuf.ProtoReader source)
		{
			TNNRCType result = default (TNNRCType);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TNNRCType.RCH;
				break;
			case 1:
				result = TNNRCType.RCH10;
				break;
			case 2:
				result = TNNRCType.RCHJ;
				break;
			case 3:
				result = TNNRCType.RCHQ;
				break;
			case 4:
				result = TNNRCType.RCHK;
				break;
			case 5:
				result = TNNRCType.RCHA;
				break;
			case 6:
				result = TNNRCType.BW;
				break;
			case 7:
				result = TNNRCType.NN;
				break;
			case 8:
				result = TNNRCType.NN1;
				break;
			case 9:
				result = TNNRCType.NN2;
				break;
			case 10:
				result = TNNRCType.NN3;
				break;
			case 11:
				result = TNNRCType.NN4;
				break;
			case 12:
				result = TNNRCType.NN5;
				break;
			case 13:
				result = TNNRCType.NN6;
				break;
			case 14:
				result = TNNRCType.NN7;
				break;
			// Numbers of 15 or more, or below 0, throw, so Read and Write accept exactly the same
			// set of numbers.
			default:
				source.ThrowEnumException(typeof(TNNRCType), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TPlayerFlagBit as field 1 using a sparse numbering: 0 to 4, then 10 to 15, then
        /// 64.
        /// </summary>
        private static void Write(TPlayerFlagBit data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TPlayerFlagBit.Highest:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TPlayerFlagBit.Field:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TPlayerFlagBit.Win:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TPlayerFlagBit.Botpool:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TPlayerFlagBit.King:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			// The numbering jumps from 4 to 10 here; numbers 5 to 9 belong to no member and are
			// rejected by Read.
			case TPlayerFlagBit.Bright:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case TPlayerFlagBit.Normal:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case TPlayerFlagBit.ReadyBit:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case TPlayerFlagBit.PlayingBit:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case TPlayerFlagBit.AIBit:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case TPlayerFlagBit.WaitBit:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			// HighCardBit is written as 64, which still fits in one varint byte because it is
			// below 128.
			case TPlayerFlagBit.HighCardBit:
				ProtoBuf.ProtoWriter.WriteInt32(64, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TPlayerFlagBit; each number is matched exactly, so flags are never
        /// combined or split when decoding.
        /// </summary>
        private static TPlayerFlagBit Read(TPlayerFlagBit instance, ProtoBuf.ProtoReader source)
		{
			TPlayerFlagBit result = default (TPlayerFlagBit);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TPlayerFlagBit.Highest;
				break;
			case 1:
				result = TPlayerFlagBit.Field;
				break;
			case 2:
				result = TPlayerFlagBit.Win;
				break;
			case 3:
				result = TPlayerFlagBit.Botpool;
				break;
			case 4:
				result = TPlayerFlagBit.King;
				break;
			// Matches the jump to 10 in Write; a 5 to 9 arriving here falls through to the default
			// and throws.
			case 10:
				result = TPlayerFlagBit.Bright;
				break;
			case 11:
				result = TPlayerFlagBit.Normal;
				break;
			case 12:
				result = TPlayerFlagBit.ReadyBit;
				break;
			case 13:
				result = TPlayerFlagBit.PlayingBit;
				break;
			case 14:
				result = TPlayerFlagBit.AIBit;
				break;
			case 15:
				result = TPlayerFlagBit.WaitBit;
				break;
			case 64:
				result = TPlayerFlagBit.HighCardBit;
				break;
			// Any number besides the twelve listed, for example 16 or 63, throws.
			default:
				source.ThrowEnumException(typeof(TPlayerFlagBit), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TPokerModle as field 1 with consecutive numbers 0 to 10.
        /// </summary>
        private static void Write(TPokerModle data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			// None is written as 0, which is still encoded explicitly as one varint byte after the
			// header.
			case TPokerModle.None:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TPokerModle.Normal:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TPokerModle.Booming:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TPokerModle.DealCard:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TPokerModle.ComposeCard:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TPokerModle.Follow2V2:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TPokerModle.King_Prize:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TPokerModle.King_Acquire:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TPokerModle.FollowControlSingle:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TPokerModle.FollowControlLeast:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case TPokerModle.Race:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TPokerModle; 0 yields None, 5 yields Follow2V2 and 10 yields Race.
        /// </summary>
        private static TPokerModle Read(TPokerModle instance, ProtoBuf.ProtoReader source)
		{
			TPokerModle result = default (TPokerModle);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TPokerModle.None;
				break;
			case 1:
				result = TPokerModle.Normal;
				break;
			case 2:
				result = TPokerModle.Booming;
				break;
			case 3:
				result = TPokerModle.DealCard;
				break;
			case 4:
				result = TPokerModle.ComposeCard;
				break;
			case 5:
				result = TPokerModle.Follow2V2;
				break;
			case 6:
				result = TPokerModle.King_Prize;
				break;
			case 7:
				result = TPokerModle.King_Acquire;
				break;
			case 8:
				result = TPokerModle.FollowControlSingle;
				break;
			case 9:
				result = TPokerModle.FollowControlLeast;
				break;
			case 10:
				result = TPokerModle.Race;
				break;
			// Numbers above 10 throw, so a stream using a mode number this switch does not list
			// cannot be read.
			default:
				source.ThrowEnumException(typeof(TPokerModle), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TPokerRoleState as field 1, using powers of two from 1 to 128 rather than
        /// consecutive numbers.
        /// </summary>
        private static void Write(TPokerRoleState data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			// The sequence starts at 1, not 0, so no member is written as 0; 128 for Pass needs
			// two varint bytes, 0x80 0x01.
			case TPokerRoleState.Wait:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TPokerRoleState.Ready:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TPokerRoleState.TakeCard:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TPokerRoleState.OutCard:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TPokerRoleState.CmpCard:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case TPokerRoleState.Give:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case TPokerRoleState.Fold:
				ProtoBuf.ProtoWriter.WriteInt32(64, dest);
				break;
			case TPokerRoleState.Pass:
				ProtoBuf.ProtoWriter.WriteInt32(128, dest);
				break;
			// A value that is not exactly one listed member, such as Wait and Ready combined into
			// 3, throws here.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TPokerRoleState; only the eight powers of two from 1 to 128 are
        /// accepted.
        /// </summary>
        private static TPokerRoleState Read(TPokerRoleState instance, ProtoBuf.ProtoReader source)
		{
			TPokerRoleState result = default (TPokerRoleState);
			int num = source.ReadInt32();
			switch (num)
			{
			// A 0 read for this field throws, because no case maps 0.
			case 1:
				result = TPokerRoleState.Wait;
				break;
			case 2:
				result = TPokerRoleState.Ready;
				break;
			case 4:
				result = TPokerRoleState.TakeCard;
				break;
			case 8:
				result = TPokerRoleState.OutCard;
				break;
			case 16:
				result = TPokerRoleState.CmpCard;
				break;
			case 32:
				result = TPokerRoleState.Give;
				break;
			case 64:
				result = TPokerRoleState.Fold;
				break;
			case 128:
				result = TPokerRoleState.Pass;
				break;
			default:
				source.ThrowEnumException(typeof(TPokerRoleState), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TRMBFlow as field 1 in two number ranges: 0 to 8, then a second group starting at
        /// 256.
        /// </summary>
        private static void Write(TRMBFlow data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TRMBFlow.BirthCoin:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TRMBFlow.Sign:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TRMBFlow.FirstPayment:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TRMBFlow.Diamond:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TRMBFlow.Gift:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TRMBFlow.Task:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TRMBFlow.GiveMoney:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TRMBFlow.Referrer:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TRMBFlow.Referred:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			// 256 and the numbers after it need two varint bytes; for example 256 encodes as 0x80
			// 0x02.
			case TRMBFlow.NewNoviceBirthCoin:
				ProtoBuf.ProtoWriter.WriteInt32(256, dest);
				break;
			case TRMBFlow.NewNoviceSign:
				ProtoBuf.ProtoWriter.WriteInt32(257, dest);
				break;
			case TRMBFlow.NewNoviceFirstPayment:
				ProtoBuf.ProtoWriter.WriteInt32(258, dest);
				break;
			case TRMBFlow.NewNoviceAchievement:
				ProtoBuf.ProtoWriter.WriteInt32(259, dest);
				break;
			// The second group skips from 259 to 292, so 260 to 291 map to no member.
			case TRMBFlow.NewNoviceOldPlayerBack:
				ProtoBuf.ProtoWriter.WriteInt32(292, dest);
				break;
			case TRMBFlow.NewNoviceSuperGift:
				ProtoBuf.ProtoWriter.WriteInt32(293, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TRMBFlow, accepting exactly 0 to 8, 256 to 259, 292 and 293.
        /// </summary>
        private static TRMBFlow Read(TRMBFlow instance, ProtoBuf.ProtoReader source)
		{
			TRMBFlow result = default (TRMBFlow);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TRMBFlow.BirthCoin;
				break;
			case 1:
				result = TRMBFlow.Sign;
				break;
			case 2:
				result = TRMBFlow.FirstPayment;
				break;
			case 3:
				result = TRMBFlow.Diamond;
				break;
			case 4:
				result = TRMBFlow.Gift;
				break;
			case 5:
				result = TRMBFlow.Task;
				break;
			case 6:
				result = TRMBFlow.GiveMoney;
				break;
			case 7:
				result = TRMBFlow.Referrer;
				break;
			case 8:
				result = TRMBFlow.Referred;
				break;
			// For example, 293 arrives as bytes 0xA5 0x02 (37 plus 2 times 128) and is matched by
			// the case for 293 below.
			case 256:
				result = TRMBFlow.NewNoviceBirthCoin;
				break;
			case 257:
				result = TRMBFlow.NewNoviceSign;
				break;
			case 258:
				result = TRMBFlow.NewNoviceFirstPayment;
				break;
			case 259:
				result = TRMBFlow.NewNoviceAchievement;
				break;
			// A number in the unused range between 259 and 292 reaches the default case and
			// throws.
			case 292:
				result = TRMBFlow.NewNoviceOldPlayerBack;
				break;
			case 293:
				result = TRMBFlow.NewNoviceSuperGift;
				break;
			default:
				source.ThrowEnumException(typeof(TRMBFlow), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TRobotLuaEvent as field 1 with consecutive numbers 0 to 8 in case order.
        /// </summary>
        private static void Write(TRobotLuaEvent data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TRobotLuaEvent.ScriptRun:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TRobotLuaEvent.UpdateGameMsg:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TRobotLuaEvent.TableSit:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TRobotLuaEvent.TableOut:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TRobotLuaEvent.RoleInChange:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TRobotLuaEvent.RoleMoneyChange:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TRobotLuaEvent.RolePositionhange:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TRobotLuaEvent.TableStateChange:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TRobotLuaEvent.TableTrusteeshipChange:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			// An unlisted value throws, so every member that is written must have a case above.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TRobotLuaEvent; 0 yields ScriptRun and 8 yields
        /// TableTrusteeshipChange.
        /// </summary>
        private static TRobotLuaEvent Read(TRobotLuaEvent instance, ProtoBuf.ProtoReader source)
		{
			TRobotLuaEvent result = default (TRobotLuaEvent);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TRobotLuaEvent.ScriptRun;
				break;
			case 1:
				result = TRobotLuaEvent.UpdateGameMsg;
				break;
			case 2:
				result = TRobotLuaEvent.TableSit;
				break;
			case 3:
				result = TRobotLuaEvent.TableOut;
				break;
			case 4:
				result = TRobotLuaEvent.RoleInChange;
				break;
			case 5:
				result = TRobotLuaEvent.RoleMoneyChange;
				break;
			case 6:
				result = TRobotLuaEvent.RolePositionhange;
				break;
			case 7:
				result = TRobotLuaEvent.TableStateChange;
				break;
			case 8:
				result = TRobotLuaEvent.TableTrusteeshipChange;
				break;
			// Numbers outside 0 to 8 throw, matching the set Write can produce.
			default:
				source.ThrowEnumException(typeof(TRobotLuaEvent), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TRunFastCT as field 1 with consecutive numbers 0 to 13.
        /// </summary>
        private static void Write(TRunFastCT data, ProtoBuf.ProtoWriter dest)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TRunFastCT.HLS:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case TRunFastCT.SHL:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TRunFastCT.LSH:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TRunFastCT.DZ:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case TRunFastCT.SZ:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TRunFastCT.HZ:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case TRunFastCT.ZD:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case TRunFastCT.SD:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case TRunFastCT.HD:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TRunFastCT.San:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case TRunFastCT.Si:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case TRunFastCT.T:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case TRunFastCT.Boom:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case TRunFastCT.NT:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			// An unlisted value throws before any number is written after the header.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}

        /// <summary>
        /// Inverse of Write for TRunFastCT, mapping 0 to 13 back to members in the same order, so
        /// 12 yields Boom.
        /// </summary>
        private static TRunFastCT Read(TRunFastCT instance, ProtoBuf.ProtoReader source)
		{
			TRunFastCT result = default (TRunFastCT);
			int num = source.ReadInt32();
			switch (num)
			{
			case 0:
				result = TRunFastCT.HLS;
				break;
			case 1:
				result = TRunFastCT.SHL;
				break;
			case 2:
				result = TRunFastCT.LSH;
				break;
			case 3:
				result = TRunFastCT.DZ;
				break;
			case 4:
				result = TRunFastCT.SZ;
				break;
			case 5:
				result = TRunFastCT.HZ;
				break;
			case 6:
				result = TRunFastCT.ZD;
				break;
			case 7:
				result = TRunFastCT.SD;
				break;
			case 8:
				result = TRunFastCT.HD;
				break;
			case 9:
				result = TRunFastCT.San;
				break;
			case 10:
				result = TRunFastCT.Si;
				break;
			case 11:
				result = TRunFastCT.T;
				break;
			case 12:
				result = TRunFastCT.Boom;
				break;
			case 13:
				result = TRunFastCT.NT;
				break;
			// A 14 or higher, or a negative number, throws here.
			default:
				source.ThrowEnumException(typeof(TRunFastCT), num);
				break;
			}
			return result;
		}

        /// <summary>
        /// Writes TRunFastPlayerState as field 1, using powers of two from 1 to 2048.
        /// </summary>
        private static void Write(TRunFastPlayerState data, ProtoBuf.ProtoWriter dest)
		{
			// Same header as every other Write here: field 1 with varint wire type.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			switch (data)
			{
			case TRunFastPlayerState.Wait:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case TRunFastPlayerState.Ready:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case TRunFastPlayerState.TakeCard:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case TRunFastPlayerState.OutCard:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case TRunFastPlayerState.CmpCard:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case TRunFastPlayerState.Give:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case TRunFastPlayerState.Fold:
				ProtoBuf.ProtoWriter.WriteInt32(64, dest);
				break;
			case TRunFastPlayerState.Pass:
				ProtoBuf.ProtoWriter.WriteInt32(128, dest);
				break;
			// From Resolve on, the numbers are 256 and above and need two varint bytes each.
			case TRunFastPlayerState.Resolve:
				ProtoBuf.ProtoWriter.WriteInt32(256, dest);
				break;
			case TRunFastPlayerState.Changing:
				ProtoBuf.ProtoWriter.WriteInt32(512, dest);
				break;
			case TRunFastPlayerState.Changed:
				ProtoBuf.ProtoWriter.WriteInt32(1024, dest);
				break;
			case TRunFastPlayerState.Abandon:
				ProtoBuf.ProtoWriter.WriteInt32(2048, dest);
				break;
			// A combination of members such as Wait and Ready together (3), or any other value not
			// listed, throws here.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, data);
				break;
			}
		}
	}
}
