/*
 * Converts several card-game message types to and from the protobuf wire format, as one part of a
 * TypeModel partial class with hand-written Read and Write overloads for each type. Each Read
 * loops over field headers, creates its target object only when it first needs it, sets each value
 * together with its Specified flag, and keeps unknown fields as extension data. Each Write emits
 * fields in field-number order, skipping unset scalars and null references, then appends that
 * extension data so unknown fields survive a round trip. Nested messages and repeated messages
 * call the matching overload inside a length-prefixed sub-item, so each StartSubItem must be
 * paired with its EndSubItem.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        
        /// <summary>
        /// Merges fields into obj when a caller passes one in, otherwise builds a new instance, and
        /// returns whichever object it filled. The loop ends when ReadFieldHeader returns 0, which
        /// happens at the end of the current message or sub-item.
        /// </summary>
        private static MsgLandlordPlayer Read(MsgLandlordPlayer obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    // Field numbers not listed below are stored on the object as extension data
                    // rather than dropped, so a later Write can emit them again.
                    default:
                        // Each branch creates the object lazily and registers it through
                        // NoteObject, so the reader knows about the instance before any of its
                        // fields are filled.
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
                            obj.state = reader.ReadUInt32();
                            // The Specified flag records that the field was present, which tells a
                            // received 0 apart from a field that never arrived.
                            obj.stateSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							obj.seats = reader.ReadUInt32();
							obj.seatsSpecified = true;
						break;
                        }
                    case 3:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							// The current player_base is passed to the nested Read so that
							// incoming fields merge into an existing sub-object instead of
							// replacing it.
							MsgLandlordPlayerInfo field3 = obj.player_base ;
							// StartSubItem reads the length prefix and limits the nested Read to
							// those bytes, and EndSubItem checks that the nested Read consumed
							// exactly that span.
							SubItemToken tokenField3 = ProtoReader.StartSubItem(reader);
							MsgLandlordPlayerInfo subItemField3 = Read(field3, reader);
							ProtoReader.EndSubItem(tokenField3, reader);
							MsgLandlordPlayerInfo finalField3 = subItemField3;
							// The property is assigned only for a non-null result, so a nested
							// read can never clear an existing sub-object.
							if (finalField3 != null) { obj.player_base = finalField3; }
						break;
                        }
                    case 4:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							obj.hand_count = reader.ReadUInt32();
							obj.hand_countSpecified = true;
						break;
                        }
                    case 5:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							List<MsgLandlordCardInfo> field5 = obj.card_list;
							if (field5 == null) field5 = new List<MsgLandlordCardInfo>();
							// The field number is saved so that TryReadFieldHeader consumes the
							// next header only when it repeats this field, letting a run of
							// consecutive elements be read in one pass.
							int index5 = reader.FieldNumber;
							do
							{
								List<MsgLandlordCardInfo> tmp = field5;
								SubItemToken tokenField5 = ProtoReader.StartSubItem(reader);
								// Every element starts from null, so each list entry is a new
								// object rather than a merge into an earlier one.
								MsgLandlordCardInfo subItemField5 = Read((MsgLandlordCardInfo)null, reader);
								ProtoReader.EndSubItem(tokenField5, reader);
								tmp.Add(subItemField5);
							} while (reader.TryReadFieldHeader(index5));
						break;
                        }
                    case 6:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							obj.boom_count = reader.ReadUInt32();
							obj.boom_countSpecified = true;
						break;
                        }
                    case 7:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							obj.grab_score = reader.ReadUInt32();
							obj.grab_scoreSpecified = true;
						break;
                        }
                    case 8:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							// The SignedVariant hint makes ReadInt32 decode zigzag varints,
							// matching a writer that uses SignedVariant, so a raw 1 becomes -1 and
							// a raw 2 becomes 1.
							reader.Hint(WireType.SignedVariant);
							obj.show_down_score = reader.ReadInt32();
							obj.show_down_scoreSpecified = true;
						break;
                        }
                    case 9:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							reader.Hint(WireType.SignedVariant);
							obj.score = reader.ReadInt32();
							obj.scoreSpecified = true;
						break;
                        }
                    case 10:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							obj.out_type = reader.ReadUInt32();
							obj.out_typeSpecified = true;
						break;
                        }
                    case 11:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
							List<uint> field11 = obj.out_card;
							if (field11 == null) field11 = new List<uint>();
							// A repeated integer field arrives in one of two encodings. The
							// unpacked form gives each value its own Variant header, while the
							// packed form is a single length-delimited block with String wire type
							// holding varints back to back.
							if (reader.WireType != WireType.String)
							{
								// In the unpacked form, the values 4, 9 arrive as two field-11
								// headers, and the do-while reads both before returning to the
								// outer loop.
								int index11 = reader.FieldNumber;
								do
								{
									field11.Add(reader.ReadUInt32());
								} while (reader.TryReadFieldHeader(index11));
							}
							else
							{
								SubItemToken packedToken11 = ProtoReader.StartSubItem(reader);
								// HasSubValue stays true until the packed block's declared length
								// has been used up, so a packed block of 0 bytes adds nothing.
								while (ProtoReader.HasSubValue(WireType.Variant, reader))
								{
									field11.Add(reader.ReadUInt32());
								}
								ProtoReader.EndSubItem(packedToken11, reader);
							}
                            break;
                        }
                }

            // Input with no fields at all still yields a new empty object rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayer(), reader);
            return obj;
        }
        
        /// <summary>
        /// Serializes a player-info object by writing only the fields whose Specified flag is set,
        /// in field order 1 to 9. The exact type check throws for derived types, because this
        /// format stores no subtype information.
        /// </summary>
        private static void Write(MsgLandlordPlayerInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgLandlordPlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordPlayerInfo), obj.GetType());
							if(obj.pidSpecified)
							{
							    ulong val = obj.pid;
								ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
								ProtoWriter.WriteUInt64(val, writer);
							}
							if(obj.moneySpecified)
							{
							    // Money goes out as a zigzag SignedVariant, so small negative
							    // amounts stay short, for example -1 is written as the varint 1.
							    // The matching Read sets the same hint before ReadInt64.
							    long val = obj.money;
								ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
								ProtoWriter.WriteInt64(val, writer);
							}
							if(obj.head_portraitSpecified)
							{
							    uint val = obj.head_portrait;
								ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.sexSpecified)
							{
							    uint val = obj.sex;
								ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.nameSpecified)
							{
							    string val = obj.name;
							    // A string is written only when both its Specified flag is set and
							    // its value is non-null, so a flagged null string leaves no trace
							    // in the output.
							    if (val != null)
							    {
								ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
							    }
							}
							if(obj.usernameSpecified)
							{
							    string val = obj.username;
							    if (val != null)
							    {
								ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
							    }
							}
							if(obj.dynamic_msgSpecified)
							{
							    string val = obj.dynamic_msg;
							    if (val != null)
							    {
								ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
								ProtoWriter.WriteString(val, writer);
							    }
							}
							if(obj.last_ipSpecified)
							{
							    uint val = obj.last_ip;
								ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.uidSpecified)
							{
							    uint val = obj.uid;
								ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
            // Extension data collected by Read goes after the known fields, so unknown fields from
            // the input are carried through to the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Mirrors the player-info Write, reading fields 1 to 9 with the same wire types. Field 2
        /// needs the SignedVariant hint to decode what the writer zigzag-encoded.
        /// </summary>
        private static MsgLandlordPlayerInfo Read(MsgLandlordPlayerInfo obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							ulong val = reader.ReadUInt64();
							obj.pid = val;
							obj.pidSpecified = true;
						break;
                        }
                    case 2:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							reader.Hint(WireType.SignedVariant);
							long val = reader.ReadInt64();
							obj.money = val;
							obj.moneySpecified = true;
						break;
                        }
                    case 3:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							uint val = reader.ReadUInt32();
							obj.head_portrait = val;
							obj.head_portraitSpecified = true;
						break;
                        }
                    case 4:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							uint val = reader.ReadUInt32();
							obj.sex = val;
							obj.sexSpecified = true;
						break;
                        }
                    case 5:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							string val = reader.ReadString();
							// When ReadString gives null, the earlier value is kept, but the
							// Specified flag is set in either case.
							if (val != null) obj.name = val;
							obj.nameSpecified = true;
						break;
                        }
                    case 6:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							string val = reader.ReadString();
							if (val != null) obj.username = val;
							obj.usernameSpecified = true;
						break;
                        }
                    case 7:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							string val = reader.ReadString();
							if (val != null) obj.dynamic_msg = val;
							obj.dynamic_msgSpecified = true;
						break;
                        }
                    case 8:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							uint val = reader.ReadUInt32();
							obj.last_ip = val;
							obj.last_ipSpecified = true;
						break;
                        }
                    case 9:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
							uint val = reader.ReadUInt32();
							obj.uid = val;
							obj.uidSpecified = true;
						break;
                        }
                }

            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordPlayerInfo(), reader);
            return obj;
        }
        
        /// <summary>
        /// Serializes a record. For the nested message and the list, presence is judged by a
        /// non-null reference instead of a Specified flag, while the count field still uses its
        /// flag.
        /// </summary>
        private static void Write(MsgLandlordRecord obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgLandlordRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordRecord), obj.GetType());
							if(obj.outcard_data!=null)
							{
								MsgLandlordUserOutCard finalValue = obj.outcard_data;
								ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
								// The nested out-card message is wrapped in a length-delimited
								// sub-item through the Write overload for its type. The token from
								// StartSubItem must be handed to EndSubItem once that nested write
								// is done.
								SubItemToken token = ProtoWriter.StartSubItem(finalValue, writer);
								Write(finalValue, writer);
								ProtoWriter.EndSubItem(token, writer);
							}
							if(obj.hand_card!=null)
							{
								List<uint> finalValue = obj.hand_card;
								// Hand cards are written unpacked, one field-2 header per value.
								// For example, [3, 7] becomes two header-and-varint pairs, and an
								// empty list writes nothing.
								foreach(uint valueFromList in finalValue)
								{
									ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
									ProtoWriter.WriteUInt32(valueFromList, writer);
								}
							}
							if(obj.hand_countSpecified)
							{
							    uint val = obj.hand_count;
								ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Mirrors the record Write. The nested message merges into any existing outcard_data, and
        /// the hand-card list accepts both the packed and the unpacked form.
        /// </summary>
        private static MsgLandlordRecord Read(MsgLandlordRecord obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecord(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecord(), reader);
							MsgLandlordUserOutCard field1 = obj.outcard_data;
							SubItemToken tokenField1 = ProtoReader.StartSubItem(reader);
							MsgLandlordUserOutCard subItemField1 = Read(field1, reader);
							ProtoReader.EndSubItem(tokenField1, reader);
							MsgLandlordUserOutCard finalField1 = subItemField1;
							if (finalField1 != null) { obj.outcard_data = finalField1; }
						break;
                        }
                    case 2:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecord(), reader);
							List<uint> field2 = obj.hand_card;
							if (field2 == null) field2 = new List<uint>();
							// Any wire type other than String is read as a run of single varints.
							// String means one packed block.
							if (reader.WireType != WireType.String)
							{
								int index2 = reader.FieldNumber;
								do
								{
									field2.Add(reader.ReadUInt32());
								} while (reader.TryReadFieldHeader(index2));
							}
							else
							{
								SubItemToken packedToken2 = ProtoReader.StartSubItem(reader);
								while (ProtoReader.HasSubValue(WireType.Variant, reader))
								{
									field2.Add(reader.ReadUInt32());
								}
								ProtoReader.EndSubItem(packedToken2, reader);
							}
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecord(), reader);
							uint val = reader.ReadUInt32();
							obj.hand_count = val;
							obj.hand_countSpecified = true;
						break;
                        }
                }

            // As in the other Read methods, an empty message still comes back as a new instance.
            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecord(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes each record in the list as its own field-1 sub-message, each with its own header
        /// and length prefix. A null or empty list produces only the extension data.
        /// </summary>
        private static void Write(MsgLandlordRecordData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgLandlordRecordData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordRecordData), obj.GetType());
							if(obj.record!=null)
							{
								List<MsgLandlordRecord> finalValue = obj.record;
								foreach(MsgLandlordRecord valueFromList in finalValue)
								{
									ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
									SubItemToken token = ProtoWriter.StartSubItem(valueFromList, writer);
									Write(valueFromList, writer);
									ProtoWriter.EndSubItem(token, writer);
								}
							}
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads consecutive field-1 entries with the record Read overload. Each entry starts from
        /// null, and TryReadFieldHeader keeps the loop going only while the next header is also
        /// field 1.
        /// </summary>
        private static MsgLandlordRecordData Read(MsgLandlordRecordData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecordData(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecordData(), reader);
							List<MsgLandlordRecord> field1 = obj.record;
							if (field1 == null) field1 = new List<MsgLandlordRecord>();
							int index1 = reader.FieldNumber;
							do
							{
								List<MsgLandlordRecord> tmp = field1;
								SubItemToken tokenField1 = ProtoReader.StartSubItem(reader);
								MsgLandlordRecord subItemField1 = Read((MsgLandlordRecord)null, reader);
								ProtoReader.EndSubItem(tokenField1, reader);
								tmp.Add(subItemField1);
							} while (reader.TryReadFieldHeader(index1));
						break;
                        }
                }

            if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordRecordData(), reader);
            return obj;
        }
        
        /// <summary>
        /// Serializes the room state message, skipping flagged scalars that are unset and null
        /// references, and writes fields 1 to 15 in order.
        /// </summary>
        private static void Write(MsgLandlordRoom obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgLandlordRoom)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordRoom), obj.GetType());
							if(obj.room_stateSpecified)
							{
							    TLandlordRoomState val = obj.room_state;
								ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
								// Only the enum members listed in the cases are written, as their
								// int value. Any other value, such as an int cast to the enum that
								// matches no member, goes to ThrowEnumException.
								switch(val) 
								{
									case TLandlordRoomState.ROOM_STATE_NONE:
									case TLandlordRoomState.ROOM_STATE_GRABWAIT:
									case TLandlordRoomState.ROOM_STATE_GRAB:
									case TLandlordRoomState.ROOM_STATE_DEALWAIT:
									case TLandlordRoomState.ROOM_STATE_DEAL:
									case TLandlordRoomState.ROOM_STATE_HALFWAY:
									case TLandlordRoomState.ROOM_STATE_COLWAIT:
									case TLandlordRoomState.ROOM_STATE_COL:
									case TLandlordRoomState.ROOM_STATE_SUCOLWAIT:
									case TLandlordRoomState.ROOM_STATE_SUCOL:
									case TLandlordRoomState.ROOM_STATE_SHOWDOWNWAIT:
									case TLandlordRoomState.ROOM_STATE_SHOWDOWN:
									case TLandlordRoomState.ROOM_STATE_SETTLEMENT:
									case TLandlordRoomState.ROOM_STATE_READY:
									case TLandlordRoomState.ROOM_STATE_FINISH:
									   // The field header for field 1 has already been written
									   // above the switch, so this step writes only the number
									   // itself as a varint.
									   ProtoWriter.WriteInt32((int)val, writer);
									   break;
									default:
									   ProtoWriter.ThrowEnumException(writer, val);
									   break;
								}
							}
							if(obj.state_timeSpecified)
							{
							    uint val = obj.state_time;
								ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.action_idSpecified)
							{
							    ulong val = obj.action_id;
								ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
								ProtoWriter.WriteUInt64(val, writer);
							}
							if(obj.room_idSpecified)
							{
							    ulong val = obj.room_id;
								ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
								ProtoWriter.WriteUInt64(val, writer);
							}
							if(obj.game_countSpecified)
							{
							    uint val = obj.game_count;
								ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.wikSpecified)
							{
							    uint val = obj.wik;
								ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.public_rateSpecified)
							{
							    uint val = obj.public_rate;
								ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.bankerSpecified)
							{
							    ulong val = obj.banker;
								ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
								ProtoWriter.WriteUInt64(val, writer);
							}
							if(obj.private_room!=null)
							{
								// The private-room settings are nested as a length-delimited
								// sub-item through the Write overload for that type, and only when
								// the reference is non-null.
								MsgCreatePrivateRoom finalValue = obj.private_room;
								ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
								SubItemToken token = ProtoWriter.StartSubItem(finalValue, writer);
								Write(finalValue, writer);
								ProtoWriter.EndSubItem(token, writer);
							}
							if(obj.bottom_cards!=null)
							{
								// The bottom cards use the unpacked layout, one field-10 header
								// per card, which the repeated-integer reading pattern in this
								// file accepts.
								List<uint> finalValue = obj.bottom_cards;
								foreach(uint valueFromList in finalValue)
								{
									ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
									ProtoWriter.WriteUInt32(valueFromList, writer);
								}
							}
							if(obj.player_list!=null)
							{
								// Each player in the list becomes its own field-11 sub-message,
								// written by the Write overload for MsgLandlordPlayer.
								List<MsgLandlordPlayer> finalValue = obj.player_list;
								foreach(MsgLandlordPlayer valueFromList in finalValue)
								{
									ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
									SubItemToken token = ProtoWriter.StartSubItem(valueFromList, writer);
									Write(valueFromList, writer);
									ProtoWriter.EndSubItem(token, writer);
								}
							}
							if(obj.bankercardSpecified)
							{
							    uint val = obj.bankercard;
								ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.specialtypeSpecified)
							{
							    uint val = obj.specialtype;
								ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.reportsSpecified)
							{
							    uint val = obj.reports;
								ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
							if(obj.grab_classSpecified)
							{
							    uint val = obj.grab_class;
								ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
								ProtoWriter.WriteUInt32(val, writer);
							}
            // Unknown fields kept from an earlier read are appended last, after fields 1 to 15.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
