/*
 * Reads and writes protobuf messages by hand on a protobuf-net TypeModel, with one static Write
 * and one static Read per message type and object-typed adapters for enum types. Each Write
 * rejects subclasses, emits a scalar only when its Specified flag is set and a list or child only
 * when it is non-null, then appends unknown fields stored earlier. Each Read loops over field
 * headers until the reader reports the end, creates the instance when it meets the first field,
 * sets the Specified flag with each value, and stores unknown field numbers as extension data.
 * Nested messages are length-prefixed sub-items, so Write and Read calls nest through each other.
 */
namespace SolnoVia {
	using global::System.Collections.Generic;

	// Keys 160 to 174 (MsgMahJongRoom to MsgNNRCCardInfo), MsgItemParam (135), the Write of
	// MsgNNRCGameOver (175) and ATTRIB_TYPE.TAttribType (0) had no reader or writer; their fields
	// follow the client's use. The numbered helpers read the enum keys (0 to 10 and 315 to 399).
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes nothing of its own, because the message has no known fields. Its wire content is
		/// only the extension data that a Read stored on the object. An instance holding none
		/// writes zero bytes.
		/// </summary>
		private static void Write(MsgItemParam __model__one__msgitemparam, global::ProtoBuf.ProtoWriter dest)
		{
			// Requires an exact type match: a subclass instance throws here instead of being
			// written with only the base fields. The same guard opens every message Write below.
			if(__model__one__msgitemparam.GetType() != typeof(MsgItemParam)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgItemParam), __model__one__msgitemparam.GetType());
			// Copies back the unknown fields that Read captured, so a message that is received and
			// then sent on keeps bytes this code does not model.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgitemparam, dest);
		}
		/// <summary>
		/// Every field number falls to the default branch. The result is either the passed instance
		/// with more extension data or a new empty one, so a caller that passes an instance gets a
		/// merge into it.
		/// </summary>
		private static MsgItemParam Read(MsgItemParam instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the field number, not the raw tag, and returns 0 at the end
			// of the current message or sub-item, which ends the loop.
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						// The instance is created only when a field arrives, so a caller-supplied
						// instance is reused. NoteObject registers a newly made object with the
						// reader as soon as it exists.
						if(instance == null) { instance=new MsgItemParam(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// AppendExtensionData consumes the whole payload of the field it stores,
						// which leaves the reader on the next header for the loop condition.
						source.AppendExtensionData(instance); break;
				}
			// Covers the zero-field case, for example a nested record of length 0, so this Read
			// never returns null.
			if(instance == null) { instance=new MsgItemParam(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes fields 1 to 17 in ascending order, mixing flag-gated scalars with the repeated
		/// player_list (3), hand_card (15) and param_list (17) and the child private_room (8). The
		/// order decides the exact bytes, but Read accepts the fields in any order.
		/// </summary>
		private static void Write(MsgMahJongRoom __model__one__msgmahjongroom, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgmahjongroom.GetType() != typeof(MsgMahJongRoom)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMahJongRoom), __model__one__msgmahjongroom.GetType());
			// Writes the enum through an int cast as a plain varint with tag 8 (field 1 shifted
			// left by 3, wire type 0). A negative enum value becomes a 10-byte varint because
			// WriteInt32 sign-extends it.
			if(__model__one__msgmahjongroom.room_stateSpecified) { TMahJongState __mod__room_state = __model__one__msgmahjongroom.room_state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((int)__mod__room_state, dest); }
			// The flag, not the value, decides presence. state_run_time 0 with its flag set is
			// still written as tag 16 then byte 00, and a nonzero value with the flag clear is
			// dropped.
			if(__model__one__msgmahjongroom.state_run_timeSpecified) { uint __mod__state_run_time = __model__one__msgmahjongroom.state_run_time; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__state_run_time, dest); }
			{ List<MsgMahJongPlayer> __mod__player_list = __model__one__msgmahjongroom.player_list; if (__mod__player_list != null) { foreach (MsgMahJongPlayer __pleasename__player_list in __mod__player_list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__player_list, dest); Write(__pleasename__player_list, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			// The player_list block just above writes one length-delimited record per player, each
			// with tag 26 (field 3, wire type 2). StartSubItem and EndSubItem frame each nested
			// Write so that its length prefix is filled in. A null or empty list writes nothing.
			// action_id is a 64-bit varint with tag 32.
			if(__model__one__msgmahjongroom.action_idSpecified) { ulong __mod__action_id = __model__one__msgmahjongroom.action_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__action_id, dest); }
			// room_id, like action_id and banker_id, uses the full ulong range. Any value of 2^63
			// or more takes the maximum 10 varint bytes.
			if(__model__one__msgmahjongroom.room_idSpecified) { ulong __mod__room_id = __model__one__msgmahjongroom.room_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__room_id, dest); }
			// The string has two guards, the flag and a non-null value. room_type flagged as
			// Specified but null writes nothing, so a reader sees the field as absent. A written
			// string goes out as UTF-8 with a length prefix under tag 50.
			if(__model__one__msgmahjongroom.room_typeSpecified) { string __mod__room_type = __model__one__msgmahjongroom.room_type; if (__mod__room_type != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(__mod__room_type, dest); } }
			// game_count is a flag-gated uint32 with tag 56. Values below 128 take one byte after
			// the tag.
			if(__model__one__msgmahjongroom.game_countSpecified) { uint __mod__game_count = __model__one__msgmahjongroom.game_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__game_count, dest); }
			{ MsgMahJongPrivateRoom __mod__private_room = __model__one__msgmahjongroom.private_room; if(__mod__private_room != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__mod__private_room, dest); Write(__mod__private_room, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } }
			// The private_room block above writes field 8 once when the child is non-null, with no
			// flag involved, as a sub-item with tag 66. banker_id follows with tag 72.
			if(__model__one__msgmahjongroom.banker_idSpecified) { ulong __mod__banker_id = __model__one__msgmahjongroom.banker_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__banker_id, dest); }
			// Fields 10 to 14 share the flag-gated uint32 pattern. For example, hui_card 130 with
			// its flag set writes tag 50 (field 10 is 80 decimal, 0x50) and then the bytes 82 01.
			if(__model__one__msgmahjongroom.hui_cardSpecified) { uint __mod__hui_card = __model__one__msgmahjongroom.hui_card; global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__hui_card, dest); }
			// game_circle uses tag 88 (field 11). The flag-gated write means an unset circle is
			// absent, not zero, on the wire.
			if(__model__one__msgmahjongroom.game_circleSpecified) { uint __mod__game_circle = __model__one__msgmahjongroom.game_circle; global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__game_circle, dest); }
			// param1 uses tag 96 (field 12). It is separate from the repeated param_list at field
			// 17.
			if(__model__one__msgmahjongroom.param1Specified) { uint __mod__param1 = __model__one__msgmahjongroom.param1; global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__param1, dest); }
			// surplus_hand_num uses tag 104 (field 13) and follows the same presence rule as the
			// fields around it.
			if(__model__one__msgmahjongroom.surplus_hand_numSpecified) { uint __mod__surplus_hand_num = __model__one__msgmahjongroom.surplus_hand_num; global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__surplus_hand_num, dest); }
			// base_flower uses tag 112 (field 14), the last field number whose tag fits in a
			// single byte.
			if(__model__one__msgmahjongroom.base_flowerSpecified) { uint __mod__base_flower = __model__one__msgmahjongroom.base_flower; global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__base_flower, dest); }
			{ List<uint> __mod__hand_card = __model__one__msgmahjongroom.hand_card; if (__mod__hand_card != null) { foreach (uint __pleasename__hand_card in __mod__hand_card) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__hand_card, dest); } } }
			// hand_card, just above, is written unpacked: each card gets its own tag 120 (0x78),
			// so [5, 300] becomes 78 05 78 AC 02. Read below also accepts the packed form.
			// send_card's tag, 128, no longer fits in one byte and is written as 80 01.
			if(__model__one__msgmahjongroom.send_cardSpecified) { uint __mod__send_card = __model__one__msgmahjongroom.send_card; global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__send_card, dest); }
			{ List<uint> __mod__param_list = __model__one__msgmahjongroom.param_list; if (__mod__param_list != null) { foreach (uint __pleasename__param_list in __mod__param_list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__param_list, dest); } } }
			// param_list, above, uses the same unpacked layout with tag 136, written as 88 01.
			// Extension data comes last, after every known field, so stored unknown fields are
			// emitted even when their numbers lie between known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmahjongroom, dest);
		}
		/// <summary>
		/// Fills a passed-in room or creates one. Scalar fields are overwritten, so if field 5
		/// arrives twice the later room_id wins. Repeated fields are gathered in runs of
		/// consecutive records.
		/// </summary>
		private static MsgMahJongRoom Read(MsgMahJongRoom instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// Each pass handles one field, or one run of a repeated field, and the switch picks
			// the handler by field number.
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					// Field 1: no range check is made on the enum. Any int32 from the wire is cast
					// and stored, including numbers that TMahJongState does not name.
					case 1:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Sets the flag together with the value, so a later Write sends the field
						// back even when it decoded as 0.
						instance.room_state = (TMahJongState)source.ReadInt32(); instance.room_stateSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// state_run_time is read as an unsigned varint into a uint.
						instance.state_run_time = source.ReadUInt32(); instance.state_run_timeSpecified = true;
					break;
					case 3:
					// Field 3 is a repeated child message. Its records arrive as length-delimited
					// sub-items.
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Takes the room's player_list, or a new list when the room has none, and
						// adds the decoded players to it.
						List<MsgMahJongPlayer> __mod__player_list = instance.player_list ?? new List<MsgMahJongPlayer>();
						// Remembers field 3 so the loop below can take a whole run of consecutive
						// player records in one pass.
						int __mod__pos = source.FieldNumber;
						// Each pass opens a record, reads a new MsgMahJongPlayer from it, closes
						// the record and adds the player. TryReadFieldHeader consumes the next
						// header only when it is field 3 again and leaves any other header for the
						// outer loop. Three players sent back to back are read here in three
						// passes. A player record that comes after another field starts a new run.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgMahJongPlayer __pleasename__player_list = Read((MsgMahJongPlayer)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__player_list.Add(__pleasename__player_list); } while(source.TryReadFieldHeader(__mod__pos));
					}
						break;
					case 4:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// action_id is read as a full 64-bit unsigned varint.
						instance.action_id = source.ReadUInt64(); instance.action_idSpecified = true;
					break;
					case 5:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// room_id is overwritten on each occurrence and its flag is set each time.
						instance.room_id = source.ReadUInt64(); instance.room_idSpecified = true;
					break;
					case 6:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Reads a length-prefixed UTF-8 string. An empty string on the wire still
						// sets room_typeSpecified to true.
						instance.room_type = source.ReadString(); instance.room_typeSpecified = true;
					break;
					case 7:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// game_count is decoded like the other uint32 counters.
						instance.game_count = source.ReadUInt32(); instance.game_countSpecified = true;
					break;
					case 8:
					// In the block below, the current private_room is passed into the nested Read,
					// so a second field 8 merges into the same child instead of replacing it. The
					// result is stored only when the nested Read returns non-null; otherwise the
					// old child is kept.
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						{ MsgMahJongPrivateRoom __mod__private_room = instance.private_room; ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgMahJongPrivateRoom __pleasename__private_room = Read(__mod__private_room, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); if (__pleasename__private_room != null) { instance.private_room = __pleasename__private_room; } }
					break;
					case 9:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// banker_id is a 64-bit id, decoded the same way as room_id and action_id.
						instance.banker_id = source.ReadUInt64(); instance.banker_idSpecified = true;
					break;
					case 10:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// hui_card is a single uint32 that is replaced on each occurrence, unlike
						// the hand_card list.
						instance.hui_card = source.ReadUInt32(); instance.hui_cardSpecified = true;
					break;
					case 11:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// game_circle follows the same overwrite-and-flag pattern.
						instance.game_circle = source.ReadUInt32(); instance.game_circleSpecified = true;
					break;
					case 12:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// param1 is a scalar; values for the list at field 17 do not affect it.
						instance.param1 = source.ReadUInt32(); instance.param1Specified = true;
					break;
					case 13:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// surplus_hand_num is a scalar counter in the same pattern.
						instance.surplus_hand_num = source.ReadUInt32(); instance.surplus_hand_numSpecified = true;
					break;
					case 14:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// base_flower is the last scalar before the first repeated uint field.
						instance.base_flower = source.ReadUInt32(); instance.base_flowerSpecified = true;
					break;
					case 15:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Takes the room's hand_card list, or a new one when it has none, and
						// accepts both wire encodings of a repeated uint.
						List<uint> __mod__hand_card = instance.hand_card ?? new List<uint>();
						// Wire type String on a uint field means the packed form: one
						// length-prefixed block of back-to-back varints. For example, 7A 03 05 AC
						// 02 (tag 122, length 3) yields 5 and then 300.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// HasSubValue stays true until the declared length has been read, so a
							// packed block of length 0 adds nothing.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__hand_card.Add(source.ReadUInt32()); }
							// Returns the reader to the room message so the outer loop can read
							// its next header.
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							// Unpacked form: the header already read belongs to the first value.
							// Further values are taken while the next header is field 15 again, so
							// 78 05 78 AC 02 yields 5 and then 300.
							int __mod__pos = source.FieldNumber;
							do { __mod__hand_card.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					}
					break;
					case 16:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// send_card is one uint32, replaced when the field repeats.
						instance.send_card = source.ReadUInt32(); instance.send_cardSpecified = true;
					break;
					case 17:
					if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Field 17 uses the same dual handling as hand_card. Its list comes from
						// the room, or is new when the room has none.
						List<uint> __mod__param_list = instance.param_list ?? new List<uint>();
						// A packed param_list block starts with tag 138, written as 8A 01, and a
						// length.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Adds every varint inside the block, in wire order.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__param_list.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							// For the unpacked form, a run continues while the headers repeat
							// field 17.
							int __mod__pos = source.FieldNumber;
							do { __mod__param_list.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					}
					break;
					// Field numbers 18 and up, and any number without a case, land here.
					default:
						if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Stores the unknown field so that Write appends it after the known
						// fields.
						source.AppendExtensionData(instance); break;
				}
			// The instance is null here only when the message had no fields, for example an empty
			// nested record, so callers always get an object back.
			if(instance == null) { instance=new MsgMahJongRoom(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes every system mail as a field 1 record first and every common mail as a field 2
		/// record after them. Each record is a sub-item with its own length prefix, under tag 10 or
		/// 18.
		/// </summary>
		private static void Write(MsgMailList __model__one__msgmaillist, global::ProtoBuf.ProtoWriter dest)
		{
			// The same exact-type guard applies here: a subclass of MsgMailList throws here.
			if(__model__one__msgmaillist.GetType() != typeof(MsgMailList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMailList), __model__one__msgmaillist.GetType());
			{ List<MsgSystemMail> __mod__systemList = __model__one__msgmaillist.systemList; if (__mod__systemList != null) { foreach (MsgSystemMail __pleasename__systemList in __mod__systemList) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__systemList, dest); Write(__pleasename__systemList, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			{ List<MsgCommonMail> __mod__commonList = __model__one__msgmaillist.commonList; if (__mod__commonList != null) { foreach (MsgCommonMail __pleasename__commonList in __mod__commonList) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__commonList, dest); Write(__pleasename__commonList, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			// Unknown fields stored on the list message come after both mail lists.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmaillist, dest);
		}
		/// <summary>
		/// Reads two independent repeated message fields. Interleaved records such as 1, 2, 1 are
		/// read as three separate runs, and each run fetches its list from the instance again.
		/// </summary>
		private static MsgMailList Read(MsgMailList instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMailList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Takes the instance's systemList, or a new list when it has none, for the
						// decoded system mails.
						List<MsgSystemMail> __mod__systemList = instance.systemList ?? new List<MsgSystemMail>();
						// Keeps field 1 so the run stops at the first header with another number.
						int __mod__pos = source.FieldNumber;
						// Every element is read into a new MsgSystemMail from a null start, not
						// merged into an existing element.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgSystemMail __pleasename__systemList = Read((MsgSystemMail)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__systemList.Add(__pleasename__systemList); } while(source.TryReadFieldHeader(__mod__pos));
					}
						break;
					case 2:
					if(instance == null) { instance=new MsgMailList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Same approach for common mails under field 2: the list comes from the
						// instance, or is new when the instance has none.
						List<MsgCommonMail> __mod__commonList = instance.commonList ?? new List<MsgCommonMail>();
						int __mod__pos = source.FieldNumber;
						// Decodes one MsgCommonMail per consecutive field 2 record.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgCommonMail __pleasename__commonList = Read((MsgCommonMail)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__commonList.Add(__pleasename__commonList); } while(source.TryReadFieldHeader(__mod__pos));
					}
						break;
					default:
						if(instance == null) { instance=new MsgMailList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Any field other than 1 or 2 is kept as extension data.
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgMailList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			// An empty mail list on the wire still gives a non-null MsgMailList.
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes id, then two unpacked card lists, flower_card (field 2, tag 16 per card) and
		/// handcard (field 3, tag 24 per card), then three flag-gated counts.
		/// </summary>
		private static void Write(MsgMendFlower __model__one__msgmendflower, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgmendflower.GetType() != typeof(MsgMendFlower)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMendFlower), __model__one__msgmendflower.GetType());
			// id is a flag-gated 64-bit varint with tag 8.
			if(__model__one__msgmendflower.idSpecified) { ulong __mod__id = __model__one__msgmendflower.id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__id, dest); }
			{ List<uint> __mod__flower_card = __model__one__msgmendflower.flower_card; if (__mod__flower_card != null) { foreach (uint __pleasename__flower_card in __mod__flower_card) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__flower_card, dest); } } }
			{ List<uint> __mod__handcard = __model__one__msgmendflower.handcard; if (__mod__handcard != null) { foreach (uint __pleasename__handcard in __mod__handcard) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__pleasename__handcard, dest); } } }
			// The counts follow the lists on the wire. With id unset and handcard empty,
			// flower_card [41, 42] and hand_num 13 with its flag set give 10 29 10 2A 20 0D.
			if(__model__one__msgmendflower.hand_numSpecified) { uint __mod__hand_num = __model__one__msgmendflower.hand_num; global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__hand_num, dest); }
			// flower_bar_count uses tag 40 (field 5).
			if(__model__one__msgmendflower.flower_bar_countSpecified) { uint __mod__flower_bar_count = __model__one__msgmendflower.flower_bar_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__flower_bar_count, dest); }
			// surplus_hand_num uses tag 48 (field 6), the last known field before extension data.
			if(__model__one__msgmendflower.surplus_hand_numSpecified) { uint __mod__surplus_hand_num = __model__one__msgmendflower.surplus_hand_num; global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__surplus_hand_num, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmendflower, dest);
		}
		/// <summary>
		/// Mirrors the Write above, but takes fields in any order and card lists in either packed
		/// or unpacked form.
		/// </summary>
		private static MsgMendFlower Read(MsgMendFlower instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// id is overwritten on each occurrence and marked as present.
						instance.id = source.ReadUInt64(); instance.idSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Takes flower_card from the instance, or a new list when it has none.
						List<uint> __mod__flower_card = instance.flower_card ?? new List<uint>();
						// A packed flower_card block arrives with tag 18 and a length prefix.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Reads varints until the block's declared length is used up.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__flower_card.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							// In the unpacked form, each field 2 header carries one card.
							int __mod__pos = source.FieldNumber;
							// The first value belongs to the header already read, and later ones
							// to repeated field 2 headers.
							do { __mod__flower_card.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					}
					break;
					case 3:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Same dual handling for handcard at field 3.
						List<uint> __mod__handcard = instance.handcard ?? new List<uint>();
						// A packed handcard block arrives with tag 26.
						if (source.WireType == ProtoBuf.WireType.String) {
							ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source);
							// Each varint in the block is added in wire order.
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { __mod__handcard.Add(source.ReadUInt32()); }
							ProtoBuf.ProtoReader.EndSubItem(__mod__token, source);
						} else {
							int __mod__pos = source.FieldNumber;
							// Unpacked cards are taken while the headers repeat field 3.
							do { __mod__handcard.Add(source.ReadUInt32()); } while(source.TryReadFieldHeader(__mod__pos));
						}
					}
					break;
					case 4:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// hand_num is a scalar count, replaced if the field repeats.
						instance.hand_num = source.ReadUInt32(); instance.hand_numSpecified = true;
					break;
					case 5:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// flower_bar_count is read like the other counters.
						instance.flower_bar_count = source.ReadUInt32(); instance.flower_bar_countSpecified = true;
					break;
					case 6:
					if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// surplus_hand_num ends the known fields of this message.
						instance.surplus_hand_num = source.ReadUInt32(); instance.surplus_hand_numSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Field 7 and above, and any unknown number, go to extension data.
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgMendFlower(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes three flag-gated fields: mission_id as uint32 (tag 8), state as an enum through
		/// int32 (tag 16), and target as uint64 (tag 24).
		/// </summary>
		private static void Write(MsgMissionInfo __model__one__msgmissioninfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgmissioninfo.GetType() != typeof(MsgMissionInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMissionInfo), __model__one__msgmissioninfo.GetType());
			if(__model__one__msgmissioninfo.mission_idSpecified) { uint __mod__mission_id = __model__one__msgmissioninfo.mission_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__mission_id, dest); }
			// The enum is cast to int before writing. A state outside the named values is still
			// written as its number.
			if(__model__one__msgmissioninfo.stateSpecified) { TMissionState __mod__state = __model__one__msgmissioninfo.state; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((int)__mod__state, dest); }
			// target covers the full ulong range. For example, 1000 with its flag set writes 18 E8
			// 07.
			if(__model__one__msgmissioninfo.targetSpecified) { ulong __mod__target = __model__one__msgmissioninfo.target; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__target, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmissioninfo, dest);
		}
		/// <summary>
		/// Reads a mission, setting the value and the Specified flag for each known field it meets.
		/// </summary>
		private static MsgMissionInfo Read(MsgMissionInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMissionInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// mission_id is decoded as an unsigned 32-bit varint.
						instance.mission_id = source.ReadUInt32(); instance.mission_idSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgMissionInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Any int32 becomes a TMissionState value, whether or not the enum names
						// it.
						instance.state = (TMissionState)source.ReadInt32(); instance.stateSpecified = true;
					break;
					case 3:
					if(instance == null) { instance=new MsgMissionInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// target is overwritten on each occurrence.
						instance.target = source.ReadUInt64(); instance.targetSpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgMissionInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Unknown fields on a mission are kept with that mission object, not with
						// the enclosing list.
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgMissionInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes one sub-item per mission, each with tag 10, filled by the nested Write for
		/// MsgMissionInfo. For example, one mission with only mission_id 7 set gives 0A 02 08 07.
		/// </summary>
		private static void Write(MsgMissionList __model__one__msgmissionlist, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgmissionlist.GetType() != typeof(MsgMissionList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMissionList), __model__one__msgmissionlist.GetType());
			{ List<MsgMissionInfo> __mod__mission_list = __model__one__msgmissionlist.mission_list; if (__mod__mission_list != null) { foreach (MsgMissionInfo __pleasename__mission_list in __mod__mission_list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__mission_list, dest); Write(__pleasename__mission_list, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			// Extension data of the list message comes after all mission records.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmissionlist, dest);
		}
		/// <summary>
		/// Reads the mission list, taking consecutive field 1 records in one run.
		/// </summary>
		private static MsgMissionList Read(MsgMissionList instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMissionList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						// Takes mission_list from the instance, or a new list when it has none.
						List<MsgMissionInfo> __mod__mission_list = instance.mission_list ?? new List<MsgMissionInfo>();
						// The run is bound to field 1, and other headers go back to the outer
						// loop.
						int __mod__pos = source.FieldNumber;
						// Each mission is read from a null start, so every element is a new
						// MsgMissionInfo. For example, 0A 02 08 07 adds one mission with
						// mission_id 7.
						do { ProtoBuf.SubItemToken __mod__token = ProtoBuf.ProtoReader.StartSubItem(source); MsgMissionInfo __pleasename__mission_list = Read((MsgMissionInfo)null, source); ProtoBuf.ProtoReader.EndSubItem(__mod__token, source); __mod__mission_list.Add(__pleasename__mission_list); } while(source.TryReadFieldHeader(__mod__pos));
					}
						break;
					default:
						if(instance == null) { instance=new MsgMissionList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgMissionList(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes mission_id as uint32 with tag 8 and money as uint64 with tag 16, each only when
		/// its flag is set.
		/// </summary>
		private static void Write(MsgMissionReward __model__one__msgmissionreward, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgmissionreward.GetType() != typeof(MsgMissionReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgMissionReward), __model__one__msgmissionreward.GetType());
			if(__model__one__msgmissionreward.mission_idSpecified) { uint __mod__mission_id = __model__one__msgmissionreward.mission_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt32(__mod__mission_id, dest); }
			// money uses the full ulong range. For example, 300 with its flag set writes 10 AC 02.
			if(__model__one__msgmissionreward.moneySpecified) { ulong __mod__money = __model__one__msgmissionreward.money; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteUInt64(__mod__money, dest); }
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgmissionreward, dest);
		}
		/// <summary>
		/// Reads the reward, setting the value and flag of each field it meets.
		/// </summary>
		private static MsgMissionReward Read(MsgMissionReward instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					case 1:
					if(instance == null) { instance=new MsgMissionReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// mission_id is decoded as an unsigned 32-bit varint.
						instance.mission_id = source.ReadUInt32(); instance.mission_idSpecified = true;
					break;
					case 2:
					if(instance == null) { instance=new MsgMissionReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// money is decoded as an unsigned 64-bit varint.
						instance.money = source.ReadUInt64(); instance.moneySpecified = true;
					break;
					default:
						if(instance == null) { instance=new MsgMissionReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Fields 3 and above are kept as extension data.
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgMissionReward(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Like MsgItemParam, this type and the eight that follow it, through MsgNNRCCardInfo, have
		/// no known fields. Write only re-emits extension data, and Read keeps every field as
		/// extension data, so their content is carried through a read and rewrite without being
		/// interpreted.
		/// </summary>
		private static void Write(MsgNiuNiuApplyBankerInfo __model__one__msgniuniuapplybankerinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuapplybankerinfo.GetType() != typeof(MsgNiuNiuApplyBankerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuApplyBankerInfo), __model__one__msgniuniuapplybankerinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuapplybankerinfo, dest);
		}
		/// <summary>
		/// A Read into an instance that already holds extension data adds the newly read fields to
		/// what it holds.
		/// </summary>
		private static MsgNiuNiuApplyBankerInfo Read(MsgNiuNiuApplyBankerInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuApplyBankerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuApplyBankerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// An instance with no stored extension data writes zero bytes, so inside a parent message
		/// it becomes a record with length prefix 0.
		/// </summary>
		private static void Write(MsgNiuNiuBetInfo __model__one__msgniuniubetinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniubetinfo.GetType() != typeof(MsgNiuNiuBetInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuBetInfo), __model__one__msgniuniubetinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniubetinfo, dest);
		}
		/// <summary>
		/// A length-0 record ends the loop at once and falls through to the creation after it.
		/// </summary>
		private static MsgNiuNiuBetInfo Read(MsgNiuNiuBetInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuBetInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuBetInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field shape: Write sends only what a Read stored.
		/// </summary>
		private static void Write(MsgNiuNiuCard __model__one__msgniuniucard, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniucard.GetType() != typeof(MsgNiuNiuCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuCard), __model__one__msgniuniucard.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniucard, dest);
		}
		/// <summary>
		/// The card content stays raw extension data, and no field of it is decoded here.
		/// </summary>
		private static MsgNiuNiuCard Read(MsgNiuNiuCard instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuCard(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuCard(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field Write. Only extension data reaches the wire.
		/// </summary>
		private static void Write(MsgNiuNiuPlayerBetInfo __model__one__msgniuniuplayerbetinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuplayerbetinfo.GetType() != typeof(MsgNiuNiuPlayerBetInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuPlayerBetInfo), __model__one__msgniuniuplayerbetinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuplayerbetinfo, dest);
		}
		/// <summary>
		/// Every field of a player bet record is stored unparsed.
		/// </summary>
		private static MsgNiuNiuPlayerBetInfo Read(MsgNiuNiuPlayerBetInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuPlayerBetInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuPlayerBetInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field Write, guarded by the exact-type check.
		/// </summary>
		private static void Write(MsgNiuNiuPlayerInfo __model__one__msgniuniuplayerinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuplayerinfo.GetType() != typeof(MsgNiuNiuPlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuPlayerInfo), __model__one__msgniuniuplayerinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuplayerinfo, dest);
		}
		/// <summary>
		/// The player info is kept as raw extension data, field by field.
		/// </summary>
		private static MsgNiuNiuPlayerInfo Read(MsgNiuNiuPlayerInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuPlayerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuPlayerInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field Write for the desk result record.
		/// </summary>
		private static void Write(MsgNiuNiuRoomDeskVicAndDef __model__one__msgniuniuroomdeskvicanddef, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuroomdeskvicanddef.GetType() != typeof(MsgNiuNiuRoomDeskVicAndDef)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuRoomDeskVicAndDef), __model__one__msgniuniuroomdeskvicanddef.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuroomdeskvicanddef, dest);
		}
		/// <summary>
		/// All fields are kept unparsed, and none sets a flag or property.
		/// </summary>
		private static MsgNiuNiuRoomDeskVicAndDef Read(MsgNiuNiuRoomDeskVicAndDef instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuRoomDeskVicAndDef(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuRoomDeskVicAndDef(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field Write for the room info record.
		/// </summary>
		private static void Write(MsgNiuNiuRoomInfo __model__one__msgniuniuroominfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuroominfo.GetType() != typeof(MsgNiuNiuRoomInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuRoomInfo), __model__one__msgniuniuroominfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuroominfo, dest);
		}
		/// <summary>
		/// Room info fields are kept as raw extension data.
		/// </summary>
		private static MsgNiuNiuRoomInfo Read(MsgNiuNiuRoomInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuRoomInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuRoomInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Same no-field Write for the room result record.
		/// </summary>
		private static void Write(MsgNiuNiuRoomVicAndDefInfo __model__one__msgniuniuroomvicanddefinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgniuniuroomvicanddefinfo.GetType() != typeof(MsgNiuNiuRoomVicAndDefInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNiuNiuRoomVicAndDefInfo), __model__one__msgniuniuroomvicanddefinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgniuniuroomvicanddefinfo, dest);
		}
		/// <summary>
		/// Reads only into extension data, like the other no-field types.
		/// </summary>
		private static MsgNiuNiuRoomVicAndDefInfo Read(MsgNiuNiuRoomVicAndDefInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNiuNiuRoomVicAndDefInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNiuNiuRoomVicAndDefInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Last of the no-field types: Write sends only stored extension data.
		/// </summary>
		private static void Write(MsgNNRCCardInfo __model__one__msgnnrccardinfo, global::ProtoBuf.ProtoWriter dest)
		{
			if(__model__one__msgnnrccardinfo.GetType() != typeof(MsgNNRCCardInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCCardInfo), __model__one__msgnnrccardinfo.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgnnrccardinfo, dest);
		}
		/// <summary>
		/// Every card info field is kept as raw extension data.
		/// </summary>
		private static MsgNNRCCardInfo Read(MsgNNRCCardInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
				switch (num) {
					default:
						if(instance == null) { instance=new MsgNNRCCardInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance); break;
				}
			if(instance == null) { instance=new MsgNNRCCardInfo(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes each over_info entry as a field 1 record with tag 10 through the nested Write for
		/// MsgNNRCGameOverInfo, then any extension data. A null or empty list writes only the
		/// extension data.
		/// </summary>
		private static void Write(MsgNNRCGameOver __model__one__msgnnrcgameover, global::ProtoBuf.ProtoWriter dest)
		{
			// The exact-type guard rejects subclasses before any bytes are written.
			if(__model__one__msgnnrcgameover.GetType() != typeof(MsgNNRCGameOver)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCGameOver), __model__one__msgnnrcgameover.GetType());
			{ List<MsgNNRCGameOverInfo> __mod__over_info = __model__one__msgnnrcgameover.over_info; if (__mod__over_info != null) { foreach (MsgNNRCGameOverInfo __pleasename__over_info in __mod__over_info) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken __mod__token = global::ProtoBuf.ProtoWriter.StartSubItem(__pleasename__over_info, dest); Write(__pleasename__over_info, dest); global::ProtoBuf.ProtoWriter.EndSubItem(__mod__token, dest); } } }
			// Unknown fields go after all over_info records.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(__model__one__msgnnrcgameover, dest);
		}
	}
	public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes the enum as a field 1 varint through an int cast. A value v with 0 ≤ v &lt; 128
		/// takes two bytes, tag 08 and then v.
		/// </summary>
		private static void Write(ATTRIB_TYPE.TAttribType value, global::ProtoBuf.ProtoWriter dest)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
		}
		/// <summary>
		/// Reads one varint at the current position as int32 and casts it to the enum, without
		/// using the value parameter.
		/// </summary>
		private static ATTRIB_TYPE.TAttribType Read(ATTRIB_TYPE.TAttribType value, global::ProtoBuf.ProtoReader source)
		{
			// Any int32 is accepted, including numbers the enum does not name.
			return (ATTRIB_TYPE.TAttribType)source.ReadInt32();
		}
		/// <summary>
		/// Object-typed adapter: a null value becomes default(ATTRIB_TYPE.TAttribType), the enum's
		/// 0 value, and any other value is unboxed. The typed Read's result is boxed back to
		/// object.
		/// </summary>
		private object _0(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(ATTRIB_TYPE.TAttribType) : (ATTRIB_TYPE.TAttribType)value, source); }
		/// <summary>
		/// Same null-to-default unboxing for BlackJackEndingState. The typed Read overload it calls
		/// is chosen at compile time by the enum type of its first argument.
		/// </summary>
		private object _1(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(BlackJackEndingState) : (BlackJackEndingState)value, source); }
		private object _2(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(enQualifyingCostType) : (enQualifyingCostType)value, source); }
		private object _3(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(enQualifyingResult) : (enQualifyingResult)value, source); }
		private object _4(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(enQualifyingType) : (enQualifyingType)value, source); }
		/// <summary>
		/// Each adapter is bound to one enum type. Calling it with a boxed value of an unrelated
		/// type, such as a string, fails at the unboxing cast.
		/// </summary>
		private object _5(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(enRfQualifyingActionOrder) : (enRfQualifyingActionOrder)value, source); }
		private object _6(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(enRfQualifyingState) : (enRfQualifyingState)value, source); }
		private object _7(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(EnumBonusGameEndType) : (EnumBonusGameEndType)value, source); }
		private object _8(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(EnumItemUseType) : (EnumItemUseType)value, source); }
		private object _9(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(EnumRoomState) : (EnumRoomState)value, source); }
		/// <summary>
		/// EnumSlotsWinType closes the low range of keys, which runs from 0 to 10.
		/// </summary>
		private object _10(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(EnumSlotsWinType) : (EnumSlotsWinType)value, source); }
		/// <summary>
		/// Keys jump from 10 to 315 here, and the adapters keep the same shape, one per enum type,
		/// each returning a boxed enum.
		/// </summary>
		private object _315(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TAchievementConditionType) : (TAchievementConditionType)value, source); }
		private object _316(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TAchievementState) : (TAchievementState)value, source); }
		private object _317(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TAmerceState) : (TAmerceState)value, source); }
		private object _318(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TBarState) : (TBarState)value, source); }
		private object _319(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TBlackJackState) : (TBlackJackState)value, source); }
		private object _320(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCardsType) : (TCardsType)value, source); }
		private object _321(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCCCardType) : (TCCCardType)value, source); }
		private object _322(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCCHappyType) : (TCCHappyType)value, source); }
		private object _323(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCCPlayerState) : (TCCPlayerState)value, source); }
		private object _324(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCCRoomState) : (TCCRoomState)value, source); }
		private object _325(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TChannel) : (TChannel)value, source); }
		private object _326(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TConditionType) : (TConditionType)value, source); }
		private object _327(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TCostType) : (TCostType)value, source); }
		private object _328(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TDirection) : (TDirection)value, source); }
		private object _329(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TDotType) : (TDotType)value, source); }
		private object _330(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TErrorType) : (TErrorType)value, source); }
		private object _331(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TEvent) : (TEvent)value, source); }
		private object _332(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameOtherInfo) : (TGameOtherInfo)value, source); }
		private object _333(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameRoomKind) : (TGameRoomKind)value, source); }
		private object _334(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameRoomType) : (TGameRoomType)value, source); }
		private object _335(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKind) : (TGameSpecialKind)value, source); }
		private object _336(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindBaZhou) : (TGameSpecialKindBaZhou)value, source); }
		private object _337(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindJiaXing) : (TGameSpecialKindJiaXing)value, source); }
		private object _338(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindQuZhou) : (TGameSpecialKindQuZhou)value, source); }
		private object _339(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindShanDong) : (TGameSpecialKindShanDong)value, source); }
		private object _340(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindShenYang) : (TGameSpecialKindShenYang)value, source); }
		private object _341(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindWuXi) : (TGameSpecialKindWuXi)value, source); }
		private object _342(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindYanTai) : (TGameSpecialKindYanTai)value, source); }
		private object _343(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGameSpecialKindYunCheng) : (TGameSpecialKindYunCheng)value, source); }
		private object _344(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGDYPoskerCT) : (TGDYPoskerCT)value, source); }
		private object _345(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGDYPoskerLaiZiCT) : (TGDYPoskerLaiZiCT)value, source); }
		private object _346(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGDYPoskerPlayerState) : (TGDYPoskerPlayerState)value, source); }
		private object _347(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGDYPoskerPlayerWik) : (TGDYPoskerPlayerWik)value, source); }
		private object _348(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGDYPoskerState) : (TGDYPoskerState)value, source); }
		private object _349(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGuanDanCT) : (TGuanDanCT)value, source); }
		private object _350(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGuanDanGameState) : (TGuanDanGameState)value, source); }
		private object _351(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGuanDanRoleState) : (TGuanDanRoleState)value, source); }
		private object _352(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TGuanDanState) : (TGuanDanState)value, source); }
		private object _353(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(THorseBetResultType) : (THorseBetResultType)value, source); }
		private object _354(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(THorseRoundBetType) : (THorseRoundBetType)value, source); }
		private object _355(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(THorseState) : (THorseState)value, source); }
		private object _356(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TKPIType) : (TKPIType)value, source); }
		private object _357(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TLandlordCardType) : (TLandlordCardType)value, source); }
		private object _358(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TLandlordPlayerState) : (TLandlordPlayerState)value, source); }
		private object _359(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TLandlordPlayerWik) : (TLandlordPlayerWik)value, source); }
		private object _360(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TLandlordRoomSpecialType) : (TLandlordRoomSpecialType)value, source); }
		private object _361(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TLandlordRoomState) : (TLandlordRoomState)value, source); }
		private object _362(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJongASK) : (TMahJongASK)value, source); }
		private object _363(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJongCHR) : (TMahJongCHR)value, source); }
		private object _364(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJonGCmdRecord) : (TMahJonGCmdRecord)value, source); }
		private object _365(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJongRoleState) : (TMahJongRoleState)value, source); }
		private object _366(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJongShowDownEvent) : (TMahJongShowDownEvent)value, source); }
		/// <summary>
		/// TMahJongState is the enum that Read(MsgMahJongRoom) casts field 1 into and that Write
		/// sends through an int cast.
		/// </summary>
		private object _367(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMahJongState) : (TMahJongState)value, source); }
		private object _368(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMailType) : (TMailType)value, source); }
		/// <summary>
		/// TMissionState is the enum stored in MsgMissionInfo.state.
		/// </summary>
		private object _369(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMissionState) : (TMissionState)value, source); }
		private object _370(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMoneyFlow) : (TMoneyFlow)value, source); }
		private object _371(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TMsgChannel) : (TMsgChannel)value, source); }
		private object _372(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNiuNiuPlayer) : (TNiuNiuPlayer)value, source); }
		private object _373(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNiuNiuPlayerType) : (TNiuNiuPlayerType)value, source); }
		private object _374(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNiuNiuState) : (TNiuNiuState)value, source); }
		private object _375(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNNRCPlayerState) : (TNNRCPlayerState)value, source); }
		private object _376(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNNRCState) : (TNNRCState)value, source); }
		private object _377(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TNNRCType) : (TNNRCType)value, source); }
		private object _378(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TPlayerFlagBit) : (TPlayerFlagBit)value, source); }
		private object _379(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TPokerModle) : (TPokerModle)value, source); }
		private object _380(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TPokerRoleState) : (TPokerRoleState)value, source); }
		private object _381(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRMBFlow) : (TRMBFlow)value, source); }
		private object _382(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRobotLuaEvent) : (TRobotLuaEvent)value, source); }
		private object _383(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRunFastCT) : (TRunFastCT)value, source); }
		private object _384(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRunFastPlayerState) : (TRunFastPlayerState)value, source); }
		private object _385(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRunFastPlayerWik) : (TRunFastPlayerWik)value, source); }
		private object _386(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TRunFastState) : (TRunFastState)value, source); }
		private object _387(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TSex) : (TSex)value, source); }
		private object _388(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TShopLabelType) : (TShopLabelType)value, source); }
		private object _389(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TShowDownState) : (TShowDownState)value, source); }
		private object _390(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TSyncDataType) : (TSyncDataType)value, source); }
		private object _391(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TSystemType) : (TSystemType)value, source); }
		private object _392(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TTexasPokerState) : (TTexasPokerState)value, source); }
		private object _393(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TTWCardType) : (TTWCardType)value, source); }
		private object _394(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TTWPlayerState) : (TTWPlayerState)value, source); }
		private object _395(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TTWRoomState) : (TTWRoomState)value, source); }
		private object _396(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TTWSpecialType) : (TTWSpecialType)value, source); }
		private object _397(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TUdpControlCmd) : (TUdpControlCmd)value, source); }
		private object _398(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TUdpControlFlag) : (TUdpControlFlag)value, source); }
		/// <summary>
		/// Last adapter. As in the others, a null value yields the enum's 0 value before the typed
		/// Read runs.
		/// </summary>
		private object _399(object value, global::ProtoBuf.ProtoReader source) { return Read(value == null ? default(TViewState) : (TViewState)value, source); }
	}
}
