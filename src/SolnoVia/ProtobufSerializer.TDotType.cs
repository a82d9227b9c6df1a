/*
 * Converts TDotType values to and from protobuf varints, accepting only numbers 0 to 106 or a
 * fixed set of higher values and raising enum exceptions for anything else. Write and Read share
 * IsKnownTDotType, so both directions accept the same numbers.
 */
namespace SolnoVia
{
    using ProtoBuf;
    using ProtoBuf.Meta;
	
	public sealed partial class ProtobufSerializer : TypeModel
	{
		
		private static void Write(TDotType value, ProtoWriter writer)
		{
			// The field 1 header is written before validation, so a rejected value throws after
			// the header is already written.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			int number = (int)value;
			if (IsKnownTDotType(number))
			{
				ProtoWriter.WriteInt32(number, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, value);
			}
		}
		
		private static TDotType Read(TDotType value, ProtoReader reader)
		{
			int number = reader.ReadInt32();
			if (IsKnownTDotType(number))
			{
				return (TDotType)number;
			}
			reader.ThrowEnumException(typeof(TDotType), number);
			return default(TDotType);
		}
		
		private static bool IsKnownTDotType(int number)
		{
			// For example, 50 returns true here, while 150 falls through to the switch and returns
			// false.
			if (number >= 0 && number <= 106)
			{
				return true;
			}
			switch (number)
			{
				case 200:
				case 201:
				case 202:
				case 300:
				case 301:
				case 310:
				case 311:
				case 350:
				case 351:
				case 360:
				case 361:
				case 365:
				case 366:
				case 367:
				case 368:
					return true;
				default:
					return false;
			}
		}
	}
}
