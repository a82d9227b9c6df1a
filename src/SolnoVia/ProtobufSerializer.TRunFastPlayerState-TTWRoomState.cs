/*
 * Converts game enums to and from Protocol Buffers varint integers for protobuf-net, through
 * static Write and Read overloads chosen by the enum type of the first argument. Each Write emits
 * field header 1 with the Variant wire type and then a fixed integer for the member. Each Read
 * takes the next Int32 from the reader and maps it back through a mirror table, so the Write and
 * Read tables of an enum must list the same numbers for values to round-trip. A value outside a
 * table raises the library's enum exception on either side instead of being passed through as a
 * raw number.
 */
namespace SolnoVia
{
	/// <summary>
	/// Class with Protocol Buffers serialiation logic
	/// </summary>
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Maps a wire integer back to a TRunFastPlayerState member. The wire values are single
		/// powers of two from 1 to 2048, so only one bit may be set: a combined value such as 3 (1
		/// for Nil plus 2 for Shopping) matches no case and goes to the exception branch rather
		/// than being returned as a combination.
		/// </summary>
		static TRunFastPlayerState Read(TRunFastPlayerState value, global::ProtoBuf.ProtoReader reader)
		{
			// ReadInt32 consumes only the varint payload, so the caller must already have read the
			// field header; the Write methods, by contrast, emit their own header.
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				// Nil is wire value 1, not 0, so a 0 on the wire is not a valid player state and
				// throws.
				case 1: return TRunFastPlayerState.Nil;
				case 2: return TRunFastPlayerState.Shopping;
				case 4: return TRunFastPlayerState.ShowDown;
				case 8: return TRunFastPlayerState.WaitReady;
				case 16: return TRunFastPlayerState.Shuffle;
				case 32: return TRunFastPlayerState.WaitSet;
				case 64: return TRunFastPlayerState.WaitDeal;
				case 128: return TRunFastPlayerState.WaitTurn;
				case 256: return TRunFastPlayerState.WaitSettle;
				case 512: return TRunFastPlayerState.WaitLaunch;
				case 1024: return TRunFastPlayerState.Discard;
				case 2048: return TRunFastPlayerState.Auto;
				// Unknown wire values are rejected here, so a sender that uses a number outside
				// this table makes the reader throw instead of producing an undefined enum value.
				default: reader.ThrowEnumException(typeof(TRunFastPlayerState), wireValue); break;
			}
			// The compiler cannot tell that ThrowEnumException never returns, so every non-void
			// path needs a return; this line runs only if that call returns.
			return default(TRunFastPlayerState);
		}
		/// <summary>
		/// Writes a TRunFastPlayerWik as field 1 using the power-of-two table 1, 2, 4, 8.
		/// Read(TRunFastPlayerWik) must decode the same numbers, so changing one side alone breaks
		/// round trips.
		/// </summary>
		static void Write(TRunFastPlayerWik value, global::ProtoBuf.ProtoWriter writer)
		{
			// The header is written before the value is checked, so when the default branch
			// throws, field header 1 has already gone to the writer.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TRunFastPlayerWik.PlayerWikGame: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TRunFastPlayerWik.PlayerWikAuto: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TRunFastPlayerWik.PlayerWikTime: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TRunFastPlayerWik.PlayerWikDismiss: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				// A member not listed, including any combination of the flag values such as 3,
				// makes the writer throw.
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Mirror of the Write above: 1, 2, 4 and 8 map back to the four members, and anything
		/// else, such as 0 or 6, throws.
		/// </summary>
		static TRunFastPlayerWik Read(TRunFastPlayerWik value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1: return TRunFastPlayerWik.PlayerWikGame;
				case 2: return TRunFastPlayerWik.PlayerWikAuto;
				case 4: return TRunFastPlayerWik.PlayerWikTime;
				case 8: return TRunFastPlayerWik.PlayerWikDismiss;
				default: reader.ThrowEnumException(typeof(TRunFastPlayerWik), wireValue); break;
			}
			return default(TRunFastPlayerWik);
		}
		/// <summary>
		/// Unlike the player-state tables, room states use consecutive numbers 0 to 7, so RoomNull
		/// is written as 0, the default for a protobuf integer field.
		/// </summary>
		static void Write(TRunFastState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TRunFastState.RoomNull: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TRunFastState.Waite: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TRunFastState.Start: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TRunFastState.Shuffle: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TRunFastState.Dealing: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TRunFastState.Playing: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case TRunFastState.Settle: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				case TRunFastState.Discard: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Example: a wire value of 5 returns Playing, while 8 is past Discard (7) and throws.
		/// </summary>
		static TRunFastState Read(TRunFastState value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TRunFastState.RoomNull;
				case 1: return TRunFastState.Waite;
				case 2: return TRunFastState.Start;
				case 3: return TRunFastState.Shuffle;
				case 4: return TRunFastState.Dealing;
				case 5: return TRunFastState.Playing;
				case 6: return TRunFastState.Settle;
				case 7: return TRunFastState.Discard;
				default: reader.ThrowEnumException(typeof(TRunFastState), wireValue); break;
			}
			// Reached only if the exception call returns. It is needed so that every path yields a
			// value.
			return default(TRunFastState);
		}
		/// <summary>
		/// Two-valued table: MALE is written as 0 and FEMALE as 1, and any other value of the enum
		/// throws while writing.
		/// </summary>
		static void Write(TSex value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TSex.MALE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TSex.FEMALE: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Only 0 and 1 are accepted. A value of 2 or any negative number reaches the exception
		/// branch.
		/// </summary>
		static TSex Read(TSex value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TSex.MALE;
				case 1: return TSex.FEMALE;
				default: reader.ThrowEnumException(typeof(TSex), wireValue); break;
			}
			return default(TSex);
		}
		/// <summary>
		/// The label types TSHOPLABEL0, TSHOPLABEL1 and TSHOPLABEL2 are written as 0, 1 and 2,
		/// matching their suffixes.
		/// </summary>
		static void Write(TShopLabelType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TShopLabelType.TSHOPLABEL0: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TShopLabelType.TSHOPLABEL1: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TShopLabelType.TSHOPLABEL2: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Accepts 0, 1 or 2, and every other integer throws.
		/// </summary>
		static TShopLabelType Read(TShopLabelType value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TShopLabelType.TSHOPLABEL0;
				case 1: return TShopLabelType.TSHOPLABEL1;
				case 2: return TShopLabelType.TSHOPLABEL2;
				default: reader.ThrowEnumException(typeof(TShopLabelType), wireValue); break;
			}
			return default(TShopLabelType);
		}
		/// <summary>
		/// Numbering starts at 1, not 0, so a wire value of 0 has no member here and Read rejects
		/// it.
		/// </summary>
		static void Write(TShowDownState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TShowDownState.PEVE: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TShowDownState.PVP: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TShowDownState.Shopping: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Maps 1, 2 and 3 back to PEVE, PVP and Shopping. A 0 is rejected like any other unmapped
		/// number.
		/// </summary>
		static TShowDownState Read(TShowDownState value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1: return TShowDownState.PEVE;
				case 2: return TShowDownState.PVP;
				case 3: return TShowDownState.Shopping;
				default: reader.ThrowEnumException(typeof(TShowDownState), wireValue); break;
			}
			return default(TShowDownState);
		}
		/// <summary>
		/// Eighteen members are written as 0 through 17 in the order listed, and each of these
		/// numbers fits in a single varint byte because it is below 128.
		/// </summary>
		static void Write(TSyncDataType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TSyncDataType.DatetimeType: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TSyncDataType.StringType: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TSyncDataType.CharType: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TSyncDataType.ByteType: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TSyncDataType.IntType: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TSyncDataType.LongType: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case TSyncDataType.ShortType: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				case TSyncDataType.FloatType: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
				case TSyncDataType.DoubleType: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				case TSyncDataType.BooleanType: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
				case TSyncDataType.UintType: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
				case TSyncDataType.UshortType: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
				case TSyncDataType.UlongType: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
				case TSyncDataType.SbyteType: global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
				case TSyncDataType.DecimalType: global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
				case TSyncDataType.TimeSpanType: global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
				case TSyncDataType.Int128Type: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
				case TSyncDataType.UInt128Type: global::ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Inverse of the Write table above: for example, 14 gives DecimalType and 17 gives
		/// UInt128Type, while 18 throws.
		/// </summary>
		static TSyncDataType Read(TSyncDataType value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TSyncDataType.DatetimeType;
				case 1: return TSyncDataType.StringType;
				case 2: return TSyncDataType.CharType;
				case 3: return TSyncDataType.ByteType;
				case 4: return TSyncDataType.IntType;
				case 5: return TSyncDataType.LongType;
				case 6: return TSyncDataType.ShortType;
				case 7: return TSyncDataType.FloatType;
				case 8: return TSyncDataType.DoubleType;
				case 9: return TSyncDataType.BooleanType;
				case 10: return TSyncDataType.UintType;
				case 11: return TSyncDataType.UshortType;
				case 12: return TSyncDataType.UlongType;
				case 13: return TSyncDataType.SbyteType;
				case 14: return TSyncDataType.DecimalType;
				case 15: return TSyncDataType.TimeSpanType;
				case 16: return TSyncDataType.Int128Type;
				case 17: return TSyncDataType.UInt128Type;
				default: reader.ThrowEnumException(typeof(TSyncDataType), wireValue); break;
			}
			return default(TSyncDataType);
		}
		/// <summary>
		/// The five system types are written as 0 through 4.
		/// </summary>
		static void Write(TSystemType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TSystemType.GUEST: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TSystemType.COMMON: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TSystemType.GM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TSystemType.ROBOT: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TSystemType.MARKET: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Values 0 to 4 decode, and 5 and above or any negative value throws.
		/// </summary>
		static TSystemType Read(TSystemType value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TSystemType.GUEST;
				case 1: return TSystemType.COMMON;
				case 2: return TSystemType.GM;
				case 3: return TSystemType.ROBOT;
				case 4: return TSystemType.MARKET;
				default: reader.ThrowEnumException(typeof(TSystemType), wireValue); break;
			}
			return default(TSystemType);
		}
		/// <summary>
		/// Eighteen states are written as 0 through 17: the five Bet states occupy 6 to 10 and the
		/// four Bankrupt states 11 to 14. Changing a number here must be matched in Read and by
		/// anything else that decodes these messages, or later states decode as the wrong member.
		/// </summary>
		static void Write(TTexasPokerState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				// TTexasPokerState shares 0 (RoomNull), 1 (Waite) and 2 (PerpareStart) with
				// TTWRoomState, but the two numberings diverge from 3 on, so the tables are not
				// interchangeable.
				case TTexasPokerState.RoomNull: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TTexasPokerState.Waite: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TTexasPokerState.PerpareStart: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TTexasPokerState.Start: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TTexasPokerState.Dealing: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TTexasPokerState.Playing: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case TTexasPokerState.Bet1: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				case TTexasPokerState.Bet2: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
				case TTexasPokerState.Bet3: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				case TTexasPokerState.Bet4: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
				case TTexasPokerState.Bet5: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
				case TTexasPokerState.Bankrupt1: global::ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
				case TTexasPokerState.Bankrupt2: global::ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
				case TTexasPokerState.Bankrupt3: global::ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
				case TTexasPokerState.Bankrupt4: global::ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
				case TTexasPokerState.Settle: global::ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
				case TTexasPokerState.Return: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
				case TTexasPokerState.Discard: global::ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Example: 11 returns Bankrupt1, 15 returns Settle, and 18 throws.
		/// </summary>
		static TTexasPokerState Read(TTexasPokerState value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TTexasPokerState.RoomNull;
				case 1: return TTexasPokerState.Waite;
				case 2: return TTexasPokerState.PerpareStart;
				case 3: return TTexasPokerState.Start;
				case 4: return TTexasPokerState.Dealing;
				case 5: return TTexasPokerState.Playing;
				case 6: return TTexasPokerState.Bet1;
				case 7: return TTexasPokerState.Bet2;
				case 8: return TTexasPokerState.Bet3;
				case 9: return TTexasPokerState.Bet4;
				case 10: return TTexasPokerState.Bet5;
				case 11: return TTexasPokerState.Bankrupt1;
				case 12: return TTexasPokerState.Bankrupt2;
				case 13: return TTexasPokerState.Bankrupt3;
				case 14: return TTexasPokerState.Bankrupt4;
				case 15: return TTexasPokerState.Settle;
				case 16: return TTexasPokerState.Return;
				case 17: return TTexasPokerState.Discard;
				default: reader.ThrowEnumException(typeof(TTexasPokerState), wireValue); break;
			}
			return default(TTexasPokerState);
		}
		/// <summary>
		/// Card types are written as 0 to 10, with NIUNIUNONE as 0 and each NIUNIU member written
		/// as its numeric suffix.
		/// </summary>
		static void Write(TTWCardType value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				case TTWCardType.NIUNIUNONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TTWCardType.NIUNIU1: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TTWCardType.NIUNIU2: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TTWCardType.NIUNIU3: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TTWCardType.NIUNIU4: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TTWCardType.NIUNIU5: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case TTWCardType.NIUNIU6: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				case TTWCardType.NIUNIU7: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
				case TTWCardType.NIUNIU8: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				case TTWCardType.NIUNIU9: global::ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
				case TTWCardType.NIUNIU10: global::ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Accepts 0 to 10 only. For example, 7 gives NIUNIU7 and 11 throws.
		/// </summary>
		static TTWCardType Read(TTWCardType value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TTWCardType.NIUNIUNONE;
				case 1: return TTWCardType.NIUNIU1;
				case 2: return TTWCardType.NIUNIU2;
				case 3: return TTWCardType.NIUNIU3;
				case 4: return TTWCardType.NIUNIU4;
				case 5: return TTWCardType.NIUNIU5;
				case 6: return TTWCardType.NIUNIU6;
				case 7: return TTWCardType.NIUNIU7;
				case 8: return TTWCardType.NIUNIU8;
				case 9: return TTWCardType.NIUNIU9;
				case 10: return TTWCardType.NIUNIU10;
				default: reader.ThrowEnumException(typeof(TTWCardType), wireValue); break;
			}
			return default(TTWCardType);
		}
		/// <summary>
		/// Sixteen power-of-two values run from 1 to 32768. Larger values need more varint bytes
		/// because each byte carries 7 bits: 64 takes 1 byte, 2048 (2 to the 11th) takes 2, and
		/// 32768 (2 to the 15th) takes 3.
		/// </summary>
		static void Write(TTWPlayerState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				// Nil is 1 rather than 0, so no member of this enum is ever written as 0.
				case TTWPlayerState.Nil: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TTWPlayerState.Shopping: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TTWPlayerState.ShowDown: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TTWPlayerState.WaitReady: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				case TTWPlayerState.ReadyStart: global::ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
				case TTWPlayerState.CalBanker: global::ProtoBuf.ProtoWriter.WriteInt32(32, writer); break;
				case TTWPlayerState.Banker: global::ProtoBuf.ProtoWriter.WriteInt32(64, writer); break;
				case TTWPlayerState.WaitBottonBet: global::ProtoBuf.ProtoWriter.WriteInt32(128, writer); break;
				case TTWPlayerState.BottomBet: global::ProtoBuf.ProtoWriter.WriteInt32(256, writer); break;
				case TTWPlayerState.WaitDeal: global::ProtoBuf.ProtoWriter.WriteInt32(512, writer); break;
				case TTWPlayerState.WaitTurn: global::ProtoBuf.ProtoWriter.WriteInt32(1024, writer); break;
				case TTWPlayerState.WaitSettle: global::ProtoBuf.ProtoWriter.WriteInt32(2048, writer); break;
				case TTWPlayerState.Auto: global::ProtoBuf.ProtoWriter.WriteInt32(4096, writer); break;
				case TTWPlayerState.Robber: global::ProtoBuf.ProtoWriter.WriteInt32(8192, writer); break;
				case TTWPlayerState.TurnCard: global::ProtoBuf.ProtoWriter.WriteInt32(16384, writer); break;
				case TTWPlayerState.TurnCardOk: global::ProtoBuf.ProtoWriter.WriteInt32(32768, writer); break;
				// Combined flag values, such as Auto together with WaitTurn, match no case and
				// throw.
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Decodes a single-bit value only; for example, 5120 (4096 plus 1024) is not a case and
		/// throws.
		/// </summary>
		static TTWPlayerState Read(TTWPlayerState value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1: return TTWPlayerState.Nil;
				case 2: return TTWPlayerState.Shopping;
				case 4: return TTWPlayerState.ShowDown;
				case 8: return TTWPlayerState.WaitReady;
				case 16: return TTWPlayerState.ReadyStart;
				case 32: return TTWPlayerState.CalBanker;
				case 64: return TTWPlayerState.Banker;
				case 128: return TTWPlayerState.WaitBottonBet;
				case 256: return TTWPlayerState.BottomBet;
				case 512: return TTWPlayerState.WaitDeal;
				case 1024: return TTWPlayerState.WaitTurn;
				case 2048: return TTWPlayerState.WaitSettle;
				case 4096: return TTWPlayerState.Auto;
				case 8192: return TTWPlayerState.Robber;
				case 16384: return TTWPlayerState.TurnCard;
				case 32768: return TTWPlayerState.TurnCardOk;
				default: reader.ThrowEnumException(typeof(TTWPlayerState), wireValue); break;
			}
			return default(TTWPlayerState);
		}
		/// <summary>
		/// Room states are written as 0 to 8. CalBanker (3) and Bet (4) sit between PerpareStart
		/// and Dealing, so this table differs from the TRunFastState one even where member names
		/// match: Dealing is 5 here and 4 there.
		/// </summary>
		static void Write(TTWRoomState value, global::ProtoBuf.ProtoWriter writer)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			switch(value)
			{
				// RoomNull is 0 here, as in the other room-state tables, so the integer default
				// decodes to it.
				case TTWRoomState.RoomNull: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
				case TTWRoomState.Waite: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
				case TTWRoomState.PerpareStart: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
				case TTWRoomState.CalBanker: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
				case TTWRoomState.Bet: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
				case TTWRoomState.Dealing: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
				case TTWRoomState.Playing: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
				case TTWRoomState.Settle: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
				case TTWRoomState.Discard: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
				default:global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
			}
		}
		/// <summary>
		/// Example: 4 returns Bet, 8 returns Discard, and 9 throws.
		/// </summary>
		static TTWRoomState Read(TTWRoomState value, global::ProtoBuf.ProtoReader reader)
		{
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 0: return TTWRoomState.RoomNull;
				case 1: return TTWRoomState.Waite;
				case 2: return TTWRoomState.PerpareStart;
				case 3: return TTWRoomState.CalBanker;
				case 4: return TTWRoomState.Bet;
				case 5: return TTWRoomState.Dealing;
				case 6: return TTWRoomState.Playing;
				case 7: return TTWRoomState.Settle;
				case 8: return TTWRoomState.Discard;
				default: reader.ThrowEnumException(typeof(TTWRoomState), wireValue); break;
			}
			return default(TTWRoomState);
		}
	}
}
