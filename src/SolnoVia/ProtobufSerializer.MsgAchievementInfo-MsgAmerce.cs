/*
 * Converts a set of message types to and from the protocol buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with static Write and Read overloads that are picked by the
 * instance's static type. Each Write first checks that the object is exactly the declared type. It
 * then emits the fields it has in ascending field-number order, writing scalars only when their
 * Specified flag is set and writing repeated message fields once per element as length-delimited
 * sub-items, and it finishes with any stored extension data. Each Read loops over field headers
 * until the reader reports none left, creates its target object when the first field arrives and
 * registers it with the reader, stores each known field together with its Specified flag, and
 * sends unknown field numbers to extension data. Nested messages go through recursive calls into
 * the matching overload between StartSubItem and EndSubItem, so every element must be bracketed by
 * one matching token pair on both sides.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an achievement entry: field 1 is an unsigned 32-bit id, field 2 an enum state
        /// and field 3 an unsigned 64-bit target. Passing null lets the method allocate the object.
        /// Passing an existing object merges into it, overwriting only the fields that occur in the
        /// stream.
        /// </summary>
        private static MsgAchievementInfo Read(MsgAchievementInfo instance, ProtoReader source)
        {
            // Holds the decoded enum between the range check and the assignment, and starts as the
            // enum's default value 0. It is declared outside the loop so the nested switch can
            // assign it in any iteration.
            TAchievementState val = default(TAchievementState);
            while (true)
            {
                int num;
                // ReadFieldHeader returns the next field number, or 0 when the current message or
                // sub-item has no more data, which ends the loop. The wire type from that header
                // stays on the reader and is checked by the following typed read.
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    // Any field number not handled below is kept as raw extension data on the
                    // object, so an unknown field survives a decode and re-encode instead of being
                    // rejected.
                    default:
                    {
                        // Creation is deferred until a field arrives. Every case repeats this
                        // check because any field may be the first one in the stream.
                        if (instance == null)
                        {
                            MsgAchievementInfo msgAchievementInfo = (MsgAchievementInfo)(object)(instance = new MsgAchievementInfo());
                            // NoteObject registers the new object with the reader for
                            // protobuf-net's reference tracking, so it happens right after
                            // construction and before any field is stored.
                            ProtoReader.NoteObject((object)msgAchievementInfo, source);
                            instance = msgAchievementInfo;
                        }
                        // The default branch needs an instance too, because extension data is
                        // stored on the object itself through IExtensible.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAchievementInfo msgAchievementInfo2 = (MsgAchievementInfo)(object)(instance = new MsgAchievementInfo());
                            ProtoReader.NoteObject((object)msgAchievementInfo2, source);
                            instance = msgAchievementInfo2;
                        }
                        // Setting the Specified flag right after the value marks field 1 as
                        // present, so an id of 0 that was actually sent can be told apart from one
                        // that never arrived.
                        uint num2 = instance.achievement_id = source.ReadUInt32();
                        instance.achievement_idSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgAchievementInfo msgAchievementInfo3 = (MsgAchievementInfo)(object)(instance = new MsgAchievementInfo());
                            ProtoReader.NoteObject((object)msgAchievementInfo3, source);
                            instance = msgAchievementInfo3;
                        }
                        // Enum values travel as signed 32-bit varints, so a negative number on the
                        // wire reaches the switch below as a negative int.
                        int value = source.ReadInt32();
                        // Only 0 through 3 are accepted. For example, 2 becomes state 2, while 4
                        // or -1 falls to the default branch, where ThrowEnumException raises an
                        // error naming TAchievementState and the offending value.
                        switch (value)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                val = (TAchievementState)value;
                                break;
                            default:
                                source.ThrowEnumException(typeof(TAchievementState), value);
                                break;
                        }
                        instance.state = val;
                        instance.stateSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgAchievementInfo msgAchievementInfo4 = (MsgAchievementInfo)(object)(instance = new MsgAchievementInfo());
                            ProtoReader.NoteObject((object)msgAchievementInfo4, source);
                            instance = msgAchievementInfo4;
                        }
                        // The target is read as a full 64-bit unsigned varint, so values up to
                        // ulong.MaxValue (ten bytes on the wire) are kept without loss.
                        ulong num3 = instance.target = source.ReadUInt64();
                        instance.targetSpecified = true;
                        break;
                    }
                }
            }
            // Reached when the stream held no fields at all, such as a zero-length sub-item. The
            // method then still returns a fresh object rather than null.
            if (instance == null)
            {
                MsgAchievementInfo msgAchievementInfo5 = (MsgAchievementInfo)(object)(instance = new MsgAchievementInfo());
                ProtoReader.NoteObject((object)msgAchievementInfo5, source);
                instance = msgAchievementInfo5;
            }
            return instance;
        }
        /// <summary>
        /// Encodes an achievement list: each element of achievement_list as its own field-1
        /// sub-message, then the optional check value as field 2, then any extension data.
        /// </summary>
        private static void Write(MsgAchievementList instance, ProtoWriter dest)
        {
            // The exact-type check rejects derived types, because only the fields of
            // MsgAchievementList are written here. ThrowUnexpectedSubtype raises an exception
            // naming both the expected and the actual type.
            if (instance.GetType() != typeof(MsgAchievementList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAchievementList), instance.GetType());
            }
            List<MsgAchievementInfo> list = instance.achievement_list;
            // A null list and an empty list both produce no bytes for field 1.
            if (list != null)
            {
                List<MsgAchievementInfo> list2 = list;
                foreach (MsgAchievementInfo item in list2)
                {
                    // Each element gets its own header rather than one packed block. Field 1 with
                    // wire type String gives the tag byte (1 << 3) | 2 = 0x0A, so three elements
                    // produce three separate 0x0A-prefixed records.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem opens a length-delimited scope for this element, and EndSubItem
                    // closes it so the element's byte length precedes its content. The returned
                    // token must be handed back to the matching EndSubItem.
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    // Overload resolution on MsgAchievementInfo sends this call to that type's
                    // Write, which writes the element's own fields inside the open scope.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            // check is written only when checkSpecified is set. A check of 0 that was explicitly
            // marked still goes out, while an unmarked one is omitted even if it is nonzero.
            if (instance.checkSpecified)
            {
                uint num = instance.check;
                // Field 2 as Variant gives the tag byte (2 << 3) | 0 = 0x10. A check of 300 then
                // follows as the two varint bytes 0xAC 0x02.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            // Extension data gathered from unknown fields on read is appended last, after every
            // known field.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes a list message. Field 1 records are read as MsgAchievementInfo elements through
        /// the overload above, and field 2 is the check value.
        /// </summary>
        private static MsgAchievementList Read(MsgAchievementList instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAchievementList msgAchievementList = (MsgAchievementList)(object)(instance = new MsgAchievementList());
                            ProtoReader.NoteObject((object)msgAchievementList, source);
                            instance = msgAchievementList;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAchievementList msgAchievementList2 = (MsgAchievementList)(object)(instance = new MsgAchievementList());
                            ProtoReader.NoteObject((object)msgAchievementList2, source);
                            instance = msgAchievementList2;
                        }
                        List<MsgAchievementInfo> list = instance.achievement_list;
                        if (list == null)
                        {
                            list = new List<MsgAchievementInfo>();
                        }
                        // Remembers the current field number so the loop below keeps consuming
                        // elements for as long as the very next header repeats it.
                        int fieldNumber = source.FieldNumber;
                        // A do-while fits here because the first element's header has already been
                        // consumed by ReadFieldHeader. Headers of later elements are consumed by
                        // TryReadFieldHeader, which leaves a header with any other number unread
                        // for the outer loop.
                        do
                        {
                            List<MsgAchievementInfo> list2 = list;
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes, so the nested Read sees header 0 at the
                            // element's end. EndSubItem then returns the reader to the enclosing
                            // scope.
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read allocate a new element object for
                            // each record.
                            MsgAchievementInfo msgAchievementInfo = Read((MsgAchievementInfo)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgAchievementInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgAchievementList msgAchievementList3 = (MsgAchievementList)(object)(instance = new MsgAchievementList());
                            ProtoReader.NoteObject((object)msgAchievementList3, source);
                            instance = msgAchievementList3;
                        }
                        // A second field-2 record in the same message simply overwrites the
                        // earlier check value.
                        uint num2 = instance.check = source.ReadUInt32();
                        instance.checkSpecified = true;
                        break;
                    }
                }
            }
            // An input with no fields still yields an MsgAchievementList instance.
            if (instance == null)
            {
                MsgAchievementList msgAchievementList4 = (MsgAchievementList)(object)(instance = new MsgAchievementList());
                ProtoReader.NoteObject((object)msgAchievementList4, source);
                instance = msgAchievementList4;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a reward: achievement_id as field 1, money and rmb as 64-bit unsigned varints in
        /// fields 2 and 3, and each msg_item element as a field-4 sub-message. Scalars whose flag
        /// is unset are left out.
        /// </summary>
        private static void Write(MsgAchievementReward instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAchievementReward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAchievementReward), instance.GetType());
            }
            if (instance.achievement_idSpecified)
            {
                uint num = instance.achievement_id;
                // With achievement_id 1 specified, this emits the two bytes 0x08 0x01.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num, dest);
            }
            if (instance.moneySpecified)
            {
                ulong num2 = instance.money;
                // WriteUInt64 uses the same base-128 varint encoding, so small amounts stay at one
                // or two bytes and the largest ulong takes ten.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num2, dest);
            }
            // rmb has its own flag, so money and rmb can each be sent alone, both together, or not
            // at all.
            if (instance.rmbSpecified)
            {
                ulong num3 = instance.rmb;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num3, dest);
            }
            List<MsgItem> list = instance.msg_item;
            if (list != null)
            {
                List<MsgItem> list2 = list;
                foreach (MsgItem item in list2)
                {
                    // Field 4 with wire type String gives the tag byte (4 << 3) | 2 = 0x22 ahead
                    // of each item's length prefix.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    // Dispatches to the MsgItem overload of Write for the item's own fields.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes a reward message. The order of fields in the stream does not matter, because
        /// each header is dispatched by its number alone, and a scalar that appears twice keeps its
        /// last value.
        /// </summary>
        private static MsgAchievementReward Read(MsgAchievementReward instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAchievementReward msgAchievementReward = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                            ProtoReader.NoteObject((object)msgAchievementReward, source);
                            instance = msgAchievementReward;
                        }
                        // Unknown numbers such as 5 are not errors here. They are kept as
                        // extension data and written back after field 4 by the matching Write.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAchievementReward msgAchievementReward2 = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                            ProtoReader.NoteObject((object)msgAchievementReward2, source);
                            instance = msgAchievementReward2;
                        }
                        uint num2 = instance.achievement_id = source.ReadUInt32();
                        instance.achievement_idSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgAchievementReward msgAchievementReward3 = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                            ProtoReader.NoteObject((object)msgAchievementReward3, source);
                            instance = msgAchievementReward3;
                        }
                        // money and rmb are stored independently, and each sets only its own flag.
                        ulong num3 = instance.money = source.ReadUInt64();
                        instance.moneySpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgAchievementReward msgAchievementReward4 = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                            ProtoReader.NoteObject((object)msgAchievementReward4, source);
                            instance = msgAchievementReward4;
                        }
                        ulong num4 = instance.rmb = source.ReadUInt64();
                        instance.rmbSpecified = true;
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            MsgAchievementReward msgAchievementReward5 = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                            ProtoReader.NoteObject((object)msgAchievementReward5, source);
                            instance = msgAchievementReward5;
                        }
                        List<MsgItem> list = instance.msg_item;
                        if (list == null)
                        {
                            list = new List<MsgItem>();
                        }
                        // Captured before the loop because TryReadFieldHeader compares each
                        // following header against this number, here 4.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<MsgItem> list2 = list;
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Each field-4 record becomes a new MsgItem, decoded inside its own
                            // length-limited scope.
                            MsgItem msgItem = Read((MsgItem)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgAchievementReward msgAchievementReward6 = (MsgAchievementReward)(object)(instance = new MsgAchievementReward());
                ProtoReader.NoteObject((object)msgAchievementReward6, source);
                instance = msgAchievementReward6;
            }
            return instance;
        }
        /// <summary>
        /// Writes the byte array as field 1 only when it is both flagged as specified and non-null.
        /// A specified but null array emits nothing, while an empty array emits the header followed
        /// by a length of 0.
        /// </summary>
        private static void Write(MsgActivateIconSet instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgActivateIconSet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgActivateIconSet), instance.GetType());
            }
            if (instance.activate_icon_setSpecified)
            {
                byte[] array = instance.activate_icon_set;
                if (array != null)
                {
                    // The tag byte is (1 << 3) | 2 = 0x0A. WriteBytes then writes the length as a
                    // varint followed by the raw bytes, so a 3-byte array becomes 0x0A 0x03 and
                    // then the three bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteBytes(array, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes the byte-array message. Any field other than 1 goes to extension data.
        /// </summary>
        private static MsgActivateIconSet Read(MsgActivateIconSet instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgActivateIconSet msgActivateIconSet2 = (MsgActivateIconSet)(object)(instance = new MsgActivateIconSet());
                            ProtoReader.NoteObject((object)msgActivateIconSet2, source);
                            instance = msgActivateIconSet2;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgActivateIconSet msgActivateIconSet3 = (MsgActivateIconSet)(object)(instance = new MsgActivateIconSet());
                            ProtoReader.NoteObject((object)msgActivateIconSet3, source);
                            instance = msgActivateIconSet3;
                        }
                        // AppendBytes receives the current array, so repeated field-1 records are
                        // joined onto it instead of replacing it. When the current array is null,
                        // the newly read bytes are returned on their own.
                        byte[] activate_icon_set = ProtoReader.AppendBytes(instance.activate_icon_set, source);
                        // A null result leaves the stored array as it was.
                        if (activate_icon_set != null)
                        {
                            instance.activate_icon_set = activate_icon_set;
                        }
                        // The flag is set whenever field 1 was seen, even if it carried zero
                        // bytes.
                        instance.activate_icon_setSpecified = true;
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgActivateIconSet msgActivateIconSet4 = (MsgActivateIconSet)(object)(instance = new MsgActivateIconSet());
                ProtoReader.NoteObject((object)msgActivateIconSet4, source);
                instance = msgActivateIconSet4;
            }
            return instance;
        }
        /// <summary>
        /// Encodes fields 1 and 2 as 64-bit varints, the hand_card list as field-3 sub-messages
        /// written by the MsgCardInfo overload, and wik and check_sum as 32-bit varints in fields 4
        /// and 5.
        /// </summary>
        private static void Write(MsgActon instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgActon))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgActon), instance.GetType());
            }
            if (instance.new_actionidSpecified)
            {
                ulong num = instance.new_actionid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num, dest);
            }
            if (instance.old_actionidSpecified)
            {
                ulong num2 = instance.old_actionid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num2, dest);
            }
            // Elements are emitted in list order, each as a separate field-3 record with tag byte
            // (3 << 3) | 2 = 0x1A.
            List<MsgCardInfo> list = instance.hand_card;
            if (list != null)
            {
                List<MsgCardInfo> list2 = list;
                foreach (MsgCardInfo item in list2)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            if (instance.wikSpecified)
            {
                uint num3 = instance.wik;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(num3, dest);
            }
            // check_sum is written as whatever value the object holds. Nothing in this method
            // computes or verifies it.
            if (instance.check_sumSpecified)
            {
                uint num4 = instance.check_sum;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                // Field 5 as Variant gives the tag byte (5 << 3) | 0 = 0x28.
                ProtoWriter.WriteUInt32(num4, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes the five known fields. A record that arrives before any other creates the
        /// instance, whatever its field number.
        /// </summary>
        private static MsgActon Read(MsgActon instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon, source);
                            instance = msgActon;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon2 = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon2, source);
                            instance = msgActon2;
                        }
                        // new_actionid and old_actionid are independent 64-bit values, and each
                        // occurrence overwrites the previous value of the same field.
                        ulong new_actionid = instance.new_actionid = source.ReadUInt64();
                        instance.new_actionidSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon3 = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon3, source);
                            instance = msgActon3;
                        }
                        ulong old_actionid = instance.old_actionid = source.ReadUInt64();
                        instance.old_actionidSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon4 = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon4, source);
                            instance = msgActon4;
                        }
                        List<MsgCardInfo> list = instance.hand_card;
                        if (list == null)
                        {
                            list = new List<MsgCardInfo>();
                        }
                        // Holds 3 for the loop condition, so a run of consecutive field-3 records
                        // is read in one pass through this case.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<MsgCardInfo> list2 = list;
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Card records are decoded by the MsgCardInfo overload, each into a
                            // freshly allocated object.
                            MsgCardInfo msgCardInfo = Read((MsgCardInfo)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgCardInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 4:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon5 = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon5, source);
                            instance = msgActon5;
                        }
                        uint num2 = instance.wik = source.ReadUInt32();
                        instance.wikSpecified = true;
                        break;
                    }
                    case 5:
                    {
                        if (instance == null)
                        {
                            MsgActon msgActon6 = (MsgActon)(object)(instance = new MsgActon());
                            ProtoReader.NoteObject((object)msgActon6, source);
                            instance = msgActon6;
                        }
                        // Stored as received. No comparison against the other fields is made here.
                        uint num3 = instance.check_sum = source.ReadUInt32();
                        instance.check_sumSpecified = true;
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgActon msgActon7 = (MsgActon)(object)(instance = new MsgActon());
                ProtoReader.NoteObject((object)msgActon7, source);
                instance = msgActon7;
            }
            return instance;
        }
        /// <summary>
        /// Encodes add_money and curr_money as optional 64-bit varints in fields 1 and 2, and each
        /// add_items element as a field-3 sub-message. For example, add_money 5 set with curr_money
        /// unset gives just 0x08 0x05 before any items.
        /// </summary>
        private static void Write(MsgAddItems instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAddItems))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAddItems), instance.GetType());
            }
            if (instance.add_moneySpecified)
            {
                ulong num = instance.add_money;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num, dest);
            }
            if (instance.curr_moneySpecified)
            {
                ulong num2 = instance.curr_money;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num2, dest);
            }
            List<MsgItem> list = instance.add_items;
            if (list != null)
            {
                List<MsgItem> list2 = list;
                foreach (MsgItem item in list2)
                {
                    // Writes header 0x1A, with field 3 and wire type String, for every item,
                    // including items whose own encoding turns out empty.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // The length prefix written by this scope lets a reader skip an item without
                    // decoding it.
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes the add-items message. When the caller passes an existing instance, fields
        /// absent from the stream keep their previous values and flags.
        /// </summary>
        private static MsgAddItems Read(MsgAddItems instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAddItems msgAddItems = (MsgAddItems)(object)(instance = new MsgAddItems());
                            ProtoReader.NoteObject((object)msgAddItems, source);
                            instance = msgAddItems;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAddItems msgAddItems2 = (MsgAddItems)(object)(instance = new MsgAddItems());
                            ProtoReader.NoteObject((object)msgAddItems2, source);
                            instance = msgAddItems2;
                        }
                        // Overwrites add_money only when field 1 is actually present in this
                        // stream.
                        ulong add_money = instance.add_money = source.ReadUInt64();
                        instance.add_moneySpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgAddItems msgAddItems3 = (MsgAddItems)(object)(instance = new MsgAddItems());
                            ProtoReader.NoteObject((object)msgAddItems3, source);
                            instance = msgAddItems3;
                        }
                        // curr_money is stored independently of add_money, and its flag is set
                        // only when field 2 arrives.
                        ulong curr_money = instance.curr_money = source.ReadUInt64();
                        instance.curr_moneySpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (instance == null)
                        {
                            MsgAddItems msgAddItems4 = (MsgAddItems)(object)(instance = new MsgAddItems());
                            ProtoReader.NoteObject((object)msgAddItems4, source);
                            instance = msgAddItems4;
                        }
                        List<MsgItem> list = instance.add_items;
                        if (list == null)
                        {
                            list = new List<MsgItem>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<MsgItem> list2 = list;
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Each field-3 record yields a separate MsgItem from that type's Read.
                            MsgItem msgItem = Read((MsgItem)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgItem);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgAddItems msgAddItems5 = (MsgAddItems)(object)(instance = new MsgAddItems());
                ProtoReader.NoteObject((object)msgAddItems5, source);
                instance = msgAddItems5;
            }
            return instance;
        }
        /// <summary>
        /// Writes two optional 64-bit varints, pid in field 1 and pour in field 2, then extension
        /// data. With pid 1 and pour 0 both specified, the output is 0x08 0x01 0x10 0x00.
        /// </summary>
        private static void Write(MsgAddPourRes instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAddPourRes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAddPourRes), instance.GetType());
            }
            if (instance.pidSpecified)
            {
                ulong num = instance.pid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num, dest);
            }
            if (instance.pourSpecified)
            {
                ulong num2 = instance.pour;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num2, dest);
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes pid and pour. When both are absent, the returned object gets none of its
        /// Specified flags set by this method.
        /// </summary>
        private static MsgAddPourRes Read(MsgAddPourRes instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAddPourRes msgAddPourRes = (MsgAddPourRes)(object)(instance = new MsgAddPourRes());
                            ProtoReader.NoteObject((object)msgAddPourRes, source);
                            instance = msgAddPourRes;
                        }
                        // An unknown field such as number 3 is not rejected. It is kept as
                        // extension data and written back after pid and pour.
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAddPourRes msgAddPourRes2 = (MsgAddPourRes)(object)(instance = new MsgAddPourRes());
                            ProtoReader.NoteObject((object)msgAddPourRes2, source);
                            instance = msgAddPourRes2;
                        }
                        ulong num2 = instance.pid = source.ReadUInt64();
                        instance.pidSpecified = true;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            MsgAddPourRes msgAddPourRes3 = (MsgAddPourRes)(object)(instance = new MsgAddPourRes());
                            ProtoReader.NoteObject((object)msgAddPourRes3, source);
                            instance = msgAddPourRes3;
                        }
                        // A pour of 0 that was sent still sets pourSpecified, so Write emits it
                        // again on re-encoding.
                        ulong num3 = instance.pour = source.ReadUInt64();
                        instance.pourSpecified = true;
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgAddPourRes msgAddPourRes4 = (MsgAddPourRes)(object)(instance = new MsgAddPourRes());
                ProtoReader.NoteObject((object)msgAddPourRes4, source);
                instance = msgAddPourRes4;
            }
            return instance;
        }
        /// <summary>
        /// Writes a single repeated field: each MsgHorseRoundBetInfo in all_info_list becomes a
        /// field-1 sub-message. A null or empty list leaves only extension data, possibly no bytes
        /// at all.
        /// </summary>
        private static void Write(MsgAllBetAndOddInfo instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAllBetAndOddInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAllBetAndOddInfo), instance.GetType());
            }
            List<MsgHorseRoundBetInfo> list = instance.all_info_list;
            if (list != null)
            {
                List<MsgHorseRoundBetInfo> list2 = list;
                foreach (MsgHorseRoundBetInfo item in list2)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    // The MsgHorseRoundBetInfo overload writes the element's fields inside the
                    // length-delimited scope opened just above.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes field-1 records through the MsgHorseRoundBetInfo overload. Because there are no
        /// other known fields, everything else goes to extension data.
        /// </summary>
        private static MsgAllBetAndOddInfo Read(MsgAllBetAndOddInfo instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAllBetAndOddInfo msgAllBetAndOddInfo = (MsgAllBetAndOddInfo)(object)(instance = new MsgAllBetAndOddInfo());
                            ProtoReader.NoteObject((object)msgAllBetAndOddInfo, source);
                            instance = msgAllBetAndOddInfo;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAllBetAndOddInfo msgAllBetAndOddInfo2 = (MsgAllBetAndOddInfo)(object)(instance = new MsgAllBetAndOddInfo());
                            ProtoReader.NoteObject((object)msgAllBetAndOddInfo2, source);
                            instance = msgAllBetAndOddInfo2;
                        }
                        List<MsgHorseRoundBetInfo> list = instance.all_info_list;
                        if (list == null)
                        {
                            list = new List<MsgHorseRoundBetInfo>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<MsgHorseRoundBetInfo> list2 = list;
                            // The element's length prefix bounds the nested Read, so a malformed
                            // element cannot consume bytes that belong to the next record.
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            MsgHorseRoundBetInfo msgHorseRoundBetInfo = Read((MsgHorseRoundBetInfo)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgHorseRoundBetInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgAllBetAndOddInfo msgAllBetAndOddInfo3 = (MsgAllBetAndOddInfo)(object)(instance = new MsgAllBetAndOddInfo());
                ProtoReader.NoteObject((object)msgAllBetAndOddInfo3, source);
                instance = msgAllBetAndOddInfo3;
            }
            return instance;
        }
        /// <summary>
        /// Writes each MsgJackpots element of jackpots as a field-1 sub-message encoded by that
        /// type's Write, followed by extension data.
        /// </summary>
        private static void Write(MsgAllJackpots instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAllJackpots))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAllJackpots), instance.GetType());
            }
            List<MsgJackpots> list = instance.jackpots;
            if (list != null)
            {
                List<MsgJackpots> list2 = list;
                foreach (MsgJackpots item in list2)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken val = ProtoWriter.StartSubItem((object)item, dest);
                    // Elements are written one after another in list order, each inside its own
                    // token pair.
                    Write(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
        /// <summary>
        /// Decodes the jackpots message with the same single-list layout as the reader above, for
        /// MsgJackpots elements.
        /// </summary>
        private static MsgAllJackpots Read(MsgAllJackpots instance, ProtoReader source)
        {
            while (true)
            {
                int num;
                if ((num = source.ReadFieldHeader()) <= 0)
                {
                    break;
                }
                switch (num)
                {
                    default:
                    {
                        if (instance == null)
                        {
                            MsgAllJackpots msgAllJackpots = (MsgAllJackpots)(object)(instance = new MsgAllJackpots());
                            ProtoReader.NoteObject((object)msgAllJackpots, source);
                            instance = msgAllJackpots;
                        }
                        source.AppendExtensionData((IExtensible)instance);
                        break;
                    }
                    case 1:
                    {
                        if (instance == null)
                        {
                            MsgAllJackpots msgAllJackpots2 = (MsgAllJackpots)(object)(instance = new MsgAllJackpots());
                            ProtoReader.NoteObject((object)msgAllJackpots2, source);
                            instance = msgAllJackpots2;
                        }
                        List<MsgJackpots> list = instance.jackpots;
                        if (list == null)
                        {
                            list = new List<MsgJackpots>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<MsgJackpots> list2 = list;
                            SubItemToken val = ProtoReader.StartSubItem(source);
                            // Each field-1 record yields its own MsgJackpots object, so two
                            // records with identical bytes still become two distinct objects.
                            MsgJackpots msgJackpots = Read((MsgJackpots)null, source);
                            ProtoReader.EndSubItem(val, source);
                            list2.Add(msgJackpots);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                }
            }
            if (instance == null)
            {
                MsgAllJackpots msgAllJackpots3 = (MsgAllJackpots)(object)(instance = new MsgAllJackpots());
                ProtoReader.NoteObject((object)msgAllJackpots3, source);
                instance = msgAllJackpots3;
            }
            return instance;
        }
        /// <summary>
        /// Encodes id, state, sub_money_id and sub_money as fields 1 to 4. state is range-checked
        /// as it is written.
        /// </summary>
        private static void Write(MsgAmerce instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgAmerce))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAmerce), instance.GetType());
            }
            if (instance.idSpecified)
            {
                ulong num = instance.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num, dest);
            }
            if (instance.stateSpecified)
            {
                TAmerceState val = instance.state;
                // The field-2 header goes out before the value is checked, so an unaccepted state
                // throws after the header has already been written to dest.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // Only the seven values 0, 1, 2, 4, 8, 16 and 32 are written. Any other number,
                // including a combination such as 3 (1 | 2) or 6 (2 | 4), reaches the default
                // branch, where ThrowEnumException raises an error for that value.
                switch ((int)val)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 4:
                    case 8:
                    case 16:
                    case 32:
                        // Written as a signed 32-bit varint. For example, 16 becomes the single
                        // byte 0x10 after the header.
                        ProtoWriter.WriteInt32((int)val, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, (object)val);
                        break;
                }
            }
            // sub_money_id and sub_money are independent optional fields, so either can be written
            // without the other.
            if (instance.sub_money_idSpecified)
            {
                ulong num2 = instance.sub_money_id;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num2, dest);
            }
            if (instance.sub_moneySpecified)
            {
                ulong num3 = instance.sub_money;
                // Field 4 as Variant gives the tag byte (4 << 3) | 0 = 0x20 ahead of the sub_money
                // varint.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(num3, dest);
            }
            // Extension data follows field 4, so any unknown fields read earlier come after every
            // known field in the output.
            ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
        }
    }
}
