/*
 * Converts several game message types to and from the protobuf binary format using protobuf-net's
 * ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each Write method emits a header
 * and value for every field whose Specified flag is set. It writes nested messages as
 * length-prefixed sub-items by calling the Write overload for the element type, then appends any
 * stored extension data. Each Read method loops over field headers, builds the object when the
 * first field arrives, and dispatches on the field number, calling the matching Read overload for
 * nested messages. It stores unrecognised fields as extension data, so a later Write emits them
 * again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads fields until ReadFieldHeader returns zero or less, which means the end of the
        /// stream or of the window the enclosing StartSubItem opened. A non-null obj is merged
        /// into. Otherwise the instance is created on the first field seen, or after the loop if no
        /// field arrives, so the result is never null.
        /// </summary>
        private static MsgGainReward Read(MsgGainReward obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            // ReadFieldHeader also consumes the tag, so source.FieldNumber and the wire type now
            // describe the field whose value comes next.
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                // Declared once so that fields 1 to 3, all read as 64-bit varints, can share it.
                ulong valueUInt64;
                // Each empty-if/else pair tests one field number: a mismatch falls through to the
                // next test, and a match ends with continue so that later tests are skipped.
                if (fieldType != 1)
                {
                }
                else
                {
                    // This lazy-create step repeats in every branch, because any field may be the
                    // first one in the message.
                    if (obj == null)
                    {
                        MsgGainReward instance = new MsgGainReward();
                        // The new instance is handed to the reader before any of its fields are
                        // set.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Decodes a base-128 varint; for example, bytes 0xAC 0x02 give 300. If field 1
                    // appears twice, the second value overwrites the first.
                    valueUInt64 = source.ReadUInt64();
                    obj.idx = valueUInt64;
                    // The flag is set even when the value is 0, so Write emits an explicit zero
                    // instead of omitting the field.
                    obj.idxSpecified = true;
                    continue;
                }
                if (fieldType != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGainReward instance = new MsgGainReward();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.money = valueUInt64;
                    obj.moneySpecified = true;
                    continue;
                }
                if (fieldType != 3)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGainReward instance = new MsgGainReward();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.rmb = valueUInt64;
                    obj.rmbSpecified = true;
                    continue;
                }
                if (fieldType != 4)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGainReward instance = new MsgGainReward();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // When obj already holds a list, new items are added after its existing
                    // entries, so merging appends instead of replacing.
                    List<MsgItem> list1 = obj.msg_item;
                    if (list1 == null)
                    {
                        list1 = new List<MsgItem>();
                    }
                    // Captured before the loop because the nested Read reads its own headers,
                    // which changes source.FieldNumber; the loop condition needs the outer field
                    // number.
                    int num1 = source.FieldNumber;
                    do
                    {
                        List<MsgItem> list2 = list1;
                        // Reads the length prefix and limits the reader to that many bytes, so the
                        // nested Read's ReadFieldHeader returns 0 at the element's end instead of
                        // running into the outer message.
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a fresh MsgItem for each
                        // element.
                        MsgItem instance = Read((MsgItem)null, source);
                        // Closes the window opened by StartSubItem and returns the reader to the
                        // outer message's bounds; it must pair with StartSubItem's token.
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                // Reached for any field number other than 1 to 4.
                if (obj == null)
                {
                    MsgGainReward instance = new MsgGainReward();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                // Stores the raw field on obj as extension data, which lets Write re-emit it.
                source.AppendExtensionData(obj);
            }
            // Handles input with no fields, such as a zero-length sub-item, so the method still
            // returns an object.
            if (obj == null)
            {
                MsgGainReward instance = new MsgGainReward();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 7 in ascending order, each only when its Specified flag is set, and
        /// appends extension data last. obj must not be null, because calling GetType on null
        /// throws.
        /// </summary>
        private static void Write(MsgGameinfo obj, ProtoBuf.ProtoWriter dest)
        {
            // Compares the exact runtime type, so a subclass instance is rejected instead of being
            // written with only this type's fields.
            if (obj.GetType() != typeof(MsgGameinfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGameinfo), obj.GetType());
            }
            if (obj.game_typeSpecified)
            {
                string value = obj.game_type;
                // A null game_type writes nothing even when game_typeSpecified is true.
                if (value != null)
                {
                    // Field 1 as length-delimited: the tag byte is (1 << 3) | 2 = 10, followed by
                    // the UTF-8 byte length and the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            if (obj.ext32_0Specified)
            {
                uint valueUInt32 = obj.ext32_0;
                // Field 2 as a varint: the tag byte is (2 << 3) | 0 = 16. A value of 5 then takes
                // one byte, while values of 128 or more take two or more.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.ext32_1Specified)
            {
                uint valueUInt32 = obj.ext32_1;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.ext32_2Specified)
            {
                uint valueUInt32 = obj.ext32_2;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.ext32_3Specified)
            {
                uint valueUInt32 = obj.ext32_3;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.ext64_0Specified)
            {
                // The ext64 fields use 64-bit varints, so values up to ulong.MaxValue take at most
                // ten bytes.
                ulong valueUInt64 = obj.ext64_0;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(valueUInt64, dest);
            }
            if (obj.ext64_1Specified)
            {
                ulong valueUInt64 = obj.ext64_1;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(valueUInt64, dest);
            }
            // Re-emits the fields that Read could not match, after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Uses the same loop, lazy creation and merge rules as the other Read methods. Field 1 is
        /// a string, fields 2 to 5 are 32-bit and fields 6 to 7 are 64-bit unsigned varints.
        /// </summary>
        private static MsgGameinfo Read(MsgGameinfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                // Declared inside the loop, so each iteration starts with a fresh local.
                string valueString;
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueString = source.ReadString();
                    // A null result leaves any earlier game_type in place, but the Specified flag
                    // below is still set.
                    if (valueString != null)
                    {
                        obj.game_type = valueString;
                    }
                    obj.game_typeSpecified = true;
                    continue;
                }
                // Shared by the four 32-bit fields, 2 to 5.
                uint valueUInt32;
                if (fieldType != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Decodes a varint as a 32-bit unsigned value; a later occurrence of field 2
                    // overwrites this one.
                    valueUInt32 = source.ReadUInt32();
                    obj.ext32_0 = valueUInt32;
                    obj.ext32_0Specified = true;
                    continue;
                }
                if (fieldType != 3)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.ext32_1 = valueUInt32;
                    obj.ext32_1Specified = true;
                    continue;
                }
                if (fieldType != 4)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.ext32_2 = valueUInt32;
                    obj.ext32_2Specified = true;
                    continue;
                }
                if (fieldType != 5)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.ext32_3 = valueUInt32;
                    obj.ext32_3Specified = true;
                    continue;
                }
                // Shared by the 64-bit fields 6 and 7.
                ulong valueUInt64;
                if (fieldType != 6)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.ext64_0 = valueUInt64;
                    obj.ext64_0Specified = true;
                    continue;
                }
                if (fieldType != 7)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGameinfo instance = new MsgGameinfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.ext64_1 = valueUInt64;
                    obj.ext64_1Specified = true;
                    continue;
                }
                // Field numbers other than 1 to 7 end here and are kept as extension data.
                if (obj == null)
                {
                    MsgGameinfo instance = new MsgGameinfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                source.AppendExtensionData(obj);
            }
            // Covers a message with no fields at all.
            if (obj == null)
            {
                MsgGameinfo instance = new MsgGameinfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes the two action ids, then the repeated card lists as fields 3, 4 and 7, then the
        /// two scalars as fields 5 and 6, then the players as field 8. Each list element becomes
        /// its own length-delimited record with a repeated header; a null or empty list emits
        /// nothing.
        /// </summary>
        private static void Write(MsgGDYPoskerActon obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerActon))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerActon), obj.GetType());
            }
            if (obj.new_actionidSpecified)
            {
                ulong valueUInt64 = obj.new_actionid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(valueUInt64, dest);
            }
            if (obj.old_actionidSpecified)
            {
                ulong valueUInt64 = obj.old_actionid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(valueUInt64, dest);
            }
            List<MsgGDYPoskerCardInfo> list1 = obj.last_out_card;
            // The enumerator and token are declared once and reused by the three card-info lists,
            // which share an element type.
            List<MsgGDYPoskerCardInfo>.Enumerator enumerator1;
            ProtoBuf.SubItemToken token1;
            if (list1 == null)
            {
            }
            else
            {
                enumerator1 = list1.GetEnumerator();
                while (enumerator1.MoveNext())
                    {
                        MsgGDYPoskerCardInfo val = enumerator1.Current;
                        // Tag byte (3 << 3) | 2 = 26; it must come before StartSubItem, which
                        // opens the length-prefixed body.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                        // The writer reserves room for the length. EndSubItem fills it in once the
                        // element's bytes are known, so the two calls must be paired around Write.
                        token1 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        // Dispatches by overload to the MsgGDYPoskerCardInfo writer, which emits
                        // field 1 and any extension data of the element.
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
            }
            // Uses the same element handling as last_out_card, under field number 4 (tag byte 34).
            List<MsgGDYPoskerCardInfo> list2 = obj.laizi_last_out_card;
            if (list2 == null)
            {
            }
            else
            {
                enumerator1 = list2.GetEnumerator();
                while (enumerator1.MoveNext())
                    {
                        MsgGDYPoskerCardInfo val = enumerator1.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                        token1 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
            }
            // The scalar fields 5 and 6 are written after the lists, so field numbers in the
            // output are not ascending. The Read loop accepts fields in any order.
            if (obj.last_out_typeSpecified)
            {
                uint valueUInt32 = obj.last_out_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.wikSpecified)
            {
                uint valueUInt32 = obj.wik;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            // Field 7, tag byte 58.
            List<MsgGDYPoskerCardInfo> list3 = obj.card_list;
            if (list3 == null)
            {
            }
            else
            {
                enumerator1 = list3.GetEnumerator();
                while (enumerator1.MoveNext())
                    {
                        MsgGDYPoskerCardInfo val = enumerator1.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                        token1 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
            }
            List<MsgGDYPoskerPlayer> list4 = obj.player_list;
            if (list4 == null)
            {
            }
            else
            {
                // Needs its own enumerator, because the element type differs from the card lists.
                List<MsgGDYPoskerPlayer>.Enumerator enumerator2 = list4.GetEnumerator();
                while (enumerator2.MoveNext())
                    {
                        MsgGDYPoskerPlayer val = enumerator2.Current;
                        // Field 8, tag byte 66; each player is written by the MsgGDYPoskerPlayer
                        // overload.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                        token1 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
            }
            // Extension data always goes last, after every known field.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fields 1 and 2 are 64-bit ids, 3, 4 and 7 are repeated card infos, 5 and 6 are 32-bit
        /// values, and 8 is repeated players. Repeated fields are read in runs of adjacent headers
        /// with the same number, and each element is read through its own sub-item window.
        /// </summary>
        private static MsgGDYPoskerActon Read(MsgGDYPoskerActon obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                // Shared by the two 64-bit id fields.
                ulong valueUInt64;
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.new_actionid = valueUInt64;
                    obj.new_actionidSpecified = true;
                    continue;
                }
                if (fieldType != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.old_actionid = valueUInt64;
                    obj.old_actionidSpecified = true;
                    continue;
                }
                // The list, field number and token are shared by the three card-info branches (3,
                // 4 and 7), which differ only in the target list.
                List<MsgGDYPoskerCardInfo> list1;
                int num1;
                ProtoBuf.SubItemToken token1;
                if (fieldType != 3)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Items go after any entries already in obj.last_out_card.
                    list1 = obj.last_out_card;
                    if (list1 == null)
                    {
                        list1 = new List<MsgGDYPoskerCardInfo>();
                    }
                    // Saved because the nested Read changes source.FieldNumber as it reads the
                    // card's own headers.
                    num1 = source.FieldNumber;
                    do
                    {
                        List<MsgGDYPoskerCardInfo> list2 = list1;
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A fresh card object for each element, built by the MsgGDYPoskerCardInfo
                        // reader within the sub-item window.
                        MsgGDYPoskerCardInfo instance = Read((MsgGDYPoskerCardInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                if (fieldType != 4)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Field 4 repeats the field 3 handling but targets laizi_last_out_card.
                    list1 = obj.laizi_last_out_card;
                    if (list1 == null)
                    {
                        list1 = new List<MsgGDYPoskerCardInfo>();
                    }
                    num1 = source.FieldNumber;
                    do
                    {
                        List<MsgGDYPoskerCardInfo> list2 = list1;
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgGDYPoskerCardInfo instance = Read((MsgGDYPoskerCardInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                // Shared by fields 5 and 6.
                uint valueUInt32;
                if (fieldType != 5)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.last_out_type = valueUInt32;
                    obj.last_out_typeSpecified = true;
                    continue;
                }
                if (fieldType != 6)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.wik = valueUInt32;
                    obj.wikSpecified = true;
                    continue;
                }
                if (fieldType != 7)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Field 7 targets card_list, using the same run-reading loop.
                    list1 = obj.card_list;
                    if (list1 == null)
                    {
                        list1 = new List<MsgGDYPoskerCardInfo>();
                    }
                    num1 = source.FieldNumber;
                    do
                    {
                        List<MsgGDYPoskerCardInfo> list2 = list1;
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgGDYPoskerCardInfo instance = Read((MsgGDYPoskerCardInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                if (fieldType != 8)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Players need their own list local, because the element type differs.
                    List<MsgGDYPoskerPlayer> list3 = obj.player_list;
                    if (list3 == null)
                    {
                        list3 = new List<MsgGDYPoskerPlayer>();
                    }
                    // num1 is reused here, but it is reloaded from the current header first.
                    num1 = source.FieldNumber;
                    do
                    {
                        List<MsgGDYPoskerPlayer> list4 = list3;
                        token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        MsgGDYPoskerPlayer instance = Read((MsgGDYPoskerPlayer)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list4.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                if (obj == null)
                {
                    MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                // Field numbers other than 1 to 8 are stored as extension data.
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgGDYPoskerActon instance = new MsgGDYPoskerActon();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes only field 1, as a varint, plus extension data. The result is the body inside the
        /// length prefix set by the caller's StartSubItem.
        /// </summary>
        private static void Write(MsgGDYPoskerCardInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerCardInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerCardInfo), obj.GetType());
            }
            if (obj.cardSpecified)
            {
                uint valueUInt32 = obj.card;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Only field 1 is recognised; every other field number becomes extension data. An empty
        /// sub-item yields an instance with cardSpecified left unset.
        /// </summary>
        private static MsgGDYPoskerCardInfo Read(MsgGDYPoskerCardInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerCardInfo instance = new MsgGDYPoskerCardInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // A later field 1 in the same sub-item overwrites card.
                    uint valueUInt32 = source.ReadUInt32();
                    obj.card = valueUInt32;
                    obj.cardSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgGDYPoskerCardInfo instance = new MsgGDYPoskerCardInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgGDYPoskerCardInfo instance = new MsgGDYPoskerCardInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 5 and then 9; numbers 6 to 8 reach the output only through extension
        /// data.
        /// </summary>
        private static void Write(MsgGDYPoskerGameOverInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerGameOverInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerGameOverInfo), obj.GetType());
            }
            if (obj.role_idSpecified)
            {
                ulong valueUInt64 = obj.role_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(valueUInt64, dest);
            }
            if (obj.max_scoreSpecified)
            {
                // A signed 64-bit value written as a plain varint, not zigzag-encoded. A negative
                // value such as -1 takes ten bytes: nine 0xFF bytes and a final 0x01.
                long valueInt64 = obj.max_score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(valueInt64, dest);
            }
            if (obj.zhadan_countSpecified)
            {
                uint valueUInt32 = obj.zhadan_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.win_countSpecified)
            {
                uint valueUInt32 = obj.win_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.lose_countSpecified)
            {
                uint valueUInt32 = obj.lose_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            if (obj.OnOutCardCountSpecified)
            {
                uint valueUInt32 = obj.OnOutCardCount;
                // Field 9: the tag byte is (9 << 3) | 0 = 72.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 as a 64-bit unsigned id, field 2 as a signed 64-bit value, and fields 3 to
        /// 5 and 9 as 32-bit unsigned varints.
        /// </summary>
        private static MsgGDYPoskerGameOverInfo Read(MsgGDYPoskerGameOverInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                ulong valueUInt64;
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt64 = source.ReadUInt64();
                    obj.role_id = valueUInt64;
                    obj.role_idSpecified = true;
                    continue;
                }
                long valueInt64;
                if (fieldType != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // Reverses WriteInt64, so the ten-byte form of a negative value comes back as
                    // the same negative long.
                    valueInt64 = source.ReadInt64();
                    obj.max_score = valueInt64;
                    obj.max_scoreSpecified = true;
                    continue;
                }
                uint valueUInt32;
                if (fieldType != 3)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.zhadan_count = valueUInt32;
                    obj.zhadan_countSpecified = true;
                    continue;
                }
                if (fieldType != 4)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.win_count = valueUInt32;
                    obj.win_countSpecified = true;
                    continue;
                }
                if (fieldType != 5)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.lose_count = valueUInt32;
                    obj.lose_countSpecified = true;
                    continue;
                }
                // There is no branch for fields 6 to 8, so they fall through to extension data.
                if (fieldType != 9)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    valueUInt32 = source.ReadUInt32();
                    obj.OnOutCardCount = valueUInt32;
                    obj.OnOutCardCountSpecified = true;
                    continue;
                }
                // Field numbers other than 1 to 5 and 9 are kept raw on obj.
                if (obj == null)
                {
                    MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgGDYPoskerGameOverInfo instance = new MsgGDYPoskerGameOverInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes Kind as field 1, then each card_list element as its own length-delimited field 2
        /// record (tag byte 18), then extension data.
        /// </summary>
        private static void Write(MsgGDYPoskerInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerInfo), obj.GetType());
            }
            if (obj.KindSpecified)
            {
                uint valueUInt32 = obj.Kind;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            List<MsgGDYPoskerOutCardInfo> list = obj.card_list;
            if (list == null)
            {
            }
            else
            {
                // A null card_list is skipped. An empty list writes no field 2 headers, so on Read
                // the list stays untouched.
                List<MsgGDYPoskerOutCardInfo>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                    {
                        MsgGDYPoskerOutCardInfo val = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                        Write(val, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Field 1 fills Kind, a run of field 2 headers fills card_list element by element, and any
        /// other field is kept as extension data.
        /// </summary>
        private static MsgGDYPoskerInfo Read(MsgGDYPoskerInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerInfo instance = new MsgGDYPoskerInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    uint valueUInt32 = source.ReadUInt32();
                    obj.Kind = valueUInt32;
                    obj.KindSpecified = true;
                    continue;
                }
                if (fieldType != 2)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerInfo instance = new MsgGDYPoskerInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    List<MsgGDYPoskerOutCardInfo> list1 = obj.card_list;
                    if (list1 == null)
                    {
                        list1 = new List<MsgGDYPoskerOutCardInfo>();
                    }
                    // Saved because the nested Read changes the reader's current field number.
                    int num1 = source.FieldNumber;
                    do
                    {
                        List<MsgGDYPoskerOutCardInfo> list2 = list1;
                        ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every element is a fresh
                        // MsgGDYPoskerOutCardInfo.
                        MsgGDYPoskerOutCardInfo instance = Read((MsgGDYPoskerOutCardInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token1, source);
                        list2.Add(instance);
                    } while (source.TryReadFieldHeader(num1));
                    continue;
                }
                if (obj == null)
                {
                    MsgGDYPoskerInfo instance = new MsgGDYPoskerInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgGDYPoskerInfo instance = new MsgGDYPoskerInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
        /// <summary>
        /// Writes field 1 as a varint plus extension data, the same byte layout as the
        /// MsgGDYPoskerCardInfo writer.
        /// </summary>
        private static void Write(MsgGDYPoskerOutCardInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerOutCardInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerOutCardInfo), obj.GetType());
            }
            if (obj.cardSpecified)
            {
                uint valueUInt32 = obj.card;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(valueUInt32, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads field 1 into card and keeps every other field number as extension data. With no
        /// fields, it returns a new instance whose cardSpecified is unset.
        /// </summary>
        private static MsgGDYPoskerOutCardInfo Read(MsgGDYPoskerOutCardInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldType;
            while ((fieldType = source.ReadFieldHeader()) > 0)
            {
                if (fieldType != 1)
                {
                }
                else
                {
                    if (obj == null)
                    {
                        MsgGDYPoskerOutCardInfo instance = new MsgGDYPoskerOutCardInfo();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                        obj = instance;
                    }
                    // A repeated field 1 within one element overwrites card.
                    uint valueUInt32 = source.ReadUInt32();
                    obj.card = valueUInt32;
                    obj.cardSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgGDYPoskerOutCardInfo instance = new MsgGDYPoskerOutCardInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                    obj = instance;
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgGDYPoskerOutCardInfo instance = new MsgGDYPoskerOutCardInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
                obj = instance;
            }
            return obj;
        }
    }
}
