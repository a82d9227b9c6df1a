/*
 * Hand-written protobuf-net read and write routines for several message types, as overloads on the
 * serializer class. Each Write rejects subclasses, then emits fields in field-number order, but
 * only those whose Specified flag is set (and, for strings, that are non-null). It finishes with
 * any stored extension data. Each Read loops over field headers and merges them into the instance
 * it was given, creating one only when needed; unknown fields are kept as extension data for a
 * later Write. Nested messages are handed to the matching overload for their type, between
 * StartSubItem and EndSubItem calls that bound the length-prefixed sub-message.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes MsgStoreBuyItem; passing null builds a fresh instance, passing an existing one
        /// merges the decoded fields into it.
        /// </summary>
        private static MsgStoreBuyItem Read(MsgStoreBuyItem message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; inside a sub-item that end is set by the length prefix.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // The instance is created only on the first field, so a caller-supplied message is
                // filled in rather than replaced; NoteObject registers the new object with the
                // reader.
                if (message == null)
                {
                    message = new MsgStoreBuyItem();
                    ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        message.template_id = reader.ReadUInt32();
                        // The Specified flag records that the field was on the wire, so a decoded
                        // 0 stays distinct from "absent" and Write sends it back.
                        message.template_idSpecified = true;
                        break;
                    case 2:
                        message.count = reader.ReadUInt32();
                        message.countSpecified = true;
                        break;
                    default:
                        // Unrecognised field numbers are stored on the message rather than
                        // skipped, so the matching AppendExtensionData in a Write can emit them
                        // again unchanged.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // With no fields at all, such as an empty sub-item, the loop never runs, and this
            // still returns a non-null default instance.
            if (message == null)
            {
                message = new MsgStoreBuyItem();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgStoreBuyItemInfo as fields 1 to 4, in order: two 64-bit amounts, a repeated
        /// MsgItem and a 32-bit value.
        /// </summary>
        private static void Write(MsgStoreBuyItemInfo message, ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance throws, because this routine
            // would drop any fields the subclass adds.
            if (message.GetType() != typeof(MsgStoreBuyItemInfo))
            {
                ThrowUnexpectedSubtype(typeof(MsgStoreBuyItemInfo), message.GetType());
            }
            // The flag alone decides whether the field is written, so a money of 0 with the flag
            // set is still sent, while an unset flag omits the field even if the value is
            // non-zero.
            if (message.moneySpecified)
            {
                // Field 1 with wire type Variant gives tag byte 8; for money 300 the stream is
                // 0x08 0xAC 0x02, as 300 splits into the 7-bit groups 0x2C (with continuation bit)
                // and 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.money, writer);
            }
            if (message.rmbSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.rmb, writer);
            }
            // Repeated field written unpacked: each element gets its own field-3 header, and a
            // null or empty list writes nothing.
            List<MsgItem> items = message.msg_item;
            if (items != null)
            {
                foreach (MsgItem item in items)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    // StartSubItem reserves the length prefix for the nested message, and
                    // EndSubItem fills it in once the element's bytes are known, so the two calls
                    // must stay paired around the inner Write.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution on the MsgItem type picks that type's Write, which emits
                    // the element's own fields inside the sub-item.
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.vip_timeSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.vip_time, writer);
            }
            // Extension data goes last, after all known fields.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgStoreBuyItemInfo, merging into the given instance as the other Read routines
        /// do.
        /// </summary>
        private static MsgStoreBuyItemInfo Read(MsgStoreBuyItemInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgStoreBuyItemInfo();
                    ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        message.money = reader.ReadUInt64();
                        message.moneySpecified = true;
                        break;
                    case 2:
                        message.rmb = reader.ReadUInt64();
                        message.rmbSpecified = true;
                        break;
                    case 3:
                        List<MsgItem> items = message.msg_item;
                        if (items == null)
                        {
                            items = new List<MsgItem>();
                        }
                        // The current field number is captured so the do-while below can consume a
                        // run of consecutive field-3 entries without going back through the
                        // switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element is its own length-delimited sub-item; the token bounds
                            // reading so the inner Read stops at the element's end.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the MsgItem reader create a fresh element for
                            // every entry, so no two list entries share an instance.
                            MsgItem item = Read((MsgItem)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    case 4:
                        // vip_time is read as an unsigned 32-bit varint, matching WriteUInt32 on
                        // the write side.
                        message.vip_time = reader.ReadUInt32();
                        message.vip_timeSpecified = true;
                        break;
                    default:
                        // Fields outside 1 to 4 are kept as extension data.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgStoreBuyItemInfo();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgString as a single optional string in field 1.
        /// </summary>
        private static void Write(MsgString message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgString))
            {
                ThrowUnexpectedSubtype(typeof(MsgString), message.GetType());
            }
            // Both the flag and a non-null value are required: a specified but null string writes
            // nothing, and an empty string is written as a zero-length field.
            if (message.strSpecified && message.str != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(message.str, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgString by the same lazy-create-and-merge pattern.
        /// </summary>
        private static MsgString Read(MsgString message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgString();
                    ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        string text = reader.ReadString();
                        // A null read result leaves any existing str in place, but the flag is
                        // still set below, so the field counts as present either way.
                        if (text != null)
                        {
                            message.str = text;
                        }
                        message.strSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgString();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgSystem, whose only field is a TSystemType enum value.
        /// </summary>
        private static void Write(MsgSystem message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgSystem))
            {
                ThrowUnexpectedSubtype(typeof(MsgSystem), message.GetType());
            }
            if (message.valueSpecified)
            {
                // The enum goes out as its underlying integer in a Variant field; only 0 to 4 are
                // allowed.
                TSystemType systemType = message.value;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                int raw = (int)systemType;
                // For example, a value cast from 3 writes the varint 3, while one cast from 5 or
                // -1 falls to the exception branch and nothing further is written for this
                // message.
                if (raw >= 0 && raw <= 4)
                {
                    ProtoWriter.WriteInt32(raw, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, systemType);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgSystem, checking the enum number before it is stored.
        /// </summary>
        private static MsgSystem Read(MsgSystem message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgSystem();
                    ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        // ReadInt32 accepts any 32-bit varint, so the range check below is what
                        // keeps out-of-range numbers such as 7 out of value; those throw rather
                        // than being cast.
                        int raw = reader.ReadInt32();
                        if (raw < 0 || raw > 4)
                        {
                            reader.ThrowEnumException(typeof(TSystemType), raw);
                        }
                        // The flag is set only after a valid cast, so a rejected number never
                        // marks the field as present.
                        message.value = (TSystemType)raw;
                        message.valueSpecified = true;
                        break;
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgSystem();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgSystemMail as up to ten optional fields numbered 1 to 10, mixing 64-bit and
        /// 32-bit unsigned numbers, three strings and one enum.
        /// </summary>
        private static void Write(MsgSystemMail message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgSystemMail))
            {
                ThrowUnexpectedSubtype(typeof(MsgSystemMail), message.GetType());
            }
            if (message.mailidSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.mailid, writer);
            }
            // The string fields name, title and content each need their flag set and a non-null
            // value, following the same rule as MsgString.
            if (message.nameSpecified && message.name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(message.name, writer);
            }
            if (message.titleSpecified && message.title != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(message.title, writer);
            }
            if (message.contentSpecified && message.content != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(message.content, writer);
            }
            if (message.sendtimeSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.sendtime, writer);
            }
            if (message.rewardSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.reward, writer);
            }
            // The mail type enum follows the same 0 to 4 rule as TSystemType; any other value
            // throws through ThrowEnumException.
            if (message.typeSpecified)
            {
                TMailType mailType = message.type;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                int raw = (int)mailType;
                if (raw >= 0 && raw <= 4)
                {
                    ProtoWriter.WriteInt32(raw, writer);
                }
                else
                {
                    ProtoWriter.ThrowEnumException(writer, mailType);
                }
            }
            if (message.template_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.template_id, writer);
            }
            if (message.item_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.item_count, writer);
            }
            if (message.reward_rmbSpecified)
            {
                // reward_rmb is field 10, which still fits a one-byte tag (10 << 3 = 80) since
                // field numbers below 16 need one tag byte.
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.reward_rmb, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgSystemMail; the shared text local serves all three string cases.
        /// </summary>
        private static MsgSystemMail Read(MsgSystemMail message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgSystemMail();
                    ProtoReader.NoteObject(message, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        message.mailid = reader.ReadUInt64();
                        message.mailidSpecified = true;
                        break;
                    case 2:
                        // The null check keeps a previously set name when the reader yields null,
                        // as in MsgString.
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.name = text;
                        }
                        message.nameSpecified = true;
                        break;
                    case 3:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.title = text;
                        }
                        message.titleSpecified = true;
                        break;
                    case 4:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.content = text;
                        }
                        message.contentSpecified = true;
                        break;
                    case 5:
                        message.sendtime = reader.ReadUInt32();
                        message.sendtimeSpecified = true;
                        break;
                    case 6:
                        message.reward = reader.ReadUInt64();
                        message.rewardSpecified = true;
                        break;
                    case 7:
                        // The same 0 to 4 range check as MsgSystem applies before the value is
                        // cast to TMailType.
                        int raw = reader.ReadInt32();
                        if (raw < 0 || raw > 4)
                        {
                            reader.ThrowEnumException(typeof(TMailType), raw);
                        }
                        message.type = (TMailType)raw;
                        message.typeSpecified = true;
                        break;
                    case 8:
                        message.template_id = reader.ReadUInt32();
                        message.template_idSpecified = true;
                        break;
                    case 9:
                        message.item_count = reader.ReadUInt32();
                        message.item_countSpecified = true;
                        break;
                    case 10:
                        message.reward_rmb = reader.ReadUInt64();
                        message.reward_rmbSpecified = true;
                        break;
                    default:
                        // Anything outside fields 1 to 10 is kept as extension data.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgSystemMail();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgSystemTemplate. It shares field names with MsgSystemMail but not field
        /// numbers: it has no mailid or type, adds pasttime at 5, and shifts reward_rmb to 9, so
        /// numbers must not be copied between the two.
        /// </summary>
        private static void Write(MsgSystemTemplate message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgSystemTemplate))
            {
                ThrowUnexpectedSubtype(typeof(MsgSystemTemplate), message.GetType());
            }
            if (message.nameSpecified && message.name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(message.name, writer);
            }
            if (message.titleSpecified && message.title != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(message.title, writer);
            }
            if (message.contentSpecified && message.content != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(message.content, writer);
            }
            if (message.sendtimeSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.sendtime, writer);
            }
            // pasttime is an unsigned 32-bit varint, like sendtime.
            if (message.pasttimeSpecified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.pasttime, writer);
            }
            if (message.rewardSpecified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.reward, writer);
            }
            if (message.template_idSpecified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.template_id, writer);
            }
            if (message.item_countSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.item_count, writer);
            }
            if (message.reward_rmbSpecified)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.reward_rmb, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgSystemTemplate; each case number here must match the Write above, not
        /// MsgSystemMail.
        /// </summary>
        private static MsgSystemTemplate Read(MsgSystemTemplate message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgSystemTemplate();
                    ProtoReader.NoteObject(message, reader);
                }
                string text;
                switch (field)
                {
                    case 1:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.name = text;
                        }
                        message.nameSpecified = true;
                        break;
                    case 2:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.title = text;
                        }
                        message.titleSpecified = true;
                        break;
                    case 3:
                        text = reader.ReadString();
                        if (text != null)
                        {
                            message.content = text;
                        }
                        message.contentSpecified = true;
                        break;
                    case 4:
                        message.sendtime = reader.ReadUInt32();
                        message.sendtimeSpecified = true;
                        break;
                    case 5:
                        // Field 5 carries pasttime here, whereas in MsgSystemMail it carries
                        // sendtime.
                        message.pasttime = reader.ReadUInt32();
                        message.pasttimeSpecified = true;
                        break;
                    case 6:
                        message.reward = reader.ReadUInt64();
                        message.rewardSpecified = true;
                        break;
                    case 7:
                        message.template_id = reader.ReadUInt32();
                        message.template_idSpecified = true;
                        break;
                    case 8:
                        message.item_count = reader.ReadUInt32();
                        message.item_countSpecified = true;
                        break;
                    case 9:
                        message.reward_rmb = reader.ReadUInt64();
                        message.reward_rmbSpecified = true;
                        break;
                    default:
                        // Unknown fields are preserved as extension data.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgSystemTemplate();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgTempList, which holds only a repeated MsgTempRoomInfo in field 1.
        /// </summary>
        private static void Write(MsgTempList message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgTempList))
            {
                ThrowUnexpectedSubtype(typeof(MsgTempList), message.GetType());
            }
            // Each room is written unpacked with its own field-1 header and length-prefixed
            // sub-item; a null list writes no room entries.
            List<MsgTempRoomInfo> rooms = message.info;
            if (rooms != null)
            {
                foreach (MsgTempRoomInfo room in rooms)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(room, writer);
                    Write(room, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes MsgTempList, reading consecutive field-1 entries in one pass as the MsgItem list
        /// above does.
        /// </summary>
        private static MsgTempList Read(MsgTempList message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (message == null)
                {
                    message = new MsgTempList();
                    ProtoReader.NoteObject(message, reader);
                }
                switch (field)
                {
                    case 1:
                        List<MsgTempRoomInfo> rooms = message.info;
                        if (rooms == null)
                        {
                            rooms = new List<MsgTempRoomInfo>();
                        }
                        // The captured number lets TryReadFieldHeader continue only while further
                        // field-1 entries follow directly.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // A null argument gives each room a fresh MsgTempRoomInfo instance.
                            MsgTempRoomInfo room = Read((MsgTempRoomInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            rooms.Add(room);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            if (message == null)
            {
                message = new MsgTempList();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Encodes MsgTempRoleInfo: a 64-bit id, two optional strings and a signed 64-bit score.
        /// </summary>
        private static void Write(MsgTempRoleInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgTempRoleInfo))
            {
                ThrowUnexpectedSubtype(typeof(MsgTempRoleInfo), message.GetType());
            }
            if (message.idSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.id, writer);
            }
            if (message.nameSpecified && message.name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(message.name, writer);
            }
            // usename follows the same flag-and-non-null rule as name.
            if (message.usenameSpecified && message.usename != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(message.usename, writer);
            }
            if (message.scoreSpecified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                // score is signed and written with WriteInt64 as a plain Variant, not zigzag, so a
                // negative value such as -1 takes ten bytes, while a small positive one takes one
                // byte.
                ProtoWriter.WriteInt64(message.score, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
