/*
 * Converts a set of game enums to and from protobuf wire integers for a protobuf-net TypeModel,
 * using static Read and Write overloads that C# picks by the static type of the first argument.
 * Write puts a field-1 varint header and then the member's integer into a ProtoWriter. Read takes
 * a single Int32 from a ProtoReader whose caller has already moved past the field header. In both
 * directions only the members named in the switch get through; any other number or enum value goes
 * to protobuf-net's ThrowEnumException instead of being passed on.
 */
using ProtoBuf.Serializers;

namespace SolnoVia
{
  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
  {


		/// <summary>
		/// Decodes a TGameRoomKind from the reader's current varint. The x argument carries no data
		/// that the body reads; its static type is what selects this overload among the other Read
		/// methods of the class. The reader must already sit on the value, because this method
		/// reads no field header of its own.
		/// </summary>
		private static TGameRoomKind Read(TGameRoomKind x, ProtoBuf.ProtoReader source) {
			// ret needs a starting value because the default branch never assigns it, and C#
			// requires ret to be definitely assigned before the return. Every matched case
			// overwrites it, so this default is not what a successful read returns.
			TGameRoomKind ret = default(TGameRoomKind);
			// ReadInt32 consumes the number from source, so the reader has moved past it whether
			// or not the number matches a member below.
			int value = source.ReadInt32();
			// The cases compare against the members' numeric values, so their order does not
			// matter. No two listed members may share a number, because duplicate case constants
			// stop the switch from compiling. For example, a wire value equal to
			// (int)TGameRoomKindMaster returns TGameRoomKindMaster, while a number that no listed
			// member has falls to the default branch.
			switch (value) {			
				// Each case maps the number back to a named member instead of casting value
				// straight to TGameRoomKind. An integer therefore only becomes an enum value if
				// its member appears in this list.
				case (int)TGameRoomKind.TGameRoomKindBeginner: ret = TGameRoomKind.TGameRoomKindBeginner; break;
				case (int)TGameRoomKind.TGameRoomKindIntermediate: ret = TGameRoomKind.TGameRoomKindIntermediate; break;
				case (int)TGameRoomKind.TGameRoomKindAdvanced: ret = TGameRoomKind.TGameRoomKindAdvanced; break;
				case (int)TGameRoomKind.TGameRoomKindMaster: ret = TGameRoomKind.TGameRoomKindMaster; break;
				case (int)TGameRoomKind.TGameRoomKindKing: ret = TGameRoomKind.TGameRoomKindKing; break;
				case (int)TGameRoomKind.TGameRoomKindWangZhe: ret = TGameRoomKind.TGameRoomKindWangZhe; break;
				case (int)TGameRoomKind.TGameRoomKindLIANSAITEST: ret = TGameRoomKind.TGameRoomKindLIANSAITEST; break;
				case (int)TGameRoomKind.TGameRoomKindLIANSAI: ret = TGameRoomKind.TGameRoomKindLIANSAI; break;
				case (int)TGameRoomKind.TGameRoomKindLIANSAIADVANCED: ret = TGameRoomKind.TGameRoomKindLIANSAIADVANCED; break;
				case (int)TGameRoomKind.TGameRoomKindLIANSAIMASTRT: ret = TGameRoomKind.TGameRoomKindLIANSAIMASTRT; break;
				case (int)TGameRoomKind.TGameRoomKind010: ret = TGameRoomKind.TGameRoomKind010; break;
				case (int)TGameRoomKind.TGameRoomKind011: ret = TGameRoomKind.TGameRoomKind011; break;
				case (int)TGameRoomKind.TGameRoomKind012: ret = TGameRoomKind.TGameRoomKind012; break;
				case (int)TGameRoomKind.TGameRoomKind013: ret = TGameRoomKind.TGameRoomKind013; break;
				case (int)TGameRoomKind.TGameRoomKind014: ret = TGameRoomKind.TGameRoomKind014; break;
				case (int)TGameRoomKind.TGameRoomKindYanTai: ret = TGameRoomKind.TGameRoomKindYanTai; break;
				case (int)TGameRoomKind.TGameRoomKindTest: ret = TGameRoomKind.TGameRoomKindTest; break;
				case (int)TGameRoomKind.TGameRoomKind021_1: ret = TGameRoomKind.TGameRoomKind021_1; break;
				case (int)TGameRoomKind.TGameRoomKind028_1: ret = TGameRoomKind.TGameRoomKind028_1; break;
				case (int)TGameRoomKind.TGameRoomKind028_5: ret = TGameRoomKind.TGameRoomKind028_5; break;
				case (int)TGameRoomKind.TGameRoomKind022_1: ret = TGameRoomKind.TGameRoomKind022_1; break;
				case (int)TGameRoomKind.TGameRoomKind023_1: ret = TGameRoomKind.TGameRoomKind023_1; break;
				case (int)TGameRoomKind.TGameRoomKind030_1: ret = TGameRoomKind.TGameRoomKind030_1; break;
				case (int)TGameRoomKind.TGameRoomKind031_1: ret = TGameRoomKind.TGameRoomKind031_1; break;
				case (int)TGameRoomKind.TGameRoomKind032_1: ret = TGameRoomKind.TGameRoomKind032_1; break;
				case (int)TGameRoomKind.TGameRoomKind033_1: ret = TGameRoomKind.TGameRoomKind033_1; break;
				case (int)TGameRoomKind.TGameRoomKind034_1: ret = TGameRoomKind.TGameRoomKind034_1; break;
				case (int)TGameRoomKind.TGameRoomKind035_1: ret = TGameRoomKind.TGameRoomKind035_1; break;
				case (int)TGameRoomKind.TGameRoomKind036_1: ret = TGameRoomKind.TGameRoomKind036_1; break;
				case (int)TGameRoomKind.TGameRoomKind037_1: ret = TGameRoomKind.TGameRoomKind037_1; break;
				case (int)TGameRoomKind.TGameRoomKind038_1: ret = TGameRoomKind.TGameRoomKind038_1; break;
				case (int)TGameRoomKind.TGameRoomKind039_1: ret = TGameRoomKind.TGameRoomKind039_1; break;
				case (int)TGameRoomKind.TGameRoomKind040_1: ret = TGameRoomKind.TGameRoomKind040_1; break;
				case (int)TGameRoomKind.TGameRoomKind041_1: ret = TGameRoomKind.TGameRoomKind041_1; break;
				case (int)TGameRoomKind.TGameRoomKind042_1: ret = TGameRoomKind.TGameRoomKind042_1; break;
				case (int)TGameRoomKind.TGameRoomKind043_1: ret = TGameRoomKind.TGameRoomKind043_1; break;
				case (int)TGameRoomKind.TGameRoomKind044_1: ret = TGameRoomKind.TGameRoomKind044_1; break;
				case (int)TGameRoomKind.TGameRoomKind049_1: ret = TGameRoomKind.TGameRoomKind049_1; break;
				case (int)TGameRoomKind.TGameRoomKind080_1: ret = TGameRoomKind.TGameRoomKind080_1; break;
				// An unmatched number is passed to ThrowEnumException together with the enum type,
				// which raises a protobuf-net error instead of returning a cast of an unknown
				// integer. A member that exists in TGameRoomKind but has no case here would also
				// end up in this branch.
				default: source.ThrowEnumException(typeof(TGameRoomKind), value); break;
			}		
			// Returns the member chosen by the switch, never the raw integer, so callers only
			// receive members named in the cases above.
			return ret;
		}
  				
				/// <summary>
				/// Encodes a TGameRoomType as field 1 with the varint wire type. It is the
				/// counterpart of the Read overload below, which accepts the same four members.
				/// </summary>
				private static void Write(TGameRoomType x, ProtoBuf.ProtoWriter dest) {
					// The header goes out before the switch checks x. If x is not a listed member,
					// the header is therefore already in dest when ThrowEnumException is called.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					// Switching on the member, instead of casting x straight to int, keeps values
					// outside the listed set from being written. A listed member such as
					// TGameRoomSkill is written as its own integer through WriteInt32.
					switch(x) {
						case TGameRoomType.TGameRoomRegular: ProtoBuf.ProtoWriter.WriteInt32((int)TGameRoomType.TGameRoomRegular, dest); break;
						case TGameRoomType.TGameRoomSpecial: ProtoBuf.ProtoWriter.WriteInt32((int)TGameRoomType.TGameRoomSpecial, dest); break;
						case TGameRoomType.TGameRoomSkill: ProtoBuf.ProtoWriter.WriteInt32((int)TGameRoomType.TGameRoomSkill, dest); break;
						case TGameRoomType.TGameRoomMatch: ProtoBuf.ProtoWriter.WriteInt32((int)TGameRoomType.TGameRoomMatch, dest); break;
						// ThrowEnumException receives the writer and the offending value. An enum
						// value produced by casting an unlisted integer therefore ends
						// serialization with an error rather than being written.
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Mirrors the TGameRoomKind reader: the x argument only selects the overload, and
				/// the value comes from source. The reader must already be past the field-1 header
				/// that the Write overload above emits.
				/// </summary>
				private static TGameRoomType Read(TGameRoomType x, ProtoBuf.ProtoReader source) {
					TGameRoomType ret = default(TGameRoomType);
					// The number is read as a signed 32-bit integer, which matches the WriteInt32
					// call that produces it in the Write overload above.
					int value = source.ReadInt32();
					switch (value) {			
						// A number written for TGameRoomRegular by the writer comes back here as
						// TGameRoomRegular, so a value that is written and then read returns the
						// same member.
						case (int)TGameRoomType.TGameRoomRegular: ret = TGameRoomType.TGameRoomRegular; break;
						case (int)TGameRoomType.TGameRoomSpecial: ret = TGameRoomType.TGameRoomSpecial; break;
						case (int)TGameRoomType.TGameRoomSkill: ret = TGameRoomType.TGameRoomSkill; break;
						case (int)TGameRoomType.TGameRoomMatch: ret = TGameRoomType.TGameRoomMatch; break;
						// Numbers outside the four accepted members end here and are reported with
						// the enum type and the raw value, so a bad room type reaches the caller
						// as an error.
						default: source.ThrowEnumException(typeof(TGameRoomType), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Encodes TGameSpecialKind with the same layout as the other writers: field number
				/// 1, the varint wire type, then the member's integer.
				/// </summary>
				private static void Write(TGameSpecialKind x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						// This member list has to stay in step with the one in the matching Read
						// overload. A member listed only here would be written and then rejected
						// by Read with an enum error.
						case TGameSpecialKind.TGameSpecialKindNone: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindNone, dest); break;
						case TGameSpecialKind.TGameSpecialKindJiaXing: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindJiaXing, dest); break;
						case TGameSpecialKind.TGameSpecialKindQuZhou: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindQuZhou, dest); break;
						case TGameSpecialKind.TGameSpecialKindYanTai: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindYanTai, dest); break;
						case TGameSpecialKind.TGameSpecialKindWuXi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindWuXi, dest); break;
						case TGameSpecialKind.TGameSpecialKindYunCheng: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindYunCheng, dest); break;
						case TGameSpecialKind.TGameSpecialKindBaZhou: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindBaZhou, dest); break;
						case TGameSpecialKind.TGameSpecialKindShandong: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindShandong, dest); break;
						case TGameSpecialKind.TGameSpecialKindShenYang: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKindShenYang, dest); break;
						case TGameSpecialKind.TGameSpecialKind091: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind091, dest); break;
						case TGameSpecialKind.TGameSpecialKind101: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind101, dest); break;
						case TGameSpecialKind.TGameSpecialKind111: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind111, dest); break;
						case TGameSpecialKind.TGameSpecialKind121: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind121, dest); break;
						case TGameSpecialKind.TGameSpecialKind131: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind131, dest); break;
						case TGameSpecialKind.TGameSpecialKind141: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind141, dest); break;
						case TGameSpecialKind.TGameSpecialKind151: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind151, dest); break;
						case TGameSpecialKind.TGameSpecialKind161: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind161, dest); break;
						case TGameSpecialKind.TGameSpecialKind171: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind171, dest); break;
						case TGameSpecialKind.TGameSpecialKind181: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind181, dest); break;
						case TGameSpecialKind.TGameSpecialKind191: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind191, dest); break;
						case TGameSpecialKind.TGameSpecialKind201: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind201, dest); break;
						case TGameSpecialKind.TGameSpecialKind211: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind211, dest); break;
						case TGameSpecialKind.TGameSpecialKind221: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind221, dest); break;
						case TGameSpecialKind.TGameSpecialKind231: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind231, dest); break;
						case TGameSpecialKind.TGameSpecialKind241: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind241, dest); break;
						case TGameSpecialKind.TGameSpecialKind251: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind251, dest); break;
						case TGameSpecialKind.TGameSpecialKind261: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind261, dest); break;
						case TGameSpecialKind.TGameSpecialKind271: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind271, dest); break;
						case TGameSpecialKind.TGameSpecialKind281: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind281, dest); break;
						case TGameSpecialKind.TGameSpecialKind291: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind291, dest); break;
						case TGameSpecialKind.TGameSpecialKind301: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKind.TGameSpecialKind301, dest); break;
						// Reached for any TGameSpecialKind value not listed above; the header is
						// already written, but no value bytes are written for it.
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reads a TGameSpecialKind from the current varint. As in the other readers, the
				/// value of the first argument is not consulted; only its type matters.
				/// </summary>
				private static TGameSpecialKind Read(TGameSpecialKind x, ProtoBuf.ProtoReader source) {
					TGameSpecialKind ret = default(TGameSpecialKind);
					int value = source.ReadInt32();
					switch (value) {			
						// Each case constant must be a distinct number. Two members with the same
						// value would make this switch fail to compile, so members cannot silently
						// alias each other here.
						case (int)TGameSpecialKind.TGameSpecialKindNone: ret = TGameSpecialKind.TGameSpecialKindNone; break;
						case (int)TGameSpecialKind.TGameSpecialKindJiaXing: ret = TGameSpecialKind.TGameSpecialKindJiaXing; break;
						case (int)TGameSpecialKind.TGameSpecialKindQuZhou: ret = TGameSpecialKind.TGameSpecialKindQuZhou; break;
						case (int)TGameSpecialKind.TGameSpecialKindYanTai: ret = TGameSpecialKind.TGameSpecialKindYanTai; break;
						case (int)TGameSpecialKind.TGameSpecialKindWuXi: ret = TGameSpecialKind.TGameSpecialKindWuXi; break;
						case (int)TGameSpecialKind.TGameSpecialKindYunCheng: ret = TGameSpecialKind.TGameSpecialKindYunCheng; break;
						case (int)TGameSpecialKind.TGameSpecialKindBaZhou: ret = TGameSpecialKind.TGameSpecialKindBaZhou; break;
						case (int)TGameSpecialKind.TGameSpecialKindShandong: ret = TGameSpecialKind.TGameSpecialKindShandong; break;
						case (int)TGameSpecialKind.TGameSpecialKindShenYang: ret = TGameSpecialKind.TGameSpecialKindShenYang; break;
						case (int)TGameSpecialKind.TGameSpecialKind091: ret = TGameSpecialKind.TGameSpecialKind091; break;
						case (int)TGameSpecialKind.TGameSpecialKind101: ret = TGameSpecialKind.TGameSpecialKind101; break;
						case (int)TGameSpecialKind.TGameSpecialKind111: ret = TGameSpecialKind.TGameSpecialKind111; break;
						case (int)TGameSpecialKind.TGameSpecialKind121: ret = TGameSpecialKind.TGameSpecialKind121; break;
						case (int)TGameSpecialKind.TGameSpecialKind131: ret = TGameSpecialKind.TGameSpecialKind131; break;
						case (int)TGameSpecialKind.TGameSpecialKind141: ret = TGameSpecialKind.TGameSpecialKind141; break;
						case (int)TGameSpecialKind.TGameSpecialKind151: ret = TGameSpecialKind.TGameSpecialKind151; break;
						case (int)TGameSpecialKind.TGameSpecialKind161: ret = TGameSpecialKind.TGameSpecialKind161; break;
						case (int)TGameSpecialKind.TGameSpecialKind171: ret = TGameSpecialKind.TGameSpecialKind171; break;
						case (int)TGameSpecialKind.TGameSpecialKind181: ret = TGameSpecialKind.TGameSpecialKind181; break;
						case (int)TGameSpecialKind.TGameSpecialKind191: ret = TGameSpecialKind.TGameSpecialKind191; break;
						case (int)TGameSpecialKind.TGameSpecialKind201: ret = TGameSpecialKind.TGameSpecialKind201; break;
						case (int)TGameSpecialKind.TGameSpecialKind211: ret = TGameSpecialKind.TGameSpecialKind211; break;
						case (int)TGameSpecialKind.TGameSpecialKind221: ret = TGameSpecialKind.TGameSpecialKind221; break;
						case (int)TGameSpecialKind.TGameSpecialKind231: ret = TGameSpecialKind.TGameSpecialKind231; break;
						case (int)TGameSpecialKind.TGameSpecialKind241: ret = TGameSpecialKind.TGameSpecialKind241; break;
						case (int)TGameSpecialKind.TGameSpecialKind251: ret = TGameSpecialKind.TGameSpecialKind251; break;
						case (int)TGameSpecialKind.TGameSpecialKind261: ret = TGameSpecialKind.TGameSpecialKind261; break;
						case (int)TGameSpecialKind.TGameSpecialKind271: ret = TGameSpecialKind.TGameSpecialKind271; break;
						case (int)TGameSpecialKind.TGameSpecialKind281: ret = TGameSpecialKind.TGameSpecialKind281; break;
						case (int)TGameSpecialKind.TGameSpecialKind291: ret = TGameSpecialKind.TGameSpecialKind291; break;
						case (int)TGameSpecialKind.TGameSpecialKind301: ret = TGameSpecialKind.TGameSpecialKind301; break;
						// A wire number with no listed TGameSpecialKind member is reported here.
						// Together, the writer's member list and this one define which values
						// survive a round trip.
						default: source.ThrowEnumException(typeof(TGameSpecialKind), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for TGameSpecialKindBaZhou. It accepts three members, the same three its
				/// Read overload accepts, so any of them comes back unchanged after a round trip.
				/// </summary>
				private static void Write(TGameSpecialKindBaZhou x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindBaZhou.TGameSpecialKindBaZhouHongTaiYang: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouHongTaiYang, dest); break;
						case TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZaoShuangDao: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZaoShuangDao, dest); break;
						case TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZhengChi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZhengChi, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reads TGameSpecialKindBaZhou. For instance, reading the integer that Write
				/// produced for TGameSpecialKindBaZhouZhengChi returns
				/// TGameSpecialKindBaZhouZhengChi, and any other number goes to ThrowEnumException.
				/// </summary>
				private static TGameSpecialKindBaZhou Read(TGameSpecialKindBaZhou x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindBaZhou ret = default(TGameSpecialKindBaZhou);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouHongTaiYang: ret = TGameSpecialKindBaZhou.TGameSpecialKindBaZhouHongTaiYang; break;
						case (int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZaoShuangDao: ret = TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZaoShuangDao; break;
						case (int)TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZhengChi: ret = TGameSpecialKindBaZhou.TGameSpecialKindBaZhouZhengChi; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindBaZhou), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for TGameSpecialKindJiaXing, using the shared layout of a field-1 varint
				/// header followed by the member's integer.
				/// </summary>
				private static void Write(TGameSpecialKindJiaXing x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindJiaXing.TGameSpecialKindJiaXingDouDiZhu: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingDouDiZhu, dest); break;
						case TGameSpecialKindJiaXing.TGameSpecialKindJiaXingMangKeShi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingMangKeShi, dest); break;
						case TGameSpecialKindJiaXing.TGameSpecialKindJiaXingKaiXinNiuIYE: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingKaiXinNiuIYE, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader paired with the JiaXing writer above. Its three cases match the writer's
				/// three, so a written value is read back as the same member.
				/// </summary>
				private static TGameSpecialKindJiaXing Read(TGameSpecialKindJiaXing x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindJiaXing ret = default(TGameSpecialKindJiaXing);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingDouDiZhu: ret = TGameSpecialKindJiaXing.TGameSpecialKindJiaXingDouDiZhu; break;
						case (int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingMangKeShi: ret = TGameSpecialKindJiaXing.TGameSpecialKindJiaXingMangKeShi; break;
						case (int)TGameSpecialKindJiaXing.TGameSpecialKindJiaXingKaiXinNiuIYE: ret = TGameSpecialKindJiaXing.TGameSpecialKindJiaXingKaiXinNiuIYE; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindJiaXing), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for the two-member TGameSpecialKindQuZhou. As in the other writers, a
				/// value outside those two reaches ThrowEnumException after the header has been
				/// emitted.
				/// </summary>
				private static void Write(TGameSpecialKindQuZhou x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindQuZhou.TGameSpecialKindQuZhouPiZhou: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindQuZhou.TGameSpecialKindQuZhouPiZhou, dest); break;
						case TGameSpecialKindQuZhou.TGameSpecialKindQuZhouQuZhou: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindQuZhou.TGameSpecialKindQuZhouQuZhou, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reads TGameSpecialKindQuZhou. Only two numbers are accepted, so any other
				/// integer from the stream, including one that fits in Int32 but names no member,
				/// ends in ThrowEnumException.
				/// </summary>
				private static TGameSpecialKindQuZhou Read(TGameSpecialKindQuZhou x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindQuZhou ret = default(TGameSpecialKindQuZhou);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindQuZhou.TGameSpecialKindQuZhouPiZhou: ret = TGameSpecialKindQuZhou.TGameSpecialKindQuZhouPiZhou; break;
						case (int)TGameSpecialKindQuZhou.TGameSpecialKindQuZhouQuZhou: ret = TGameSpecialKindQuZhou.TGameSpecialKindQuZhouQuZhou; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindQuZhou), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for TGameSpecialKindShanDong. It uses the same header-then-value layout
				/// and accepts five members.
				/// </summary>
				private static void Write(TGameSpecialKindShanDong x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindShanDong.TGameSpecialKindShanDongJiNing: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShanDong.TGameSpecialKindShanDongJiNing, dest); break;
						case TGameSpecialKindShanDong.TGameSpecialKindShanDongHUAYIN: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShanDong.TGameSpecialKindShanDongHUAYIN, dest); break;
						case TGameSpecialKindShanDong.TGameSpecialKindShanDongYANGXIAN: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShanDong.TGameSpecialKindShanDongYANGXIAN, dest); break;
						case TGameSpecialKindShanDong.TGameSpecialKindShanDongYutai: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShanDong.TGameSpecialKindShanDongYutai, dest); break;
						case TGameSpecialKindShanDong.TGameSpecialKindShanDongJIANYANG: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShanDong.TGameSpecialKindShanDongJIANYANG, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader for TGameSpecialKindShanDong, accepting the same five members the writer
				/// emits. The call either returns one of those members or ends in
				/// ThrowEnumException.
				/// </summary>
				private static TGameSpecialKindShanDong Read(TGameSpecialKindShanDong x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindShanDong ret = default(TGameSpecialKindShanDong);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindShanDong.TGameSpecialKindShanDongJiNing: ret = TGameSpecialKindShanDong.TGameSpecialKindShanDongJiNing; break;
						case (int)TGameSpecialKindShanDong.TGameSpecialKindShanDongHUAYIN: ret = TGameSpecialKindShanDong.TGameSpecialKindShanDongHUAYIN; break;
						case (int)TGameSpecialKindShanDong.TGameSpecialKindShanDongYANGXIAN: ret = TGameSpecialKindShanDong.TGameSpecialKindShanDongYANGXIAN; break;
						case (int)TGameSpecialKindShanDong.TGameSpecialKindShanDongYutai: ret = TGameSpecialKindShanDong.TGameSpecialKindShanDongYutai; break;
						case (int)TGameSpecialKindShanDong.TGameSpecialKindShanDongJIANYANG: ret = TGameSpecialKindShanDong.TGameSpecialKindShanDongJIANYANG; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindShanDong), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for TGameSpecialKindShenYang. Each of its eight members is written as its
				/// own integer after the field-1 varint header.
				/// </summary>
				private static void Write(TGameSpecialKindShenYang x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangTian: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangTian, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangJu: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangJu, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangRen: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangRen, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangGU: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangGU, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangMING: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangMING, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangSHEN: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangSHEN, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangLong: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangLong, dest); break;
						case TGameSpecialKindShenYang.TGameSpecialKindShenYangDi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindShenYang.TGameSpecialKindShenYangDi, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader for TGameSpecialKindShenYang. default(TGameSpecialKindShenYang) below
				/// only satisfies definite assignment; whichever of the eight cases matches
				/// replaces it.
				/// </summary>
				private static TGameSpecialKindShenYang Read(TGameSpecialKindShenYang x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindShenYang ret = default(TGameSpecialKindShenYang);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangTian: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangTian; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangJu: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangJu; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangRen: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangRen; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangGU: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangGU; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangMING: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangMING; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangSHEN: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangSHEN; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangLong: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangLong; break;
						case (int)TGameSpecialKindShenYang.TGameSpecialKindShenYangDi: ret = TGameSpecialKindShenYang.TGameSpecialKindShenYangDi; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindShenYang), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for the three TGameSpecialKindWuXi members, with the field-1 varint
				/// header written first.
				/// </summary>
				private static void Write(TGameSpecialKindWuXi x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindWuXi.TGameSpecialKindWuXiHuOrXiJi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindWuXi.TGameSpecialKindWuXiHuOrXiJi, dest); break;
						case TGameSpecialKindWuXi.TGameSpecialKindWuXiShenChong: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindWuXi.TGameSpecialKindWuXiShenChong, dest); break;
						case TGameSpecialKindWuXi.TGameSpecialKindWuXiZhiChi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindWuXi.TGameSpecialKindWuXiZhiChi, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader for TGameSpecialKindWuXi: one ReadInt32, then a match against the same
				/// three members that the writer accepts.
				/// </summary>
				private static TGameSpecialKindWuXi Read(TGameSpecialKindWuXi x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindWuXi ret = default(TGameSpecialKindWuXi);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindWuXi.TGameSpecialKindWuXiHuOrXiJi: ret = TGameSpecialKindWuXi.TGameSpecialKindWuXiHuOrXiJi; break;
						case (int)TGameSpecialKindWuXi.TGameSpecialKindWuXiShenChong: ret = TGameSpecialKindWuXi.TGameSpecialKindWuXiShenChong; break;
						case (int)TGameSpecialKindWuXi.TGameSpecialKindWuXiZhiChi: ret = TGameSpecialKindWuXi.TGameSpecialKindWuXiZhiChi; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindWuXi), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for the five TGameSpecialKindYanTai members. A value that is not one of
				/// them is rejected after the header is written.
				/// </summary>
				private static void Write(TGameSpecialKindYanTai x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindYanTai.TGameSpecialKindYanTaiBaoZhong: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiBaoZhong, dest); break;
						case TGameSpecialKindYanTai.TGameSpecialKindYanTaiTeSe: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiTeSe, dest); break;
						case TGameSpecialKindYanTai.TGameSpecialKindYanTaiPuZhi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiPuZhi, dest); break;
						case TGameSpecialKindYanTai.TGameSpecialKindYanTaiZaoShuangDao: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiZaoShuangDao, dest); break;
						case TGameSpecialKindYanTai.TGameSpecialKindYanTaiZhengChi: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiZhengChi, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader for TGameSpecialKindYanTai. Its five cases match the writer's five, so a
				/// new member has to be added to both switches before it can round-trip.
				/// </summary>
				private static TGameSpecialKindYanTai Read(TGameSpecialKindYanTai x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindYanTai ret = default(TGameSpecialKindYanTai);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiBaoZhong: ret = TGameSpecialKindYanTai.TGameSpecialKindYanTaiBaoZhong; break;
						case (int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiTeSe: ret = TGameSpecialKindYanTai.TGameSpecialKindYanTaiTeSe; break;
						case (int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiPuZhi: ret = TGameSpecialKindYanTai.TGameSpecialKindYanTaiPuZhi; break;
						case (int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiZaoShuangDao: ret = TGameSpecialKindYanTai.TGameSpecialKindYanTaiZaoShuangDao; break;
						case (int)TGameSpecialKindYanTai.TGameSpecialKindYanTaiZhengChi: ret = TGameSpecialKindYanTai.TGameSpecialKindYanTaiZhengChi; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindYanTai), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Writer for the two TGameSpecialKindYunCheng members, following the same field-1
				/// varint layout.
				/// </summary>
				private static void Write(TGameSpecialKindYunCheng x, ProtoBuf.ProtoWriter dest) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGameSpecialKindYunCheng.TGameSpecialKindYunChengDongShong: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYunCheng.TGameSpecialKindYunChengDongShong, dest); break;
						case TGameSpecialKindYunCheng.TGameSpecialKindYunChengXiApPaiMeng: ProtoBuf.ProtoWriter.WriteInt32((int)TGameSpecialKindYunCheng.TGameSpecialKindYunChengXiApPaiMeng, dest); break;
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
				
				/// <summary>
				/// Reader for TGameSpecialKindYunCheng, accepting the same two members that the
				/// writer above emits.
				/// </summary>
				private static TGameSpecialKindYunCheng Read(TGameSpecialKindYunCheng x, ProtoBuf.ProtoReader source) {
					TGameSpecialKindYunCheng ret = default(TGameSpecialKindYunCheng);
					int value = source.ReadInt32();
					switch (value) {			
						case (int)TGameSpecialKindYunCheng.TGameSpecialKindYunChengDongShong: ret = TGameSpecialKindYunCheng.TGameSpecialKindYunChengDongShong; break;
						case (int)TGameSpecialKindYunCheng.TGameSpecialKindYunChengXiApPaiMeng: ret = TGameSpecialKindYunCheng.TGameSpecialKindYunChengXiApPaiMeng; break;
						default: source.ThrowEnumException(typeof(TGameSpecialKindYunCheng), value); break;
					}		
					return ret;
				}
  				
				/// <summary>
				/// Encodes a TGDYPoskerCT value with the same field-1 varint header. The switch
				/// lists seventeen members that may be written.
				/// </summary>
				private static void Write(TGDYPoskerCT x, ProtoBuf.ProtoWriter dest) {
					// As in the other writers, the header is written before x is checked against
					// the listed members.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
					switch(x) {
						case TGDYPoskerCT.CT_SINGLE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_SINGLE, dest); break;
						case TGDYPoskerCT.CT_DOUBLE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_DOUBLE, dest); break;
						case TGDYPoskerCT.CT_THREE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_THREE, dest); break;
						case TGDYPoskerCT.CT_BOMB: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_BOMB, dest); break;
						case TGDYPoskerCT.CT_BOMB_TONGHUA: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_BOMB_TONGHUA, dest); break;
						case TGDYPoskerCT.CT_BOMB_TONGHUASHUN: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_BOMB_TONGHUASHUN, dest); break;
						case TGDYPoskerCT.CT_BOMB_FIVE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_BOMB_FIVE, dest); break;
						case TGDYPoskerCT.CT_BOMB_BUST: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_BOMB_BUST, dest); break;
						case TGDYPoskerCT.CT_DOUBLE_THREE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_DOUBLE_THREE, dest); break;
						case TGDYPoskerCT.CT_THREE_LINE_TWO: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_THREE_LINE_TWO, dest); break;
						case TGDYPoskerCT.CT_TRACTOR: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_TRACTOR, dest); break;
						// CT_ERROR is handled like every other listed member and written as its
						// integer; the switch gives it no special treatment.
						case TGDYPoskerCT.CT_ERROR: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_ERROR, dest); break;
						case TGDYPoskerCT.CT_ONE_LONG_THREE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_ONE_LONG_THREE, dest); break;
						case TGDYPoskerCT.CT_EFFECTIVE_TRACTOR: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_EFFECTIVE_TRACTOR, dest); break;
						case TGDYPoskerCT.CT_PLANE_TAKE_WING: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_PLANE_TAKE_WING, dest); break;
						case TGDYPoskerCT.CT_THREE_BRING_ONE: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_THREE_BRING_ONE, dest); break;
						case TGDYPoskerCT.CT_FOUR_BRING_TWO: ProtoBuf.ProtoWriter.WriteInt32((int)TGDYPoskerCT.CT_FOUR_BRING_TWO, dest); break;
						// A value that is not one of the listed TGDYPoskerCT members, such as an
						// arbitrary integer cast to the enum, goes to ThrowEnumException instead
						// of being written.
						default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break;
					}					
				}
  }
}
