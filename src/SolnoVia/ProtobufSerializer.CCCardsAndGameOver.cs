/*
 * Converts several SolnoVia card-game messages to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader as static Write and Read overloads on the partial
 * ProtobufSerializer type model. Each Write first insists on the exact runtime type. It then emits
 * each scalar only when its Specified flag is set, wraps every list element and nested message in
 * a length-delimited sub-item, and ends by appending stored unknown fields. Each Read loops over
 * field headers, creates its object on the first field or after the loop, and sets the Specified
 * flag of every scalar it reads. Unrecognized field numbers go to the extension store, and card
 * entries in every list pass through the shared MsgCCCardInfo Write and Read pair.
 */
using System;
using System.Collections.Generic;

namespace SolnoVia {
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a MsgCCCardData from the current message or sub-item. Field 1 holds repeated
        /// card entries, 2 a card-type enum, 3 a bool, 4 a zigzag-signed int and 5 an unsigned int.
        /// The loop ends when ReadFieldHeader returns 0 at the end of the enclosing scope. The
        /// method therefore never runs past a sub-item boundary set up by the caller.
        /// </summary>
        private static global::SolnoVia.MsgCCCardData Read(global::SolnoVia.MsgCCCardData obj, global::ProtoBuf.ProtoReader source) {
            // Holds the enum mapped from field 2. It is declared outside the loop and is only
            // assigned by the mapping switch, just before being stored on the object.
            global::SolnoVia.TCCCardType value = default(global::SolnoVia.TCCCardType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The object is created lazily on the first field that arrives, so a
                        // caller passing null gets a new instance. NoteObject registers that
                        // instance with the reader before any nested reading starts. The same
                        // guard repeats in every case because any field may come first.
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
                        if (card_info == null)
                            card_info = new List<global::SolnoVia.MsgCCCardInfo>();
                        // The field number is captured so that TryReadFieldHeader consumes only
                        // headers with this same number that follow directly. Entries of field 1
                        // that appear later, after other fields, re-enter this case through the
                        // outer switch.
                        int fieldNumber = source.FieldNumber;
                        do {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // nested entry. EndSubItem must follow the nested Read, using the
                            // returned token, to restore the outer scope; otherwise the next
                            // header would be taken from inside the entry.
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read build a fresh MsgCCCardInfo for
                            // each entry instead of merging into an existing one.
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
							card_info.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;

                    case 2:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        // The enum arrives as a plain varint and is mapped value by value. For
                        // example, a wire value of 4 becomes TCC_THREEWITHONE, and any number
                        // outside 0 through 6 is passed to ThrowEnumException with the enum type
                        // and the raw value.
                        int cardType = source.ReadInt32();
                        switch (cardType) {
                            case 0:
                                value = global::SolnoVia.TCCCardType.TCC_ERROR;
                                break;
                            case 1:
                                value = global::SolnoVia.TCCCardType.TCC_SINGLE_CARD;
                                break;
                            case 2:
                                value = global::SolnoVia.TCCCardType.TCC_DOUBLE;
                                break;
                            case 3:
                                value = global::SolnoVia.TCCCardType.TCC_THREE;
                                break;
                            case 4:
                                value = global::SolnoVia.TCCCardType.TCC_THREEWITHONE;
                                break;
                            case 5:
                                value = global::SolnoVia.TCCCardType.TCC_THREEWITHTWO;
                                break;
                            case 6:
                                value = global::SolnoVia.TCCCardType.TCC_FOURWITHTWO;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::SolnoVia.TCCCardType), cardType);
                                break;
                        }
                        // Setting the Specified flag records presence. A TCC_ERROR (0) that came
                        // over the wire therefore stays distinct from a field that was never sent.
                        obj.card_type = value;
                        obj.card_typeSpecified = true;
                        continue;

                    case 3:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        // Booleans travel as a varint of 0 or 1. Reading false still marks is_win
                        // as specified below.
                        bool isWin = source.ReadBoolean();
                        obj.is_win = isWin;
                        obj.is_winSpecified = true;
                        continue;


                    case 4:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        // The hint switches the reader to zigzag decoding, matching signed fields
                        // written with WireType.SignedVariant. A wire value of 5 decodes to -3,
                        // and 6 decodes to 3.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        // num is reused to hold the value. This does no harm, because the while
                        // condition overwrites it with the next field header before testing it
                        // again.
                        num = source.ReadInt32();
                        obj.single_score = num;
                        obj.single_scoreSpecified = true;
                        continue;
                    case 5:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        // Unsigned values are read as plain varints with no hint, so zigzag
                        // decoding is not applied here.
                        uint ranking = source.ReadUInt32();
                        obj.ranking = ranking;
                        obj.rankingSpecified = true;
                        continue;
                    default:

                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
                        // Any other field number is kept as extension data on the object, so
                        // unknown fields are skipped without error. The cast requires the message
                        // type to implement IExtensible; otherwise it throws InvalidCastException.
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            // Reached for an empty message or an empty sub-item. It guarantees that the method
            // always returns a non-null object.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardData(), source);
            return obj;
        }
        /// <summary>
        /// Encodes a MsgCCCardDataCSC, which carries only repeated field 1 of card entries,
        /// followed by extension data. obj must be non-null, since GetType is called on it first.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCCardDataCSC obj, global::ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. An instance of a derived class is rejected through
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCCardDataCSC))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCCardDataCSC), obj.GetType());
            List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
            // A null list and an empty list both write nothing, so after a round trip a reader
            // cannot tell them apart.
            if (card_info != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = card_info.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // Every element gets its own header with WireType.String, the length-delimited
                    // type. Repeated messages are written unpacked, one field-1 record per card.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed scope for this element, and EndSubItem
                    // closes it with the returned token. The pair must wrap exactly one nested
                    // Write so that the prefix covers that element alone.
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    // Elements go through the MsgCCCardInfo Write, which calls GetType on its
                    // argument, so a null entry in the list is not accepted.
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            // Unknown fields kept by Read are written back after the known ones. Fields this code
            // does not recognize therefore survive a read followed by a write.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes a MsgCCCardDataCSC with the same header loop as the other readers. Only field 1
        /// is recognized; every other number goes to extension data.
        /// </summary>
        private static global::SolnoVia.MsgCCCardDataCSC Read(global::SolnoVia.MsgCCCardDataCSC obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num) {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardDataCSC(), source);
                        List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
                        if (card_info == null)
                            card_info = new List<global::SolnoVia.MsgCCCardInfo>();
                        // Same consecutive-entry loop as in the MsgCCCardData reader. It stops at
                        // the first header with a different field number, or at the end of the
                        // scope.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
                            card_info.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardDataCSC(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardDataCSC(), source);
            return obj;
        }
        /// <summary>
        /// Encodes one card entry: field 1 as an unsigned varint when cardSpecified is set, then
        /// extension data. An entry with no flag and no extensions writes zero bytes, which is
        /// still a valid sub-item of length zero.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCCardInfo obj, global::ProtoBuf.ProtoWriter dest) {
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCCardInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCCardInfo), obj.GetType());
            // Presence comes from cardSpecified rather than from the value, so a card of 0 with
            // the flag set is still written. A value of 300 takes two varint bytes after the
            // header.
            if (obj.cardSpecified) {
                uint card = obj.card;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(card, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes one card entry. The list readers call it with null for each element, and it
        /// returns a new object even for an empty entry.
        /// </summary>
        private static global::SolnoVia.MsgCCCardInfo Read(global::SolnoVia.MsgCCCardInfo obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardInfo(), source);
                        // Read as a plain varint with no zigzag hint, matching WriteUInt32 on the
                        // write side.
                        uint card = source.ReadUInt32();
                        obj.card = card;
                        obj.cardSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardInfo(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCCardInfo(), source);
            return obj;
        }
        /// <summary>
        /// Encodes three repeated card lists as fields 1, 2 and 3 in that order, then role_id as
        /// field 4, then extension data. Each list uses the same sequence per element: header,
        /// sub-item, nested Write and close.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCClientCardData obj, global::ProtoBuf.ProtoWriter dest) {
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCClientCardData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCClientCardData), obj.GetType());
            List<global::SolnoVia.MsgCCCardInfo> front_card = obj.front_card;
            if (front_card != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = front_card.GetEnumerator();
                while (enumerator.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            List<global::SolnoVia.MsgCCCardInfo> middle_card = obj.middle_card;
            if (middle_card != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = middle_card.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // Same element sequence as field 1, but tagged 2 so that the reader sends
                    // these entries to its middle_card case.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            List<global::SolnoVia.MsgCCCardInfo> back_card = obj.back_card;
            if (back_card != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = back_card.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // Tagged 3, so the reader sends these entries to its back_card case. The list
                    // order on the wire follows the order in which the cases appear here.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            // role_id is a 64-bit unsigned varint. Values of 2^63 or more take ten bytes, while
            // small identifiers take one or two.
            if (obj.role_idSpecified) {
                ulong role_id = obj.role_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(role_id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes fields 1 to 4 of MsgCCClientCardData. Each list case collects consecutive
        /// entries with its own field number through the shared card reader, and role_id is read as
        /// an unsigned 64-bit varint.
        /// </summary>
        private static global::SolnoVia.MsgCCClientCardData Read(global::SolnoVia.MsgCCClientCardData obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
                        List<global::SolnoVia.MsgCCCardInfo> front_card = obj.front_card;
                        if (front_card == null)
                            front_card = new List<global::SolnoVia.MsgCCCardInfo>();
                        // Each list case keeps its own captured field number. For example, a
                        // field-2 header arriving after field-1 entries ends this loop, and the
                        // outer switch then routes it to case 2.
                        int fieldNumber1 = source.FieldNumber;
                        do {
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
							front_card.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber1));
                        continue;

                    case 2:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
                        List<global::SolnoVia.MsgCCCardInfo> middle_card = obj.middle_card;
                        if (middle_card == null)
                            middle_card = new List<global::SolnoVia.MsgCCCardInfo>();
                        int fieldNumber2 = source.FieldNumber;
                        do {
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
							middle_card.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber2));
                        continue;

                    case 3:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
                        List<global::SolnoVia.MsgCCCardInfo> back_card = obj.back_card;
                        if (back_card == null)
                            back_card = new List<global::SolnoVia.MsgCCCardInfo>();
                        int fieldNumber3 = source.FieldNumber;
                        do {
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
							back_card.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber3));
                        continue;

                    case 4:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
                        // Read without a hint, matching the plain Variant wire type used by
                        // WriteUInt64.
                        ulong role_id = source.ReadUInt64();
                        obj.role_id = role_id;
                        obj.role_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCClientCardData(), source);
            return obj;
        }
        /// <summary>
        /// Encodes a game-over record: role_id as field 1, then fields 2 through 8, each written
        /// only when its Specified flag is set, and finally extension data. The signed scores
        /// (fields 2, 5, 6, 7 and 8) use SignedVariant, while the win and lose counts (3 and 4) use
        /// plain Variant. The reader must mirror exactly this split.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCGameOverInfo obj, global::ProtoBuf.ProtoWriter dest) {
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCGameOverInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCGameOverInfo), obj.GetType());
            if (obj.role_idSpecified) {
                ulong role_id = obj.role_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(role_id, dest);
            }
            if (obj.all_scoreSpecified) {
                int all_score = obj.all_score;
                // Zigzag encoding keeps negative scores short: -1 is written as 1 and 1 as 2,
                // whereas a plain varint of -1 would take ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(all_score, dest);
            }
            if (obj.win_countSpecified) {
                uint win_count = obj.win_count;
                // Counts are unsigned and use a plain varint. A count of 0 is still sent whenever
                // win_countSpecified is true.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(win_count, dest);
            }
            if (obj.lose_countSpecified) {
                uint lose_count = obj.lose_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(lose_count, dest);
            }
            if (obj.win_scoreSpecified) {
                int win_score = obj.win_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(win_score, dest);
            }
            if (obj.fail_scoreSpecified) {
                int fail_score = obj.fail_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(fail_score, dest);
            }
            if (obj.happy_scoreSpecified) {
                int happy_score = obj.happy_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(happy_score, dest);
            }
            if (obj.punish_scoreSpecified) {
                int punish_score = obj.punish_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(punish_score, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes MsgCCGameOverInfo. Fields 2 and 5 to 8 are read with the SignedVariant hint, and
        /// fields 1, 3 and 4 as plain unsigned varints, mirroring the writer. Changing a field's
        /// wire type on only one side would make its values decode wrongly.
        /// </summary>
        private static global::SolnoVia.MsgCCGameOverInfo Read(global::SolnoVia.MsgCCGameOverInfo obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        ulong role_id = source.ReadUInt64();
                        obj.role_id = role_id;
                        obj.role_idSpecified = true;
                        continue;

                    case 2:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        // The hint must come before ReadInt32 on every signed field. Without it, a
                        // zigzag value of 5 would come back as 5 instead of -3.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        num = source.ReadInt32();
                        obj.all_score = num;
                        obj.all_scoreSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        // Counts have no hint, because the writer sends them as plain varints.
                        uint win_count = source.ReadUInt32();
                        obj.win_count = win_count;
                        obj.win_countSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        uint lose_count = source.ReadUInt32();
                        obj.lose_count = lose_count;
                        obj.lose_countSpecified = true;
                        continue;
                    case 5:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        num = source.ReadInt32();
                        obj.win_score = num;
                        obj.win_scoreSpecified = true;
                        continue;

                    case 6:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        num = source.ReadInt32();
                        obj.fail_score = num;
                        obj.fail_scoreSpecified = true;
                        continue;

                    case 7:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        num = source.ReadInt32();
                        obj.happy_score = num;
                        obj.happy_scoreSpecified = true;
                        continue;

                    case 8:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        num = source.ReadInt32();
                        obj.punish_score = num;
                        obj.punish_scoreSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGameOverInfo(), source);
            return obj;
        }
        /// <summary>
        /// Encodes the given-up cards as repeated field 1 and role_id as field 2, followed by
        /// extension data. Gating and sub-item framing are the same as in the other writers.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCGiveUpCardData obj, global::ProtoBuf.ProtoWriter dest) {
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCGiveUpCardData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCGiveUpCardData), obj.GetType());
            List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
            if (card_info != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = card_info.GetEnumerator();
                while (enumerator.MoveNext()) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            if (obj.role_idSpecified) {
                ulong role_id = obj.role_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(role_id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
        /// <summary>
        /// Decodes MsgCCGiveUpCardData. Field 1 entries are read with the shared card reader until
        /// the next header has a different number, and field 2 is an unsigned 64-bit varint.
        /// </summary>
        private static global::SolnoVia.MsgCCGiveUpCardData Read(global::SolnoVia.MsgCCGiveUpCardData obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGiveUpCardData(), source);
                        List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
                        if (card_info == null)
                            card_info = new List<global::SolnoVia.MsgCCCardInfo>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            var __pb_sub_item_result = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            global::SolnoVia.MsgCCCardInfo _nestedScope = Read((global::SolnoVia.MsgCCCardInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(__pb_sub_item_result, source);
							card_info.Add(_nestedScope);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        continue;

                    case 2:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGiveUpCardData(), source);
                        ulong role_id = source.ReadUInt64();
                        obj.role_id = role_id;
                        obj.role_idSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGiveUpCardData(), source);
                        source.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        continue;
                }
            }
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::SolnoVia.MsgCCGiveUpCardData(), source);
            return obj;
        }
        /// <summary>
        /// Encodes a MsgCCPlayer in field order 1 to 13, followed by extension data. The fields are
        /// a nested player_base message, unsigned state, seats and happy_card_type, zigzag-signed
        /// scores, two repeated message lists and two booleans. Message fields are gated by a null
        /// check and scalar fields by their Specified flags.
        /// </summary>
        private static void Write(global::SolnoVia.MsgCCPlayer obj, global::ProtoBuf.ProtoWriter dest) {
            if ((object) obj.GetType() != typeof(global::SolnoVia.MsgCCPlayer))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::SolnoVia.MsgCCPlayer), obj.GetType());
            global::SolnoVia.MsgPlayerInfo player_base = obj.player_base;
            // player_base has no Specified flag. It is written only when non-null, through the
            // MsgPlayerInfo Write wrapped in its own sub-item.
            if (player_base != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(player_base, dest);
                Write(player_base, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
            }
            if (obj.stateSpecified) {
                uint state = obj.state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(state, dest);
            }
            if (obj.seatsSpecified) {
                uint seats = obj.seats;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(seats, dest);
            }
            if (obj.scoreSpecified) {
                int score = obj.score;
                // score, show_down_score, happy_score, three_win_score and three_fali_score are
                // signed and use SignedVariant. A reader of this message must therefore apply the
                // zigzag hint to fields 4, 5, 6, 11 and 12.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
            }
            if (obj.show_down_scoreSpecified) {
                int show_down_score = obj.show_down_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(show_down_score, dest);
            }
            if (obj.happy_scoreSpecified) {
                int happy_score = obj.happy_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(happy_score, dest);
            }
            List<global::SolnoVia.MsgCCCardInfo> card_info = obj.card_info;
            if (card_info != null) {
                List<global::SolnoVia.MsgCCCardInfo>.Enumerator enumerator = card_info.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // Card entries go out as field 7, one length-delimited record per element. A
                    // null or empty list writes nothing.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            if (obj.happy_card_typeSpecified) {
                uint happy_card_type = obj.happy_card_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(happy_card_type, dest);
            }
            List<global::SolnoVia.MsgCCCardData> card_data = obj.card_data;
            if (card_data != null) {
                List<global::SolnoVia.MsgCCCardData>.Enumerator enumerator = card_data.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // card_data elements are whole MsgCCCardData messages nested as field 9. Each
                    // one is written by the MsgCCCardData Write overload inside its own sub-item.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    var __pb_sub_item_result = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, dest);
                    Write(enumerator.Current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(__pb_sub_item_result, dest);
                }
                enumerator.Dispose();
            }
            if (obj.submit_cardSpecified) {
                bool submit_card = obj.submit_card;
                // Booleans are written as a varint of 0 or 1 under field 10. false is still sent
                // when submit_cardSpecified is true.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(submit_card, dest);
            }
            if (obj.three_win_scoreSpecified) {
                int three_win_score = obj.three_win_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(three_win_score, dest);
            }
            if (obj.three_fali_scoreSpecified) {
                int three_fali_score = obj.three_fali_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(three_fali_score, dest);
            }
            if (obj.giveup_cardSpecified) {
                bool giveup_card = obj.giveup_card;
                // giveup_card follows the same flag-gated boolean encoding as submit_card, under
                // field 13.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(giveup_card, dest);
            }
            // Extension data is always appended last, after field 13, so unknown fields follow all
            // known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
        }
    }
}
