/*
 * Converts four enum types to and from their protobuf wire form as plain 32-bit integers, as
 * static overloads on the serializer that differ only by parameter type. Each Write emits field
 * number 1 with the varint wire type and then the enum's integer value. Each Read takes one
 * integer from the reader and casts it back. Both directions accept only an explicit list of
 * values, and anything else goes to the library's enum exception helper. No state is kept between
 * calls, and a Read reads no field header itself, so the caller must already have positioned the
 * reader on the value.
 */
namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Maps a raw integer from the stream back to TMahJongShowDownEvent, accepting only 1
		/// through 120. Zero has no case, so a stream carrying 0 for this type is rejected rather
		/// than becoming the enum's default.
		/// </summary>
		private static TMahJongShowDownEvent Read(TMahJongShowDownEvent value, ProtoBuf.ProtoReader reader)
		{
			// Reads the payload as a 32-bit integer, so the value must have been written as an
			// int32 varint for the numbers to match.
			int raw = reader.ReadInt32();
			// Each accepted raw number is cast to the enum member with the same integer, so the
			// wire number and the enum's underlying value must stay identical. For example, raw 57
			// returns (TMahJongShowDownEvent)57.
			switch (raw)
			{
				case 1: return (TMahJongShowDownEvent)1;
				case 2: return (TMahJongShowDownEvent)2;
				case 3: return (TMahJongShowDownEvent)3;
				case 4: return (TMahJongShowDownEvent)4;
				case 5: return (TMahJongShowDownEvent)5;
				case 6: return (TMahJongShowDownEvent)6;
				case 7: return (TMahJongShowDownEvent)7;
				case 8: return (TMahJongShowDownEvent)8;
				case 9: return (TMahJongShowDownEvent)9;
				case 10: return (TMahJongShowDownEvent)10;
				case 11: return (TMahJongShowDownEvent)11;
				case 12: return (TMahJongShowDownEvent)12;
				case 13: return (TMahJongShowDownEvent)13;
				case 14: return (TMahJongShowDownEvent)14;
				case 15: return (TMahJongShowDownEvent)15;
				case 16: return (TMahJongShowDownEvent)16;
				case 17: return (TMahJongShowDownEvent)17;
				case 18: return (TMahJongShowDownEvent)18;
				case 19: return (TMahJongShowDownEvent)19;
				case 20: return (TMahJongShowDownEvent)20;
				case 21: return (TMahJongShowDownEvent)21;
				case 22: return (TMahJongShowDownEvent)22;
				case 23: return (TMahJongShowDownEvent)23;
				case 24: return (TMahJongShowDownEvent)24;
				case 25: return (TMahJongShowDownEvent)25;
				case 26: return (TMahJongShowDownEvent)26;
				case 27: return (TMahJongShowDownEvent)27;
				case 28: return (TMahJongShowDownEvent)28;
				case 29: return (TMahJongShowDownEvent)29;
				case 30: return (TMahJongShowDownEvent)30;
				case 31: return (TMahJongShowDownEvent)31;
				case 32: return (TMahJongShowDownEvent)32;
				case 33: return (TMahJongShowDownEvent)33;
				case 34: return (TMahJongShowDownEvent)34;
				case 35: return (TMahJongShowDownEvent)35;
				case 36: return (TMahJongShowDownEvent)36;
				case 37: return (TMahJongShowDownEvent)37;
				case 38: return (TMahJongShowDownEvent)38;
				case 39: return (TMahJongShowDownEvent)39;
				case 40: return (TMahJongShowDownEvent)40;
				case 41: return (TMahJongShowDownEvent)41;
				case 42: return (TMahJongShowDownEvent)42;
				case 43: return (TMahJongShowDownEvent)43;
				case 44: return (TMahJongShowDownEvent)44;
				case 45: return (TMahJongShowDownEvent)45;
				case 46: return (TMahJongShowDownEvent)46;
				case 47: return (TMahJongShowDownEvent)47;
				case 48: return (TMahJongShowDownEvent)48;
				case 49: return (TMahJongShowDownEvent)49;
				case 50: return (TMahJongShowDownEvent)50;
				case 51: return (TMahJongShowDownEvent)51;
				case 52: return (TMahJongShowDownEvent)52;
				case 53: return (TMahJongShowDownEvent)53;
				case 54: return (TMahJongShowDownEvent)54;
				case 55: return (TMahJongShowDownEvent)55;
				case 56: return (TMahJongShowDownEvent)56;
				case 57: return (TMahJongShowDownEvent)57;
				case 58: return (TMahJongShowDownEvent)58;
				case 59: return (TMahJongShowDownEvent)59;
				case 60: return (TMahJongShowDownEvent)60;
				case 61: return (TMahJongShowDownEvent)61;
				case 62: return (TMahJongShowDownEvent)62;
				case 63: return (TMahJongShowDownEvent)63;
				case 64: return (TMahJongShowDownEvent)64;
				case 65: return (TMahJongShowDownEvent)65;
				case 66: return (TMahJongShowDownEvent)66;
				case 67: return (TMahJongShowDownEvent)67;
				case 68: return (TMahJongShowDownEvent)68;
				case 69: return (TMahJongShowDownEvent)69;
				case 70: return (TMahJongShowDownEvent)70;
				case 71: return (TMahJongShowDownEvent)71;
				case 72: return (TMahJongShowDownEvent)72;
				case 73: return (TMahJongShowDownEvent)73;
				case 74: return (TMahJongShowDownEvent)74;
				case 75: return (TMahJongShowDownEvent)75;
				case 76: return (TMahJongShowDownEvent)76;
				case 77: return (TMahJongShowDownEvent)77;
				case 78: return (TMahJongShowDownEvent)78;
				case 79: return (TMahJongShowDownEvent)79;
				case 80: return (TMahJongShowDownEvent)80;
				case 81: return (TMahJongShowDownEvent)81;
				case 82: return (TMahJongShowDownEvent)82;
				case 83: return (TMahJongShowDownEvent)83;
				case 84: return (TMahJongShowDownEvent)84;
				case 85: return (TMahJongShowDownEvent)85;
				case 86: return (TMahJongShowDownEvent)86;
				case 87: return (TMahJongShowDownEvent)87;
				case 88: return (TMahJongShowDownEvent)88;
				case 89: return (TMahJongShowDownEvent)89;
				case 90: return (TMahJongShowDownEvent)90;
				case 91: return (TMahJongShowDownEvent)91;
				case 92: return (TMahJongShowDownEvent)92;
				case 93: return (TMahJongShowDownEvent)93;
				case 94: return (TMahJongShowDownEvent)94;
				case 95: return (TMahJongShowDownEvent)95;
				case 96: return (TMahJongShowDownEvent)96;
				case 97: return (TMahJongShowDownEvent)97;
				case 98: return (TMahJongShowDownEvent)98;
				case 99: return (TMahJongShowDownEvent)99;
				case 100: return (TMahJongShowDownEvent)100;
				case 101: return (TMahJongShowDownEvent)101;
				case 102: return (TMahJongShowDownEvent)102;
				case 103: return (TMahJongShowDownEvent)103;
				case 104: return (TMahJongShowDownEvent)104;
				case 105: return (TMahJongShowDownEvent)105;
				case 106: return (TMahJongShowDownEvent)106;
				case 107: return (TMahJongShowDownEvent)107;
				case 108: return (TMahJongShowDownEvent)108;
				case 109: return (TMahJongShowDownEvent)109;
				case 110: return (TMahJongShowDownEvent)110;
				case 111: return (TMahJongShowDownEvent)111;
				case 112: return (TMahJongShowDownEvent)112;
				case 113: return (TMahJongShowDownEvent)113;
				case 114: return (TMahJongShowDownEvent)114;
				case 115: return (TMahJongShowDownEvent)115;
				case 116: return (TMahJongShowDownEvent)116;
				case 117: return (TMahJongShowDownEvent)117;
				case 118: return (TMahJongShowDownEvent)118;
				case 119: return (TMahJongShowDownEvent)119;
				// 120 is the highest accepted value, so raw 121 falls through to the exception
				// below, and so does any negative number.
				case 120: return (TMahJongShowDownEvent)120;
			}
			// Any raw value outside 1 through 120, including 0, lands here and is reported as an
			// invalid value for this enum type.
			reader.ThrowEnumException(typeof(TMahJongShowDownEvent), raw);
			// This return exists only because C# requires every path to return a value. It is
			// reached only if the preceding call returns instead of throwing.
			return default(TMahJongShowDownEvent);
		}

		/// <summary>
		/// Serializes a TMahJongState as field 1. Only values 0 through 45 are written, and any
		/// other value stored in the enum is refused.
		/// </summary>
		private static void Write(TMahJongState value, ProtoBuf.ProtoWriter writer)
		{
			// The header goes out before the switch, so the tag precedes the integer in the
			// stream, which is the tag-then-payload order protobuf uses.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Each case writes the same integer it matched. To add a member, it needs a case here
			// and a matching case in the Read below, or it will not round-trip.
			switch (value)
			{
				// Zero is written explicitly rather than skipped, so the default state still
				// produces a field in the output.
				case (TMahJongState)0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); return;
				case (TMahJongState)1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); return;
				case (TMahJongState)2: ProtoBuf.ProtoWriter.WriteInt32(2, writer); return;
				case (TMahJongState)3: ProtoBuf.ProtoWriter.WriteInt32(3, writer); return;
				case (TMahJongState)4: ProtoBuf.ProtoWriter.WriteInt32(4, writer); return;
				case (TMahJongState)5: ProtoBuf.ProtoWriter.WriteInt32(5, writer); return;
				case (TMahJongState)6: ProtoBuf.ProtoWriter.WriteInt32(6, writer); return;
				case (TMahJongState)7: ProtoBuf.ProtoWriter.WriteInt32(7, writer); return;
				case (TMahJongState)8: ProtoBuf.ProtoWriter.WriteInt32(8, writer); return;
				case (TMahJongState)9: ProtoBuf.ProtoWriter.WriteInt32(9, writer); return;
				case (TMahJongState)10: ProtoBuf.ProtoWriter.WriteInt32(10, writer); return;
				case (TMahJongState)11: ProtoBuf.ProtoWriter.WriteInt32(11, writer); return;
				case (TMahJongState)12: ProtoBuf.ProtoWriter.WriteInt32(12, writer); return;
				case (TMahJongState)13: ProtoBuf.ProtoWriter.WriteInt32(13, writer); return;
				case (TMahJongState)14: ProtoBuf.ProtoWriter.WriteInt32(14, writer); return;
				case (TMahJongState)15: ProtoBuf.ProtoWriter.WriteInt32(15, writer); return;
				case (TMahJongState)16: ProtoBuf.ProtoWriter.WriteInt32(16, writer); return;
				case (TMahJongState)17: ProtoBuf.ProtoWriter.WriteInt32(17, writer); return;
				case (TMahJongState)18: ProtoBuf.ProtoWriter.WriteInt32(18, writer); return;
				case (TMahJongState)19: ProtoBuf.ProtoWriter.WriteInt32(19, writer); return;
				case (TMahJongState)20: ProtoBuf.ProtoWriter.WriteInt32(20, writer); return;
				case (TMahJongState)21: ProtoBuf.ProtoWriter.WriteInt32(21, writer); return;
				case (TMahJongState)22: ProtoBuf.ProtoWriter.WriteInt32(22, writer); return;
				case (TMahJongState)23: ProtoBuf.ProtoWriter.WriteInt32(23, writer); return;
				case (TMahJongState)24: ProtoBuf.ProtoWriter.WriteInt32(24, writer); return;
				case (TMahJongState)25: ProtoBuf.ProtoWriter.WriteInt32(25, writer); return;
				case (TMahJongState)26: ProtoBuf.ProtoWriter.WriteInt32(26, writer); return;
				case (TMahJongState)27: ProtoBuf.ProtoWriter.WriteInt32(27, writer); return;
				case (TMahJongState)28: ProtoBuf.ProtoWriter.WriteInt32(28, writer); return;
				case (TMahJongState)29: ProtoBuf.ProtoWriter.WriteInt32(29, writer); return;
				case (TMahJongState)30: ProtoBuf.ProtoWriter.WriteInt32(30, writer); return;
				case (TMahJongState)31: ProtoBuf.ProtoWriter.WriteInt32(31, writer); return;
				case (TMahJongState)32: ProtoBuf.ProtoWriter.WriteInt32(32, writer); return;
				case (TMahJongState)33: ProtoBuf.ProtoWriter.WriteInt32(33, writer); return;
				case (TMahJongState)34: ProtoBuf.ProtoWriter.WriteInt32(34, writer); return;
				case (TMahJongState)35: ProtoBuf.ProtoWriter.WriteInt32(35, writer); return;
				case (TMahJongState)36: ProtoBuf.ProtoWriter.WriteInt32(36, writer); return;
				case (TMahJongState)37: ProtoBuf.ProtoWriter.WriteInt32(37, writer); return;
				case (TMahJongState)38: ProtoBuf.ProtoWriter.WriteInt32(38, writer); return;
				case (TMahJongState)39: ProtoBuf.ProtoWriter.WriteInt32(39, writer); return;
				case (TMahJongState)40: ProtoBuf.ProtoWriter.WriteInt32(40, writer); return;
				case (TMahJongState)41: ProtoBuf.ProtoWriter.WriteInt32(41, writer); return;
				case (TMahJongState)42: ProtoBuf.ProtoWriter.WriteInt32(42, writer); return;
				case (TMahJongState)43: ProtoBuf.ProtoWriter.WriteInt32(43, writer); return;
				case (TMahJongState)44: ProtoBuf.ProtoWriter.WriteInt32(44, writer); return;
				// 45 is the upper bound here and in the matching Read. For example, state 44 goes
				// out as varint 44, while 46 falls through to the throw.
				case (TMahJongState)45: ProtoBuf.ProtoWriter.WriteInt32(45, writer); return;
			}
			// Reached only when the value matches no case, for example a TMahJongState cast from
			// 46 or from -1.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}

		/// <summary>
		/// Reverses the Write above. Any number from 0 through 45 comes back as the same
		/// TMahJongState, so a value written there reads back unchanged.
		/// </summary>
		private static TMahJongState Read(TMahJongState value, ProtoBuf.ProtoReader reader)
		{
			// Reads the varint body as a 32-bit integer. This method reads no tag, so the field
			// header must already have been consumed.
			int raw = reader.ReadInt32();
			switch (raw)
			{
				// Unlike the TMahJongShowDownEvent reader, 0 is accepted here, which matches the
				// Write above emitting 0 for the zero state.
				case 0: return (TMahJongState)0;
				case 1: return (TMahJongState)1;
				case 2: return (TMahJongState)2;
				case 3: return (TMahJongState)3;
				case 4: return (TMahJongState)4;
				case 5: return (TMahJongState)5;
				case 6: return (TMahJongState)6;
				case 7: return (TMahJongState)7;
				case 8: return (TMahJongState)8;
				case 9: return (TMahJongState)9;
				case 10: return (TMahJongState)10;
				case 11: return (TMahJongState)11;
				case 12: return (TMahJongState)12;
				case 13: return (TMahJongState)13;
				case 14: return (TMahJongState)14;
				case 15: return (TMahJongState)15;
				case 16: return (TMahJongState)16;
				case 17: return (TMahJongState)17;
				case 18: return (TMahJongState)18;
				case 19: return (TMahJongState)19;
				case 20: return (TMahJongState)20;
				case 21: return (TMahJongState)21;
				case 22: return (TMahJongState)22;
				case 23: return (TMahJongState)23;
				case 24: return (TMahJongState)24;
				case 25: return (TMahJongState)25;
				case 26: return (TMahJongState)26;
				case 27: return (TMahJongState)27;
				case 28: return (TMahJongState)28;
				case 29: return (TMahJongState)29;
				case 30: return (TMahJongState)30;
				case 31: return (TMahJongState)31;
				case 32: return (TMahJongState)32;
				case 33: return (TMahJongState)33;
				case 34: return (TMahJongState)34;
				case 35: return (TMahJongState)35;
				case 36: return (TMahJongState)36;
				case 37: return (TMahJongState)37;
				case 38: return (TMahJongState)38;
				case 39: return (TMahJongState)39;
				case 40: return (TMahJongState)40;
				case 41: return (TMahJongState)41;
				case 42: return (TMahJongState)42;
				case 43: return (TMahJongState)43;
				case 44: return (TMahJongState)44;
				case 45: return (TMahJongState)45;
			}
			// Values outside 0 through 45 are rejected with the enum type and the raw number. A
			// stream carrying 46, for example, stops here.
			reader.ThrowEnumException(typeof(TMahJongState), raw);
			// Only satisfies the compiler's rule that every path returns a value. It is reached
			// only if the exception helper returns.
			return default(TMahJongState);
		}

		/// <summary>
		/// Writes a TMailType as field 1 with the varint wire type. Only the five values 0 through
		/// 4 are accepted.
		/// </summary>
		private static void Write(TMailType value, ProtoBuf.ProtoWriter writer)
		{
			// The header always goes out before the switch runs, because both the tag and the
			// integer are needed for a valid field.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				// For example, (TMailType)3 produces the field-1 header followed by varint 3.
				case (TMailType)0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); return;
				case (TMailType)1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); return;
				case (TMailType)2: ProtoBuf.ProtoWriter.WriteInt32(2, writer); return;
				case (TMailType)3: ProtoBuf.ProtoWriter.WriteInt32(3, writer); return;
				case (TMailType)4: ProtoBuf.ProtoWriter.WriteInt32(4, writer); return;
			}
			// A TMailType holding 5 or more, or any negative value, has no case and ends here.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}

		/// <summary>
		/// Turns the integer read from the stream into a TMailType, with the same 0 through 4 range
		/// the Write above allows.
		/// </summary>
		private static TMailType Read(TMailType value, ProtoBuf.ProtoReader reader)
		{
			int raw = reader.ReadInt32();
			// Matching on the raw integer before casting stops an out-of-range number from
			// becoming an undefined TMailType value.
			switch (raw)
			{
				case 0: return (TMailType)0;
				case 1: return (TMailType)1;
				case 2: return (TMailType)2;
				case 3: return (TMailType)3;
				case 4: return (TMailType)4;
			}
			// Raw values above 4 or below 0 are reported here against TMailType instead of being
			// returned.
			reader.ThrowEnumException(typeof(TMailType), raw);
			return default(TMailType);
		}

		/// <summary>
		/// Writes a TMissionState as field 1, following the same header-then-value sequence as the
		/// other writers, with values 0 through 4 accepted.
		/// </summary>
		private static void Write(TMissionState value, ProtoBuf.ProtoWriter writer)
		{
			// Field number 1 and the varint wire type are fixed, so the enum always takes field 1
			// of the message it is written into.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value)
			{
				// Zero is listed like any other value, so the zero state is written out and read
				// back as 0.
				case (TMissionState)0: ProtoBuf.ProtoWriter.WriteInt32(0, writer); return;
				case (TMissionState)1: ProtoBuf.ProtoWriter.WriteInt32(1, writer); return;
				case (TMissionState)2: ProtoBuf.ProtoWriter.WriteInt32(2, writer); return;
				case (TMissionState)3: ProtoBuf.ProtoWriter.WriteInt32(3, writer); return;
				case (TMissionState)4: ProtoBuf.ProtoWriter.WriteInt32(4, writer); return;
			}
			// Any TMissionState outside 0 through 4 reaches this call. For example, a value cast
			// from 7 is refused here.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
		}

		/// <summary>
		/// Reads an integer and returns the TMissionState with the same number, accepting the same
		/// 0 through 4 range as the Write above so every written value round-trips.
		/// </summary>
		private static TMissionState Read(TMissionState value, ProtoBuf.ProtoReader reader)
		{
			int raw = reader.ReadInt32();
			switch (raw)
			{
				// Raw 2, for example, returns (TMissionState)2.
				case 0: return (TMissionState)0;
				case 1: return (TMissionState)1;
				case 2: return (TMissionState)2;
				case 3: return (TMissionState)3;
				case 4: return (TMissionState)4;
			}
			// Numbers the switch does not list, such as 5 or -1, are handed to the reader's
			// exception helper together with the target type.
			reader.ThrowEnumException(typeof(TMissionState), raw);
			// Present so that every path returns a value. This line is reached only if the helper
			// above returns rather than throws.
			return default(TMissionState);
		}
	}
}
