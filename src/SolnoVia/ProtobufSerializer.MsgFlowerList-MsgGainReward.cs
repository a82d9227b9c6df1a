/*
 * Serializes and deserializes a group of message types in the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload emits a field only
 * when its Specified flag is set, and for strings only when the value is also non-null. Nested
 * messages and list elements are written as length-delimited sub-items through the matching
 * overload, and any stored unknown fields are appended last. Each Read overload loops over field
 * headers and creates the target object on the first field if the caller passed null. It
 * dispatches on the field number and keeps unrecognized fields as extension data, so the next
 * Write emits them again. Every sub-item is bracketed by StartSubItem and EndSubItem around the
 * nested call, and that pairing and order must be kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes the list as a repeated field 1 with no packing: each MsgFlowerData element gets
        /// its own header and length-prefixed body. x must be non-null, because the first statement
        /// calls x.GetType() and would throw NullReferenceException on null.
        /// </summary>
        private static void Write(MsgFlowerList x, ProtoWriter dest)
        {
            // Only the exact type is accepted, because this routine writes only the fields
            // MsgFlowerList declares. A derived instance is rejected through
            // ThrowUnexpectedSubtype rather than serialized under this layout.
            if (x.GetType() != typeof(MsgFlowerList)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFlowerList), x.GetType());
            // A null list and an empty list both produce no field-1 records, so after a round trip
            // the reader cannot tell them apart.
            if(x.flower_list != null)
            {
                // Three elements produce three separate tag-1 records, written in list order.
                // Elements must be non-null, since the nested Write calls GetType on its argument.
                foreach (MsgFlowerData current in x.flower_list)
                {
                    // WireType.String marks a length-delimited field. The header goes first, then
                    // StartSubItem opens the length-prefixed body and EndSubItem closes it with
                    // the returned token. The three calls must stay paired and in this order, or
                    // the prefix will not match the body.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken value = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(value, dest);
                }
            }
            // Writes back the raw fields that Read's default branch stored on this object, after
            // all known fields, so tags this code does not know survive a read and write.
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Merges into x when the caller passes an existing object; otherwise it builds a new one.
        /// It stops when ReadFieldHeader returns zero or less, which happens at the end of the
        /// stream or at the end of the enclosing sub-item's length.
        /// </summary>
        private static MsgFlowerList Read(MsgFlowerList x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        // The object is created lazily on the first field so that a
                        // caller-supplied x gets the fields merged into it. NoteObject registers
                        // the new object with the reader before its contents are read.
                        if (x == null)
                        {
                            MsgFlowerList msgFlowerList=new MsgFlowerList();
                            ProtoReader.NoteObject(msgFlowerList, source);
                            x = msgFlowerList;
                        }
                        // The existing list is reused, so when x already holds a list, the new
                        // elements are appended after the elements it had rather than replacing
                        // them.
                        System.Collections.Generic.List<MsgFlowerData> flowerList = x.flower_list;
                        if (flowerList==null)
                            flowerList=new System.Collections.Generic.List<MsgFlowerData>();
                        // The current field number is saved so the do/while can consume a run of
                        // consecutive records with the same tag in one pass. For tags 1,1,1,2,
                        // three elements are read here. TryReadFieldHeader then sees 2, does not
                        // match, and leaves that header for the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element is read into a fresh object (null is passed), so
                            // consecutive records never merge into one element.
                            MsgFlowerData item = ProtobufSerializer.Read((MsgFlowerData)null, source);
                            ProtoReader.EndSubItem(token, source);
                            flowerList.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    // For an unknown tag, the object is still created so there is something to
                    // hold the field. AppendExtensionData copies the raw field into it for later
                    // re-emission.
                    default:
                        if (x == null)
                        {
                            MsgFlowerList msgFlowerList=new MsgFlowerList();
                            ProtoReader.NoteObject(msgFlowerList, source);
                            x = msgFlowerList;
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            }
            // An empty message, such as a zero-length sub-item, still yields a new registered
            // instance, so this method never returns null.
            if (x == null)
            {
                MsgFlowerList msgFlowerList=new MsgFlowerList();
                ProtoReader.NoteObject(msgFlowerList, source);
                x = msgFlowerList;
            }
            return x;
        }
        /// <summary>
        /// Each of the three scalars is gated only by its Specified flag, not by its value. A flag
        /// set with value 0 writes a zero, and a cleared flag writes nothing even when the value is
        /// non-zero.
        /// </summary>
        private static void Write(MsgFreeMoney x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFreeMoney)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFreeMoney), x.GetType());
            if (x.free_money_numSpecified)
            {
                uint value = x.free_money_num;
                // Variant is the varint wire type. For field 1 the header byte is (1<<3)|0 = 0x08,
                // and a value of 300 follows as the two bytes 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
            if (x.add_moneySpecified)
            {
                ulong value2 = x.add_money;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // The ulong fields use WriteUInt64, and Read must use the matching ReadUInt64 for
                // the same tag, or values above the 32-bit range would be cut off.
                ProtoWriter.WriteUInt64(value2, dest);
            }
            if (x.curr_moneySpecified)
            {
                ulong value3 = x.curr_money;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value3, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Each case stores the value and then sets its Specified flag, so writing the object again
        /// reproduces the same fields. If a tag appears twice, the later value overwrites the
        /// earlier one.
        /// </summary>
        private static MsgFreeMoney Read(MsgFreeMoney x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFreeMoney msgFreeMoney=new MsgFreeMoney();
                            ProtoReader.NoteObject(msgFreeMoney, source);
                            x = msgFreeMoney;
                        }
                        // Reading field 1 as UInt32 matches the writer's WriteUInt32. A varint
                        // larger than 32 bits here is handled by ProtoReader, not by this code.
                        x.free_money_num = source.ReadUInt32();
                        x.free_money_numSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFreeMoney msgFreeMoney=new MsgFreeMoney();
                            ProtoReader.NoteObject(msgFreeMoney, source);
                            x = msgFreeMoney;
                        }
                        x.add_money = source.ReadUInt64();
                        x.add_moneySpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            MsgFreeMoney msgFreeMoney=new MsgFreeMoney();
                            ProtoReader.NoteObject(msgFreeMoney, source);
                            x = msgFreeMoney;
                        }
                        x.curr_money = source.ReadUInt64();
                        x.curr_moneySpecified = true;
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFreeMoney msgFreeMoney=new MsgFreeMoney();
                            ProtoReader.NoteObject(msgFreeMoney, source);
                            x = msgFreeMoney;
                        }
                        // The unknown field is kept on x rather than skipped, which lets the Write
                        // overload above emit it again after the three known fields.
                        source.AppendExtensionData(x);
                        break;
                }
            }
            if (x == null)
            {
                MsgFreeMoney msgFreeMoney=new MsgFreeMoney();
                ProtoReader.NoteObject(msgFreeMoney, source);
                x = msgFreeMoney;
            }
            return x;
        }

        /// <summary>
        /// Writes up to ten optional fields with tags 1 to 10. The numeric and bool fields need
        /// only their flag. The three string fields need both the flag and a non-null value.
        /// </summary>
        private static void Write(MsgFriendBase x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFriendBase)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFriendBase), x.GetType());
            if (x.roleidSpecified)
            {
                ulong value = x.roleid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value, dest);
            }
            // If nameSpecified is set but name is null, nothing is written. An empty string with
            // the flag set writes the header followed by a zero length.
            if (x.nameSpecified && x.name != null)
            {
                string value2 = x.name;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value2, dest);
            }
            if (x.portraitSpecified && x.portrait != null)
            {
                string value3 = x.portrait;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
            if (x.stateSpecified)
            {
                // A bool goes on the wire as a varint, 0 or 1, under the Variant wire type.
                bool value4 = x.state;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(value4, dest);
            }
            // Tags follow the field numbers in the calls, not the local variable names: channel_id
            // is tag 5 and username is tag 6 in this message.
            if (x.channel_idSpecified)
            {
                uint value9 = x.channel_id;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value9, dest);
            }
            if (x.usernameSpecified && x.username != null)
            {
                string value3 = x.username;
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
            if (x.head_portraitSpecified)
            {
                uint value5 = x.head_portrait;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value5, dest);
            }
            if (x.moneySpecified)
            {
                ulong value6 = x.money;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value6, dest);
            }
            if (x.sexSpecified)
            {
                uint value7 = x.sex;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value7, dest);
            }
            if (x.likeSpecified)
            {
                uint value8 = x.like;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value8, dest);
            }
            // Extension data goes after field 10, so unknown fields from an earlier read follow
            // the known ones in the output.
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Cases 1 to 10 mirror the writer's tags and wire types. Each case creates the object if
        /// needed, stores the value, and marks it as specified.
        /// </summary>
        private static MsgFriendBase Read(MsgFriendBase x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.roleid = source.ReadUInt64();
                        x.roleidSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        {
                            // A string is assigned only when ReadString returns non-null, so the
                            // existing name is kept in that case. The nameSpecified flag is set
                            // regardless.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                x.name = text;
                            }
                        }
                        x.nameSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        {
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                x.portrait = text2;
                            }
                        }
                        x.portraitSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        // ReadBoolean pairs with the writer's WriteBoolean for tag 4; any mismatch
                        // in wire type between the two sides would desynchronize the reader.
                        x.state = source.ReadBoolean();
                        x.stateSpecified = true;
                        break;
                    case 5:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.channel_id = source.ReadUInt32();
                        x.channel_idSpecified = true;
                        break;
                    case 6:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        {
                            // Tag 6 fills username here. The same name uses tag 9 in
                            // MsgFriendDetail, so tags must be read per message type.
                            string text3 = source.ReadString();
                            if (text3 != null)
                            {
                                x.username = text3;
                            }
                        }
                        x.usernameSpecified = true;
                        break;
                    case 7:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.head_portrait = source.ReadUInt32();
                        x.head_portraitSpecified = true;
                        break;
                    case 8:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.money = source.ReadUInt64();
                        x.moneySpecified = true;
                        break;
                    case 9:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.sex = source.ReadUInt32();
                        x.sexSpecified = true;
                        break;
                    case 10:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        x.like = source.ReadUInt32();
                        x.likeSpecified = true;
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFriendBase msgFriendBase=new MsgFriendBase();
                            ProtoReader.NoteObject(msgFriendBase, source);
                            x = msgFriendBase;
                        }
                        // Unknown tags are preserved for re-emission by the Write overload for
                        // MsgFriendBase.
                        source.AppendExtensionData(x);
                        break;
                }
            }
            if (x == null)
            {
                MsgFriendBase msgFriendBase=new MsgFriendBase();
                ProtoReader.NoteObject(msgFriendBase, source);
                x = msgFriendBase;
            }
            return x;
        }

        /// <summary>
        /// Combines scalar and string fields with two nested messages, count at tag 6 and info at
        /// tag 7. The nested messages have no Specified flag, so a non-null reference is what
        /// decides whether they are written.
        /// </summary>
        private static void Write(MsgFriendDetail x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFriendDetail)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFriendDetail), x.GetType());
            if (x.roleidSpecified)
            {
                ulong value = x.roleid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value, dest);
            }
            if (x.nationalitySpecified)
            {
                uint value10 = x.nationality;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value10, dest);
            }
            if (x.sexSpecified)
            {
                uint value2 = x.sex;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value2, dest);
            }
            if (x.moneySpecified)
            {
                ulong value3 = x.money;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value3, dest);
            }
            // gametype is written only when its flag is set and the string is non-null, the same
            // rule as the other string fields.
            if (x.gametypeSpecified && x.gametype != null)
            {
                string value4 = x.gametype;
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
            // count is written as a length-delimited sub-item through the MsgKPICount overload of
            // Write, using the same header, start, write, end sequence as list elements.
            if (x.count != null)
            {
                MsgKPICount value5 = x.count;
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken value6 = ProtoWriter.StartSubItem(value5, dest);
                ProtobufSerializer.Write(value5, dest);
                ProtoWriter.EndSubItem(value6, dest);
            }
            // info reuses the MsgFriendBase writer, so the same ten-field layout appears nested
            // here and as elements of MsgFriendList.
            if (x.info != null)
            {
                MsgFriendBase value7 = x.info;
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken value8 = ProtoWriter.StartSubItem(value7, dest);
                ProtobufSerializer.Write(value7, dest);
                ProtoWriter.EndSubItem(value8, dest);
            }
            // channel_id is tag 8 in this message but tag 5 in MsgFriendBase. Tag numbers belong
            // to each message type separately.
            if (x.channel_idSpecified)
            {
                uint value9 = x.channel_id;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value9, dest);
            }
            if (x.usernameSpecified && x.username != null)
            {
                string value4 = x.username;
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Scalars and strings are handled as in the other readers. The two nested tags instead
        /// merge into any object that is already present.
        /// </summary>
        private static MsgFriendDetail Read(MsgFriendDetail x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        x.roleid = source.ReadUInt64();
                        x.roleidSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        x.nationality = source.ReadUInt32();
                        x.nationalitySpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        x.sex = source.ReadUInt32();
                        x.sexSpecified = true;
                        break;
                    case 4:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        x.money = source.ReadUInt64();
                        x.moneySpecified = true;
                        break;
                    case 5:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        {
                            string text = source.ReadString();
                            if (text != null)
                            {
                                x.gametype = text;
                            }
                        }
                        x.gametypeSpecified = true;
                        break;
                    case 6:
                    {
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        // The current x.count is passed into the nested Read, so a second tag-6
                        // record merges its fields into the same object instead of replacing it.
                        // The result is assigned only when it is non-null.
                        MsgKPICount msgKPICount=x.count;
                        ProtoReader protoReader=source;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read's header loop returns zero at the sub-item's end. EndSubItem
                        // restores the outer limit with the token.
                        SubItemToken storedWriteValue=ProtoReader.StartSubItem(protoReader);
                        MsgKPICount msgKPICount2 = ProtobufSerializer.Read(msgKPICount, protoReader);
                        ProtoReader.EndSubItem(storedWriteValue, protoReader);
                        MsgKPICount msgKPICount3 = msgKPICount2;
                        if (msgKPICount3 != null)
                        {
                            x.count = msgKPICount3;
                        }
                        break;
                    }
                    case 7:
                    {
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        // Same merge pattern for info. Because the MsgFriendBase Read shown above
                        // always returns an object, the null check below never skips the
                        // assignment here.
                        MsgFriendBase msgFriendBase=x.info;
                        ProtoReader protoReader2=source;
                        SubItemToken storedWriteValue2=ProtoReader.StartSubItem(protoReader2);
                        // When x.info is null, the nested Read creates and registers a new
                        // MsgFriendBase. Otherwise it fills the existing instance in place.
                        MsgFriendBase msgFriendBase2 = ProtobufSerializer.Read(msgFriendBase, protoReader2);
                        ProtoReader.EndSubItem(storedWriteValue2, protoReader2);
                        MsgFriendBase msgFriendBase3 = msgFriendBase2;
                        if (msgFriendBase3 != null)
                        {
                            x.info = msgFriendBase3;
                        }
                        break;
                    }
                    case 8:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        x.channel_id = source.ReadUInt32();
                        x.channel_idSpecified = true;
                        break;
                    case 9:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        {
                            // The non-null guard keeps the existing username if null is returned,
                            // and usernameSpecified is set afterwards in either case.
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                x.username = text2;
                            }
                        }
                        x.usernameSpecified = true;
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFriendDetail msgFriendDetail=new MsgFriendDetail();
                            ProtoReader.NoteObject(msgFriendDetail, source);
                            x = msgFriendDetail;
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            }
            // With no fields at all, a new registered MsgFriendDetail is still returned, leaving
            // count and info as the constructor set them.
            if (x == null)
            {
                MsgFriendDetail messageObject=new MsgFriendDetail();
                ProtoReader.NoteObject(messageObject, source);
                x = messageObject;
            }
            return x;
        }

        /// <summary>
        /// Writes two optional ulong fields, roleid at tag 1 and money at tag 2, each gated by its
        /// Specified flag, followed by any extension data.
        /// </summary>
        private static void Write(MsgFriendGift x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFriendGift)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFriendGift), x.GetType());
            if (x.roleidSpecified)
            {
                ulong value = x.roleid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value, dest);
            }
            if (x.moneySpecified)
            {
                ulong value2 = x.money;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value2, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Reads tags 1 and 2 as UInt64, setting each flag. Any other tag becomes extension data on
        /// a lazily created object.
        /// </summary>
        private static MsgFriendGift Read(MsgFriendGift x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFriendGift msgFriendGift=new MsgFriendGift();
                            ProtoReader.NoteObject(msgFriendGift, source);
                            x = msgFriendGift;
                        }
                        x.roleid = source.ReadUInt64();
                        x.roleidSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFriendGift msgFriendGift=new MsgFriendGift();
                            ProtoReader.NoteObject(msgFriendGift, source);
                            x = msgFriendGift;
                        }
                        x.money = source.ReadUInt64();
                        x.moneySpecified = true;
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFriendGift msgFriendGift=new MsgFriendGift();
                            ProtoReader.NoteObject(msgFriendGift, source);
                            x = msgFriendGift;
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            }
            if (x == null)
            {
                MsgFriendGift msgFriendGift=new MsgFriendGift();
                ProtoReader.NoteObject(msgFriendGift, source);
                x = msgFriendGift;
            }
            return x;
        }

        /// <summary>
        /// Three optional fields: tag 1 id as a ulong varint, tag 2 name as a length-delimited
        /// string that must also be non-null, and tag 3 money as a ulong varint.
        /// </summary>
        private static void Write(MsgFriendGiftResult x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFriendGiftResult)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFriendGiftResult), x.GetType());
            if (x.idSpecified)
            {
                ulong value = x.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value, dest);
            }
            if (x.nameSpecified && x.name != null)
            {
                string value2 = x.name;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value2, dest);
            }
            if (x.moneySpecified)
            {
                ulong value3 = x.money;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value3, dest);
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Mirrors the writer's three tags. A message with no fields still returns a new registered
        /// object.
        /// </summary>
        private static MsgFriendGiftResult Read(MsgFriendGiftResult x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFriendGiftResult msgFriendGiftResult=new MsgFriendGiftResult();
                            ProtoReader.NoteObject(msgFriendGiftResult, source);
                            x = msgFriendGiftResult;
                        }
                        x.id = source.ReadUInt64();
                        x.idSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFriendGiftResult msgFriendGiftResult=new MsgFriendGiftResult();
                            ProtoReader.NoteObject(msgFriendGiftResult, source);
                            x = msgFriendGiftResult;
                        }
                        {
                            // name is assigned only when non-null, while nameSpecified is set to
                            // true either way.
                            string text = source.ReadString();
                            if (text != null)
                            {
                                x.name = text;
                            }
                        }
                        x.nameSpecified = true;
                        break;
                    case 3:
                        if (x == null)
                        {
                            MsgFriendGiftResult msgFriendGiftResult=new MsgFriendGiftResult();
                            ProtoReader.NoteObject(msgFriendGiftResult, source);
                            x = msgFriendGiftResult;
                        }
                        x.money = source.ReadUInt64();
                        x.moneySpecified = true;
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFriendGiftResult msgFriendGiftResult=new MsgFriendGiftResult();
                            ProtoReader.NoteObject(msgFriendGiftResult, source);
                            x = msgFriendGiftResult;
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            }
            if (x == null)
            {
                MsgFriendGiftResult msgFriendGiftResult=new MsgFriendGiftResult();
                ProtoReader.NoteObject(msgFriendGiftResult, source);
                x = msgFriendGiftResult;
            }
            return x;
        }

        /// <summary>
        /// Writes check as an optional uint at tag 1, then each friend as its own tag-2 sub-item
        /// through the MsgFriendBase writer. A null friend_list writes no tag-2 records.
        /// </summary>
        private static void Write(MsgFriendList x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgFriendList)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgFriendList), x.GetType());
            if (x.checkSpecified)
            {
                uint value = x.check;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(value, dest);
            }
            if (x.friend_list != null)
            {
                // Elements must be non-null for the same reason as in MsgFlowerList: the nested
                // Write calls GetType on its argument.
                foreach (MsgFriendBase current in x.friend_list)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken value2 = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(value2, dest);
                }
            }
            ProtoWriter.AppendExtensionData(x, dest);
        }
        /// <summary>
        /// Field 1 sets check and its flag. Field 2 gathers runs of MsgFriendBase records, and
        /// unknown tags go to extension data.
        /// </summary>
        private static MsgFriendList Read(MsgFriendList x, ProtoReader source)
        {
            for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
            {
                switch (num)
                {
                    case 1:
                        if (x == null)
                        {
                            MsgFriendList msgFriendList=new MsgFriendList();
                            ProtoReader.NoteObject(msgFriendList, source);
                            x = msgFriendList;
                        }
                        x.check = source.ReadUInt32();
                        x.checkSpecified = true;
                        break;
                    case 2:
                        if (x == null)
                        {
                            MsgFriendList msgFriendList=new MsgFriendList();
                            ProtoReader.NoteObject(msgFriendList, source);
                            x = msgFriendList;
                        }
                        // Reuses the existing friend_list, so merging into a populated object
                        // appends the new friends after the old ones.
                        System.Collections.Generic.List<MsgFriendBase> friendList = x.friend_list;
                        if (friendList==null)
                            friendList=new System.Collections.Generic.List<MsgFriendBase>();
                        // For tags 1,2,2,2, tag 1 sets check. The first tag-2 header enters this
                        // branch, and the do/while reads all three friends before
                        // TryReadFieldHeader reports no further tag-2 record.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each friend starts from null, so each record becomes a separate
                            // MsgFriendBase, created and registered inside that Read.
                            MsgFriendBase item = ProtobufSerializer.Read((MsgFriendBase)null, source);
                            ProtoReader.EndSubItem(token, source);
                            friendList.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if (x == null)
                        {
                            MsgFriendList msgFriendList=new MsgFriendList();
                            ProtoReader.NoteObject(msgFriendList, source);
                            x = msgFriendList;
                        }
                        source.AppendExtensionData(x);
                        break;
                }
            }
            if (x == null)
            {
                MsgFriendList msgFriendList=new MsgFriendList();
                ProtoReader.NoteObject(msgFriendList, source);
                x = msgFriendList;
            }
            return x;
        }

        /// <summary>
        /// Writes three optional ulong fields, idx, money and rmb at tags 1 to 3, then the msg_item
        /// list as repeated tag-4 sub-items through the MsgItem overload, then extension data.
        /// </summary>
        private static void Write(MsgGainReward x, ProtoWriter dest)
        {
            if (x.GetType() != typeof(MsgGainReward)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgGainReward), x.GetType());
            if (x.idxSpecified)
            {
                ulong value = x.idx;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value, dest);
            }
            if (x.moneySpecified)
            {
                ulong value2 = x.money;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value2, dest);
            }
            if (x.rmbSpecified)
            {
                ulong value3 = x.rmb;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(value3, dest);
            }
            // A null msg_item writes no tag-4 records, and each element must be non-null, since
            // the nested Write dereferences it.
            if (x.msg_item != null)
            {
                foreach (MsgItem current in x.msg_item)
                {
                    // Each item gets its own tag-4 header and length-prefixed body, in list order,
                    // so a reader sees the items in the same order.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken value4 = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(value4, dest);
                }
            }
            // Extension data is written after the list, so stored unknown fields come last in the
            // encoded message.
            ProtoWriter.AppendExtensionData(x, dest);
        }
    }
}
