/*
 * Serializes and deserializes several game and limit-use message types in the protobuf wire
 * format, as static Write and Read overloads on this TypeModel partial class, chosen by parameter
 * type. Write methods emit a scalar field only when its matching Specified flag is true. They emit
 * each element of a repeated message field as its own length-prefixed sub-item, then finish with
 * any extension data the object carries. Read methods loop over field headers, create the target
 * object on first need, store each value with its Specified flag, and keep unknown field numbers
 * as extension data. Nested messages recurse into the same overload set between paired
 * StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SolnoVia{
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills a MsgLandlordRoom from the current message or sub-item. It merges into instance when one
/// is passed and creates one otherwise. Fields 1 to 15 map to fixed members, and any other number
/// is kept as extension data. A scalar field that appears more than once keeps its last value.
/// </summary>
private static global::SolnoVia.MsgLandlordRoom Read(global::SolnoVia.MsgLandlordRoom instance, ProtoBuf.ProtoReader source)
{
	int num;
	// Declared outside the loop and shared by every field-1 occurrence; each accepted wire value
	// reassigns it before it is stored on the instance.
	global::SolnoVia.TLandlordRoomState value_room_state = default(global::SolnoVia.TLandlordRoomState);
	// ReadFieldHeader returns 0 at the end of the current message or sub-item, so this loop stops
	// at the boundary set by the caller's StartSubItem and does not read into the parent's fields.
	while((num = source.ReadFieldHeader()) > 0)
	switch(num)
	{
		// For unknown field numbers the object is created first, because AppendExtensionData keeps
		// the raw field on the instance, where the matching Write re-emits it.
		default:
			// Created lazily in each branch, so an instance passed in by the caller is reused for
			// merging; NoteObject registers a newly created object with the reader as soon as it
			// exists.
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			source.AppendExtensionData(instance);
			break;
		case 1:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			// The enum arrives as a plain varint int, and the switch maps each wire number to a
			// member. For example, raw 6 becomes ROOM_OUT_CARD and raw 14 becomes
			// ROOM_GRAB_BANKER. Any other number, such as 15 or -1, goes to ThrowEnumException.
			int raw_room_state = source.ReadInt32();
			switch(raw_room_state)
			{
				default: source.ThrowEnumException(typeof(global::SolnoVia.TLandlordRoomState), raw_room_state); break;
				case 0: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_NOT_INIT; break;
				case 1: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_BANKER_INPUT; break;
				case 2: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ASK; break;
				case 3: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ANSWER; break;
				case 4: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_BOTTOM_CARD; break;
				case 5: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_SPECIAL_TYPE; break;
				case 6: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_OUT_CARD; break;
				case 7: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CHOOSE_COLOR; break;
				case 8: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_GAME_RESTART; break;
				case 9: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_GAME_OVER; break;
				case 10: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CHECK_ACTION; break;
				case 11: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_CONTINUE; break;
				case 12: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_LIMIT_FINISH; break;
				case 13: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_END; break;
				case 14: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_GRAB_BANKER; break;
			}
			instance.room_state = value_room_state;
			// The Specified flag records that the field was present on the wire, and the Write
			// methods test exactly this flag. A received field is therefore written back even when
			// it holds the enum's first member.
			instance.room_stateSpecified = true;
			}
			break;
		case 2:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			// Scalar fields 2 to 8 and 12 to 15 all follow one pattern: read a varint of the
			// member's width (ReadUInt64 for action_id, room_id and banker), store it, and set its
			// Specified flag.
			uint _state_time = source.ReadUInt32();
			instance.state_time = _state_time;
			instance.state_timeSpecified = true;
			}
			break;
		case 3:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			ulong _action_id = source.ReadUInt64();
			instance.action_id = _action_id;
			instance.action_idSpecified = true;
			}
			break;
		case 4:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			ulong _room_id = source.ReadUInt64();
			instance.room_id = _room_id;
			instance.room_idSpecified = true;
			}
			break;
		case 5:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _game_count = source.ReadUInt32();
			instance.game_count = _game_count;
			instance.game_countSpecified = true;
			}
			break;
		case 6:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _wik = source.ReadUInt32();
			instance.wik = _wik;
			instance.wikSpecified = true;
			}
			break;
		case 7:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _public_rate = source.ReadUInt32();
			instance.public_rate = _public_rate;
			instance.public_rateSpecified = true;
			}
			break;
		case 8:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			ulong _banker = source.ReadUInt64();
			instance.banker = _banker;
			instance.bankerSpecified = true;
			}
			break;
		case 9:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			// Field 9 is a nested message. The current private_room is handed to the nested Read,
			// so repeated occurrences merge into the existing object instead of starting over.
			var tmp_private_room = instance.private_room;
			// StartSubItem bounds the reader to this field's length-prefixed bytes and returns a
			// token. That token must go back to EndSubItem after the nested Read, or the reader
			// stays bounded to the child.
			var tmp9_private_room = ProtoBuf.ProtoReader.StartSubItem(source);
			var tmp10_private_room = global::SolnoVia.ProtobufSerializer.Read(tmp_private_room, source);
			ProtoBuf.ProtoReader.EndSubItem(tmp9_private_room, source);
			var sub_private_room = tmp10_private_room;
			// Only a non-null result replaces the member, so an existing private_room is never
			// cleared here.
			if(sub_private_room != null) instance.private_room = sub_private_room;
			}
			break;
		case 10:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			// Field 10 is a repeated uint32 that may arrive packed or unpacked, and the wire type
			// of the current header decides which branch runs.
			global::System.Collections.Generic.List<uint> list = instance.bottom_cards;
			if(list == null) list = new global::System.Collections.Generic.List<uint>();
			// Packed form: one length-delimited field whose body is a run of varints, and
			// HasSubValue stays true until the sub-item's bytes are used up. For example, a body
			// holding the varints 3, 17 and 40 adds three values in one pass.
			if(source.WireType == ProtoBuf.WireType.String)
			{
				var tmp11_bottom_cards = ProtoBuf.ProtoReader.StartSubItem(source);
				while (global::ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
				{
					list.Add(source.ReadUInt32());
				}
				ProtoBuf.ProtoReader.EndSubItem(tmp11_bottom_cards, source);
			}
			else
			{
				// Unpacked form: num is reset to the current field number, and each value has its
				// own header. TryReadFieldHeader consumes the next header only if it carries the
				// same number. Three back-to-back field-10 entries are therefore read in one
				// do-while, and a different header is left for the outer loop.
				num = source.FieldNumber;
				do
				{
					list.Add(source.ReadUInt32());
				} while(source.TryReadFieldHeader(num));
			}
			}
			break;
		case 11:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			// Field 11 is a repeated message, always unpacked: each player is its own
			// length-prefixed sub-item under field 11.
			global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordPlayer> list = instance.player_list;
			if(list == null) list = new global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordPlayer>();
			num = source.FieldNumber;
			do
			{
				var tmp17_player_list = list;
				var tmp18_player_list = ProtoBuf.ProtoReader.StartSubItem(source);
				// The null argument, cast to MsgLandlordPlayer, selects that overload with no
				// existing object to merge into, so each element is read on its own.
				var tmp19_player_list = global::SolnoVia.ProtobufSerializer.Read((global::SolnoVia.MsgLandlordPlayer)null, source);
				ProtoBuf.ProtoReader.EndSubItem(tmp18_player_list, source);
				tmp17_player_list.Add(tmp19_player_list);
			} while(source.TryReadFieldHeader(num));
			}
			break;
		case 12:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _bankercard = source.ReadUInt32();
			instance.bankercard = _bankercard;
			instance.bankercardSpecified = true;
			}
			break;
		case 13:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _specialtype = source.ReadUInt32();
			instance.specialtype = _specialtype;
			instance.specialtypeSpecified = true;
			}
			break;
		case 14:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _reports = source.ReadUInt32();
			instance.reports = _reports;
			instance.reportsSpecified = true;
			}
			break;
		case 15:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
			uint _grab_class = source.ReadUInt32();
			instance.grab_class = _grab_class;
			instance.grab_classSpecified = true;
			}
			break;
	}
	// If no field was read, as with an empty message or a zero-length sub-item, an empty object is
	// still created, so this method never returns null.
	if(instance == null)
		ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoom(), source);
	return instance;
}
/// <summary>
/// Writes a MsgLandlordRoomGameOver: its one known field, the over_info list, goes out as field 1
/// once per element, followed by extension data.
/// </summary>
private static void Write(global::SolnoVia.MsgLandlordRoomGameOver instance, ProtoBuf.ProtoWriter dest)
{
	// Only the exact type is accepted. A subclass instance is passed to ThrowUnexpectedSubtype,
	// because this writer knows only the declared fields.
	if(instance.GetType() != typeof(global::SolnoVia.MsgLandlordRoomGameOver)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgLandlordRoomGameOver), instance.GetType());
	if(instance.over_info != null)
	{
		// A null list writes nothing. Each element gets its own header with WireType.String, which
		// gives the tag byte (1 << 3) | 2 = 10, and StartSubItem/EndSubItem wrap the nested Write
		// so the child's bytes are length-prefixed.
		foreach(global::SolnoVia.MsgLandlordGameOverInfo tmp1 in instance.over_info)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			var tmp0 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			global::SolnoVia.ProtobufSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp0, dest);
		}
	}
	// Re-emits unknown fields captured by an earlier Read, so fields this code does not know
	// survive a read-write round trip.
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a MsgLandlordRoomGameOver: field 1 collects MsgLandlordGameOverInfo sub-items, and any
/// other field is kept as extension data; empty input still yields a new object.
/// </summary>
private static global::SolnoVia.MsgLandlordRoomGameOver Read(global::SolnoVia.MsgLandlordRoomGameOver instance, ProtoBuf.ProtoReader source)
{
	int num;
	while((num = source.ReadFieldHeader()) > 0)
	switch(num)
	{
		default:
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomGameOver(), source);
			source.AppendExtensionData(instance);
			break;
		case 1:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomGameOver(), source);
			global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordGameOverInfo> list = instance.over_info;
			if(list == null) list = new global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordGameOverInfo>();
			// Consecutive field-1 headers are consumed in this inner loop. Field-1 entries
			// separated by other fields re-enter this case, and the list lookup runs again.
			num = source.FieldNumber;
			do
			{
				var tmp5_over_info = list;
				var tmp6_over_info = ProtoBuf.ProtoReader.StartSubItem(source);
				var tmp7_over_info = global::SolnoVia.ProtobufSerializer.Read((global::SolnoVia.MsgLandlordGameOverInfo)null, source);
				ProtoBuf.ProtoReader.EndSubItem(tmp6_over_info, source);
				tmp5_over_info.Add(tmp7_over_info);
			} while(source.TryReadFieldHeader(num));
			}
			break;
	}
	if(instance == null)
		ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomGameOver(), source);
	return instance;
}
/// <summary>
/// Writes a MsgLandlordRoomShowDown in field-number order 1 to 7. Scalars are emitted only when
/// their Specified flag is set, so unset members take no bytes.
/// </summary>
private static void Write(global::SolnoVia.MsgLandlordRoomShowDown instance, ProtoBuf.ProtoWriter dest)
{
	if(instance.GetType() != typeof(global::SolnoVia.MsgLandlordRoomShowDown)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgLandlordRoomShowDown), instance.GetType());
	if(instance.room_stateSpecified)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch (instance.room_state)
		{
			// Only named TLandlordRoomState members are written as their int value; a value cast
			// into the enum from any other number reaches ThrowEnumException instead.
			default: ProtoWriter.ThrowEnumException(dest, instance.room_state); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_NOT_INIT: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_NOT_INIT, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_WAIT_BANKER_INPUT: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_WAIT_BANKER_INPUT, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ASK: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ASK, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ANSWER: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ANSWER, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_BOTTOM_CARD: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_BOTTOM_CARD, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_SPECIAL_TYPE: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_SPECIAL_TYPE, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_OUT_CARD: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_OUT_CARD, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_CHOOSE_COLOR: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_CHOOSE_COLOR, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_WAIT_GAME_RESTART: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_WAIT_GAME_RESTART, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_GAME_OVER: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_GAME_OVER, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_CHECK_ACTION: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_CHECK_ACTION, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_WAIT_CONTINUE: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_WAIT_CONTINUE, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_LIMIT_FINISH: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_LIMIT_FINISH, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_END: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_END, dest); break;
			case global::SolnoVia.TLandlordRoomState.ROOM_GRAB_BANKER: ProtoWriter.WriteInt32((int)global::SolnoVia.TLandlordRoomState.ROOM_GRAB_BANKER, dest); break;
		}
	}
	if(instance.state_timeSpecified)
	{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.state_time, dest);
	}
	// Field numbers are per type: room_id is field 3 here but field 4 in MsgLandlordRoom, so the
	// two messages do not share a wire layout.
	if(instance.room_idSpecified)
	{
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt64(instance.room_id, dest);
	}
	if(instance.game_countSpecified)
	{
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.game_count, dest);
	}
	if(instance.timeSpecified)
	{
		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.time, dest);
	}
	// Each player is its own length-prefixed field-6 entry; a null list and an empty list both
	// write nothing.
	if(instance.player_list != null)
	{
		foreach(global::SolnoVia.MsgLandlordPlayer tmp6 in instance.player_list)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			var tmp5 = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
			global::SolnoVia.ProtobufSerializer.Write(tmp6, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp5, dest);
		}
	}
	if(instance.public_rateSpecified)
	{
		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.public_rate, dest);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a MsgLandlordRoomShowDown with the same field numbers and types as its writer, and with
/// the same enum mapping and range check as MsgLandlordRoom's field 1.
/// </summary>
private static global::SolnoVia.MsgLandlordRoomShowDown Read(global::SolnoVia.MsgLandlordRoomShowDown instance, ProtoBuf.ProtoReader source)
{
	int num;
	global::SolnoVia.TLandlordRoomState value_room_state = default(global::SolnoVia.TLandlordRoomState);
	while((num = source.ReadFieldHeader()) > 0)
	switch(num)
	{
		default:
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			source.AppendExtensionData(instance);
			break;
		case 1:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			int raw_room_state = source.ReadInt32();
			switch(raw_room_state)
			{
				default: source.ThrowEnumException(typeof(global::SolnoVia.TLandlordRoomState), raw_room_state); break;
				case 0: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_NOT_INIT; break;
				case 1: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_BANKER_INPUT; break;
				case 2: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ASK; break;
				case 3: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_BANKER_ANSWER; break;
				case 4: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_BOTTOM_CARD; break;
				case 5: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CONFIRM_SPECIAL_TYPE; break;
				case 6: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_OUT_CARD; break;
				case 7: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CHOOSE_COLOR; break;
				case 8: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_GAME_RESTART; break;
				case 9: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_GAME_OVER; break;
				case 10: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_CHECK_ACTION; break;
				case 11: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_WAIT_CONTINUE; break;
				case 12: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_LIMIT_FINISH; break;
				case 13: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_END; break;
				case 14: value_room_state = global::SolnoVia.TLandlordRoomState.ROOM_GRAB_BANKER; break;
			}
			instance.room_state = value_room_state;
			instance.room_stateSpecified = true;
			}
			break;
		case 2:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			uint _state_time = source.ReadUInt32();
			instance.state_time = _state_time;
			instance.state_timeSpecified = true;
			}
			break;
		case 3:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			ulong _room_id = source.ReadUInt64();
			instance.room_id = _room_id;
			instance.room_idSpecified = true;
			}
			break;
		case 4:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			uint _game_count = source.ReadUInt32();
			instance.game_count = _game_count;
			instance.game_countSpecified = true;
			}
			break;
		case 5:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			// time (field 5) is separate from state_time (field 2); both are uint32, and each has
			// its own Specified flag.
			uint _time = source.ReadUInt32();
			instance.time = _time;
			instance.timeSpecified = true;
			}
			break;
		case 6:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			// Repeated player entries are read as in MsgLandlordRoom's field 11, only under field
			// number 6.
			global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordPlayer> list = instance.player_list;
			if(list == null) list = new global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordPlayer>();
			num = source.FieldNumber;
			do
			{
				var tmp21_player_list = list;
				var tmp22_player_list = ProtoBuf.ProtoReader.StartSubItem(source);
				var tmp23_player_list = global::SolnoVia.ProtobufSerializer.Read((global::SolnoVia.MsgLandlordPlayer)null, source);
				ProtoBuf.ProtoReader.EndSubItem(tmp22_player_list, source);
				tmp21_player_list.Add(tmp23_player_list);
			} while(source.TryReadFieldHeader(num));
			}
			break;
		case 7:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
			uint _public_rate = source.ReadUInt32();
			instance.public_rate = _public_rate;
			instance.public_rateSpecified = true;
			}
			break;
	}
	if(instance == null)
		ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordRoomShowDown(), source);
	return instance;
}
/// <summary>
/// Writes a MsgLandlordUserOutCard: actionid, is_pass, hand_count and out_type when specified, then
/// each out_card entry as a field-5 sub-item, then extension data.
/// </summary>
private static void Write(global::SolnoVia.MsgLandlordUserOutCard instance, ProtoBuf.ProtoWriter dest)
{
	if(instance.GetType() != typeof(global::SolnoVia.MsgLandlordUserOutCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgLandlordUserOutCard), instance.GetType());
	if(instance.actionidSpecified)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt64(instance.actionid, dest);
	}
	if(instance.is_passSpecified)
	{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// A bool goes out as a varint, so true is the single byte 1 after the header.
		ProtoBuf.ProtoWriter.WriteBoolean(instance.is_pass, dest);
	}
	if(instance.hand_countSpecified)
	{
		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.hand_count, dest);
	}
	if(instance.out_typeSpecified)
	{
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.out_type, dest);
	}
	// Each card uses the tag (5 << 3) | 2 = 42. The order of cards in out_card is kept on the wire
	// and restored in the same order by Read.
	if(instance.out_card != null)
	{
		foreach(global::SolnoVia.MsgLandlordCardInfo tmp7 in instance.out_card)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			var tmp6 = ProtoBuf.ProtoWriter.StartSubItem(tmp7, dest);
			global::SolnoVia.ProtobufSerializer.Write(tmp7, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a MsgLandlordUserOutCard with the same field numbers as its writer; unknown fields become
/// extension data, and empty input yields an empty object.
/// </summary>
private static global::SolnoVia.MsgLandlordUserOutCard Read(global::SolnoVia.MsgLandlordUserOutCard instance, ProtoBuf.ProtoReader source)
{
	int num;
	while((num = source.ReadFieldHeader()) > 0)
	switch(num)
	{
		default:
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			source.AppendExtensionData(instance);
			break;
		case 1:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			ulong _actionid = source.ReadUInt64();
			instance.actionid = _actionid;
			instance.actionidSpecified = true;
			}
			break;
		case 2:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			// is_passSpecified is set even when the value read is false, so a received false is
			// still written back by Write.
			bool _is_pass = source.ReadBoolean();
			instance.is_pass = _is_pass;
			instance.is_passSpecified = true;
			}
			break;
		case 3:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			uint _hand_count = source.ReadUInt32();
			instance.hand_count = _hand_count;
			instance.hand_countSpecified = true;
			}
			break;
		case 4:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			uint _out_type = source.ReadUInt32();
			instance.out_type = _out_type;
			instance.out_typeSpecified = true;
			}
			break;
		case 5:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
			global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordCardInfo> list = instance.out_card;
			if(list == null) list = new global::System.Collections.Generic.List<global::SolnoVia.MsgLandlordCardInfo>();
			// num is overwritten with 5 so the do-while takes only further field-5 headers. The
			// outer while then reads whatever header is left.
			num = source.FieldNumber;
			do
			{
				var tmp13_out_card = list;
				var tmp14_out_card = ProtoBuf.ProtoReader.StartSubItem(source);
				var tmp15_out_card = global::SolnoVia.ProtobufSerializer.Read((global::SolnoVia.MsgLandlordCardInfo)null, source);
				ProtoBuf.ProtoReader.EndSubItem(tmp14_out_card, source);
				tmp13_out_card.Add(tmp15_out_card);
			} while(source.TryReadFieldHeader(num));
			}
			break;
	}
	if(instance == null)
		ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLandlordUserOutCard(), source);
	return instance;
}
/// <summary>
/// Writes a MsgLimitUse as two optional uint32 varints, template_id as field 1 and use_time as
/// field 2. With neither flag set, only extension data is written.
/// </summary>
private static void Write(global::SolnoVia.MsgLimitUse instance, ProtoBuf.ProtoWriter dest)
{
	if(instance.GetType() != typeof(global::SolnoVia.MsgLimitUse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgLimitUse), instance.GetType());
	if(instance.template_idSpecified)
	{
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.template_id, dest);
	}
	if(instance.use_timeSpecified)
	{
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(instance.use_time, dest);
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Reads a MsgLimitUse; each field sets its value and Specified flag, so a later Write reproduces
/// exactly the fields that were present.
/// </summary>
private static global::SolnoVia.MsgLimitUse Read(global::SolnoVia.MsgLimitUse instance, ProtoBuf.ProtoReader source)
{
	int num;
	while((num = source.ReadFieldHeader()) > 0)
	switch(num)
	{
		default:
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLimitUse(), source);
			source.AppendExtensionData(instance);
			break;
		case 1:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLimitUse(), source);
			uint _template_id = source.ReadUInt32();
			instance.template_id = _template_id;
			instance.template_idSpecified = true;
			}
			break;
		case 2:
		{
			if(instance == null)
				ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLimitUse(), source);
			uint _use_time = source.ReadUInt32();
			instance.use_time = _use_time;
			instance.use_timeSpecified = true;
			}
			break;
	}
	if(instance == null)
		ProtoBuf.ProtoReader.NoteObject(instance = new global::SolnoVia.MsgLimitUse(), source);
	return instance;
}
/// <summary>
/// Writes a MsgLimitUseCont as MsgLimitUse entries under field 1, each length-prefixed and encoded
/// by the MsgLimitUse writer above.
/// </summary>
private static void Write(global::SolnoVia.MsgLimitUseCont instance, ProtoBuf.ProtoWriter dest)
{
	if(instance.GetType() != typeof(global::SolnoVia.MsgLimitUseCont)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgLimitUseCont), instance.GetType());
	// A null list and an empty list produce the same bytes: no field-1 entries at all.
	if(instance.msg_limituse != null)
	{
		foreach(global::SolnoVia.MsgLimitUse tmp1 in instance.msg_limituse)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			var tmp0 = ProtoBuf.ProtoWriter.StartSubItem(tmp1, dest);
			global::SolnoVia.ProtobufSerializer.Write(tmp1, dest);
			ProtoBuf.ProtoWriter.EndSubItem(tmp0, dest);
		}
	}
	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
}
