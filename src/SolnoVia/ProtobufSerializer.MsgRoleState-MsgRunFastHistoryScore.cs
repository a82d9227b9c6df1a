/*
 * Serializes and deserializes a group of game message types with protobuf-net, as private static
 * Read and Write overloads on the partial ProtobufSerializer TypeModel. Each Write rejects
 * subclasses and emits only fields whose Specified flag is set; string fields are written only
 * when also non-null. Each element of a repeated message field is written as its own
 * length-delimited sub-item, and every Write ends by appending stored unknown fields. Each Read
 * loops over field headers, creates and registers the target object on the first field if none was
 * passed in, switches on field number, and sends unrecognised fields into extension data. Nested
 * messages are handled by calling the matching overload between StartSubItem and EndSubItem, so
 * the overloads call one another recursively.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
	public sealed partial class ProtobufSerializer : TypeModel
	{
		// Read MsgRoleState from b
		private static MsgRoleState Read(MsgRoleState a, ProtoBuf.ProtoReader b)
		{
			int key;
			// ReadFieldHeader returns the next field number, or zero or less at the end of the
			// current sub-item or stream, so the loop consumes just this message's fields; for
			// example the bytes 08 2A decode as field 1, varint wire type, value 42.
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						// The instance is created lazily on the first field, so a caller that
						// passes an existing object keeps filling that one; NoteObject registers
						// the new instance with the reader before any of its fields are read.
						if (a == null)
						{
							MsgRoleState o_case_1 = new MsgRoleState();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						ulong role_id = b.ReadUInt64();

						a.role_id = role_id;
						// The Specified flag records that the field was present on the wire, which
						// is what the matching Write checks; a value of zero read here still
						// counts as present.
						a.role_idSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRoleState o_case_2 = new MsgRoleState();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						uint state = b.ReadUInt32();

						a.state = state;
						a.stateSpecified = true;
						break;

					default:
						// Any field number not handled by a case above is stored on the object as
						// extension data, so AppendExtensionData in Write can emit it again
						// unchanged.
						if (a == null)
						{
							MsgRoleState o_default = new MsgRoleState();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			// A body with no field headers at all still yields a new, registered instance, so
			// callers never get null back from this method.
			if (a == null)
			{
				MsgRoleState o_empty = new MsgRoleState();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRoleStateCount to b
		private static void Write(MsgRoleStateCount a, ProtoBuf.ProtoWriter b)
		{
			// Exact type check: a subclass instance could carry fields this overload does not
			// know, so ThrowUnexpectedSubtype throws instead of writing a partial message.
			if (a.GetType() != typeof(MsgRoleStateCount))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoleStateCount), a.GetType());
			}

			List<MsgRoleState> role_state = a.role_state;
			// A null or empty list writes nothing. Each element gets its own header; for field 1
			// with length-delimited wire type 2 the tag byte is 0x0A.
			if (role_state != null)
			{
				foreach (MsgRoleState item in role_state)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);

					// StartSubItem and EndSubItem bracket the nested Write so the writer can place
					// the element's byte length before its contents; they must be called in
					// matched pairs using the token returned here.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			// Extension data goes last, after the known fields, re-emitting whatever Read kept
			// because it did not recognise the field number.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRoleStateCount from b
		private static MsgRoleStateCount Read(MsgRoleStateCount a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRoleStateCount o_case_1 = new MsgRoleStateCount();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						// The elements read below are added to role_state, which is the object's
						// existing list or a new one made here when it has none.
						List<MsgRoleState> role_state = a.role_state;
						if (role_state == null)
						{
							role_state = new List<MsgRoleState>();
						}

						// The current field number is saved so TryReadFieldHeader can keep reading
						// consecutive elements of the same repeated field in one pass; a header
						// with a different number is left unread for the outer ReadFieldHeader
						// loop.
						int field = b.FieldNumber;
						do
						{
							List<MsgRoleState> collection = role_state;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							// Passing a typed null selects the MsgRoleState overload and makes it
							// create and register a fresh element for each sub-item.
							MsgRoleState value = Read((MsgRoleState)null, b);

							// EndSubItem closes the element opened by StartSubItem and returns the
							// reader to the enclosing message, so the token must be the one
							// obtained for this element.
							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(field));
						break;

					default:
						if (a == null)
						{
							MsgRoleStateCount o_default = new MsgRoleStateCount();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRoleStateCount o_empty = new MsgRoleStateCount();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRoomInfo to b
		private static void Write(MsgRoomInfo a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRoomInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoomInfo), a.GetType());
			}

			// game_type is written only when the flag is set and the string is non-null; a set
			// flag with a null string writes nothing, so the field is absent on the next read.
			if (a.game_typeSpecified)
			{
				string game_type = a.game_type;

				if (game_type != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.ProtoWriter.WriteString(game_type, b);
				}
			}

			// Field 2 elements are all written before any field 3 element, so on the wire each
			// repeated field forms one contiguous run.
			List<MsgRoomInfoList> info_list = a.info_list;
			if (info_list != null)
			{
				foreach (MsgRoomInfoList item in info_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);

					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			List<MsgApplyRoomList> apply_list = a.apply_list;
			if (apply_list != null)
			{
				foreach (MsgApplyRoomList item in apply_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);

					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRoomInfo from b
		private static MsgRoomInfo Read(MsgRoomInfo a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRoomInfo o_case_1 = new MsgRoomInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						// Only a non-null result replaces game_type, while game_typeSpecified is
						// set whenever the field appears on the wire.
						string game_type = b.ReadString();

						if (game_type != null)
						{
							a.game_type = game_type;
						}

						a.game_typeSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRoomInfo o_case_2 = new MsgRoomInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						List<MsgRoomInfoList> info_list = a.info_list;
						if (info_list == null)
						{
							info_list = new List<MsgRoomInfoList>();
						}

						// Same run-reading pattern: three back-to-back field 2 elements are read
						// in this one case, while a field 3 header in between ends the run and a
						// later field 2 run enters this case again.
						int info_field = b.FieldNumber;
						do
						{
							List<MsgRoomInfoList> collection = info_list;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							MsgRoomInfoList value = Read((MsgRoomInfoList)null, b);

							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(info_field));
						break;

					case 3:
						if (a == null)
						{
							MsgRoomInfo o_case_3 = new MsgRoomInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_3, b);
							a = o_case_3;
						}

						List<MsgApplyRoomList> apply_list = a.apply_list;
						if (apply_list == null)
						{
							apply_list = new List<MsgApplyRoomList>();
						}

						// Elements of field 3 are read with the MsgApplyRoomList overload; the run
						// stops at the first header whose field number is not 3.
						int apply_field = b.FieldNumber;
						do
						{
							List<MsgApplyRoomList> collection = apply_list;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							MsgApplyRoomList value = Read((MsgApplyRoomList)null, b);

							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(apply_field));
						break;

					default:
						if (a == null)
						{
							MsgRoomInfo o_default = new MsgRoomInfo();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRoomInfo o_empty = new MsgRoomInfo();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRoomInfoList to b
		private static void Write(MsgRoomInfoList a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRoomInfoList))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoomInfoList), a.GetType());
			}

			// Same rule as the other string fields: both the Specified flag and a non-null value
			// are needed for room_type to be written.
			if (a.room_typeSpecified)
			{
				string room_type = a.room_type;

				if (room_type != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
					ProtoBuf.ProtoWriter.WriteString(room_type, b);
				}
			}

			// Unsigned scalars use the Variant wire type; the header for field 2 is byte 0x10, and
			// a timeID of 300 then follows as the two varint bytes AC 02.
			if (a.timeIDSpecified)
			{
				uint timeID = a.timeID;

				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(timeID, b);
			}

			if (a.room_numSpecified)
			{
				uint room_num = a.room_num;

				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(room_num, b);
			}

			if (a.player_numSpecified)
			{
				uint player_num = a.player_num;

				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(player_num, b);
			}

			// Appending extension data after field 4 keeps unknown fields read earlier by the
			// MsgRoomInfoList Read.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRoomInfoList from b
		private static MsgRoomInfoList Read(MsgRoomInfoList a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRoomInfoList o_case_1 = new MsgRoomInfoList();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						// The flag is set even when ReadString gives null, in which case room_type
						// keeps its previous value.
						string room_type = b.ReadString();

						if (room_type != null)
						{
							a.room_type = room_type;
						}

						a.room_typeSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRoomInfoList o_case_2 = new MsgRoomInfoList();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						// Fields 2 to 4 are plain 32-bit varints; each read stores the value and
						// marks the field present in one step.
						uint timeID = b.ReadUInt32();

						a.timeID = timeID;
						a.timeIDSpecified = true;
						break;

					case 3:
						if (a == null)
						{
							MsgRoomInfoList o_case_3 = new MsgRoomInfoList();
							ProtoBuf.ProtoReader.NoteObject(o_case_3, b);
							a = o_case_3;
						}

						uint room_num = b.ReadUInt32();

						a.room_num = room_num;
						a.room_numSpecified = true;
						break;

					case 4:
						if (a == null)
						{
							MsgRoomInfoList o_case_4 = new MsgRoomInfoList();
							ProtoBuf.ProtoReader.NoteObject(o_case_4, b);
							a = o_case_4;
						}

						uint player_num = b.ReadUInt32();

						a.player_num = player_num;
						a.player_numSpecified = true;
						break;

					default:
						if (a == null)
						{
							MsgRoomInfoList o_default = new MsgRoomInfoList();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRoomInfoList o_empty = new MsgRoomInfoList();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRoulette to b
		private static void Write(MsgRoulette a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRoulette))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRoulette), a.GetType());
			}

			// angle is a 32-bit varint under field 1, tag byte 0x08.
			if (a.angleSpecified)
			{
				uint angle = a.angle;

				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(angle, b);
			}

			// add_money and curr_money are 64-bit and use WriteUInt64, so values up to 2^64-1 fit
			// and the largest take ten varint bytes.
			if (a.add_moneySpecified)
			{
				ulong add_money = a.add_money;

				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt64(add_money, b);
			}

			if (a.curr_moneySpecified)
			{
				ulong curr_money = a.curr_money;

				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt64(curr_money, b);
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRoulette from b
		private static MsgRoulette Read(MsgRoulette a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRoulette o_case_1 = new MsgRoulette();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						uint angle = b.ReadUInt32();

						a.angle = angle;
						a.angleSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRoulette o_case_2 = new MsgRoulette();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						// The 64-bit reads mirror WriteUInt64 in the Write overload, so add_money
						// and curr_money round-trip at full width.
						ulong add_money = b.ReadUInt64();

						a.add_money = add_money;
						a.add_moneySpecified = true;
						break;

					case 3:
						if (a == null)
						{
							MsgRoulette o_case_3 = new MsgRoulette();
							ProtoBuf.ProtoReader.NoteObject(o_case_3, b);
							a = o_case_3;
						}

						ulong curr_money = b.ReadUInt64();

						a.curr_money = curr_money;
						a.curr_moneySpecified = true;
						break;

					default:
						if (a == null)
						{
							MsgRoulette o_default = new MsgRoulette();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRoulette o_empty = new MsgRoulette();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRunFastActon to b
		private static void Write(MsgRunFastActon a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRunFastActon))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastActon), a.GetType());
			}

			// Fields are written in ascending field number, with the scalar fields 1, 2, 4 and 5
			// and the repeated message fields 3 and 6 interleaved in that order.
			if (a.new_actionidSpecified)
			{
				ulong new_actionid = a.new_actionid;

				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt64(new_actionid, b);
			}

			if (a.old_actionidSpecified)
			{
				ulong old_actionid = a.old_actionid;

				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt64(old_actionid, b);
			}

			// Each played card becomes its own field 3 sub-item with tag byte 0x1A, written by the
			// MsgRunFastCardInfo overload.
			List<MsgRunFastCardInfo> last_out_card = a.last_out_card;
			if (last_out_card != null)
			{
				foreach (MsgRunFastCardInfo item in last_out_card)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);

					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			if (a.last_out_typeSpecified)
			{
				uint last_out_type = a.last_out_type;

				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(last_out_type, b);
			}

			if (a.wikSpecified)
			{
				uint wik = a.wik;

				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(wik, b);
			}

			// Each player becomes its own field 6 sub-item with tag byte 0x32, written by the
			// MsgRunFastPlayer overload.
			List<MsgRunFastPlayer> player_list = a.player_list;
			if (player_list != null)
			{
				foreach (MsgRunFastPlayer item in player_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);

					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			// Unknown fields kept on the object are appended after all six known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRunFastActon from b
		private static MsgRunFastActon Read(MsgRunFastActon a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRunFastActon o_case_1 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						ulong new_actionid = b.ReadUInt64();

						a.new_actionid = new_actionid;
						a.new_actionidSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRunFastActon o_case_2 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						ulong old_actionid = b.ReadUInt64();

						a.old_actionid = old_actionid;
						a.old_actionidSpecified = true;
						break;

					case 3:
						if (a == null)
						{
							MsgRunFastActon o_case_3 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_3, b);
							a = o_case_3;
						}

						List<MsgRunFastCardInfo> last_out_card = a.last_out_card;
						if (last_out_card == null)
						{
							last_out_card = new List<MsgRunFastCardInfo>();
						}

						// Consecutive field 3 headers are read here as one run of
						// MsgRunFastCardInfo elements; any other header returns control to the
						// outer switch.
						int card_field = b.FieldNumber;
						do
						{
							List<MsgRunFastCardInfo> collection = last_out_card;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							MsgRunFastCardInfo value = Read((MsgRunFastCardInfo)null, b);

							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(card_field));
						break;

					case 4:
						if (a == null)
						{
							MsgRunFastActon o_case_4 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_4, b);
							a = o_case_4;
						}

						uint last_out_type = b.ReadUInt32();

						a.last_out_type = last_out_type;
						a.last_out_typeSpecified = true;
						break;

					case 5:
						if (a == null)
						{
							MsgRunFastActon o_case_5 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_5, b);
							a = o_case_5;
						}

						uint wik = b.ReadUInt32();

						a.wik = wik;
						a.wikSpecified = true;
						break;

					case 6:
						if (a == null)
						{
							MsgRunFastActon o_case_6 = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_case_6, b);
							a = o_case_6;
						}

						List<MsgRunFastPlayer> player_list = a.player_list;
						if (player_list == null)
						{
							player_list = new List<MsgRunFastPlayer>();
						}

						// Consecutive field 6 headers form one run of MsgRunFastPlayer elements,
						// read the same way as the cards in case 3.
						int player_field = b.FieldNumber;
						do
						{
							List<MsgRunFastPlayer> collection = player_list;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							MsgRunFastPlayer value = Read((MsgRunFastPlayer)null, b);

							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(player_field));
						break;

					default:
						if (a == null)
						{
							MsgRunFastActon o_default = new MsgRunFastActon();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRunFastActon o_empty = new MsgRunFastActon();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRunFastAllHistoryScore to b
		private static void Write(MsgRunFastAllHistoryScore a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRunFastAllHistoryScore))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastAllHistoryScore), a.GetType());
			}

			// Field 1 is the only known field, so the message body is a run of
			// MsgRunFastHistorySingleScore sub-items followed by any extension data.
			List<MsgRunFastHistorySingleScore> room_score = a.room_score;
			if (room_score != null)
			{
				foreach (MsgRunFastHistorySingleScore item in room_score)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);

					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);

					Write(item, b);
					ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRunFastAllHistoryScore from b
		private static MsgRunFastAllHistoryScore Read(MsgRunFastAllHistoryScore a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRunFastAllHistoryScore o_case_1 = new MsgRunFastAllHistoryScore();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						List<MsgRunFastHistorySingleScore> room_score = a.room_score;
						if (room_score == null)
						{
							room_score = new List<MsgRunFastHistorySingleScore>();
						}

						int field = b.FieldNumber;
						do
						{
							List<MsgRunFastHistorySingleScore> collection = room_score;

							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);

							// Each sub-item is read by the MsgRunFastHistorySingleScore overload,
							// which creates a fresh element because null is passed.
							MsgRunFastHistorySingleScore value = Read((MsgRunFastHistorySingleScore)null, b);

							ProtoBuf.ProtoReader.EndSubItem(token, b);

							collection.Add(value);
						} while (b.TryReadFieldHeader(field));
						break;

					default:
						if (a == null)
						{
							MsgRunFastAllHistoryScore o_default = new MsgRunFastAllHistoryScore();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRunFastAllHistoryScore o_empty = new MsgRunFastAllHistoryScore();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRunFastCardInfo to b
		private static void Write(MsgRunFastCardInfo a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRunFastCardInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastCardInfo), a.GetType());
			}

			// card is the single known field, a 32-bit varint under field 1.
			if (a.cardSpecified)
			{
				uint card = a.card;

				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(card, b);
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRunFastCardInfo from b
		private static MsgRunFastCardInfo Read(MsgRunFastCardInfo a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRunFastCardInfo o_case_1 = new MsgRunFastCardInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						// Any other field in a card sub-item falls to the default case and is kept
						// as extension data on that card.
						uint card = b.ReadUInt32();

						a.card = card;
						a.cardSpecified = true;
						break;

					default:
						if (a == null)
						{
							MsgRunFastCardInfo o_default = new MsgRunFastCardInfo();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRunFastCardInfo o_empty = new MsgRunFastCardInfo();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRunFastGameOverInfo to b
		private static void Write(MsgRunFastGameOverInfo a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRunFastGameOverInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastGameOverInfo), a.GetType());
			}

			if (a.role_idSpecified)
			{
				ulong role_id = a.role_id;

				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt64(role_id, b);
			}

			// max_score is signed and written with WriteInt64 as a plain varint without zigzag
			// encoding, so 1 takes one byte while -1 takes ten.
			if (a.max_scoreSpecified)
			{
				long max_score = a.max_score;

				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt64(max_score, b);
			}

			// zhadan_count, win_count and lose_count are 32-bit unsigned varints under fields 3, 4
			// and 5, each gated by its own Specified flag.
			if (a.zhadan_countSpecified)
			{
				uint zhadan_count = a.zhadan_count;

				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(zhadan_count, b);
			}

			if (a.win_countSpecified)
			{
				uint win_count = a.win_count;

				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(win_count, b);
			}

			if (a.lose_countSpecified)
			{
				uint lose_count = a.lose_count;

				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(lose_count, b);
			}

			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}

		// Read MsgRunFastGameOverInfo from b
		private static MsgRunFastGameOverInfo Read(MsgRunFastGameOverInfo a, ProtoBuf.ProtoReader b)
		{
			int key;
			while ((key = b.ReadFieldHeader()) > 0)
			{
				switch (key)
				{
					case 1:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_case_1 = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_1, b);
							a = o_case_1;
						}

						ulong role_id = b.ReadUInt64();

						a.role_id = role_id;
						a.role_idSpecified = true;
						break;

					case 2:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_case_2 = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_2, b);
							a = o_case_2;
						}

						// ReadInt64 decodes the two's-complement varint written by WriteInt64, so
						// a negative max_score comes back with its sign.
						long max_score = b.ReadInt64();

						a.max_score = max_score;
						a.max_scoreSpecified = true;
						break;

					case 3:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_case_3 = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_3, b);
							a = o_case_3;
						}

						uint zhadan_count = b.ReadUInt32();

						a.zhadan_count = zhadan_count;
						a.zhadan_countSpecified = true;
						break;

					case 4:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_case_4 = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_4, b);
							a = o_case_4;
						}

						uint win_count = b.ReadUInt32();

						a.win_count = win_count;
						a.win_countSpecified = true;
						break;

					case 5:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_case_5 = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_case_5, b);
							a = o_case_5;
						}

						uint lose_count = b.ReadUInt32();

						a.lose_count = lose_count;
						a.lose_countSpecified = true;
						break;

					default:
						if (a == null)
						{
							MsgRunFastGameOverInfo o_default = new MsgRunFastGameOverInfo();
							ProtoBuf.ProtoReader.NoteObject(o_default, b);
							a = o_default;
						}

						b.AppendExtensionData(a);
						break;
				}
			}

			if (a == null)
			{
				MsgRunFastGameOverInfo o_empty = new MsgRunFastGameOverInfo();
				ProtoBuf.ProtoReader.NoteObject(o_empty, b);
				return o_empty;
			}

			return a;
		}

		// Write MsgRunFastHistoryScore to b
		private static void Write(MsgRunFastHistoryScore a, ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(MsgRunFastHistoryScore))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRunFastHistoryScore), a.GetType());
			}

			// game_count is written only when game_countSpecified is set, as field 1 with tag byte
			// 0x08.
			if (a.game_countSpecified)
			{
				uint game_count = a.game_count;

				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteUInt32(game_count, b);
			}

			// score uses the same signed, non-zigzag Int64 encoding as max_score, so negative
			// scores cost ten bytes on the wire.
			if (a.scoreSpecified)
			{
				long score = a.score;

				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt64(score, b);
			}

			// Extension data follows the two known fields, as in every other Write overload here.
			ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
