/*
 * Encodes and decodes seven message types in the protobuf wire format, with one static Write and
 * one static Read overload per type on this TypeModel. Each Write emits a scalar field only when
 * its matching Specified flag is true, then re-emits any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object on the first field it sees, or at the end if none arrived, sets each
 * value together with its Specified flag, and keeps unrecognised fields as extension data. Nested
 * messages chain the overloads: MsgItemCont writes and reads each MsgItem as a length-prefixed
 * sub-item, and MsgItem does the same for its MsgItemParam entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
using scpg = global::System.Collections.Specialized;
namespace SolnoVia
{
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Emits only field records, with no length prefix of its own. When the message is nested, the
    /// caller brackets the call with StartSubItem and EndSubItem, as the MsgItem and MsgItemCont
    /// writers do.
    /// </summary>
    private static void Write(MsgHorseRoundBetInfo obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a derived class makes the call throw
        // instead of being written as if it were the base type.
        if (obj.GetType() != typeof(MsgHorseRoundBetInfo)) ThrowUnexpectedSubtype(typeof(MsgHorseRoundBetInfo), obj.GetType());
        // A field is written only when its Specified flag is true. A zero value with the flag set
        // still goes on the wire, while an unset field is omitted entirely.
        if(obj.horse_idSpecified) {
            uint wireValueField1 = obj.horse_id;
            // Example: horse_id 5 becomes key byte 0x08 (field 1 shifted left three bits, wire
            // type 0) followed by the varint byte 0x05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField1, writer);
        }
        if(obj.bet_roundSpecified) {
            uint wireValueField2 = obj.bet_round;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField2, writer);
        }
        if(obj.bet_typeSpecified) {
            THorseRoundBetType valueField3 = obj.bet_type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Only the enum values 1, 2 and 3 are encodable, and each is written as its plain int.
            // Example: bet_type 2 yields key 0x18 (field 3, varint) and then 0x02. Any other
            // value, including the enum default 0, ends in ThrowEnumException.
            switch (valueField3) {
                case (THorseRoundBetType)1: {
                    ProtoWriter.WriteInt32((int)1, writer);
                    break;
                }
                case (THorseRoundBetType)2: {
                    ProtoWriter.WriteInt32((int)2, writer);
                    break;
                }
                case (THorseRoundBetType)3: {
                    ProtoWriter.WriteInt32((int)3, writer);
                    break;
                }
                default: {
                    ProtoWriter.ThrowEnumException(writer, valueField3);
                    break;
                }
            }
        }
        // bet_money and bet_odd are unsigned 64-bit varints, so any ulong fits. A varint takes one
        // byte per seven bits, up to ten bytes.
        if(obj.bet_moneySpecified) {
            ulong wireValueField4 = obj.bet_money;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(wireValueField4, writer);
        }
        if(obj.bet_oddSpecified) {
            ulong wireValueField5 = obj.bet_odd;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(wireValueField5, writer);
        }
        // Re-emits fields that were not recognised when the object was read, so a read-then-write
        // round trip keeps them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges into obj when one is passed; with null it builds a new instance. Fields absent from
    /// the input leave obj's current values and flags untouched. Each record overwrites the
    /// previous value, so a field repeated in the input keeps its last occurrence.
    /// </summary>
    private static MsgHorseRoundBetInfo Read(MsgHorseRoundBetInfo obj, ProtoReader reader)
    {
        // Declared outside the loop; each field-3 record assigns it before it is used.
        THorseRoundBetType valueField3 = default(THorseRoundBetType);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The instance is created on demand and registered with the reader through
                    // NoteObject before any value is stored in it.
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    var valueField1 = reader.ReadUInt32();
                    obj.horse_id = valueField1;
                    obj.horse_idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    var valueField2 = reader.ReadUInt32();
                    obj.bet_round = valueField2;
                    obj.bet_roundSpecified = true;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    // Raw values other than 1, 2 and 3 throw, rather than storing an undefined
                    // enum value.
                    int rawValueField3 = reader.ReadInt32();
                    switch (rawValueField3) {
                        case 1: {
                            valueField3 = (THorseRoundBetType)1;
                            break;
                        }
                        case 2: {
                            valueField3 = (THorseRoundBetType)2;
                            break;
                        }
                        case 3: {
                            valueField3 = (THorseRoundBetType)3;
                            break;
                        }
                        default: {
                            reader.ThrowEnumException(typeof(THorseRoundBetType), rawValueField3);
                            break;
                        }
                    }
                    THorseRoundBetType wireValueField3 = valueField3;
                    obj.bet_type = wireValueField3;
                    obj.bet_typeSpecified = true;
                    break;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    var valueField4 = reader.ReadUInt64();
                    obj.bet_money = valueField4;
                    obj.bet_moneySpecified = true;
                    break;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    var valueField5 = reader.ReadUInt64();
                    obj.bet_odd = valueField5;
                    obj.bet_oddSpecified = true;
                    break;
                }
                // Unknown field numbers are not discarded. They are stored on the object as
                // extension data, which the matching Write appends again.
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message with no fields at all still yields a fresh instance rather than null.
        if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseRoundBetInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Follows the same optional-field pattern as the bet info writer, over one 64-bit id, one
    /// string and two 32-bit numbers.
    /// </summary>
    private static void Write(MsgHorseShowPlayerInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgHorseShowPlayerInfo)) ThrowUnexpectedSubtype(typeof(MsgHorseShowPlayerInfo), obj.GetType());
        if(obj.player_idSpecified) {
            ulong wireValueField1 = obj.player_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(wireValueField1, writer);
        }
        if(obj.usernameSpecified) {
            string wireValueField2 = obj.username;
            // The Specified flag alone is not enough for a string. A null username writes nothing,
            // while an empty string is written as a zero-length field.
            if (wireValueField2 != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(wireValueField2, writer);
            }
        }
        if(obj.portrait_idSpecified) {
            uint wireValueField3 = obj.portrait_id;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField3, writer);
        }
        if(obj.vip_levelSpecified) {
            uint wireValueField4 = obj.vip_level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField4, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgHorseShowPlayerInfo Read(MsgHorseShowPlayerInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
                    var valueField1 = reader.ReadUInt64();
                    obj.player_id = valueField1;
                    obj.player_idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
                    string valueField2 = reader.ReadString();
                    // A null result leaves the current username in place, although the flag is
                    // still set below.
                    if (valueField2 != null) obj.username = valueField2;
                    obj.usernameSpecified = true;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
                    var valueField3 = reader.ReadUInt32();
                    obj.portrait_id = valueField3;
                    obj.portrait_idSpecified = true;
                    break;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
                    var valueField4 = reader.ReadUInt32();
                    obj.vip_level = valueField4;
                    obj.vip_levelSpecified = true;
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new MsgHorseShowPlayerInfo(), reader);
        return obj;
    }
    /// <summary>
    /// Both progress counters are independent optional 32-bit varints, so either may be present
    /// without the other.
    /// </summary>
    private static void Write(MsgIconSetProgressInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgIconSetProgressInfo)) ThrowUnexpectedSubtype(typeof(MsgIconSetProgressInfo), obj.GetType());
        if(obj.icon_progressSpecified) {
            uint wireValueField1 = obj.icon_progress;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField1, writer);
        }
        if(obj.target_progressSpecified) {
            uint wireValueField2 = obj.target_progress;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField2, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgIconSetProgressInfo Read(MsgIconSetProgressInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgIconSetProgressInfo(), reader);
                    var valueField1 = reader.ReadUInt32();
                    obj.icon_progress = valueField1;
                    obj.icon_progressSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgIconSetProgressInfo(), reader);
                    var valueField2 = reader.ReadUInt32();
                    obj.target_progress = valueField2;
                    obj.target_progressSpecified = true;
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgIconSetProgressInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new MsgIconSetProgressInfo(), reader);
        return obj;
    }
    /// <summary>
    /// value is signed but written as a plain varint, not zigzag. A value of 1 takes one byte,
    /// while -1 takes ten bytes because its sign bits extend across all 64 bits.
    /// </summary>
    private static void Write(MsgInt obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgInt)) ThrowUnexpectedSubtype(typeof(MsgInt), obj.GetType());
        if(obj.valueSpecified) {
            long wireValueField1 = obj.value;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(wireValueField1, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgInt Read(MsgInt obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgInt(), reader);
                    // ReadInt64 reverses that encoding, so the ten-byte varint written for -1
                    // comes back as -1.
                    var valueField1 = reader.ReadInt64();
                    obj.value = valueField1;
                    obj.valueSpecified = true;
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgInt(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new MsgInt(), reader);
        return obj;
    }
    /// <summary>
    /// tarID and roomType follow the same optional-field rules as above. A null roomType is left
    /// out even when its flag is set.
    /// </summary>
    private static void Write(MsgInviteEnter obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgInviteEnter)) ThrowUnexpectedSubtype(typeof(MsgInviteEnter), obj.GetType());
        if(obj.tarIDSpecified) {
            ulong wireValueField1 = obj.tarID;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(wireValueField1, writer);
        }
        if(obj.roomTypeSpecified) {
            string wireValueField2 = obj.roomType;
            if (wireValueField2 != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(wireValueField2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgInviteEnter Read(MsgInviteEnter obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgInviteEnter(), reader);
                    var valueField1 = reader.ReadUInt64();
                    obj.tarID = valueField1;
                    obj.tarIDSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgInviteEnter(), reader);
                    string valueField2 = reader.ReadString();
                    if (valueField2 != null) obj.roomType = valueField2;
                    obj.roomTypeSpecified = true;
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgInviteEnter(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new MsgInviteEnter(), reader);
        return obj;
    }
    /// <summary>
    /// Unlike the other ids here, item_id uses the Fixed64 wire type, which is always eight bytes,
    /// so a large id costs no more than a small one.
    /// </summary>
    private static void Write(MsgItem obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgItem)) ThrowUnexpectedSubtype(typeof(MsgItem), obj.GetType());
        if(obj.item_idSpecified) {
            ulong wireValueField1 = obj.item_id;
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
            ProtoWriter.WriteUInt64(wireValueField1, writer);
        }
        if(obj.template_idSpecified) {
            uint wireValueField2 = obj.template_id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField2, writer);
        }
        if(obj.numSpecified) {
            uint wireValueField3 = obj.num;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField3, writer);
        }
        if(obj.con_typeSpecified) {
            uint wireValueField4 = obj.con_type;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wireValueField4, writer);
        }
        // Each list entry becomes its own field-5 record rather than one packed block. Both a null
        // list and an empty list write nothing, so on reading the two cannot be told apart.
        scg::List<MsgItemParam> valueField5 = obj.ItemParam;
        if (valueField5 != null) {
            foreach(MsgItemParam wireValueField5 in valueField5) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem opens a length-delimited section and returns a token that
                // EndSubItem needs to close it. The nested Write must run between the two calls so
                // that the length covers exactly this entry's bytes.
                var token = ProtoWriter.StartSubItem(wireValueField5, writer);
                Write(wireValueField5, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgItem Read(MsgItem obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    // ReadUInt64 decodes according to the wire type in the header just read, so it
                    // accepts the eight-byte Fixed64 form that Write produces.
                    var valueField1 = reader.ReadUInt64();
                    obj.item_id = valueField1;
                    obj.item_idSpecified = true;
                    break;
                }
                case 2: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    var valueField2 = reader.ReadUInt32();
                    obj.template_id = valueField2;
                    obj.template_idSpecified = true;
                    break;
                }
                case 3: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    var valueField3 = reader.ReadUInt32();
                    obj.num = valueField3;
                    obj.numSpecified = true;
                    break;
                }
                case 4: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    var valueField4 = reader.ReadUInt32();
                    obj.con_type = valueField4;
                    obj.con_typeSpecified = true;
                    break;
                }
                case 5: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    scg::List<MsgItemParam> valueField5 = obj.ItemParam;
                    if (valueField5 == null) valueField5 = new scg::List<MsgItemParam>();
                    // The current field number is captured so the loop below can keep consuming
                    // entries while the next header repeats it.
                    int field = reader.FieldNumber;
                    // Each pass reads one length-delimited MsgItemParam. StartSubItem limits the
                    // reader to that entry, the nested Read with null builds a new instance, and
                    // EndSubItem returns the reader to the enclosing message. TryReadFieldHeader
                    // consumes the next header only when it matches field; otherwise it leaves
                    // that header for the outer loop. Entries for this field that come later,
                    // after other fields, reach this case again.
                    do {
                        var readToken = ProtoReader.StartSubItem(reader);
                        MsgItemParam itemValue = Read((MsgItemParam)null, reader);
                        ProtoReader.EndSubItem(readToken, reader);
                        valueField5.Add(itemValue);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new MsgItem(), reader);
        return obj;
    }
    /// <summary>
    /// MsgItemCont carries a single repeated field of nested MsgItem messages plus any extension
    /// data.
    /// </summary>
    private static void Write(MsgItemCont obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgItemCont)) ThrowUnexpectedSubtype(typeof(MsgItemCont), obj.GetType());
        scg::List<MsgItem> valueField1 = obj.msg_item;
        if (valueField1 != null) {
            // Example: a list of two items produces two separate records. Each record is key 0x0A
            // (field 1, length-delimited), then a length, then that item's own fields.
            foreach(MsgItem wireValueField1 in valueField1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(wireValueField1, writer);
                // This call resolves to the MsgItem overload, which in turn writes its
                // MsgItemParam entries as deeper sub-items.
                Write(wireValueField1, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static MsgItemCont Read(MsgItemCont obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItemCont(), reader);
                    scg::List<MsgItem> valueField1 = obj.msg_item;
                    if (valueField1 == null) valueField1 = new scg::List<MsgItem>();
                    // As in the MsgItem reader, consecutive field-1 records are read in one pass.
                    // Each one is bracketed by StartSubItem and EndSubItem so that the nested
                    // MsgItem reader stops at that entry's end.
                    int field = reader.FieldNumber;
                    do {
                        var readToken = ProtoReader.StartSubItem(reader);
                        // Passing null makes the MsgItem reader build a new instance for every
                        // entry instead of merging entries into one object.
                        MsgItem itemValue = Read((MsgItem)null, reader);
                        ProtoReader.EndSubItem(readToken, reader);
                        valueField1.Add(itemValue);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if(obj == null) ProtoReader.NoteObject(obj = new MsgItemCont(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // This is the same fallback as in the other readers, so an input with no fields still
        // returns an empty MsgItemCont.
        if(obj == null) ProtoReader.NoteObject(obj = new MsgItemCont(), reader);
        return obj;
    }
}
}
