/*
 * Converts a set of game and status enums to and from protobuf-net's wire format, using one static
 * Write and one static Read overload per enum type inside the TypeModel-derived
 * ProtobufSerializer. Each Write emits field header 1 as a Variant and then a fixed Int32 code
 * chosen by a switch. Each Read takes an Int32 from a reader that is already positioned at the
 * value and maps it back through the same table. The enum type of the first parameter picks the
 * overload. Any enum member or number missing from a table ends in a ThrowEnumException call, so
 * only the listed pairs ever round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
		/// <summary>
		/// Reads one Int32 and turns wire values 0 to 16 into _POKER_CT_1 through _POKER_CT_17. The
		/// incoming val is overwritten for every accepted number, so the argument only selects this
		/// overload and its contents never reach the result.
		/// </summary>
		private static TGDYPoskerCT Read(TGDYPoskerCT val, ProtoReader source)
		{
			// No field header is read here, unlike the Write methods, which emit one. The caller
			// must already have consumed the header and left source at the varint value.
			int num = source.ReadInt32();
			switch (num)
			{
				// The codes are offset by one from the member suffix. Wire 0 gives _POKER_CT_1,
				// and wire 9 gives _POKER_CT_10 by the rule suffix = wire + 1.
				case 0:
					val = TGDYPoskerCT._POKER_CT_1;
					break;
				case 1:
					val = TGDYPoskerCT._POKER_CT_2;
					break;
				case 2:
					val = TGDYPoskerCT._POKER_CT_3;
					break;
				case 3:
					val = TGDYPoskerCT._POKER_CT_4;
					break;
				case 4:
					val = TGDYPoskerCT._POKER_CT_5;
					break;
				case 5:
					val = TGDYPoskerCT._POKER_CT_6;
					break;
				case 6:
					val = TGDYPoskerCT._POKER_CT_7;
					break;
				case 7:
					val = TGDYPoskerCT._POKER_CT_8;
					break;
				case 8:
					val = TGDYPoskerCT._POKER_CT_9;
					break;
				case 9:
					val = TGDYPoskerCT._POKER_CT_10;
					break;
				case 10:
					val = TGDYPoskerCT._POKER_CT_11;
					break;
				case 11:
					val = TGDYPoskerCT._POKER_CT_12;
					break;
				case 12:
					val = TGDYPoskerCT._POKER_CT_13;
					break;
				case 13:
					val = TGDYPoskerCT._POKER_CT_14;
					break;
				case 14:
					val = TGDYPoskerCT._POKER_CT_15;
					break;
				case 15:
					val = TGDYPoskerCT._POKER_CT_16;
					break;
				case 16:
					val = TGDYPoskerCT._POKER_CT_17;
					break;
				default:
					// Every number outside 0..16, such as 17 or -1, ends up here.
					// ThrowEnumException raises an exception carrying the enum type and the bad
					// number, so the return below only runs after a mapped case.
					source.ThrowEnumException(typeof(TGDYPoskerCT), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Writes a TGDYPoskerLaiZiCT as field 1 with codes 0, 1 and 2. The Read overload for the
		/// same type below uses the identical table, so any change to a code must be made in both
		/// places or stored data will decode to a different member.
		/// </summary>
		private static void Write(TGDYPoskerLaiZiCT val, ProtoWriter dest)
		{
			// Every Write in this class uses field number 1, whatever position the enum holds in a
			// larger message. The header is already in dest before the switch runs, including when
			// the default case throws.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGDYPoskerLaiZiCT._POKER_NONELAIZI:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case TGDYPoskerLaiZiCT._POKER_SDLAIZI:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGDYPoskerLaiZiCT._POKER_SLLAIZI:
					ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					// Reached for any value of the enum type that is not one of the three named
					// members, for example an integer cast to TGDYPoskerLaiZiCT. The value is
					// passed to ThrowEnumException together with the writer.
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Reverses the table used by the Write above: 0, 1 and 2 return the three members, and any
		/// other number throws through ThrowEnumException.
		/// </summary>
		private static TGDYPoskerLaiZiCT Read(TGDYPoskerLaiZiCT val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0:
					val = TGDYPoskerLaiZiCT._POKER_NONELAIZI;
					break;
				case 1:
					val = TGDYPoskerLaiZiCT._POKER_SDLAIZI;
					break;
				case 2:
					val = TGDYPoskerLaiZiCT._POKER_SLLAIZI;
					break;
				default:
					source.ThrowEnumException(typeof(TGDYPoskerLaiZiCT), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Each player state is written as its own power of two, from 1 for _PS_AUTO to 2048 for
		/// _PS_MYTURN. Codes up to 127 take one varint byte and larger ones take two, so 128 is
		/// sent as 0x80 0x01 and 2048 as 0x80 0x10.
		/// </summary>
		private static void Write(TGDYPoskerPlayerState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGDYPoskerPlayerState._PS_AUTO:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGDYPoskerPlayerState._PS_WAITNEXTINNINGS:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGDYPoskerPlayerState._PS_FINISH:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGDYPoskerPlayerState._PS_PLAY:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TGDYPoskerPlayerState._PS_PAPPASCARD:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case TGDYPoskerPlayerState._PS_MYNOPPASCARD:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case TGDYPoskerPlayerState._PS_CLOCKLEFT:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case TGDYPoskerPlayerState._PS_PLAYNOTMYROUND:
					ProtoWriter.WriteInt32(128, dest);
					break;
				case TGDYPoskerPlayerState._PS_PLAYERFINISH:
					ProtoWriter.WriteInt32(256, dest);
					break;
				case TGDYPoskerPlayerState._PS_OOHHAIFENXIANFA:
					ProtoWriter.WriteInt32(512, dest);
					break;
				case TGDYPoskerPlayerState._PS_WAITSHOWLAIZI:
					ProtoWriter.WriteInt32(1024, dest);
					break;
				case TGDYPoskerPlayerState._PS_MYTURN:
					ProtoWriter.WriteInt32(2048, dest);
					break;
				default:
					// A value that ORs several states together, such as _PS_AUTO with _PS_PLAY (1
					// | 8 = 9), matches no single case and throws. This switch accepts exactly one
					// state per value.
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Accepts only the twelve exact powers of two written by the Write above. Zero and
		/// combined numbers such as 3 or 9 reach the default case and throw, so a bit set of
		/// several states cannot be decoded by this overload.
		/// </summary>
		private static TGDYPoskerPlayerState Read(TGDYPoskerPlayerState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = TGDYPoskerPlayerState._PS_AUTO;
					break;
				case 2:
					val = TGDYPoskerPlayerState._PS_WAITNEXTINNINGS;
					break;
				case 4:
					val = TGDYPoskerPlayerState._PS_FINISH;
					break;
				case 8:
					val = TGDYPoskerPlayerState._PS_PLAY;
					break;
				case 16:
					val = TGDYPoskerPlayerState._PS_PAPPASCARD;
					break;
				case 32:
					val = TGDYPoskerPlayerState._PS_MYNOPPASCARD;
					break;
				case 64:
					val = TGDYPoskerPlayerState._PS_CLOCKLEFT;
					break;
				case 128:
					val = TGDYPoskerPlayerState._PS_PLAYNOTMYROUND;
					break;
				case 256:
					val = TGDYPoskerPlayerState._PS_PLAYERFINISH;
					break;
				case 512:
					val = TGDYPoskerPlayerState._PS_OOHHAIFENXIANFA;
					break;
				case 1024:
					val = TGDYPoskerPlayerState._PS_WAITSHOWLAIZI;
					break;
				case 2048:
					val = TGDYPoskerPlayerState._PS_MYTURN;
					break;
				default:
					source.ThrowEnumException(typeof(TGDYPoskerPlayerState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Writes the five TGDYPoskerPlayerWik members as 1, 2, 4, 8 and 16. No member is coded as
		/// 0, so a wire value of zero is never produced here and is rejected by the matching Read.
		/// </summary>
		private static void Write(TGDYPoskerPlayerWik val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGDYPoskerPlayerWik._PW_NONE:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGDYPoskerPlayerWik._PW_WIN:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGDYPoskerPlayerWik._PW_DOUBLETUOGUAN:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGDYPoskerPlayerWik._PW_SINGLETUOGUAN:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TGDYPoskerPlayerWik._PW_KOU:
					ProtoWriter.WriteInt32(16, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Maps only 1, 2, 4, 8 and 16 back to members. For example, 8 gives _PW_SINGLETUOGUAN,
		/// while 6 or 0 fall to the default case and throw.
		/// </summary>
		private static TGDYPoskerPlayerWik Read(TGDYPoskerPlayerWik val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = TGDYPoskerPlayerWik._PW_NONE;
					break;
				case 2:
					val = TGDYPoskerPlayerWik._PW_WIN;
					break;
				case 4:
					val = TGDYPoskerPlayerWik._PW_DOUBLETUOGUAN;
					break;
				case 8:
					val = TGDYPoskerPlayerWik._PW_SINGLETUOGUAN;
					break;
				case 16:
					val = TGDYPoskerPlayerWik._PW_KOU;
					break;
				default:
					source.ThrowEnumException(typeof(TGDYPoskerPlayerWik), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// The eight TGDYPoskerState members get consecutive codes 0 through 7, from _PKS_INDENTYY
		/// to _PKS_PLAY. Adding a member means choosing a new code in this Write and adding the
		/// same case to the Read below.
		/// </summary>
		private static void Write(TGDYPoskerState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGDYPoskerState._PKS_INDENTYY:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case TGDYPoskerState._PKS_INNING_STARTING:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGDYPoskerState._PKS_INNING_TOTALSCORE:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGDYPoskerState._PKS_INNING_SCORE:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case TGDYPoskerState._PKS_INNING_NEXTONE:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGDYPoskerState._PKS_SHUFFLE:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case TGDYPoskerState._PKS_SENDCARD:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case TGDYPoskerState._PKS_PLAY:
					ProtoWriter.WriteInt32(7, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Inverse of the Write above for codes 0..7. Any code of 8 or more, or a negative one,
		/// throws instead of returning the val argument unchanged.
		/// </summary>
		private static TGDYPoskerState Read(TGDYPoskerState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0:
					val = TGDYPoskerState._PKS_INDENTYY;
					break;
				case 1:
					val = TGDYPoskerState._PKS_INNING_STARTING;
					break;
				case 2:
					val = TGDYPoskerState._PKS_INNING_TOTALSCORE;
					break;
				case 3:
					val = TGDYPoskerState._PKS_INNING_SCORE;
					break;
				case 4:
					val = TGDYPoskerState._PKS_INNING_NEXTONE;
					break;
				case 5:
					val = TGDYPoskerState._PKS_SHUFFLE;
					break;
				case 6:
					val = TGDYPoskerState._PKS_SENDCARD;
					break;
				case 7:
					val = TGDYPoskerState._PKS_PLAY;
					break;
				default:
					source.ThrowEnumException(typeof(TGDYPoskerState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Uses the same offset-by-one scheme as TGDYPoskerCT: _C_n is written as n − 1. So _C_1
		/// becomes 0 and _C_17 becomes 16, covering seventeen members in all.
		/// </summary>
		private static void Write(TGuanDanCT val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGuanDanCT._C_1:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case TGuanDanCT._C_2:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGuanDanCT._C_3:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGuanDanCT._C_4:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case TGuanDanCT._C_5:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGuanDanCT._C_6:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case TGuanDanCT._C_7:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case TGuanDanCT._C_8:
					ProtoWriter.WriteInt32(7, dest);
					break;
				case TGuanDanCT._C_9:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TGuanDanCT._C_10:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case TGuanDanCT._C_11:
					ProtoWriter.WriteInt32(10, dest);
					break;
				case TGuanDanCT._C_12:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case TGuanDanCT._C_13:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case TGuanDanCT._C_14:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case TGuanDanCT._C_15:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case TGuanDanCT._C_16:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case TGuanDanCT._C_17:
					ProtoWriter.WriteInt32(16, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Turns 0..16 back into _C_1.._C_17 by the rule suffix = wire + 1. Wire 12 gives _C_13,
		/// and 17 throws.
		/// </summary>
		private static TGuanDanCT Read(TGuanDanCT val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0:
					val = TGuanDanCT._C_1;
					break;
				case 1:
					val = TGuanDanCT._C_2;
					break;
				case 2:
					val = TGuanDanCT._C_3;
					break;
				case 3:
					val = TGuanDanCT._C_4;
					break;
				case 4:
					val = TGuanDanCT._C_5;
					break;
				case 5:
					val = TGuanDanCT._C_6;
					break;
				case 6:
					val = TGuanDanCT._C_7;
					break;
				case 7:
					val = TGuanDanCT._C_8;
					break;
				case 8:
					val = TGuanDanCT._C_9;
					break;
				case 9:
					val = TGuanDanCT._C_10;
					break;
				case 10:
					val = TGuanDanCT._C_11;
					break;
				case 11:
					val = TGuanDanCT._C_12;
					break;
				case 12:
					val = TGuanDanCT._C_13;
					break;
				case 13:
					val = TGuanDanCT._C_14;
					break;
				case 14:
					val = TGuanDanCT._C_15;
					break;
				case 15:
					val = TGuanDanCT._C_16;
					break;
				case 16:
					val = TGuanDanCT._C_17;
					break;
				default:
					source.ThrowEnumException(typeof(TGuanDanCT), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// The enum has a single coded member, _GS_TANGUANGAMESTART, written as 1. Every other
		/// value of the type, including a default-initialized zero, goes to ThrowEnumException.
		/// </summary>
		private static void Write(TGuanDanGameState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGuanDanGameState._GS_TANGUANGAMESTART:
					ProtoWriter.WriteInt32(1, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Only the number 1 is accepted. A zero on the wire throws rather than producing a default
		/// enum value.
		/// </summary>
		private static TGuanDanGameState Read(TGuanDanGameState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = TGuanDanGameState._GS_TANGUANGAMESTART;
					break;
				default:
					source.ThrowEnumException(typeof(TGuanDanGameState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// The TGuanDanRoleState members are written as powers of two from 1 to 128. Unlike the
		/// sequential TGuanDanState codes further down, a similar name here has a different number:
		/// _RS_RESULT is 8, while _GS_RESULT is 4.
		/// </summary>
		private static void Write(TGuanDanRoleState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGuanDanRoleState._RS_KNOWGAMESTART:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGuanDanRoleState._RS_COMPAREPOKER:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGuanDanRoleState._RS_WAITCOMPARE:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGuanDanRoleState._RS_RESULT:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TGuanDanRoleState._RS_WAITALLSENDCARDS_END:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case TGuanDanRoleState._RS_WAITNEXTCOMPAREROUND:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case TGuanDanRoleState._RS_GETSCORE:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case TGuanDanRoleState._RS_BIGPLAYERTELL:
					ProtoWriter.WriteInt32(128, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Accepts only the eight exact powers of two 1..128. A combined value such as 3 (1 | 2) or
		/// 0 throws, so each wire value names a single role state.
		/// </summary>
		private static TGuanDanRoleState Read(TGuanDanRoleState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = TGuanDanRoleState._RS_KNOWGAMESTART;
					break;
				case 2:
					val = TGuanDanRoleState._RS_COMPAREPOKER;
					break;
				case 4:
					val = TGuanDanRoleState._RS_WAITCOMPARE;
					break;
				case 8:
					val = TGuanDanRoleState._RS_RESULT;
					break;
				case 16:
					val = TGuanDanRoleState._RS_WAITALLSENDCARDS_END;
					break;
				case 32:
					val = TGuanDanRoleState._RS_WAITNEXTCOMPAREROUND;
					break;
				case 64:
					val = TGuanDanRoleState._RS_GETSCORE;
					break;
				case 128:
					val = TGuanDanRoleState._RS_BIGPLAYERTELL;
					break;
				default:
					source.ThrowEnumException(typeof(TGuanDanRoleState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Gives TGuanDanState consecutive codes from 0 for _GS_LOGINING to 11 for _GS_FINAL.
		/// Callers must not exchange these with TGuanDanRoleState codes: for example, 2 is
		/// _GS_COMPAREPOKER here and _RS_COMPAREPOKER there, but 4 is _GS_RESULT here and
		/// _RS_WAITCOMPARE there.
		/// </summary>
		private static void Write(TGuanDanState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TGuanDanState._GS_LOGINING:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case TGuanDanState._GS_STARTING:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TGuanDanState._GS_COMPAREPOKER:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TGuanDanState._GS_WAITCOMPARE:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case TGuanDanState._GS_RESULT:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TGuanDanState._GS_WAITALLSENDCARDS_END:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case TGuanDanState._GS_WAITNEXTCOMPAREROUND:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case TGuanDanState._GS_GETSCORE:
					ProtoWriter.WriteInt32(7, dest);
					break;
				case TGuanDanState._GS_BIGPLAYERTELL:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TGuanDanState._GS_ENDING:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case TGuanDanState._GS_INGAMESTART:
					ProtoWriter.WriteInt32(10, dest);
					break;
				case TGuanDanState._GS_FINAL:
					ProtoWriter.WriteInt32(11, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Maps 0..11 back to members in the same order as the Write above. For example, 9 gives
		/// _GS_ENDING, and 12 throws.
		/// </summary>
		private static TGuanDanState Read(TGuanDanState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 0:
					val = TGuanDanState._GS_LOGINING;
					break;
				case 1:
					val = TGuanDanState._GS_STARTING;
					break;
				case 2:
					val = TGuanDanState._GS_COMPAREPOKER;
					break;
				case 3:
					val = TGuanDanState._GS_WAITCOMPARE;
					break;
				case 4:
					val = TGuanDanState._GS_RESULT;
					break;
				case 5:
					val = TGuanDanState._GS_WAITALLSENDCARDS_END;
					break;
				case 6:
					val = TGuanDanState._GS_WAITNEXTCOMPAREROUND;
					break;
				case 7:
					val = TGuanDanState._GS_GETSCORE;
					break;
				case 8:
					val = TGuanDanState._GS_BIGPLAYERTELL;
					break;
				case 9:
					val = TGuanDanState._GS_ENDING;
					break;
				case 10:
					val = TGuanDanState._GS_INGAMESTART;
					break;
				case 11:
					val = TGuanDanState._GS_FINAL;
					break;
				default:
					source.ThrowEnumException(typeof(TGuanDanState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Codes start at 1: single is 1, double is 2 and treble is 3. A zero value of the enum
		/// type has no case and throws.
		/// </summary>
		private static void Write(THorseBetResultType val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case THorseBetResultType._RESULT_TYPE_SINGLE:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case THorseBetResultType._RESULT_TYPE_DOUBLE:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case THorseBetResultType._RESULT_TYPE_TREBLE:
					ProtoWriter.WriteInt32(3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Accepts 1, 2 and 3 only. Zero or 4 reach ThrowEnumException.
		/// </summary>
		private static THorseBetResultType Read(THorseBetResultType val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = THorseBetResultType._RESULT_TYPE_SINGLE;
					break;
				case 2:
					val = THorseBetResultType._RESULT_TYPE_DOUBLE;
					break;
				case 3:
					val = THorseBetResultType._RESULT_TYPE_TREBLE;
					break;
				default:
					source.ThrowEnumException(typeof(THorseBetResultType), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// Round bet types are coded 1 for first, 2 for second and 3 for third, with no zero code.
		/// </summary>
		private static void Write(THorseRoundBetType val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case THorseRoundBetType._ROUND_BET_TYPE_FIRST:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case THorseRoundBetType._ROUND_BET_TYPE_SECOND:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case THorseRoundBetType._ROUND_BET_TYPE_THIRD:
					ProtoWriter.WriteInt32(3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Accepts only 1..3. Any other number throws through ThrowEnumException.
		/// </summary>
		private static THorseRoundBetType Read(THorseRoundBetType val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = THorseRoundBetType._ROUND_BET_TYPE_FIRST;
					break;
				case 2:
					val = THorseRoundBetType._ROUND_BET_TYPE_SECOND;
					break;
				case 3:
					val = THorseRoundBetType._ROUND_BET_TYPE_THIRD;
					break;
				default:
					source.ThrowEnumException(typeof(THorseRoundBetType), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// The two horse states are coded 1 for _HS_STARTING and 2 for _HS_END.
		/// </summary>
		private static void Write(THorseState val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case THorseState._HS_STARTING:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case THorseState._HS_END:
					ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Only 1 and 2 decode. Zero, like any other number, throws.
		/// </summary>
		private static THorseState Read(THorseState val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = THorseState._HS_STARTING;
					break;
				case 2:
					val = THorseState._HS_END;
					break;
				default:
					source.ThrowEnumException(typeof(THorseState), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// KPI types are coded 1 for register, 2 for back and 3 for timeout. Any other value of the
		/// enum type goes to the default case.
		/// </summary>
		private static void Write(TKPIType val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TKPIType._KPI_TYPE_REGISTER:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TKPIType._KPI_TYPE_BACK:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TKPIType._KPI_TYPE_TIMEOUT:
					ProtoWriter.WriteInt32(3, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}

		/// <summary>
		/// Accepts 1..3 and throws for anything else, zero included.
		/// </summary>
		private static TKPIType Read(TKPIType val, ProtoReader source)
		{
			int num = source.ReadInt32();
			switch (num)
			{
				case 1:
					val = TKPIType._KPI_TYPE_REGISTER;
					break;
				case 2:
					val = TKPIType._KPI_TYPE_BACK;
					break;
				case 3:
					val = TKPIType._KPI_TYPE_TIMEOUT;
					break;
				default:
					source.ThrowEnumException(typeof(TKPIType), num);
					break;
			}
			return val;
		}

		/// <summary>
		/// TLandlordCardType uses the offset-by-one scheme again, but with fifteen members. _CT_n
		/// is written as n − 1, so _CT_1 becomes 0 and _CT_15 becomes 14.
		/// </summary>
		private static void Write(TLandlordCardType val, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (val)
			{
				case TLandlordCardType._CT_1:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case TLandlordCardType._CT_2:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case TLandlordCardType._CT_3:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case TLandlordCardType._CT_4:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case TLandlordCardType._CT_5:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case TLandlordCardType._CT_6:
					ProtoWriter.WriteInt32(5, dest);
					break;
				case TLandlordCardType._CT_7:
					ProtoWriter.WriteInt32(6, dest);
					break;
				case TLandlordCardType._CT_8:
					ProtoWriter.WriteInt32(7, dest);
					break;
				case TLandlordCardType._CT_9:
					ProtoWriter.WriteInt32(8, dest);
					break;
				case TLandlordCardType._CT_10:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case TLandlordCardType._CT_11:
					ProtoWriter.WriteInt32(10, dest);
					break;
				case TLandlordCardType._CT_12:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case TLandlordCardType._CT_13:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case TLandlordCardType._CT_14:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case TLandlordCardType._CT_15:
					ProtoWriter.WriteInt32(14, dest);
					break;
				default:
					// Any value outside _CT_1.._CT_15 throws after field header 1 has already been
					// written to dest.
					ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}
	}
}
