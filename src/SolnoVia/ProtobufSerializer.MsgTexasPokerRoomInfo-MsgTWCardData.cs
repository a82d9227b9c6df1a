/*
 * Serializes and deserializes several message types in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Read method loops over field headers and
 * switches on the field number. It creates its target only when the first field arrives and
 * registers it with NoteObject. It stores each value together with a matching Specified flag, and
 * it keeps unrecognised fields as extension data. Each Write method first rejects subclasses. It
 * then emits only the fields whose Specified flag is set, or whose list is non-null, and finishes
 * by appending the stored extension data so unknown fields survive a round trip. Nested messages
 * are bracketed by StartSubItem and EndSubItem and handled by the matching overload of this
 * partial class.
 */
namespace SolnoVia {
	using System;
	using ProtoBuf;
	using ProtoBuf.Meta;
	using System.Collections.Generic;

	public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Fills a, or a new instance if a is null, with fields read until the current message or
		/// sub-item ends. Fields may arrive in any order, and a scalar field that repeats
		/// overwrites the earlier value.
		/// </summary>
		private static MsgTexasPokerRoomInfo Read(MsgTexasPokerRoomInfo a, ProtoReader b)
		{
			TTexasPokerState r = default(TTexasPokerState);
			int num;
			// ReadFieldHeader returns 0 at the end of the enclosing message or length-limited
			// sub-item, so this loop stops exactly at that boundary.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					{
						// The instance is built lazily in every case, so a caller-supplied object
						// is filled in place. NoteObject registers the new instance with the
						// reader before any of its fields are read.
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo, b);
							a = msgTexasPokerRoomInfo;
						}
						// Maps the wire integer to a state by an explicit table instead of a cast.
						// For example, wire value 8 becomes TTEXASPOKERSTATE_FLOP, and any value
						// outside 0 to 17 goes to the default branch.
						int num2 = b.ReadInt32();
						switch (num2)
						{
						case 0:
							r = TTexasPokerState.TTEXASPOKERSTATE_FREE;
							break;
						case 1:
							r = TTexasPokerState.TTEXASPOKERSTATE_PREPARE;
							break;
						case 2:
							r = TTexasPokerState.TTEXASPOKERSTATE_SHUFFLING_CARD;
							break;
						case 3:
							r = TTexasPokerState.TTEXASPOKERSTATE_SMALL_BLIND;
							break;
						case 4:
							r = TTexasPokerState.TTEXASPOKERSTATE_BIG_BLIND;
							break;
						case 5:
							r = TTexasPokerState.TTEXASPOKERSTATE_BET;
							break;
						case 6:
							r = TTexasPokerState.TTEXASPOKERSTATE_SEND_CARD;
							break;
						case 7:
							r = TTexasPokerState.TTEXASPOKERSTATE_PREFLOP;
							break;
						case 8:
							r = TTexasPokerState.TTEXASPOKERSTATE_FLOP;
							break;
						case 9:
							r = TTexasPokerState.TTEXASPOKERSTATE_TURN;
							break;
						case 10:
							r = TTexasPokerState.TTEXASPOKERSTATE_RIVER;
							break;
						case 11:
							r = TTexasPokerState.TTEXASPOKERSTATE_COMPARECARD;
							break;
						case 12:
							r = TTexasPokerState.TTEXASPOKERSTATE_RUNNING;
							break;
						case 13:
							r = TTexasPokerState.TTEXASPOKERSTATE_TALLY;
							break;
						case 14:
							r = TTexasPokerState.TTEXASPOKERSTATE_LOGIN;
							break;
						case 15:
							r = TTexasPokerState.TTEXASPOKERSTATE_LOGOUT;
							break;
						case 16:
							r = TTexasPokerState.TTEXASPOKERSTATE_DEAD;
							break;
						case 17:
							r = TTexasPokerState.TTEXASPOKERSTATE_END;
							break;
						default:
							// Throws for an undefined state number, so the assignment below only
							// runs for values 0 to 17.
							b.ThrowEnumException(typeof(TTexasPokerState), num2);
							break;
						}
						TTexasPokerState room_state = r;
						a.room_state = room_state;
						// Setting the flag records that the field was present, so a state of 0
						// (FREE) is still distinguished from an absent field.
						a.room_stateSpecified = true;
						break;
					}
				case 2:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo2 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo2, b);
							a = msgTexasPokerRoomInfo2;
						}
						List<MsgTexasPokerPlayerInfo> list = a.player_list;
						if (list == null)
						{
							list = new List<MsgTexasPokerPlayerInfo>();
						}
						// Remembers this field number so the loop below consumes only immediately
						// following headers with the same number. Any other header is left for the
						// outer loop.
						int fieldNumber = b.FieldNumber;
						do
						{
							List<MsgTexasPokerPlayerInfo> playerList = list;
							SubItemToken token = ProtoReader.StartSubItem(b);
							// Each player is a length-delimited sub-message. Passing default makes
							// the nested Read create a fresh instance for every element.
							MsgTexasPokerPlayerInfo playerInfo = ProtobufSerializer.Read(default(MsgTexasPokerPlayerInfo), b);
							ProtoReader.EndSubItem(token, b);
							playerList.Add(playerInfo);
						}
						while (b.TryReadFieldHeader(fieldNumber));
						break;
					}
				case 3:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo3 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo3, b);
							a = msgTexasPokerRoomInfo3;
						}
						List<uint> list2 = a.center_card;
						if (list2 == null)
						{
							list2 = new List<uint>();
						}
						// Repeated numeric fields can arrive unpacked, with one header per value,
						// or packed, as a single length-delimited run. For example, tag 3 value 5
						// followed by tag 3 value 9 takes the first branch and adds 5 and 9. A
						// single tag 3 with a 2-byte payload takes the second branch.
						if (b.WireType != WireType.String)
						{
							int fieldNumber2 = b.FieldNumber;
							do
							{
								list2.Add(b.ReadUInt32());
							}
							while (b.TryReadFieldHeader(fieldNumber2));
						}
						else
						{
							SubItemToken token2 = ProtoReader.StartSubItem(b);
							// HasSubValue returns true until the packed payload's length is used
							// up, so each pass decodes one varint from it.
							while (ProtoReader.HasSubValue(WireType.Variant, b))
							{
								list2.Add(b.ReadUInt32());
							}
							ProtoReader.EndSubItem(token2, b);
						}
						break;
					}
				case 4:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo4 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo4, b);
							a = msgTexasPokerRoomInfo4;
						}
						List<uint> list3 = a.self_card;
						if (list3 == null)
						{
							list3 = new List<uint>();
						}
						// Same two-form decoding as center_card, applied to self_card.
						if (b.WireType != WireType.String)
						{
							int fieldNumber3 = b.FieldNumber;
							do
							{
								list3.Add(b.ReadUInt32());
							}
							while (b.TryReadFieldHeader(fieldNumber3));
						}
						else
						{
							SubItemToken token3 = ProtoReader.StartSubItem(b);
							while (ProtoReader.HasSubValue(WireType.Variant, b))
							{
								list3.Add(b.ReadUInt32());
							}
							ProtoReader.EndSubItem(token3, b);
						}
						break;
					}
				case 5:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo5 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo5, b);
							a = msgTexasPokerRoomInfo5;
						}
						// Read as an unsigned 64-bit varint. Its Specified flag marks presence
						// even when the value is 0.
						ulong run_time = b.ReadUInt64();
						a.run_time = run_time;
						a.run_timeSpecified = true;
						break;
					}
				case 6:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo6 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo6, b);
							a = msgTexasPokerRoomInfo6;
						}
						ulong total_pour = b.ReadUInt64();
						a.total_pour = total_pour;
						a.total_pourSpecified = true;
						break;
					}
				case 7:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo7 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo7, b);
							a = msgTexasPokerRoomInfo7;
						}
						List<ulong> list4 = a.seats;
						if (list4 == null)
						{
							list4 = new List<ulong>();
						}
						// Seats use the same packed or unpacked handling, but each element is
						// decoded as a 64-bit unsigned varint.
						if (b.WireType != WireType.String)
						{
							int fieldNumber4 = b.FieldNumber;
							do
							{
								list4.Add(b.ReadUInt64());
							}
							while (b.TryReadFieldHeader(fieldNumber4));
						}
						else
						{
							SubItemToken token4 = ProtoReader.StartSubItem(b);
							while (ProtoReader.HasSubValue(WireType.Variant, b))
							{
								list4.Add(b.ReadUInt64());
							}
							ProtoReader.EndSubItem(token4, b);
						}
						break;
					}
				case 8:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo8 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo8, b);
							a = msgTexasPokerRoomInfo8;
						}
						ulong action = b.ReadUInt64();
						a.action = action;
						a.actionSpecified = true;
						break;
					}
				case 9:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo9 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo9, b);
							a = msgTexasPokerRoomInfo9;
						}
						ulong largeCoins = b.ReadUInt64();
						a.largeCoins = largeCoins;
						a.largeCoinsSpecified = true;
						break;
					}
				case 10:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo10 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo10, b);
							a = msgTexasPokerRoomInfo10;
						}
						uint maker = b.ReadUInt32();
						a.maker = maker;
						a.makerSpecified = true;
						break;
					}
				case 11:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo11 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo11, b);
							a = msgTexasPokerRoomInfo11;
						}
						ulong roomID = b.ReadUInt64();
						a.roomID = roomID;
						a.roomIDSpecified = true;
						break;
					}
				case 12:
					{
						if (a == null)
						{
							MsgTexasPokerRoomInfo msgTexasPokerRoomInfo12 = new MsgTexasPokerRoomInfo();
							ProtoReader.NoteObject(msgTexasPokerRoomInfo12, b);
							a = msgTexasPokerRoomInfo12;
						}
						// The existing room_info is handed to the nested Read, so incoming fields
						// merge into it rather than replacing it.
						MsgBaseRoomInfo roomInfo = a.room_info;
						SubItemToken token5 = ProtoReader.StartSubItem(b);
						MsgBaseRoomInfo msgBaseRoomInfo = ProtobufSerializer.Read(roomInfo, b);
						ProtoReader.EndSubItem(token5, b);
						MsgBaseRoomInfo msgBaseRoomInfo2 = msgBaseRoomInfo;
						// Only a non-null result replaces the current room_info.
						if (msgBaseRoomInfo2 != null)
						{
							a.room_info = msgBaseRoomInfo2;
						}
						break;
					}
				// Unknown field numbers are copied into the instance's extension data, and the
				// Write side appends them back out.
				default:
					if (a == null)
					{
						MsgTexasPokerRoomInfo msgTexasPokerRoomInfo13 = new MsgTexasPokerRoomInfo();
						ProtoReader.NoteObject(msgTexasPokerRoomInfo13, b);
						a = msgTexasPokerRoomInfo13;
					}
					b.AppendExtensionData(a);
					break;
				}
			}
			// An empty message or sub-item still yields an instance instead of null.
			if (a == null)
			{
				MsgTexasPokerRoomInfo msgTexasPokerRoomInfo14 = new MsgTexasPokerRoomInfo();
				ProtoReader.NoteObject(msgTexasPokerRoomInfo14, b);
				a = msgTexasPokerRoomInfo14;
			}
			return a;
		}

		/// <summary>
		/// Writes MsgTickCathetic as up to three varint fields, numbered 1 to 3, followed by any
		/// stored extension data.
		/// </summary>
		private static void Write(MsgTickCathetic a, ProtoWriter b)
		{
			// Only the exact type is accepted. A subclass instance throws before anything is
			// written.
			if (@a.GetType() != typeof(MsgTickCathetic))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTickCathetic), @a.GetType());
			}
			// Each field is written only when its Specified flag is true. For example, with
			// role_idSpecified false and cathectic_count 0 but flagged, only field 2 with value 0
			// is emitted.
			if (a.role_idSpecified)
			{
				ulong num = a.role_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(num, b);
			}
			if (a.cathectic_countSpecified)
			{
				uint num2 = a.cathectic_count;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num2, b);
			}
			if (a.stateSpecified)
			{
				uint num3 = a.state;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num3, b);
			}
			// Extension data captured by the Read below is written after the known fields.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MsgTickCathetic with the same lazy-creation loop. Each case stores its value and
		/// sets the matching Specified flag, so a later Write emits exactly the fields that were
		/// received.
		/// </summary>
		private static MsgTickCathetic Read(MsgTickCathetic a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						MsgTickCathetic msgTickCathetic = new MsgTickCathetic();
						ProtoReader.NoteObject(msgTickCathetic, b);
						a = msgTickCathetic;
					}
					ulong role_id = b.ReadUInt64();
					a.role_id = role_id;
					a.role_idSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						MsgTickCathetic msgTickCathetic2 = new MsgTickCathetic();
						ProtoReader.NoteObject(msgTickCathetic2, b);
						a = msgTickCathetic2;
					}
					uint cathectic_count = b.ReadUInt32();
					a.cathectic_count = cathectic_count;
					a.cathectic_countSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						MsgTickCathetic msgTickCathetic3 = new MsgTickCathetic();
						ProtoReader.NoteObject(msgTickCathetic3, b);
						a = msgTickCathetic3;
					}
					uint state = b.ReadUInt32();
					a.state = state;
					a.stateSpecified = true;
					break;
				}
				default:
					if (a == null)
					{
						MsgTickCathetic msgTickCathetic4 = new MsgTickCathetic();
						ProtoReader.NoteObject(msgTickCathetic4, b);
						a = msgTickCathetic4;
					}
					// Unknown fields are kept on the instance instead of being discarded.
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null)
			{
				MsgTickCathetic msgTickCathetic5 = new MsgTickCathetic();
				ProtoReader.NoteObject(msgTickCathetic5, b);
				a = msgTickCathetic5;
			}
			return a;
		}

		/// <summary>
		/// Writes MsgTip as two 64-bit varints (fields 1 and 2) and one 32-bit varint (field 3),
		/// each gated by its Specified flag.
		/// </summary>
		private static void Write(MsgTip a, ProtoWriter b)
		{
			// Rejects subclasses, as the other Write overloads do.
			if (@a.GetType() != typeof(MsgTip))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTip), @a.GetType());
			}
			if (a.src_pidSpecified)
			{
				ulong num = a.src_pid;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(num, b);
			}
			if (a.dec_pidSpecified)
			{
				ulong num2 = a.dec_pid;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt64(num2, b);
			}
			if (a.tip_typeSpecified)
			{
				uint num3 = a.tip_type;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num3, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MsgTip using the field numbers written above. A field that is absent keeps its
		/// flag unchanged on a supplied instance, or false on a new one.
		/// </summary>
		private static MsgTip Read(MsgTip a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						MsgTip msgTip = new MsgTip();
						ProtoReader.NoteObject(msgTip, b);
						a = msgTip;
					}
					ulong src_pid = b.ReadUInt64();
					a.src_pid = src_pid;
					a.src_pidSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						MsgTip msgTip2 = new MsgTip();
						ProtoReader.NoteObject(msgTip2, b);
						a = msgTip2;
					}
					ulong dec_pid = b.ReadUInt64();
					a.dec_pid = dec_pid;
					a.dec_pidSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						MsgTip msgTip3 = new MsgTip();
						ProtoReader.NoteObject(msgTip3, b);
						a = msgTip3;
					}
					uint tip_type = b.ReadUInt32();
					a.tip_type = tip_type;
					a.tip_typeSpecified = true;
					break;
				}
				default:
					if (a == null)
					{
						MsgTip msgTip4 = new MsgTip();
						ProtoReader.NoteObject(msgTip4, b);
						a = msgTip4;
					}
					// Unknown fields are kept as extension data for the next Write.
					b.AppendExtensionData(a);
					break;
				}
			}
			if (a == null)
			{
				MsgTip msgTip5 = new MsgTip();
				ProtoReader.NoteObject(msgTip5, b);
				a = msgTip5;
			}
			return a;
		}

		/// <summary>
		/// Writes MsgTipItem. Scalars are gated by Specified flags, and rec_pids is written
		/// whenever its list is non-null.
		/// </summary>
		private static void Write(MsgTipItem a, ProtoWriter b)
		{
			if (@a.GetType() != typeof(MsgTipItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTipItem), @a.GetType());
			}
			if (a.item_idSpecified)
			{
				ulong num = a.item_id;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(num, b);
			}
			if (a.store_idSpecified)
			{
				uint num2 = a.store_id;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num2, b);
			}
			if (a.countSpecified)
			{
				uint num3 = a.count;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num3, b);
			}
			// rec_pids is written unpacked, with one field-4 header per element. A null list and
			// an empty list both produce no bytes, so the reader cannot tell them apart.
			List<ulong> rec_pids = a.rec_pids;
			if (rec_pids != null)
			{
				List<ulong> pids = rec_pids;
				foreach (ulong current in pids)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
					ProtoWriter.WriteUInt64(current, b);
				}
			}
			// template_id comes after the list and uses field number 5.
			if (a.template_idSpecified)
			{
				uint num4 = a.template_id;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num4, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MsgTipItem. Field 4 accepts both the unpacked form this file writes and the packed
		/// form.
		/// </summary>
		private static MsgTipItem Read(MsgTipItem a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						MsgTipItem msgTipItem = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem, b);
						a = msgTipItem;
					}
					ulong item_id = b.ReadUInt64();
					a.item_id = item_id;
					a.item_idSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						MsgTipItem msgTipItem2 = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem2, b);
						a = msgTipItem2;
					}
					uint store_id = b.ReadUInt32();
					a.store_id = store_id;
					a.store_idSpecified = true;
					break;
				}
				case 3:
				{
					if (a == null)
					{
						MsgTipItem msgTipItem3 = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem3, b);
						a = msgTipItem3;
					}
					uint count = b.ReadUInt32();
					a.count = count;
					a.countSpecified = true;
					break;
				}
				case 4:
				{
					if (a == null)
					{
						MsgTipItem msgTipItem4 = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem4, b);
						a = msgTipItem4;
					}
					List<ulong> list = a.rec_pids;
					if (list == null)
					{
						list = new List<ulong>();
					}
					// A non-String wire type means unpacked values that repeat with the same
					// header. String means one length-delimited packed block.
					if (b.WireType != WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list.Add(b.ReadUInt64());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Decodes varints until the packed block's declared length is consumed.
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list.Add(b.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, b);
					}
					break;
				}
				case 5:
				{
					if (a == null)
					{
						MsgTipItem msgTipItem5 = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem5, b);
						a = msgTipItem5;
					}
					uint template_id = b.ReadUInt32();
					a.template_id = template_id;
					a.template_idSpecified = true;
					break;
				}
				default:
					if (a == null)
					{
						MsgTipItem msgTipItem6 = new MsgTipItem();
						ProtoReader.NoteObject(msgTipItem6, b);
						a = msgTipItem6;
					}
					b.AppendExtensionData(a);
					break;
				}
			}
			// Returns an instance even for input with no fields.
			if (a == null)
			{
				MsgTipItem msgTipItem7 = new MsgTipItem();
				ProtoReader.NoteObject(msgTipItem7, b);
				a = msgTipItem7;
			}
			return a;
		}

		/// <summary>
		/// Writes MsgTipItemUpdate: send_pid as field 1, each rec_pids element under its own
		/// field-2 header, then template_id as field 3.
		/// </summary>
		private static void Write(MsgTipItemUpdate a, ProtoWriter b)
		{
			if (@a.GetType() != typeof(MsgTipItemUpdate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTipItemUpdate), @a.GetType());
			}
			if (a.send_pidSpecified)
			{
				ulong num = a.send_pid;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteUInt64(num, b);
			}
			// A null list writes nothing, and an empty list writes nothing as well.
			List<ulong> rec_pids = a.rec_pids;
			if (rec_pids != null)
			{
				List<ulong> pids = rec_pids;
				foreach (ulong current in pids)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
					ProtoWriter.WriteUInt64(current, b);
				}
			}
			if (a.template_idSpecified)
			{
				uint num2 = a.template_id;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteUInt32(num2, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Reads MsgTipItemUpdate. Field 2 accepts either encoding of the repeated ids.
		/// </summary>
		private static MsgTipItemUpdate Read(MsgTipItemUpdate a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						MsgTipItemUpdate msgTipItemUpdate = new MsgTipItemUpdate();
						ProtoReader.NoteObject(msgTipItemUpdate, b);
						a = msgTipItemUpdate;
					}
					ulong send_pid = b.ReadUInt64();
					a.send_pid = send_pid;
					a.send_pidSpecified = true;
					break;
				}
				case 2:
				{
					if (a == null)
					{
						MsgTipItemUpdate msgTipItemUpdate2 = new MsgTipItemUpdate();
						ProtoReader.NoteObject(msgTipItemUpdate2, b);
						a = msgTipItemUpdate2;
					}
					List<ulong> list = a.rec_pids;
					if (list == null)
					{
						list = new List<ulong>();
					}
					// The same packed or unpacked branching used for the other repeated 64-bit
					// ids.
					if (b.WireType != WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list.Add(b.ReadUInt64());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b))
						{
							list.Add(b.ReadUInt64());
						}
						ProtoReader.EndSubItem(token, b);
					}
					break;
				}
				case 3:
				{
					if (a == null)
					{
						MsgTipItemUpdate msgTipItemUpdate3 = new MsgTipItemUpdate();
						ProtoReader.NoteObject(msgTipItemUpdate3, b);
						a = msgTipItemUpdate3;
					}
					uint template_id = b.ReadUInt32();
					a.template_id = template_id;
					a.template_idSpecified = true;
					break;
				}
				default:
					if (a == null)
					{
						MsgTipItemUpdate msgTipItemUpdate4 = new MsgTipItemUpdate();
						ProtoReader.NoteObject(msgTipItemUpdate4, b);
						a = msgTipItemUpdate4;
					}
					b.AppendExtensionData(a);
					break;
				}
			}
			// Returns a created instance when the input had no fields.
			if (a == null)
			{
				MsgTipItemUpdate msgTipItemUpdate5 = new MsgTipItemUpdate();
				ProtoReader.NoteObject(msgTipItemUpdate5, b);
				a = msgTipItemUpdate5;
			}
			return a;
		}

		/// <summary>
		/// Writes MsgTWCardData: repeated nested card entries, then an enum, a boolean, a signed
		/// score and a ranking, each gated by presence.
		/// </summary>
		private static void Write(MsgTWCardData a, ProtoWriter b)
		{
			if (@a.GetType() != typeof(MsgTWCardData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWCardData), @a.GetType());
			}
			// Each entry becomes its own field-1 sub-message. A null list is skipped.
			List<MsgTWCardInfo> card_info = a.card_info;
			if (card_info != null)
			{
				List<MsgTWCardInfo> cardInfos = card_info;
				foreach (MsgTWCardInfo current in cardInfos)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					// StartSubItem and EndSubItem must stay paired around the nested Write so the
					// writer can frame the entry's bytes with a length prefix.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					ProtobufSerializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if (a.card_typeSpecified)
			{
				TTWCardType card_type = a.card_type;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				// Translates each card type to a fixed wire number instead of casting. For
				// example, TWCARDTYPE_PAIR is written as 4 and TWCARDTYPE_ONE as 10.
				switch (card_type)
				{
				case TTWCardType.TWCARDTYPE_REPTILE:
					ProtoWriter.WriteInt32(0, b);
					break;
				case TTWCardType.TWCARDTYPE_SHUSHI:
					ProtoWriter.WriteInt32(1, b);
					break;
				case TTWCardType.TWCARDTYPE_ALONG:
					ProtoWriter.WriteInt32(2, b);
					break;
				case TTWCardType.TWCARDTYPE_TWINS:
					ProtoWriter.WriteInt32(3, b);
					break;
				case TTWCardType.TWCARDTYPE_PAIR:
					ProtoWriter.WriteInt32(4, b);
					break;
				case TTWCardType.TWCARDTYPE_SINGLE:
					ProtoWriter.WriteInt32(5, b);
					break;
				case TTWCardType.TWCARDTYPE_FIVE:
					ProtoWriter.WriteInt32(6, b);
					break;
				case TTWCardType.TWCARDTYPE_FOUR:
					ProtoWriter.WriteInt32(7, b);
					break;
				case TTWCardType.TWCARDTYPE_THREE:
					ProtoWriter.WriteInt32(8, b);
					break;
				case TTWCardType.TWCARDTYPE_TWO:
					ProtoWriter.WriteInt32(9, b);
					break;
				case TTWCardType.TWCARDTYPE_ONE:
					ProtoWriter.WriteInt32(10, b);
					break;
				default:
					// An enum value without a mapping throws, so no header is left without a
					// value.
					ProtoWriter.ThrowEnumException(b, card_type);
					break;
				}
			}
			if (a.is_winSpecified)
			{
				bool is_win = a.is_win;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				// A boolean is written as a varint.
				ProtoWriter.WriteBoolean(is_win, b);
			}
			if (a.single_scoreSpecified)
			{
				int single_score = a.single_score;
				// SignedVariant uses zigzag encoding, so negative scores stay short. For example,
				// -1 is written as 1 and 1 as 2, instead of -1 taking ten bytes as a plain varint.
				ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, b);
				ProtoWriter.WriteInt32(single_score, b);
			}
			if (a.rankingSpecified)
			{
				uint ranking = a.ranking;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteUInt32(ranking, b);
			}
			// Appends any unknown fields retained from an earlier read.
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
