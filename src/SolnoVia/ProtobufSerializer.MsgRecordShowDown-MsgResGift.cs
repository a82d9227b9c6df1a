/*
 * Serializes and deserializes seven message types in the protobuf wire format, using static
 * Write/Read overload pairs on the partial ProtobufSerializer model. Each Write rejects subclasses
 * and emits flagged scalars and non-null lists in ascending field-number order, then appends any
 * retained unknown fields. Each Read loops over field headers until the reader returns 0. It
 * creates the target object lazily on the first field, registers it with NoteObject, and keeps
 * unrecognised fields as extension data. Nested messages recurse into the Write/Read overload
 * picked by the element's static type, inside length-delimited sub-items bracketed by a
 * StartSubItem/EndSubItem token pair.
 */
namespace SolnoVia
{
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes a MsgRecordShowDown body without its own length prefix; when it is nested, the
        /// caller wraps it in a sub-item. The long fields use plain varint encoding with no zigzag
        /// step, so a negative value such as score = -5 costs ten bytes after its header, while
        /// small positive values cost one.
        /// </summary>
        private static void Write(MsgRecordShowDown obj, ProtoWriter writer)
        {
            // Exact-type check: a derived instance is rejected with an exception rather than
            // written with only the members this layout knows.
            if (((object) obj.GetType()) != typeof(MsgRecordShowDown))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordShowDown), obj.GetType());
            }
            // The Specified flag decides presence, not the value. A flagged id of 0 is still
            // written as header byte 8 (1<<3 | Variant 0) followed by 0, while an unflagged id is
            // omitted entirely.
            if (obj.idSpecified)
            {
                ulong id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                id = obj.id;
                ProtoWriter.WriteUInt64(id, writer);
            }
            if (obj.scoreSpecified)
            {
                long score;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                score = obj.score;
                ProtoWriter.WriteInt64(score, writer);
            }
            // fixedscore goes out as an ordinary varint under field 3, despite its name, and the
            // same applies to param1 through param4 under fields 4 to 7.
            if (obj.fixedscoreSpecified)
            {
                long fixedscore;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                fixedscore = obj.fixedscore;
                ProtoWriter.WriteInt64(fixedscore, writer);
            }
            if (obj.param1Specified)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.param1, writer);
            }
            if (obj.param2Specified)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.param2, writer);
            }
            if (obj.param3Specified)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.param3, writer);
            }
            if (obj.param4Specified)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.param4, writer);
            }
            // hucard is unsigned 32-bit, so values up to uint.MaxValue fit in at most five varint
            // bytes.
            if (obj.hucardSpecified)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.hucard, writer);
            }
            // Each event element gets its own field-9 header with wire type String (tag byte 74 =
            // 9<<3 | 2). The nested Write runs between StartSubItem, which reserves the length
            // prefix, and EndSubItem, which fills it in. Both a null list and an empty list write
            // nothing for field 9.
            List<MsgRecordEvent> @event = obj.@event;
            if (@event != null)
            {
                foreach (MsgRecordEvent item in @event)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    // Each StartSubItem token is handed back to exactly one EndSubItem after the
                    // nested Write, so the prefix measures just that element's bytes.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Same pattern as field 9, under field 10 (tag byte 82) with MsgCommonRecordEvent
            // elements.
            List<MsgCommonRecordEvent> common_event = obj.common_event;
            if (common_event != null)
            {
                foreach (MsgCommonRecordEvent item in common_event)
                {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Field 11 (tag byte 90) carries MsgLandCardData elements the same way.
            List<MsgLandCardData> card_data = obj.card_data;
            if (card_data != null)
            {
                foreach (MsgLandCardData item in card_data)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Fields 12 and 13 come after the repeated fields 9 to 11 so that the output stays in
            // ascending field order. Each boolean is a one-byte varint, 0 or 1.
            if (obj.param5Specified)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.param5, writer);
            }
            if (obj.param6Specified)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.param6, writer);
            }
            // Repeated longs are written unpacked, one header (tag byte 112) per value. For
            // example, [3, -1] becomes 112, 3, 112, then a ten-byte -1. Read accepts this form as
            // well as the packed form.
            List<long> vec_param = obj.vec_param;
            if (vec_param != null)
            {
                foreach (long value in vec_param)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(value, writer);
                }
            }
            // Unknown fields captured by an earlier Read are written back last, so a round trip
            // keeps fields this layout has no member for.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the stream or of
        /// the enclosing sub-item. With a null obj the instance is built on demand; with a non-null
        /// obj, arriving values overwrite the existing ones in place. The result is never null.
        /// </summary>
        private static MsgRecordShowDown Read(MsgRecordShowDown obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    // This creation block recurs in every branch. Whichever field arrives first
                    // builds the instance and registers it through NoteObject before any value is
                    // assigned to it.
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Setting the flag together with the value keeps Write symmetric: a field that
                    // arrived, even as 0, will be written again.
                    obj.id = reader.ReadUInt64();
                    obj.idSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadInt64 decodes the ten-byte two's-complement varint that Write produces
                    // for negative values. If field 2 appears twice, the later value replaces the
                    // earlier one.
                    obj.score = reader.ReadInt64();
                    obj.scoreSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.fixedscore = reader.ReadInt64();
                    obj.fixedscoreSpecified = true;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.param1 = reader.ReadInt64();
                    obj.param1Specified = true;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.param2 = reader.ReadInt64();
                    obj.param2Specified = true;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.param3 = reader.ReadInt64();
                    obj.param3Specified = true;
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.param4 = reader.ReadInt64();
                    obj.param4Specified = true;
                    continue;
                }
                if (field == 8)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Decoded as unsigned 32-bit to match the WriteUInt32 call in Write.
                    obj.hucard = reader.ReadUInt32();
                    obj.hucardSpecified = true;
                    continue;
                }
                if (field == 9)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 9 may repeat. This branch consumes a whole run of adjacent field-9
                    // entries in one pass, and a field-9 entry that shows up after other fields
                    // comes back through this branch on a later pass of the outer loop.
                    List<MsgRecordEvent> events = obj.@event;
                    if (events == null)
                    {
                        events = new List<MsgRecordEvent>();
                    }
                    // The field number is captured before the loop so that TryReadFieldHeader can
                    // compare each following header against it. It consumes the next header only
                    // when it matches, and otherwise leaves it for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is read inside its own length-bounded sub-item. Passing
                        // null makes the nested Read build a fresh instance per element, and
                        // EndSubItem returns the reader to the enclosing message's limits.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgRecordEvent item = Read((MsgRecordEvent) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        events.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (field == 10)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 10 runs follow the same peek-and-consume loop, decoding
                    // MsgCommonRecordEvent elements.
                    List<MsgCommonRecordEvent> commonEvents = obj.common_event;
                    if (commonEvents == null)
                    {
                        commonEvents = new List<MsgCommonRecordEvent>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgCommonRecordEvent item = Read((MsgCommonRecordEvent) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        commonEvents.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (field == 11)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 11 runs decode MsgLandCardData elements with the same loop.
                    List<MsgLandCardData> cardData = obj.card_data;
                    if (cardData == null)
                    {
                        cardData = new List<MsgLandCardData>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgLandCardData item = Read((MsgLandCardData) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        cardData.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (field == 12)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 12 and 13 are single booleans; as with the scalars above, the last
                    // occurrence in the stream wins.
                    obj.param5 = reader.ReadBoolean();
                    obj.param5Specified = true;
                    continue;
                }
                if (field == 13)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.param6 = reader.ReadBoolean();
                    obj.param6Specified = true;
                    continue;
                }
                if (field == 14)
                {
                    if (obj == null)
                    {
                        MsgRecordShowDown created = new MsgRecordShowDown();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<long> values = obj.vec_param;
                    if (values == null)
                    {
                        values = new List<long>();
                    }
                    // Field 14 is accepted in two encodings. A Variant header means one value per
                    // header, read by the do-while run below. Wire type String means a packed
                    // block, whose length prefix bounds a sequence of bare varints read until
                    // HasSubValue reports the block is used up. For example, the packed bytes 114,
                    // 2, 3, 4 yield 3 and 4.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            values.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The packed block is opened as a sub-item so that its length limits the
                        // inner loop, and closing it resumes reading after the block.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            values.Add(reader.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                // Any other field number is stored as extension data on the object so that Write
                // can emit it again; the object is created first because the extension data needs
                // an owner.
                if (obj == null)
                {
                    MsgRecordShowDown created = new MsgRecordShowDown();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            // Input with no fields at all, such as a zero-length sub-item, still returns a new
            // registered instance rather than null.
            if (obj == null)
            {
                MsgRecordShowDown created = new MsgRecordShowDown();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// The three repeated fields all hold MsgOtherInfo and differ only by field number: 3, 4
        /// and 5 for front_card, middle_card and back_card. That number is the only thing that lets
        /// Read tell the lists apart.
        /// </summary>
        private static void Write(MsgRecordSubmitData obj, ProtoWriter writer)
        {
            List<MsgOtherInfo> middle_card;
            if (((object) obj.GetType()) != typeof(MsgRecordSubmitData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordSubmitData), obj.GetType());
            }
            if (obj.idSpecified)
            {
                ulong id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                id = obj.id;
                ProtoWriter.WriteUInt64(id, writer);
            }
            // The name is written only when it is both flagged and non-null; a flagged null name
            // is skipped entirely.
            if (obj.nameSpecified && (obj.name != null))
            {
                // Strings are length-delimited: header byte 18 (2<<3 | 2), a varint byte count,
                // then the UTF-8 bytes. For example, "ab" becomes 18, 2, 97, 98.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(obj.name, writer);
            }
            // Each card element is framed as its own sub-item under its field number, with tag
            // bytes 26, 34 and 42 for fields 3, 4 and 5.
            List<MsgOtherInfo> front_card = obj.front_card;
            if (front_card != null)
            {
                foreach (MsgOtherInfo info in front_card)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            middle_card = obj.middle_card;
            if (middle_card != null)
            {
                foreach (MsgOtherInfo info in middle_card)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            List<MsgOtherInfo> back_card = obj.back_card;
            if (back_card != null)
            {
                foreach (MsgOtherInfo info in back_card)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes MsgRecordSubmitData with the same lazy-creation loop. Repeated fields 3 to 5 are
        /// read in adjacent runs, and unknown numbers go to extension data.
        /// </summary>
        private static MsgRecordSubmitData Read(MsgRecordSubmitData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgRecordSubmitData created = new MsgRecordSubmitData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.id = reader.ReadUInt64();
                    obj.idSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgRecordSubmitData created = new MsgRecordSubmitData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // A null result from ReadString leaves any earlier name in place, but
                    // nameSpecified is set either way.
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                    }
                    obj.nameSpecified = true;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        MsgRecordSubmitData created = new MsgRecordSubmitData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<MsgOtherInfo> cards = obj.front_card;
                    if (cards == null)
                    {
                        cards = new List<MsgOtherInfo>();
                    }
                    // Adjacent field-3 entries are consumed together; a field-3 entry that follows
                    // a different field comes back through this branch on a later outer pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The MsgOtherInfo overload of Read is chosen by the cast on null, which
                        // also makes each element a fresh instance.
                        MsgOtherInfo item = Read((MsgOtherInfo) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        cards.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        MsgRecordSubmitData created = new MsgRecordSubmitData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 4 and 5 decode exactly like field 3 and differ only in which member
                    // supplies the list.
                    List<MsgOtherInfo> cards = obj.middle_card;
                    if (cards == null)
                    {
                        cards = new List<MsgOtherInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgOtherInfo item = Read((MsgOtherInfo) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        cards.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        MsgRecordSubmitData created = new MsgRecordSubmitData();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<MsgOtherInfo> cards = obj.back_card;
                    if (cards == null)
                    {
                        cards = new List<MsgOtherInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgOtherInfo item = Read((MsgOtherInfo) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        cards.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (obj == null)
                {
                    MsgRecordSubmitData created = new MsgRecordSubmitData();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgRecordSubmitData created = new MsgRecordSubmitData();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// MsgRequestList has a single optional unsigned field. With check unflagged and no
        /// extension data, the body written here is zero bytes long.
        /// </summary>
        private static void Write(MsgRequestList obj, ProtoWriter writer)
        {
            if (((object) obj.GetType()) != typeof(MsgRequestList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRequestList), obj.GetType());
            }
            if (obj.checkSpecified)
            {
                uint check;
                // Header byte 8 followed by the varint of check, for example check = 1 gives 8, 1.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                check = obj.check;
                ProtoWriter.WriteUInt32(check, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// A zero-length body skips the loop, reaches the final creation step, and still returns an
        /// instance with checkSpecified untouched.
        /// </summary>
        private static MsgRequestList Read(MsgRequestList obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgRequestList created = new MsgRequestList();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.check = reader.ReadUInt32();
                    obj.checkSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgRequestList created = new MsgRequestList();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Any field other than 1 is kept as extension data so that it survives a later
                // Write.
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgRequestList created = new MsgRequestList();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Both id lists are written unpacked, one varint header per element (tag bytes 8 and 16);
        /// a null or empty list contributes nothing.
        /// </summary>
        private static void Write(MsgRequestMail obj, ProtoWriter writer)
        {
            if (((object) obj.GetType()) != typeof(MsgRequestMail))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRequestMail), obj.GetType());
            }
            List<ulong> commonList = obj.commonList;
            if (commonList != null)
            {
                foreach (ulong value in commonList)
                {
                    // Values are unsigned 64-bit varints; ulong.MaxValue takes ten bytes after its
                    // header.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(value, writer);
                }
            }
            List<ulong> systemList = obj.systemList;
            if (systemList != null)
            {
                foreach (ulong value in systemList)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt64(value, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each of the two repeated ulong fields accepts either encoding, so both unpacked runs and
        /// packed blocks decode into the same kind of list.
        /// </summary>
        private static MsgRequestMail Read(MsgRequestMail obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgRequestMail created = new MsgRequestMail();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    List<ulong> commonList = obj.commonList;
                    if (commonList == null)
                    {
                        commonList = new List<ulong>();
                    }
                    // A Variant wire type means the unpacked form, one header per value; String
                    // means a packed block, for example 10, 2, 5, 6 for the values 5 and 6 under
                    // field 1.
                    if (reader.WireType != WireType.String)
                    {
                        // fieldNumber is taken before the loop because TryReadFieldHeader compares
                        // each later header against the field that started this run.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            commonList.Add(reader.ReadUInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue stops the loop at the packed block's end, so an empty block
                        // (length 0) adds nothing.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            commonList.Add(reader.ReadUInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgRequestMail created = new MsgRequestMail();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 mirrors field 1 exactly, reading into the systemList member.
                    List<ulong> systemList = obj.systemList;
                    if (systemList == null)
                    {
                        systemList = new List<ulong>();
                    }
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            systemList.Add(reader.ReadUInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            systemList.Add(reader.ReadUInt64());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                if (obj == null)
                {
                    MsgRequestMail created = new MsgRequestMail();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgRequestMail created = new MsgRequestMail();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// ranking is an unsigned varint under field 1 and reward a 0/1 varint under field 2, each
        /// omitted unless its flag is set.
        /// </summary>
        private static void Write(MsgRequestQuit obj, ProtoWriter writer)
        {
            if (((object) obj.GetType()) != typeof(MsgRequestQuit))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRequestQuit), obj.GetType());
            }
            if (obj.rankingSpecified)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(obj.ranking, writer);
            }
            if (obj.rewardSpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.reward, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads the two optional fields in whatever order they arrive; a repeated field number
        /// overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static MsgRequestQuit Read(MsgRequestQuit obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgRequestQuit created = new MsgRequestQuit();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.ranking = reader.ReadUInt32();
                    obj.rankingSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgRequestQuit created = new MsgRequestQuit();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The flag is set alongside the value, so a received false is distinguishable
                    // from an absent field.
                    obj.reward = reader.ReadBoolean();
                    obj.rewardSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgRequestQuit created = new MsgRequestQuit();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgRequestQuit created = new MsgRequestQuit();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Both fields are unsigned 64-bit varints; a coins value of ulong.MaxValue takes ten bytes
        /// after its header byte 16.
        /// </summary>
        private static void Write(MsgResetCoins obj, ProtoWriter writer)
        {
            if (((object) obj.GetType()) != typeof(MsgResetCoins))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgResetCoins), obj.GetType());
            }
            if (obj.roleidSpecified)
            {
                ulong roleid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                roleid = obj.roleid;
                ProtoWriter.WriteUInt64(roleid, writer);
            }
            if (obj.coinsSpecified)
            {
                ulong coins;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                coins = obj.coins;
                ProtoWriter.WriteUInt64(coins, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Later duplicates of field 1 or 2 overwrite earlier ones, and any other field number is
        /// preserved as extension data.
        /// </summary>
        private static MsgResetCoins Read(MsgResetCoins obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgResetCoins created = new MsgResetCoins();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.roleid = reader.ReadUInt64();
                    obj.roleidSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgResetCoins created = new MsgResetCoins();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.coins = reader.ReadUInt64();
                    obj.coinsSpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgResetCoins created = new MsgResetCoins();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // An unrecognised field also forces creation of the object so that the extension
                // data has somewhere to live.
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                MsgResetCoins created = new MsgResetCoins();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// The name goes first as field 1 under the same flagged-and-non-null rule as
        /// MsgRecordSubmitData, then tip_money as an unsigned varint under field 2.
        /// </summary>
        private static void Write(MsgResGift obj, ProtoWriter writer)
        {
            if (((object) obj.GetType()) != typeof(MsgResGift))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgResGift), obj.GetType());
            }
            if (obj.nameSpecified && (obj.name != null))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(obj.name, writer);
            }
            if (obj.tip_moneySpecified)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Worked example: tip_money = 300 writes header 16, then 172, 2, because 300's low
                // seven bits (44) get the continuation bit (44 + 128 = 172) and the remaining 300
                // >> 7 = 2 follows.
                ProtoWriter.WriteUInt32(obj.tip_money, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Both members are single values, so no run loop is needed; a repeated field 1 simply
        /// replaces the name, and a null string read keeps the earlier one.
        /// </summary>
        private static MsgResGift Read(MsgResGift obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (obj == null)
                    {
                        MsgResGift created = new MsgResGift();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.name = str;
                    }
                    obj.nameSpecified = true;
                    continue;
                }
                if (field == 2)
                {
                    if (obj == null)
                    {
                        MsgResGift created = new MsgResGift();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Decoded as unsigned 32-bit, mirroring the WriteUInt32 call in Write.
                    obj.tip_money = reader.ReadUInt32();
                    obj.tip_moneySpecified = true;
                    continue;
                }
                if (obj == null)
                {
                    MsgResGift created = new MsgResGift();
                    ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field numbers other than 1 and 2 are kept as extension data rather than dropped,
                // so Write re-emits them.
                reader.AppendExtensionData(obj);
            }
            // Input with no fields at all still yields a new instance, with neither flag set by
            // this method.
            if (obj == null)
            {
                MsgResGift created = new MsgResGift();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
