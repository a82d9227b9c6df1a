/*
 * Hand-written protobuf-net serialization code for four message types, built on the static
 * ProtoWriter and ProtoReader API. Each Write method first rejects subtypes. It then emits fields
 * in field-number order: scalars only when their matching Specified flag is set, lists only when
 * non-null. It ends by appending any extension data. Each Read method loops over field headers and
 * creates the instance on the first field if none was passed in, registering it with NoteObject.
 * It then sets each known field together with its Specified flag and keeps unknown fields as
 * extension data. Nested messages are framed by sub-item tokens and handed to the Write or Read
 * overload for their element type.
 */
namespace SolnoVia {
	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Serializes a MsgShowDownCount. The repeated fields 1 (showdown_list) and 5 (other_card)
		/// write one header per element, with field 5 unpacked as plain varints. A null or empty
		/// list writes nothing for that field.
		/// </summary>
		private static void Write(MsgShowDownCount value, global::ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted, because this writer knows only this type's fields.
			// A derived instance throws rather than being written without its extra data.
			if(value.GetType() != typeof(MsgShowDownCount))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShowDownCount), value.GetType());
			{ System.Collections.Generic.List<MsgShowDown> showdownList = value.showdown_list; if(showdownList != null) { foreach(var showdown in showdownList) { global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(showdown, writer); Write(showdown, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
			// Enum values are range-checked before being written. For example, a room_state cast
			// from 46 fails the 0..45 test and throws instead of producing an unreadable value.
			if(value.room_stateSpecified) { TMahJongState roomState = value.room_state; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer); int roomStateValue = (int)roomState;
				if(roomStateValue >= 0 && roomStateValue <= 45) global::ProtoBuf.ProtoWriter.WriteInt32(roomStateValue, writer);
				else global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomState);
			}
			// The Specified flag, not the value, decides whether the field is written. A
			// game_count of 0 with its flag set is still emitted, while an unset field is omitted
			// entirely.
			if(value.game_countSpecified) { uint gameCount = value.game_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(gameCount, writer); }
			// A bool goes out as a varint, 0 or 1.
			if(value.game_overSpecified) { bool gameOver = value.game_over; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(gameOver, writer); }
			{ System.Collections.Generic.List<uint> otherCards = value.other_card; if(otherCards != null) { foreach(var card in otherCards) { global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(card, writer); } } }
			if(value.other_countSpecified) { uint otherCount = value.other_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(otherCount, writer); }
			if(value.timeSpecified) { uint time = value.time; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(time, writer); }
			if(value.param1Specified) { uint param1 = value.param1; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(param1, writer); }
			// Unknown fields captured by an earlier Read are written after the known ones, so a
			// read-then-write round trip keeps them.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Deserializes into value, which may be null or an existing instance whose fields are
		/// overwritten as they arrive. Input with no fields at all still returns a fresh instance
		/// from the check after the loop.
		/// </summary>
		private static SolnoVia.MsgShowDownCount Read(SolnoVia.MsgShowDownCount value, global::ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
			// ends the loop.
			while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
			// Any field number not handled below is stored as extension data instead of being
			// skipped, so Write can emit it again.
			default: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } reader.AppendExtensionData(value); break;
			// Each element sits inside its own length-delimited sub-item and is read with a null
			// target, so a new MsgShowDown is created for it. The do/while keeps going only while
			// the next header carries the same field number, so a run of consecutive field-1
			// entries is consumed in a single case.
			case 1: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } { System.Collections.Generic.List<SolnoVia.MsgShowDown> showdownList = value.showdown_list ?? new System.Collections.Generic.List<SolnoVia.MsgShowDown>(); int fieldNumber = reader.FieldNumber; do { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); global::SolnoVia.MsgShowDown showdown = Read((global::SolnoVia.MsgShowDown)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(token, reader); showdownList.Add(showdown); } while(reader.TryReadFieldHeader(fieldNumber)); break; }
			// The same 0..45 range check as in Write applies here. The value is stored and the
			// flag set only when it passes; otherwise the reader throws.
			case 2: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } { int roomStateValue = reader.ReadInt32();
				if(roomStateValue >= 0 && roomStateValue <= 45) { value.room_state = (SolnoVia.TMahJongState)roomStateValue; value.room_stateSpecified = true; }
				else reader.ThrowEnumException(typeof(global::SolnoVia.TMahJongState), roomStateValue);
				}
				break;
			// Every scalar case sets the value and then its Specified flag, so a later Write emits
			// it again. If a field number appears twice, the last occurrence wins.
			case 3: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.game_count = reader.ReadUInt32(); value.game_countSpecified = true; break;
			case 4: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.game_over = reader.ReadBoolean(); value.game_overSpecified = true; break;
			// Both encodings are accepted. Unpacked input has one varint per field-5 header and is
			// read by the do/while. Packed input is one length-delimited block, for example three
			// varints under a single header, which the HasSubValue loop reads until the block
			// ends.
			case 5: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } { System.Collections.Generic.List<uint> otherCards = value.other_card ?? new System.Collections.Generic.List<uint>(); if(reader.WireType != global::ProtoBuf.WireType.String) { int fieldNumber = reader.FieldNumber; do { otherCards.Add(reader.ReadUInt32()); } while(reader.TryReadFieldHeader(fieldNumber)); } else { global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { otherCards.Add(reader.ReadUInt32()); } global::ProtoBuf.ProtoReader.EndSubItem(token, reader); } break; }
			case 6: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.other_count = reader.ReadUInt32(); value.other_countSpecified = true; break;
			case 7: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.time = reader.ReadUInt32(); value.timeSpecified = true; break;
			// param1 is stored as read; its meaning is not checked here.
			case 8: if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.param1 = reader.ReadUInt32(); value.param1Specified = true; break;
			} } if(value == null) { global::SolnoVia.MsgShowDownCount created = new global::SolnoVia.MsgShowDownCount(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } return value;
		}
		/// <summary>
		/// Serializes a MsgShowDownEvent: two optional uint fields followed by extension data.
		/// </summary>
		private static void Write(MsgShowDownEvent value, global::ProtoBuf.ProtoWriter writer) {
			if(value.GetType() != typeof(MsgShowDownEvent))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShowDownEvent), value.GetType());
			// event_id is emitted only when event_idSpecified is set.
			if(value.event_idSpecified) { uint eventId = value.event_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(eventId, writer); }
			if(value.countSpecified) { uint count = value.count; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(count, writer); }
			// Extension data always comes last, after the known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads a MsgShowDownEvent using the same lazy-creation pattern. An empty message yields a
		/// new instance with both flags unset.
		/// </summary>
		private static SolnoVia.MsgShowDownEvent Read(SolnoVia.MsgShowDownEvent value, global::ProtoBuf.ProtoReader reader) {
			int field;
			// The loop ends when ReadFieldHeader returns 0.
			while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
			// Unknown field numbers are preserved as extension data.
			default: if(value == null) { global::SolnoVia.MsgShowDownEvent created = new global::SolnoVia.MsgShowDownEvent(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } reader.AppendExtensionData(value); break;
			case 1: if(value == null) { global::SolnoVia.MsgShowDownEvent created = new global::SolnoVia.MsgShowDownEvent(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.event_id = reader.ReadUInt32(); value.event_idSpecified = true; break;
			// count is read as a uint varint and marked as specified.
			case 2: if(value == null) { global::SolnoVia.MsgShowDownEvent created = new global::SolnoVia.MsgShowDownEvent(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.count = reader.ReadUInt32(); value.countSpecified = true; break;
			} } if(value == null) { global::SolnoVia.MsgShowDownEvent created = new global::SolnoVia.MsgShowDownEvent(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } return value;
		}
		/// <summary>
		/// Serializes a MsgShowDownRole: a 64-bit role_id, two uint counters and a signed score.
		/// </summary>
		private static void Write(MsgShowDownRole value, global::ProtoBuf.ProtoWriter writer) {
			if(value.GetType() != typeof(MsgShowDownRole))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShowDownRole), value.GetType());
			// role_id is written as a 64-bit varint, so values above uint.MaxValue survive.
			if(value.role_idSpecified) { ulong roleId = value.role_id; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt64(roleId, writer); }
			if(value.game_countSpecified) { uint gameCount = value.game_count; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(gameCount, writer); }
			if(value.seriesSpecified) { uint series = value.series; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(series, writer); }
			// score is a plain int32 varint, not zigzag, so a negative value such as -1 is
			// sign-extended and takes ten bytes on the wire.
			if(value.scoreSpecified) { int score = value.score; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(score, writer); }
			// Appends any unknown fields retained from an earlier read.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
		/// <summary>
		/// Reads a MsgShowDownRole, creating the instance only when a field arrives or at the end
		/// if none did.
		/// </summary>
		private static SolnoVia.MsgShowDownRole Read(SolnoVia.MsgShowDownRole value, global::ProtoBuf.ProtoReader reader) {
			int field;
			while((field = reader.ReadFieldHeader()) > 0) { switch(field) {
			// Unknown fields are kept as extension data.
			default: if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } reader.AppendExtensionData(value); break;
			// ReadUInt64 mirrors the 64-bit write of role_id.
			case 1: if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.role_id = reader.ReadUInt64(); value.role_idSpecified = true; break;
			case 2: if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.game_count = reader.ReadUInt32(); value.game_countSpecified = true; break;
			case 3: if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.series = reader.ReadUInt32(); value.seriesSpecified = true; break;
			// ReadInt32 restores negative scores from the sign-extended varint that Write
			// produces.
			case 4: if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } value.score = reader.ReadInt32(); value.scoreSpecified = true; break;
			} } if(value == null) { global::SolnoVia.MsgShowDownRole created = new global::SolnoVia.MsgShowDownRole(); global::ProtoBuf.ProtoReader.NoteObject(created, reader); value = created; } return value;
		}
		/// <summary>
		/// Serializes a MsgShowMaxFlower. Its weave_list entries in field 1 are nested MsgCardData
		/// messages, while hand_card (3) and flower_card (4) are unpacked uint lists.
		/// </summary>
		private static void Write(MsgShowMaxFlower value, global::ProtoBuf.ProtoWriter writer) {
			// The exact-type check works as in the other writers.
			if(value.GetType() != typeof(MsgShowMaxFlower))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgShowMaxFlower), value.GetType());
			{ System.Collections.Generic.List<MsgCardData> weaveList = value.weave_list; if(weaveList != null) { foreach(var weave in weaveList) { global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(weave, writer); Write(weave, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
			// hu_kind is written only when its flag is set, and it goes out before the hand and
			// flower lists so fields stay in field-number order.
			if(value.hu_kindSpecified) { uint huKind = value.hu_kind; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(huKind, writer); }
			{ System.Collections.Generic.List<uint> handCards = value.hand_card; if(handCards != null) { foreach(var handCard in handCards) { global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(handCard, writer); } } } { System.Collections.Generic.List<uint> flowerCards = value.flower_card; if(flowerCards != null) { foreach(var flowerCard in flowerCards) { global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(flowerCard, writer); } } }
			// Fields 5 to 9 (base_flower, hard_flower, mild_flower, bao_ta_flower, hu_card) all
			// follow the same flag-guarded uint pattern.
			if(value.base_flowerSpecified) { uint baseFlower = value.base_flower; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(baseFlower, writer); }
			if(value.hard_flowerSpecified) { uint hardFlower = value.hard_flower; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(hardFlower, writer); }
			if(value.mild_flowerSpecified) { uint mildFlower = value.mild_flower; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(mildFlower, writer); }
			if(value.bao_ta_flowerSpecified) { uint baoTaFlower = value.bao_ta_flower; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(baoTaFlower, writer); }
			// hu_card is field 9, the last known field, written just before the extension data.
			if(value.hu_cardSpecified) { uint huCard = value.hu_card; global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteUInt32(huCard, writer); }
			// Unknown fields come after every known field, as in the other writers.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
		}
	}
}
