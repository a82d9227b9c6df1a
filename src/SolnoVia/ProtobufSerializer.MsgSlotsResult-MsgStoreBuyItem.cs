/*
 * Converts slot-machine, room, statistics and store messages to and from the protobuf wire format
 * through paired static Read and Write overloads on a protobuf-net TypeModel. Each Read loops over
 * field headers until none remain and dispatches on the field number. It creates its message only
 * when first needed, registers it with NoteObject, and hands unrecognized fields to
 * AppendExtensionData. Each Write rejects subclasses, emits the fields that are set in ascending
 * field-number order, and finishes by re-emitting stored extension data. Nested messages recurse
 * into the matching overload between StartSubItem and EndSubItem, which bracket the
 * length-prefixed sub-message.
 */
using System;
using System.Runtime.CompilerServices;
namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fills msg from the reader and returns it, or fills and returns a new MsgSlotsResult when
		/// msg is null. Callers that want a fresh object pass default, as the list loops in this
		/// class do. Each scalar case sets both the value and its Specified flag, so a field that
		/// arrives holding zero is still told apart from one that never arrived.
		/// </summary>
		static MsgSlotsResult Read(MsgSlotsResult msg, ProtoBuf.ProtoReader reader)
		{
			ProtoBuf.SubItemToken token;
			int idx;
			// Declared once, outside the loop, for the enum switch in field 11; each occurrence of
			// that field assigns it before storing it.
			EnumSlotsWinType value = default(EnumSlotsWinType);
			// ReadFieldHeader returns the next field number, or zero or less at the end of the
			// message or current sub-item, which ends the loop. Each handled case ends in
			// continue, so only field numbers with no case reach the extension-data step after the
			// switch.
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					// The message is created on first use rather than up front, so a msg passed in
					// by the caller is filled in place. NoteObject registers a new instance with
					// the reader, which protobuf-net uses for reference tracking.
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// A later occurrence of field 1 simply overwrites this value, which is the
					// protobuf rule for singular scalars.
					var uInt = reader.ReadUInt64();
					msg.pid = uInt;
					msg.pidSpecified = true;
					continue;
				}
				case 2:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt = reader.ReadUInt64();
					msg.total_coins = uInt;
					msg.total_coinsSpecified = true;
					continue;
				}
				case 3:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt = reader.ReadUInt64();
					msg.win_coins = uInt;
					msg.win_coinsSpecified = true;
					continue;
				}
				case 4:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// win_bet and free_count are 32-bit fields, so they use ReadUInt32 where
					// fields 1 to 3 use ReadUInt64.
					var uInt2 = reader.ReadUInt32();
					msg.win_bet = uInt2;
					msg.win_betSpecified = true;
					continue;
				}
				case 5:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt2 = reader.ReadUInt32();
					msg.free_count = uInt2;
					msg.free_countSpecified = true;
					continue;
				}
				case 6:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var wheels = msg.wheels;
					if (wheels == null)
					{
						wheels = new global::System.Collections.Generic.List<MsgSlotsWheel>();
					}
					// The field number is captured so that TryReadFieldHeader consumes only
					// directly following headers with the same number. The do-while handles the
					// first element, whose header is already read, and then one element per extra
					// header. Example: three consecutive field 6 entries give three passes and
					// three Add calls.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the nested Read to that
						// span; EndSubItem closes the span and returns the reader to the outer
						// message.
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing default makes the nested Read build a new MsgSlotsWheel for
						// every element.
						var val = Read(default(MsgSlotsWheel), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						wheels.Add(val);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 7:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var wheel_idx = msg.wheel_idx;
					if (wheel_idx == null)
					{
						wheel_idx = new global::System.Collections.Generic.List<uint>();
					}
					// Repeated uint fields accept two encodings. In the unpacked form each value
					// carries its own varint header. In the packed form a single length-delimited
					// header (String wire type) wraps consecutive varints. Example: header byte
					// 0x3A is field 7 with wire type 2, since (7 << 3) | 2 = 58; a length of 3
					// followed by bytes 1, 2, 3 adds three values.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							uint value2 = reader.ReadUInt32();
							wheel_idx.Add(value2);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// HasSubValue stays true while bytes remain inside the packed span, so an
						// empty packed block adds nothing.
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							var uInt2 = reader.ReadUInt32();
							wheel_idx.Add(uInt2);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 8:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// A null string leaves any earlier bonus_name in place, but the Specified flag
					// is still set.
					var val2 = reader.ReadString();
					if (val2 != null)
					{
						msg.bonus_name = val2;
					}
					msg.bonus_nameSpecified = true;
					continue;
				}
				case 9:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// Hint switches this read to zigzag decoding, so the bytes are not taken as a
					// plain varint. Example: wire value 3 decodes to -2 and wire value 4 decodes
					// to 2.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					var val3 = reader.ReadInt32();
					msg.bonus_icon_num = val3;
					msg.bonus_icon_numSpecified = true;
					continue;
				}
				case 10:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var val4 = reader.ReadBoolean();
					msg.win_free_spins = val4;
					msg.win_free_spinsSpecified = true;
					continue;
				}
				case 11:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// The raw int is mapped to EnumSlotsWinType member by member, and only 0
					// through 4 are accepted. Example: 3 becomes SlotsWinTypeBigWin, while 5 goes
					// to ThrowEnumException.
					int value4 = reader.ReadInt32();
					switch (value4)
					{
					default:
						reader.ThrowEnumException(typeof(EnumSlotsWinType), value4);
						break;
					case 1:
						value = EnumSlotsWinType.SlotsWinTypeFreeGameTrigger;
						break;
					case 2:
						value = EnumSlotsWinType.SlotsWinTypeFreeGameEndWin;
						break;
					case 0:
						value = EnumSlotsWinType.SlotsWinTypeNormalWin;
						break;
					case 3:
						value = EnumSlotsWinType.SlotsWinTypeBigWin;
						break;
					case 4:
						value = EnumSlotsWinType.SlotsWinTypeNormalEnd;
						break;
					}
					var val5 = value;
					msg.win_type = val5;
					msg.win_typeSpecified = true;
					continue;
				}
				case 12:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// Each random_wilds entry is a length-delimited MsgVector, read one per
					// consecutive field 12 header in the same way as field 6.
					var random_wilds = msg.random_wilds;
					if (random_wilds == null)
					{
						random_wilds = new global::System.Collections.Generic.List<MsgVector>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val6 = Read(default(MsgVector), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						random_wilds.Add(val6);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 13:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var fill_all_wilds = msg.fill_all_wilds;
					if (fill_all_wilds == null)
					{
						fill_all_wilds = new global::System.Collections.Generic.List<uint>();
					}
					// Uses the same packed-or-unpacked handling as field 7.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							uint value5 = reader.ReadUInt32();
							fill_all_wilds.Add(value5);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							var uInt3 = reader.ReadUInt32();
							fill_all_wilds.Add(uInt3);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 14:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var splas_wilds = msg.splas_wilds;
					if (splas_wilds == null)
					{
						splas_wilds = new global::System.Collections.Generic.List<uint>();
					}
					// Uses the same packed-or-unpacked handling as fields 7 and 13.
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							uint value6 = reader.ReadUInt32();
							splas_wilds.Add(value6);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							var uInt4 = reader.ReadUInt32();
							splas_wilds.Add(uInt4);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 15:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// s_change entries are nested MsgWheelAttrib messages, each read into a fresh
					// instance.
					var s_change = msg.s_change;
					if (s_change == null)
					{
						s_change = new global::System.Collections.Generic.List<MsgWheelAttrib>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val7 = Read(default(MsgWheelAttrib), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						s_change.Add(val7);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 16:
				{
					if (msg == null)
					{
						msg = new MsgSlotsResult();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt5 = reader.ReadUInt64();
					msg.collect_score = uInt5;
					msg.collect_scoreSpecified = true;
					continue;
				}
				}
				// Reached only for field numbers that have no case. The message is still created
				// so the unknown field has somewhere to live; AppendExtensionData keeps it on msg
				// so the matching Write can emit it again.
				if (msg == null)
				{
					msg = new MsgSlotsResult();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			// An empty body still yields a new instance, so this method never returns null.
			if (msg == null)
			{
				msg = new MsgSlotsResult();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// Emits room_type as field 1 only when it is flagged and non-null, then each
		/// collect_mission entry as a separate field 2 sub-message. The exact-type check sends any
		/// subclass to ThrowUnexpectedSubtype, because this layout covers
		/// MsgSlotsRoomFeatureCollect alone.
		/// </summary>
		static void Write(MsgSlotsRoomFeatureCollect msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgSlotsRoomFeatureCollect))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSlotsRoomFeatureCollect), msg.GetType());
			}
			if (msg.room_typeSpecified)
			{
				var str = msg.room_type;
				if (str != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(str, writer);
				}
			}
			var collect_mission = msg.collect_mission;
			if (collect_mission != null)
			{
				var list = collect_mission;
				// The loop compares a uint index against the count cast to uint. A null list is
				// skipped and an empty one writes nothing, so a reader sees no field 2 in either
				// case.
				uint num = 0u;
				while (num < (uint)list.Count)
				{
					var msgSlotsCollect = list[(int)num];
					// Every element gets its own header, so this list goes out unpacked. Read
					// accepts that form by looping on TryReadFieldHeader.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-prefixed span that EndSubItem closes after the
					// nested Write has produced the element's bytes.
					var token = ProtoBuf.ProtoWriter.StartSubItem(msgSlotsCollect, writer);
					Write(msgSlotsCollect, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			// Written after every known field, so unknown fields kept from an earlier read come at
			// the end of the output.
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
		/// <summary>
		/// Mirror of the Write above: field 1 sets room_type, field 2 adds one MsgSlotsCollect per
		/// consecutive header, and any other number is kept as extension data.
		/// </summary>
		static MsgSlotsRoomFeatureCollect Read(MsgSlotsRoomFeatureCollect msg, ProtoBuf.ProtoReader reader)
		{
			ProtoBuf.SubItemToken token;
			int idx;
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomFeatureCollect();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// A null result keeps the previous room_type but still marks it as specified.
					var val = reader.ReadString();
					if (val != null)
					{
						msg.room_type = val;
					}
					msg.room_typeSpecified = true;
					continue;
				}
				case 2:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomFeatureCollect();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var collect_mission = msg.collect_mission;
					if (collect_mission == null)
					{
						collect_mission = new global::System.Collections.Generic.List<MsgSlotsCollect>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val2 = Read(default(MsgSlotsCollect), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						collect_mission.Add(val2);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (msg == null)
				{
					msg = new MsgSlotsRoomFeatureCollect();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			if (msg == null)
			{
				msg = new MsgSlotsRoomFeatureCollect();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// Writes player_list (1), seats (2), slots_machines (3) and room_collect_info (6) as
		/// repeated fields. room_id (4) is written only when flagged, and room_info (5) only when
		/// non-null. The single counter num is shared by all the list loops, which is why each loop
		/// resets it to zero first.
		/// </summary>
		static void Write(MsgSlotsRoomInfo msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgSlotsRoomInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSlotsRoomInfo), msg.GetType());
			}
			uint num;
			var player_list = msg.player_list;
			if (player_list != null)
			{
				var list = player_list;
				num = 0u;
				while (num < (uint)list.Count)
				{
					var msgSlotsPlayerInfo = list[(int)num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var token = ProtoBuf.ProtoWriter.StartSubItem(msgSlotsPlayerInfo, writer);
					Write(msgSlotsPlayerInfo, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			var seats = msg.seats;
			if (seats != null)
			{
				var list2 = seats;
				num = 0u;
				while (num < (uint)list2.Count)
				{
					var value = list2[(int)num];
					// Seats go out unpacked, one varint header per ulong; Read also accepts a
					// packed block. Example: two seats give two header bytes of 0x10, since (2 <<
					// 3) | 0 = 16, each followed by its varint.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
					num++;
				}
			}
			var slots_machines = msg.slots_machines;
			if (slots_machines != null)
			{
				var list3 = slots_machines;
				num = 0u;
				while (num < (uint)list3.Count)
				{
					var msgSlotsMachine = list3[(int)num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					var token = ProtoBuf.ProtoWriter.StartSubItem(msgSlotsMachine, writer);
					Write(msgSlotsMachine, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			if (msg.room_idSpecified)
			{
				var uInt = msg.room_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(uInt, writer);
			}
			MsgBaseRoomInfo msgBaseRoomInfo;
			// Field 5 is a single sub-message with no Specified flag; a null room_info writes
			// nothing.
			if ((msgBaseRoomInfo = msg.room_info) != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				var token = ProtoBuf.ProtoWriter.StartSubItem(msgBaseRoomInfo, writer);
				Write(msgBaseRoomInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			var room_collect_info = msg.room_collect_info;
			if (room_collect_info != null)
			{
				var list4 = room_collect_info;
				num = 0u;
				while (num < (uint)list4.Count)
				{
					var msgSlotsCollect = list4[(int)num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
					var token = ProtoBuf.ProtoWriter.StartSubItem(msgSlotsCollect, writer);
					Write(msgSlotsCollect, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
		/// <summary>
		/// Reads the fields that Write(MsgSlotsRoomInfo) emits. Repeated message fields build fresh
		/// elements, field 2 takes either encoding, and unknown numbers go to extension data.
		/// </summary>
		static MsgSlotsRoomInfo Read(MsgSlotsRoomInfo msg, ProtoBuf.ProtoReader reader)
		{
			ProtoBuf.SubItemToken token;
			int idx;
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var player_list = msg.player_list;
					if (player_list == null)
					{
						player_list = new global::System.Collections.Generic.List<MsgSlotsPlayerInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val = Read(default(MsgSlotsPlayerInfo), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						player_list.Add(val);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 2:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var seats = msg.seats;
					if (seats == null)
					{
						seats = new global::System.Collections.Generic.List<ulong>();
					}
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							ulong value2 = reader.ReadUInt64();
							seats.Add(value2);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							var uInt = reader.ReadUInt64();
							seats.Add(uInt);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				case 3:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var slots_machines = msg.slots_machines;
					if (slots_machines == null)
					{
						slots_machines = new global::System.Collections.Generic.List<MsgSlotsMachine>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val2 = Read(default(MsgSlotsMachine), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						slots_machines.Add(val2);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 4:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt2 = reader.ReadUInt64();
					msg.room_id = uInt2;
					msg.room_idSpecified = true;
					continue;
				}
				case 5:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// Unlike the list fields, the existing room_info is passed to the nested Read,
					// so it can be filled in place instead of replaced by a new instance.
					var room_info = msg.room_info;
					token = ProtoBuf.ProtoReader.StartSubItem(reader);
					var val3 = Read(room_info, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					var msgBaseRoomInfo = val3;
					// A null result leaves room_info unchanged.
					if (msgBaseRoomInfo != null)
					{
						msg.room_info = msgBaseRoomInfo;
					}
					continue;
				}
				case 6:
				{
					if (msg == null)
					{
						msg = new MsgSlotsRoomInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var room_collect_info = msg.room_collect_info;
					if (room_collect_info == null)
					{
						room_collect_info = new global::System.Collections.Generic.List<MsgSlotsCollect>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var val4 = Read(default(MsgSlotsCollect), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						room_collect_info.Add(val4);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (msg == null)
				{
					msg = new MsgSlotsRoomInfo();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			if (msg == null)
			{
				msg = new MsgSlotsRoomInfo();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// Writes each icon as its own field 1 varint; a null icons list leaves only the extension
		/// data.
		/// </summary>
		static void Write(MsgSlotsWheel msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgSlotsWheel))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgSlotsWheel), msg.GetType());
			}
			var icons = msg.icons;
			if (icons != null)
			{
				var list = icons;
				uint num = 0u;
				while (num < (uint)list.Count)
				{
					var value = list[(int)num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteUInt32(value, writer);
					num++;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
		/// <summary>
		/// Accepts icons in packed or unpacked form, with the same branching as the repeated uint
		/// fields of MsgSlotsResult.
		/// </summary>
		static MsgSlotsWheel Read(MsgSlotsWheel msg, ProtoBuf.ProtoReader reader)
		{
			int idx;
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					if (msg == null)
					{
						msg = new MsgSlotsWheel();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var icons = msg.icons;
					if (icons == null)
					{
						icons = new global::System.Collections.Generic.List<uint>();
					}
					if (reader.WireType != ProtoBuf.WireType.String)
					{
						int fieldNumber = reader.FieldNumber;
						do
						{
							uint value = reader.ReadUInt32();
							icons.Add(value);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						var token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
						{
							var uInt = reader.ReadUInt32();
							icons.Add(uInt);
						}
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					continue;
				}
				}
				if (msg == null)
				{
					msg = new MsgSlotsWheel();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			if (msg == null)
			{
				msg = new MsgSlotsWheel();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// count goes out with the SignedVariant wire type, zigzag-encoded so small negative
		/// numbers stay short. Example: -1 is written as 1, and 1 is written as 2. Read must hint
		/// the same wire type, or the values it returns will differ from those written.
		/// </summary>
		static void Write(MsgStatisticsInfo msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgStatisticsInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgStatisticsInfo), msg.GetType());
			}
			if (msg.statistics_idSpecified)
			{
				var uInt = msg.statistics_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(uInt, writer);
			}
			if (msg.countSpecified)
			{
				var value = msg.count;
				// WriteInt64 uses the wire type set by the header, so this pairing is what selects
				// zigzag encoding for count.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
		static MsgStatisticsInfo Read(MsgStatisticsInfo msg, ProtoBuf.ProtoReader reader)
		{
			int idx;
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					if (msg == null)
					{
						msg = new MsgStatisticsInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt = reader.ReadUInt32();
					msg.statistics_id = uInt;
					msg.statistics_idSpecified = true;
					continue;
				}
				case 2:
				{
					if (msg == null)
					{
						msg = new MsgStatisticsInfo();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					// Matches the SignedVariant header written for count by
					// Write(MsgStatisticsInfo).
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					var val = reader.ReadInt64();
					msg.count = val;
					msg.countSpecified = true;
					continue;
				}
				}
				if (msg == null)
				{
					msg = new MsgStatisticsInfo();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			if (msg == null)
			{
				msg = new MsgStatisticsInfo();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// Fields are emitted in field-number order, so the nested MsgStatisticsInfo entries come
		/// before role_id, which is written only when flagged.
		/// </summary>
		static void Write(MsgStatisticsList msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgStatisticsList))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgStatisticsList), msg.GetType());
			}
			var statistics_list = msg.statistics_list;
			if (statistics_list != null)
			{
				var list = statistics_list;
				uint num = 0u;
				while (num < (uint)list.Count)
				{
					var msgStatisticsInfo = list[(int)num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var token = ProtoBuf.ProtoWriter.StartSubItem(msgStatisticsInfo, writer);
					Write(msgStatisticsInfo, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			if (msg.role_idSpecified)
			{
				var uInt = msg.role_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt64(uInt, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
		/// <summary>
		/// Field 1 adds one MsgStatisticsInfo per consecutive header and field 2 sets role_id with
		/// its flag; the rest is kept as extension data.
		/// </summary>
		static MsgStatisticsList Read(MsgStatisticsList msg, ProtoBuf.ProtoReader reader)
		{
			ProtoBuf.SubItemToken token;
			int idx;
			while ((idx = reader.ReadFieldHeader()) > 0)
			{
				switch (idx)
				{
				case 1:
				{
					if (msg == null)
					{
						msg = new MsgStatisticsList();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var statistics_list = msg.statistics_list;
					if (statistics_list == null)
					{
						statistics_list = new global::System.Collections.Generic.List<MsgStatisticsInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is read into its own new MsgStatisticsInfo rather than into
						// a shared instance.
						var val = Read(default(MsgStatisticsInfo), reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						statistics_list.Add(val);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 2:
				{
					if (msg == null)
					{
						msg = new MsgStatisticsList();
						ProtoBuf.ProtoReader.NoteObject(msg, reader);
					}
					var uInt = reader.ReadUInt64();
					msg.role_id = uInt;
					msg.role_idSpecified = true;
					continue;
				}
				}
				if (msg == null)
				{
					msg = new MsgStatisticsList();
					ProtoBuf.ProtoReader.NoteObject(msg, reader);
				}
				reader.AppendExtensionData(msg);
			}
			if (msg == null)
			{
				msg = new MsgStatisticsList();
				ProtoBuf.ProtoReader.NoteObject(msg, reader);
			}
			return msg;
		}
		/// <summary>
		/// Writes template_id and count as uint varints only when their Specified flags are set, so
		/// an unset count is left out rather than written as zero.
		/// </summary>
		static void Write(MsgStoreBuyItem msg, ProtoBuf.ProtoWriter writer)
		{
			if (msg.GetType() != typeof(MsgStoreBuyItem))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgStoreBuyItem), msg.GetType());
			}
			if (msg.template_idSpecified)
			{
				var uInt = msg.template_id;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(uInt, writer);
			}
			if (msg.countSpecified)
			{
				var uInt2 = msg.count;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteUInt32(uInt2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(msg, writer);
		}
	}
}
