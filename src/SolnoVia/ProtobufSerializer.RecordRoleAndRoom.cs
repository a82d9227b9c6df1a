/*
 * Hand-written protobuf encoding for three record messages: MsgRecordNodeList is decoded here,
 * MsgRecordRoleInfo and MsgRecordRoomInfo are both encoded and decoded. Each Write emits scalar
 * fields only when their Specified flag is set and emits every element of a non-null list. Each
 * Read walks field headers until the reader reports the end of the current message and dispatches
 * on the field number. Nested messages are framed with StartSubItem/EndSubItem pairs around a call
 * to the matching Read or Write overload, so those overloads recurse through the tree, including
 * NodeList into its own next_node children. Unknown fields go into extension data on read and are
 * appended back on write, so they survive a round trip.
 */
namespace SolnoVia
{
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one MsgRecordNodeList, either filling the instance passed in or creating one on
        /// the first field it meets; the reader must already be positioned inside this message's
        /// bytes, which the caller sets up with StartSubItem.
        /// </summary>
        private static MsgRecordNodeList Read(MsgRecordNodeList value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; each case reads exactly one field's payload and continues, so the next
            // header is read from the right position.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The object is created lazily and registered with NoteObject straight
                        // after construction, so the reader's object tracking sees it before any
                        // nested reads run; every case repeats this guard because any field may
                        // arrive first.
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.cmd_id = source.ReadUInt32();
                        // Setting the Specified flag is what lets the matching writer emit this
                        // field again, including when the decoded value is 0.
                        value.cmd_idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<uint> list = value.card_value;
                        if (list == null)
                            list = new List<uint>();
                        // Repeated scalars may come in two encodings: unpacked, one varint per
                        // header, or packed, a single length-delimited (String wire type) block of
                        // varints; this branch accepts either.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: read the value under the current header, then
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number, so a run of consecutive field-2 entries is read
                            // in one pass and any other header is left for the outer loop.
                            int lastFieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(lastFieldNumber));
                        }
                        else
                        {
                            // Packed path: StartSubItem bounds reading to the block's length and
                            // HasSubValue stays true until those bytes are used up, so for a
                            // 3-byte block holding varints 1, 2 and 3 the loop runs three times;
                            // EndSubItem must follow to restore the outer message's limit.
                            ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(sub, source);
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<uint> list = value.ma_pai;
                        if (list == null)
                            list = new List<uint>();
                        // Same dual packed/unpacked handling as field 2, applied to field 3
                        // values.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int lastFieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(lastFieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(sub, source);
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.card_index = source.ReadUInt32();
                        value.card_indexSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.quanqiu = source.ReadUInt32();
                        value.quanqiuSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.count = source.ReadUInt32();
                        value.countSpecified = true;
                        continue;
                    }
                    case 7:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Fields 7 and 9 are decoded as 64-bit unsigned varints while the other
                        // scalar fields here use 32-bit reads.
                        value.action_id = source.ReadUInt64();
                        value.action_idSpecified = true;
                        continue;
                    }
                    case 8:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.action_wik = source.ReadUInt32();
                        value.action_wikSpecified = true;
                        continue;
                    }
                    case 9:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.target_id = source.ReadUInt64();
                        value.target_idSpecified = true;
                        continue;
                    }
                    case 10:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Repeated sub-messages are never packed, so this case handles only one
                        // length-delimited entry per header and loops with TryReadFieldHeader over
                        // consecutive field-10 entries.
                        List<MsgRecordRoleInfo> list = value.role_data;
                        if (list == null)
                            list = new List<MsgRecordRoleInfo>();
                        int lastFieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the role reader build a fresh MsgRecordRoleInfo
                            // for every element instead of merging into an earlier one; the token
                            // pair around the call keeps it from reading past this element's
                            // bytes.
                            MsgRecordRoleInfo item = Read((MsgRecordRoleInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(lastFieldNumber));
                        continue;
                    }
                    case 11:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // A singular sub-message is merged: the current room_data is handed to the
                        // reader, so if field 11 occurs twice the second occurrence updates the
                        // same object instead of replacing it.
                        MsgRecordRoomInfo oldVal = value.room_data;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgRecordRoomInfo newVal = Read(oldVal, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The room reader always returns an object, so this assignment runs every
                        // time; it keeps the field set when room_data was null before the read.
                        if (newVal != null)
                            value.room_data = newVal;
                        continue;
                    }
                    case 12:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<MsgRecordShowDown> list = value.showdown_list;
                        if (list == null)
                            list = new List<MsgRecordShowDown>();
                        int lastFieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            MsgRecordShowDown item = Read((MsgRecordShowDown)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(lastFieldNumber));
                        continue;
                    }
                    case 13:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // next_node holds child nodes of the same type, so this case calls this
                        // same method recursively and the nesting depth of the record tree sets
                        // the recursion depth.
                        List<MsgRecordNodeList> list = value.next_node;
                        if (list == null)
                            list = new List<MsgRecordNodeList>();
                        int lastFieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            MsgRecordNodeList item = Read((MsgRecordNodeList)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(lastFieldNumber));
                        continue;
                    }
                    case 14:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.amerce_id = source.ReadUInt32();
                        value.amerce_idSpecified = true;
                        continue;
                    }
                    case 15:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.amerce_tar = source.ReadUInt32();
                        value.amerce_tarSpecified = true;
                        continue;
                    }
                    case 16:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.amerce_type = source.ReadUInt32();
                        value.amerce_typeSpecified = true;
                        continue;
                    }
                    case 17:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.amerce_money = source.ReadUInt32();
                        value.amerce_moneySpecified = true;
                        continue;
                    }
                    case 18:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Same packed/unpacked handling as the uint lists, but each element is
                        // read as a 64-bit unsigned varint.
                        List<ulong> list = value.grab_banker;
                        if (list == null)
                            list = new List<ulong>();
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int lastFieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt64());
                            } while (source.TryReadFieldHeader(lastFieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(sub, source);
                        }
                        continue;
                    }
                    case 19:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Merged like room_data: an earlier submit_data, if any, is passed in and
                        // updated by the nested reader.
                        MsgRecordSubmitData oldVal = value.submit_data;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgRecordSubmitData newVal = Read(oldVal, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (newVal != null)
                            value.submit_data = newVal;
                        continue;
                    }
                    case 20:
                    {
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Merged the same way for out_card_data; the sub-item token bounds the
                        // nested read to this field's length prefix.
                        MsgOutCardData oldVal = value.out_card_data;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgOutCardData newVal = Read(oldVal, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (newVal != null)
                            value.out_card_data = newVal;
                        continue;
                    }
                    default:
                    {
                        // Unrecognised field numbers are kept as extension data on the object
                        // rather than skipped, so a writer that appends extension data can emit
                        // them again.
                        if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
            // A message with no fields (zero bytes) still yields a new, registered instance
            // instead of null, which the callers' null checks and list adds depend on.
            if (value == null) { value = new MsgRecordNodeList(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes one MsgRecordRoleInfo into fields 1 to 9 in ascending order, then any stored
        /// extension data; the caller frames it as a sub-item.
        /// </summary>
        private static void Write(MsgRecordRoleInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact runtime type is accepted; an instance of a derived class throws
            // instead of being written with the base layout.
            if (obj.GetType() != typeof(MsgRecordRoleInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordRoleInfo), obj.GetType());

            if (obj.idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.id, dest);
            }
            // Strings need both the Specified flag and a non-null value; if the flag is set but
            // the string is null, field 2 is left out and no empty string is written.
            if (obj.nameSpecified)
            {
                if (obj.name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(obj.name, dest);
                }
            }
            if (obj.usenameSpecified)
            {
                if (obj.usename != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(obj.usename, dest);
                }
            }
            // score is written with WriteInt64, a plain varint, not zigzag, so a negative value
            // such as -1 takes ten bytes on the wire while small positive values take one.
            if (obj.scoreSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(obj.score, dest);
            }
            if (obj.flower_numSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(obj.flower_num, dest);
            }
            // List fields are emitted whenever the list is non-null, with no Specified flag; an
            // empty list writes nothing, and an absent field decodes to an empty or unchanged
            // list.
            if (obj.hand_card != null)
            {
                List<uint> scan = obj.hand_card;
                // Written unpacked: each element gets its own header, so a hand_card of 3 and 7
                // becomes tag byte 48 (field 6 shifted left 3, wire type 0) then 3, then 48 then
                // 7; the reader accepts this and the packed form alike.
                for (int index = 0, count = scan.Count; index < count; ++index)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(scan[index], dest);
                }
            }
            if (obj.xiazhuSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(obj.xiazhu, dest);
            }
            if (obj.card_data != null)
            {
                List<MsgLandCardData> scan = obj.card_data;
                for (int index = 0, count = scan.Count; index < count; ++index)
                {
                    // Each land-card element gets a length-delimited header, tag byte 66 for field
                    // 8 with wire type 2; StartSubItem/EndSubItem then supply that element's
                    // length prefix around the nested Write.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(scan[index], dest);
                    Write(scan[index], dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.windplaceSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(obj.windplace, dest);
            }
            // Extension data captured when the object was read is emitted last, after all known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes one MsgRecordRoleInfo with the same loop, lazy creation and extension-data
        /// handling as the node reader; it is called with null for each role_data element.
        /// </summary>
        private static MsgRecordRoleInfo Read(MsgRecordRoleInfo value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.id = source.ReadUInt64();
                        value.idSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // A string only overwrites name when ReadString gives a non-null result,
                        // but the Specified flag is set either way.
                        string text = source.ReadString();
                        if (text != null)
                            value.name = text;
                        value.nameSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        string text = source.ReadString();
                        if (text != null)
                            value.usename = text;
                        value.usenameSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        // Fields 4, 5, 7 and 9 are read as signed 64-bit varints, matching the
                        // WriteInt64 calls used when encoding them.
                        value.score = source.ReadInt64();
                        value.scoreSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.flower_num = source.ReadInt64();
                        value.flower_numSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<uint> list = value.hand_card;
                        if (list == null)
                            list = new List<uint>();
                        // hand_card accepts both packed and unpacked input, though this file's
                        // writer produces only the unpacked form.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            int lastFieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadUInt32());
                            } while (source.TryReadFieldHeader(lastFieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken sub = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                list.Add(source.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(sub, source);
                        }
                        continue;
                    }
                    case 7:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.xiazhu = source.ReadInt64();
                        value.xiazhuSpecified = true;
                        continue;
                    }
                    case 8:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<MsgLandCardData> list = value.card_data;
                        if (list == null)
                            list = new List<MsgLandCardData>();
                        // Each card_data element is a separate length-delimited entry; consecutive
                        // field-8 headers are read in this loop, and a later non-adjacent field-8
                        // entry comes back through the outer switch.
                        int lastFieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed, so each element is decoded into a new object by the
                            // MsgLandCardData reader.
                            MsgLandCardData item = Read((MsgLandCardData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(lastFieldNumber));
                        continue;
                    }
                    case 9:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.windplace = source.ReadInt64();
                        value.windplaceSpecified = true;
                        continue;
                    }
                    default:
                    {
                        if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
            if (value == null) { value = new MsgRecordRoleInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Encodes one MsgRecordRoomInfo into fields 1 to 10 in ascending order, scalars gated by
        /// their Specified flags and other_kind by being non-null, then any extension data.
        /// </summary>
        private static void Write(MsgRecordRoomInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // As in the role writer, a derived runtime type throws before anything is written, so
            // no partial output is produced for it.
            if (obj.GetType() != typeof(MsgRecordRoomInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordRoomInfo), obj.GetType());

            if (obj.special_kindSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.special_kind, dest);
            }
            if (obj.consume_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.consume_id, dest);
            }
            if (obj.room_idSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.room_id, dest);
            }
            if (obj.huipiSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.huipi, dest);
            }
            // In this message score is unsigned 32-bit, unlike the signed 64-bit score of
            // MsgRecordRoleInfo, and the matching reader uses ReadUInt32.
            if (obj.scoreSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.score, dest);
            }
            if (obj.leibaotaSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(obj.leibaota, dest);
            }
            // Fields 7, 9 and 10 are written as 64-bit unsigned varints; the reader must use
            // 64-bit reads for them or larger values would not fit.
            if (obj.bankerSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.banker, dest);
            }
            // other_kind entries are written one header per element, each framed as its own
            // sub-item around the nested writer, so an empty list emits no bytes.
            if (obj.other_kind != null)
            {
                List<MsgOtherInfo> scan = obj.other_kind;
                for (int index = 0, count = scan.Count; index < count; ++index)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(scan[index], dest);
                    Write(scan[index], dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.playersignSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.playersign, dest);
            }
            if (obj.cardsignSpecified)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(obj.cardsign, dest);
            }
            // Unknown fields kept from an earlier read go out after field 10, which keeps data
            // from newer senders on a round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes one MsgRecordRoomInfo, merging into the instance passed in when the node reader
        /// supplies its current room_data.
        /// </summary>
        private static MsgRecordRoomInfo Read(MsgRecordRoomInfo value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // Loop ends when the bounded sub-item is used up; with merging, fields absent from the
            // input keep the values and Specified flags they already had.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.special_kind = source.ReadUInt32();
                        value.special_kindSpecified = true;
                        continue;
                    }
                    case 2:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.consume_id = source.ReadUInt32();
                        value.consume_idSpecified = true;
                        continue;
                    }
                    case 3:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.room_id = source.ReadUInt32();
                        value.room_idSpecified = true;
                        continue;
                    }
                    case 4:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.huipi = source.ReadUInt32();
                        value.huipiSpecified = true;
                        continue;
                    }
                    case 5:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.score = source.ReadUInt32();
                        value.scoreSpecified = true;
                        continue;
                    }
                    case 6:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.leibaota = source.ReadUInt32();
                        value.leibaotaSpecified = true;
                        continue;
                    }
                    case 7:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.banker = source.ReadUInt64();
                        value.bankerSpecified = true;
                        continue;
                    }
                    case 8:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        List<MsgOtherInfo> list = value.other_kind;
                        if (list == null)
                            list = new List<MsgOtherInfo>();
                        // Repeated other_kind entries are read by the same consecutive-header loop
                        // used for the other message lists.
                        int lastFieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Null is passed, so every element becomes a new MsgOtherInfo and none
                            // is merged with an earlier entry.
                            MsgOtherInfo item = Read((MsgOtherInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(lastFieldNumber));
                        continue;
                    }
                    case 9:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.playersign = source.ReadUInt64();
                        value.playersignSpecified = true;
                        continue;
                    }
                    case 10:
                    {
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        value.cardsign = source.ReadUInt64();
                        value.cardsignSpecified = true;
                        continue;
                    }
                    default:
                    {
                        // Unknown field numbers are stored as extension data for the writer to
                        // append again.
                        if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        continue;
                    }
                }
            }
            // An empty room message still returns a new registered instance, so callers never get
            // null back.
            if (value == null) { value = new MsgRecordRoomInfo(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            return value;
        }
    }
}
