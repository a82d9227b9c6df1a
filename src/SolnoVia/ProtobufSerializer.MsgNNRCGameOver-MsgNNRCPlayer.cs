/*
 * Encodes and decodes several protobuf messages with protobuf-net's ProtoReader and ProtoWriter,
 * as methods of a TypeModel subclass. Each Write method checks the exact runtime type, emits each
 * scalar field only when its Specified flag is set, writes nested messages as length-prefixed
 * sub-items through the overload for their type, and ends with any stored unknown fields. Each
 * Read method loops over field headers, creates its object on first need, sets each value together
 * with its Specified flag, and stores unrecognised fields as extension data. Nested types reach
 * each other through these overloads, for example MsgNNRCGameOverInfo through MsgNNRCNiuType.
 */
namespace SolnoVia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Text;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Reads a MsgNNRCGameOver, whose only known field is the repeated message field 1. When
        /// obj is null, a new instance is created the first time a field arrives, or at the end if
        /// none do.
        /// </summary>
        private static MsgNNRCGameOver Read(MsgNNRCGameOver obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message, or at the end of the
            // enclosing sub-item's length prefix, so this loop stops at the right boundary whether
            // the message is top-level or nested.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        // The object is created and registered with the reader through NoteObject
                        // before anything is read into it, so nested reads that follow work
                        // against an instance the reader already knows.
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOver(), reader);
                        List<MsgNNRCGameOverInfo> over_info = obj.over_info; if (over_info == null) over_info = new List<MsgNNRCGameOverInfo>();
                        // The current field number is kept so the do/while below can consume
                        // further entries with the same number directly, without going back
                        // through the switch.
                        int num1 = reader.FieldNumber;
                        do
                        {
                            // StartSubItem reads the item's length prefix and limits the reader to
                            // that many bytes, so the nested Read's loop sees 0 at the item's end;
                            // EndSubItem then returns the reader to the parent message.
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            MsgNNRCGameOverInfo item1 = Read((MsgNNRCGameOverInfo)null, reader);
                            ProtoReader.EndSubItem(token1, reader);
                            over_info.Add(item1);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOver(), reader);
                        // Any field number other than 1 is stored on the object as extension data,
                        // so Write for the same type can emit it again. The cast requires the type
                        // to implement IExtensible.
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            // An empty message, with no fields at all, still returns a fresh instance rather than
            // null.
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOver(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCGameOverInfo as fields 1 to 5 in ascending order, with the repeated
        /// field 5 last among the known fields.
        /// </summary>
        private static void Write(MsgNNRCGameOverInfo obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass is rejected by ThrowUnexpectedSubtype,
            // because this method writes only the fields it knows and would otherwise drop the
            // subclass's own data.
            if (((object)obj).GetType() != typeof(MsgNNRCGameOverInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCGameOverInfo), ((object)obj).GetType());

            // Presence depends on the flag, not on the value: role_id 0 with the flag set is still
            // written, and a nonzero role_id with the flag clear is omitted.
            if (obj.role_idSpecified)
            {
                // Field 1 with the varint wire type gives the tag byte (1<<3)|0 = 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.role_id, writer);
            }
            if (obj.change_scoreSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // WriteInt32 uses a plain varint, so a negative value is sign-extended to 64 bits.
                // A change_score of 5 takes one byte, while -5 takes ten.
                ProtoWriter.WriteInt32(obj.change_score, writer);
            }
            if (obj.win_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.win_count, writer);
            }
            if (obj.lose_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.lose_count, writer);
            }
            // Each list element gets its own header with tag (5<<3)|2 = 42. A null list and an
            // empty list both write nothing, so a reader cannot tell them apart.
            List<MsgNNRCNiuType> type_list = obj.type_list;
            if (type_list != null)
            {
                var list = type_list;
                foreach (var item in list)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    // StartSubItem and EndSubItem wrap the nested message written by
                    // Write(MsgNNRCNiuType) in a length prefix, which the matching Read uses to
                    // find where the item ends.
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields that Read stored on the object are appended after the known fields,
            // so they survive a read and write round trip.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCGameOverInfo, using the same field numbers that
        /// Write(MsgNNRCGameOverInfo) emits.
        /// </summary>
        private static MsgNNRCGameOverInfo Read(MsgNNRCGameOverInfo obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        // Setting the Specified flag alongside the value means a later Write emits
                        // this field again, even when the value read was 0, so field presence is
                        // kept through a round trip.
                        obj.role_id = reader.ReadUInt64();
                        obj.role_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        // ReadInt32 takes back the ten-byte sign-extended form that WriteInt32
                        // produces for negative values.
                        obj.change_score = reader.ReadInt32();
                        obj.change_scoreSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        obj.win_count = reader.ReadUInt32();
                        obj.win_countSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        obj.lose_count = reader.ReadUInt32();
                        obj.lose_countSpecified = true;
                        break;
                    // Repeated field 5. Each entry is a length-delimited MsgNNRCNiuType, read
                    // through its own overload within a sub-item.
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        List<MsgNNRCNiuType> type_list = obj.type_list; if (type_list == null) type_list = new List<MsgNNRCNiuType>();
                        int num1 = reader.FieldNumber;
                        do
                        {
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            MsgNNRCNiuType item1 = Read((MsgNNRCNiuType)null, reader);
                            ProtoReader.EndSubItem(token1, reader);
                            type_list.Add(item1);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    // Any field number outside 1 to 5 ends up here and is kept as extension data.
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGameOverInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCGrabData, which has three scalar fields (1 to 3) and no nested messages.
        /// </summary>
        private static void Write(MsgNNRCGrabData obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCGrabData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCGrabData), ((object)obj).GetType());

            if (obj.action_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.action_id, writer);
            }
            if (obj.typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // WriteBoolean writes a varint of 0 or 1, so the field takes one tag byte and one
                // value byte.
                ProtoWriter.WriteBoolean(obj.type, writer);
            }
            if (obj.rateSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.rate, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCGrabData. Fields 1 to 3 mirror the writer, and any other number is kept
        /// as extension data.
        /// </summary>
        private static MsgNNRCGrabData Read(MsgNNRCGrabData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGrabData(), reader);
                        obj.action_id = reader.ReadUInt64();
                        obj.action_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGrabData(), reader);
                        // ReadBoolean reads the varint back as a bool.
                        obj.type = reader.ReadBoolean();
                        obj.typeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGrabData(), reader);
                        obj.rate = reader.ReadUInt32();
                        obj.rateSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGrabData(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCGrabData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCMatchCardCTS. Its only known field is a repeated MsgNNRCCardInfo list
        /// under field 1, and each element is written by Write(MsgNNRCCardInfo).
        /// </summary>
        private static void Write(MsgNNRCMatchCardCTS obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCMatchCardCTS))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCMatchCardCTS), ((object)obj).GetType());

            List<MsgNNRCCardInfo> card_info = obj.card_info;
            if (card_info != null)
            {
                var list = card_info;
                foreach (var item in list)
                {
                    // Tag (1<<3)|2 = 10 is repeated before every element, followed by that
                    // element's length-prefixed body.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCMatchCardCTS. Field 1 entries are read one by one as MsgNNRCCardInfo
        /// sub-items, and anything else goes to extension data.
        /// </summary>
        private static MsgNNRCMatchCardCTS Read(MsgNNRCMatchCardCTS obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardCTS(), reader);
                        List<MsgNNRCCardInfo> card_info = obj.card_info; if (card_info == null) card_info = new List<MsgNNRCCardInfo>();
                        int num1 = reader.FieldNumber;
                        do
                        {
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            MsgNNRCCardInfo item1 = Read((MsgNNRCCardInfo)null, reader);
                            ProtoReader.EndSubItem(token1, reader);
                            card_info.Add(item1);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardCTS(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardCTS(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCMatchCardSTC: action_id and card_type as varints, then each card_info
        /// element as a length-delimited field 3.
        /// </summary>
        private static void Write(MsgNNRCMatchCardSTC obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCMatchCardSTC))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCMatchCardSTC), ((object)obj).GetType());

            if (obj.action_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.action_id, writer);
            }
            if (obj.card_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.card_type, writer);
            }
            List<MsgNNRCCardInfo> card_info = obj.card_info;
            if (card_info != null)
            {
                var list = card_info;
                foreach (var item in list)
                {
                    // Each card_info element gets tag (3<<3)|2 = 26.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCMatchCardSTC. Cases 1 and 2 set values with their flags, case 3 collects
        /// card entries, and any other number goes to extension data.
        /// </summary>
        private static MsgNNRCMatchCardSTC Read(MsgNNRCMatchCardSTC obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardSTC(), reader);
                        obj.action_id = reader.ReadUInt64();
                        obj.action_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardSTC(), reader);
                        obj.card_type = reader.ReadUInt32();
                        obj.card_typeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardSTC(), reader);
                        List<MsgNNRCCardInfo> card_info = obj.card_info; if (card_info == null) card_info = new List<MsgNNRCCardInfo>();
                        int num1 = reader.FieldNumber;
                        do
                        {
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            MsgNNRCCardInfo item1 = Read((MsgNNRCCardInfo)null, reader);
                            ProtoReader.EndSubItem(token1, reader);
                            card_info.Add(item1);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardSTC(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCMatchCardSTC(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCNiuType, which has two optional uint32 fields and no nested messages.
        /// </summary>
        private static void Write(MsgNNRCNiuType obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCNiuType))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCNiuType), ((object)obj).GetType());

            if (obj.card_typeSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A uint32 varint holds 7 bits per byte: 300 is written as the two bytes 0xAC
                // 0x02, while any value below 128 takes one byte.
                ProtoWriter.WriteUInt32(obj.card_type, writer);
            }
            if (obj.card_numSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.card_num, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCNiuType, setting each value together with its Specified flag.
        /// </summary>
        private static MsgNNRCNiuType Read(MsgNNRCNiuType obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNiuType(), reader);
                        obj.card_type = reader.ReadUInt32();
                        obj.card_typeSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNiuType(), reader);
                        obj.card_num = reader.ReadUInt32();
                        obj.card_numSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNiuType(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNiuType(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCNotOutPour as a repeated field 1 of MsgNNRCOutPour sub-messages, each
        /// written through Write(MsgNNRCOutPour).
        /// </summary>
        private static void Write(MsgNNRCNotOutPour obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCNotOutPour))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCNotOutPour), ((object)obj).GetType());

            List<MsgNNRCOutPour> action_list = obj.action_list;
            if (action_list != null)
            {
                var list = action_list;
                foreach (var item in list)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCNotOutPour. Consecutive field 1 entries are each read as a MsgNNRCOutPour
        /// inside its own sub-item.
        /// </summary>
        private static MsgNNRCNotOutPour Read(MsgNNRCNotOutPour obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNotOutPour(), reader);
                        List<MsgNNRCOutPour> action_list = obj.action_list; if (action_list == null) action_list = new List<MsgNNRCOutPour>();
                        int num1 = reader.FieldNumber;
                        do
                        {
                            SubItemToken token1 = ProtoReader.StartSubItem(reader);
                            MsgNNRCOutPour item1 = Read((MsgNNRCOutPour)null, reader);
                            ProtoReader.EndSubItem(token1, reader);
                            action_list.Add(item1);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNotOutPour(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCNotOutPour(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCOutPour: action_id as a uint64 varint and outpour as a uint32 varint,
        /// each only when flagged.
        /// </summary>
        private static void Write(MsgNNRCOutPour obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCOutPour))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCOutPour), ((object)obj).GetType());

            if (obj.action_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(obj.action_id, writer);
            }
            if (obj.outpourSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.outpour, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a MsgNNRCOutPour using field numbers 1 and 2. Any other number is kept as
        /// extension data.
        /// </summary>
        private static MsgNNRCOutPour Read(MsgNNRCOutPour obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCOutPour(), reader);
                        obj.action_id = reader.ReadUInt64();
                        obj.action_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCOutPour(), reader);
                        obj.outpour = reader.ReadUInt32();
                        obj.outpourSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCOutPour(), reader);
                        reader.AppendExtensionData((IExtensible)obj);
                        break;
                }
            if (obj == null) ProtoReader.NoteObject(obj = new MsgNNRCOutPour(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a MsgNNRCPlayer as fields 1 to 16 in ascending order, mixing optional scalars,
        /// one nested message and two repeated card lists.
        /// </summary>
        private static void Write(MsgNNRCPlayer obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(MsgNNRCPlayer))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCPlayer), ((object)obj).GetType());

            // The nested player_base has no Specified flag, so its presence is decided by a null
            // check alone. When it is set, it is written through Write(MsgPlayerInfo) inside a
            // length prefix.
            MsgPlayerInfo player_base = obj.player_base;
            if (player_base != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(player_base, writer);
                Write(player_base, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            if (obj.stateSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.state, writer);
            }
            if (obj.seatsSpecified)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.seats, writer);
            }
            if (obj.scoreSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // WriteInt64 also uses a plain varint, so a negative score takes ten bytes, the
                // same as a negative int32.
                ProtoWriter.WriteInt64(obj.score, writer);
            }
            if (obj.show_down_scoreSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.show_down_score, writer);
            }
            if (obj.bankerSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.banker, writer);
            }
            if (obj.winSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.win, writer);
            }
            if (obj.rankingSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.ranking, writer);
            }
            if (obj.cardtypeSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.cardtype, writer);
            }
            // The card_info elements go under field 10, each with tag (10<<3)|2 = 82.
            List<MsgNNRCCardInfo> card_info = obj.card_info;
            if (card_info != null)
            {
                var list1 = card_info;
                foreach (var item in list1)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.outpourSpecified)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.outpour, writer);
            }
            // card_index holds the same element type as card_info. A reader can tell the two lists
            // apart only by their field number, here 12 with tag (12<<3)|2 = 98.
            List<MsgNNRCCardInfo> card_index = obj.card_index;
            if (card_index != null)
            {
                var list = card_index;
                foreach (var item in list)
                {
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (obj.isgrabSpecified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.isgrab, writer);
            }
            if (obj.grabrateSpecified)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.grabrate, writer);
            }
            if (obj.showcardSpecified)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.showcard, writer);
            }
            if (obj.midwaySpecified)
            {
                // Field 16 is the first field number whose tag does not fit in one byte: (16<<3)|0
                // = 128 is written as 0x80 0x01.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.midway, writer);
            }
            // Stored unknown fields are written last, after field 16.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
}
