/*
 * Encodes and decodes protocol-buffer wire data for a set of message classes through static Read
 * and Write overloads keyed by message type, all inside the partial ProtobufSerializer type model.
 * Each Write emits a field only when its paired Specified flag is true, then appends any unknown
 * fields the object is carrying. Each Read loops over field headers until the reader reports none
 * left, fills the matching member, sets its Specified flag and keeps unrecognised fields as
 * extension data. Read merges into the instance it is given, or creates one lazily and registers
 * it with the reader through NoteObject. Nested and packed data go through sub-item tokens, and
 * enum members map to fixed wire integers in both directions.
 */
#pragma warning disable CS1591, CS0612, NX0001
namespace SolnoVia {

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a MsgBool by merging into instance when one is passed, or into a new object when
        /// it is null. An input with no field headers at all still returns a fresh MsgBool whose
        /// valSpecified was never set, so this method does not return null.
        /// </summary>
        private static MsgBool Read(MsgBool instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, and a value of zero or less at the end
            // of the current message or sub-item ends the loop. A field that appears twice is
            // simply overwritten, so the last occurrence on the wire wins.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Field 1 is a varint boolean, so the bytes 0x08 0x01 set val to true and 0x08
                    // 0x00 set it to false.
                    case 1:
                        // Prefix field MsgBool.val
                        if (instance == null) { instance = new MsgBool(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        bool val = source.ReadBoolean();
                        instance.val = val;
                        // The flag records presence separately from the value, so a false that
                        // arrived on the wire can be told apart from a field that was never sent.
                        instance.valSpecified = true;
                        break;
                    // Any unrecognised field number is stored on the instance as extension data
                    // instead of being skipped, so a matching Write can emit it again through
                    // AppendExtensionData and the data survives a read-write round trip.
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgBool(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgBool(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Encodes a MsgCallPour as up to three unsigned 64-bit varints in ascending field order,
        /// each written only when its Specified flag is set. instance must be non-null because
        /// GetType is called on it before anything else.
        /// </summary>
        private static void Write(MsgCallPour instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact MsgCallPour type is accepted. A subclass instance makes
            // ThrowUnexpectedSubtype throw, so an object of a derived type is never written as if
            // it had only the base fields.
            if (instance.GetType() != typeof(MsgCallPour)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCallPour), instance.GetType()); }
            // Prefix
            if (instance.roleidSpecified)
            {
                ulong roleid = instance.roleid;
                // A header is (field << 3) | wire type, so field 1 as Variant is the single byte
                // 0x08. A roleid of 300 then follows as the varint bytes 0xAC 0x02: the low seven
                // bits with the continuation bit set, then the remaining bits.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(roleid, dest);
            }
            if (instance.pourSpecified)
            {
                ulong pour = instance.pour;
                // Field 2 gives header 0x10. A pour of 0 is still written as 0x10 0x00 when
                // pourSpecified is true, because the flag decides presence, not the value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(pour, dest);
            }
            if (instance.coinsSpecified)
            {
                ulong coins = instance.coins;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(coins, dest);
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes roleid, pour and coins from fields 1 to 3. When an existing instance is passed,
        /// fields absent from the input keep the value and flag they already had, which is how
        /// merging into an existing object works.
        /// </summary>
        private static MsgCallPour Read(MsgCallPour instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // The object is created inside whichever case runs first, not before the loop,
                    // so NoteObject registers it exactly once, at the moment the first field is
                    // seen.
                    case 1:
                        // Prefix field MsgCallPour.roleid
                        if (instance == null) { instance = new MsgCallPour(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong roleid = source.ReadUInt64();
                        instance.roleid = roleid;
                        instance.roleidSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCallPour.pour
                        if (instance == null) { instance = new MsgCallPour(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong pour = source.ReadUInt64();
                        instance.pour = pour;
                        instance.pourSpecified = true;
                        break;
                    case 3:
                        // Prefix field MsgCallPour.coins
                        if (instance == null) { instance = new MsgCallPour(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong coins = source.ReadUInt64();
                        instance.coins = coins;
                        instance.coinsSpecified = true;
                        break;
                    // Unknown numbers such as a field 4 land here and are kept as extension data.
                    // An input with no fields never reaches any case and falls through to the
                    // creation after the loop.
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCallPour(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCallPour(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes room_type as a length-delimited string in field 1, timeid as an unsigned 32-bit
        /// varint in field 2 and money as an unsigned 64-bit varint in field 3, each gated by its
        /// Specified flag.
        /// </summary>
        private static void Write(MsgCancelApply instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCancelApply)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCancelApply), instance.GetType()); }
            // Prefix
            if (instance.room_typeSpecified)
            {
                // room_type needs both the flag and a non-null value. A specified but null string
                // writes nothing at all, not even the header, so a header is never left without
                // its payload.
                string room_type = instance.room_type;if (room_type != null)
                {
                    // Field 1 with wire type String gives header 0x0A, and WriteString follows it
                    // with the UTF-8 byte length and the bytes. For example, "ab" becomes 0x0A
                    // 0x02 0x61 0x62.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(room_type, dest);
                }
            }
            if (instance.timeidSpecified)
            {
                uint timeid = instance.timeid;
                // timeid is an unsigned 32-bit varint under header 0x10, so values below 128 take
                // a single byte and values up to 16383 take two.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(timeid, dest);
            }
            if (instance.moneySpecified)
            {
                ulong money = instance.money;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(money, dest);
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgCancelApply by merging into instance or into a new object. The last
        /// occurrence of each field wins, and unknown fields are kept as extension data.
        /// </summary>
        private static MsgCancelApply Read(MsgCancelApply instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCancelApply.room_type
                        if (instance == null) { instance = new MsgCancelApply(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        string room_type = source.ReadString();
                        // When ReadString gives null, the existing room_type is left untouched,
                        // but room_typeSpecified is still set on the next line. The flag can
                        // therefore be true while the string keeps its earlier value.
                        if (room_type != null)
                        { instance.room_type = room_type; }
                        instance.room_typeSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCancelApply.timeid
                        if (instance == null) { instance = new MsgCancelApply(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint timeid = source.ReadUInt32();
                        instance.timeid = timeid;
                        instance.timeidSpecified = true;
                        break;
                    case 3:
                        // Prefix field MsgCancelApply.money
                        if (instance == null) { instance = new MsgCancelApply(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong money = source.ReadUInt64();
                        instance.money = money;
                        instance.moneySpecified = true;
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCancelApply(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCancelApply(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes the seven optional scalars in fields 1 to 7, then the repeated gangdalist as
        /// field 8. The scalars are gated by their Specified flags, while the list is written
        /// whenever it is non-null, so an empty list emits no bytes.
        /// </summary>
        private static void Write(MsgCardData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCardData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCardData), instance.GetType()); }
            // Prefix
            if (instance.cardSpecified)
            {
                uint card = instance.card;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(card, dest);
            }
            if (instance.wikSpecified)
            {
                uint wik = instance.wik;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(wik, dest);
            }
            if (instance.taridSpecified)
            {
                ulong tarid = instance.tarid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tarid, dest);
            }
            if (instance.srcidSpecified)
            {
                ulong srcid = instance.srcid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(srcid, dest);
            }
            if (instance.barkindSpecified)
            {
                uint barkind = instance.barkind;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(barkind, dest);
            }
            if (instance.show_moneySpecified)
            {
                bool show_money = instance.show_money;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                // show_money is sent as a varint 0 or 1 under header 0x30 (field 6, Variant).
                global::ProtoBuf.ProtoWriter.WriteBoolean(show_money, dest);
            }
            if (instance.sub_money_idSpecified)
            {
                ulong sub_money_id = instance.sub_money_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(sub_money_id, dest);
            }
            // gangdalist is written unpacked, with a field-8 header before every element. The list
            // [1, 2] becomes 0x40 0x01 0x40 0x02 rather than one length-prefixed block.
            if (instance.gangdalist != null) {
                var list = instance.gangdalist;
                foreach (var i in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteUInt32(i, dest);
                }
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgCardData. The scalars in fields 1 to 7 overwrite on repeat and set their
        /// flags, while field 8 accumulates values and may arrive several times in either repeated
        /// encoding.
        /// </summary>
        private static MsgCardData Read(MsgCardData instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCardData.card
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint card = source.ReadUInt32();
                        instance.card = card;
                        instance.cardSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCardData.wik
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint wik = source.ReadUInt32();
                        instance.wik = wik;
                        instance.wikSpecified = true;
                        break;
                    case 3:
                        // Prefix field MsgCardData.tarid
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong tarid = source.ReadUInt64();
                        instance.tarid = tarid;
                        instance.taridSpecified = true;
                        break;
                    case 4:
                        // Prefix field MsgCardData.srcid
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong srcid = source.ReadUInt64();
                        instance.srcid = srcid;
                        instance.srcidSpecified = true;
                        break;
                    case 5:
                        // Prefix field MsgCardData.barkind
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint barkind = source.ReadUInt32();
                        instance.barkind = barkind;
                        instance.barkindSpecified = true;
                        break;
                    case 6:
                        // Prefix field MsgCardData.show_money
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        bool show_money = source.ReadBoolean();
                        instance.show_money = show_money;
                        instance.show_moneySpecified = true;
                        break;
                    case 7:
                        // Prefix field MsgCardData.sub_money_id
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong sub_money_id = source.ReadUInt64();
                        instance.sub_money_id = sub_money_id;
                        instance.sub_money_idSpecified = true;
                        break;
                    case 8:
                        // Prefix field MsgCardData.gangdalist
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        var gangdalist_list = instance.gangdalist;
                        if (gangdalist_list == null) {gangdalist_list = new System.Collections.Generic.List<uint>();}
                        // Both repeated encodings are accepted, whatever Write produces. Wire type
                        // String means a packed block, and any other wire type means one element
                        // per header.
                        switch (source.WireType) {
                            case global::ProtoBuf.WireType.String:
                                // Packed form: the length-prefixed block is opened as a sub-item,
                                // and HasSubValue keeps yielding varints until that length is used
                                // up. For example, 0x42 0x02 0x01 0x02 adds the elements 1 and 2.
                                global::ProtoBuf.SubItemToken gangdalist_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                gangdalist_list.Add(source.ReadUInt32());
                                // EndSubItem takes the token returned by StartSubItem so that the
                                // reader resumes the enclosing message exactly after the packed
                                // block.
                                global::ProtoBuf.ProtoReader.EndSubItem(gangdalist_token, source);
                                break;
                            default:
                                // Unpacked form: the current value is read first, then
                                // TryReadFieldHeader consumes the next header only if it carries
                                // the same field number. A run of consecutive field-8 entries is
                                // thus collected in one pass, and later non-adjacent entries
                                // re-enter this case and append as well.
                                int field_num = source.FieldNumber;
                                do { gangdalist_list.Add(source.ReadUInt32()); } while (source.TryReadFieldHeader(field_num));
                                break;
                        }
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCardData(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes row, column, index and card as unsigned 32-bit varints in fields 1 to 4, skipping
        /// any whose Specified flag is false. With every flag false, only the extension data is
        /// emitted.
        /// </summary>
        private static void Write(MsgCardInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCardInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCardInfo), instance.GetType()); }
            // Prefix
            if (instance.rowSpecified)
            {
                uint row = instance.row;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(row, dest);
            }
            if (instance.columnSpecified)
            {
                uint column = instance.column;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(column, dest);
            }
            if (instance.indexSpecified)
            {
                uint index = instance.index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(index, dest);
            }
            if (instance.cardSpecified)
            {
                uint card = instance.card;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(card, dest);
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the four MsgCardInfo fields into instance or a new object. Each case sets its
        /// value and flag, and any other field number is kept as extension data.
        /// </summary>
        private static MsgCardInfo Read(MsgCardInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCardInfo.row
                        if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint row = source.ReadUInt32();
                        instance.row = row;
                        instance.rowSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCardInfo.column
                        if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint column = source.ReadUInt32();
                        instance.column = column;
                        instance.columnSpecified = true;
                        break;
                    case 3:
                        // Prefix field MsgCardInfo.index
                        if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint index = source.ReadUInt32();
                        instance.index = index;
                        instance.indexSpecified = true;
                        break;
                    case 4:
                        // Prefix field MsgCardInfo.card
                        if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint card = source.ReadUInt32();
                        instance.card = card;
                        instance.cardSpecified = true;
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCardInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// This message has a single field: card goes out as field 1 (header 0x08) only when
        /// cardSpecified is set, followed by any extension data.
        /// </summary>
        private static void Write(MsgCardRecordInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCardRecordInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCardRecordInfo), instance.GetType()); }
            // Prefix
            if (instance.cardSpecified)
            {
                uint card = instance.card;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(card, dest);
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes the one card field. Any other field is kept as extension data, and an empty
        /// input still yields a new MsgCardRecordInfo with cardSpecified unset.
        /// </summary>
        private static MsgCardRecordInfo Read(MsgCardRecordInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCardRecordInfo.card
                        if (instance == null) { instance = new MsgCardRecordInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint card = source.ReadUInt32();
                        instance.card = card;
                        instance.cardSpecified = true;
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCardRecordInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCardRecordInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes suit as an enum varint in field 1 and index as an unsigned 32-bit varint in field
        /// 2, each gated by its Specified flag.
        /// </summary>
        private static void Write(MsgCards instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCards)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCards), instance.GetType()); }
            // Prefix
            if (instance.suitSpecified)
            {
                TCardsType suit = instance.suit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each TCardsType member is written as an explicit wire number instead of its CLR
            // value, so renumbering the C# enum does not change the bytes. Flower, for example, is
            // sent as 3.
            switch (suit) {
                case TCardsType.TwoToScore:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                    break;
                case TCardsType.Normal:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case TCardsType.AllWKKindScore:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                case TCardsType.Flower:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                    break;
                case TCardsType.Other:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                    break;
                default:
                    // A value not named in the switch, such as an arbitrary integer cast to
                    // TCardsType, reaches ThrowEnumException after the field-1 header has already
                    // been written to dest.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, suit);
                    break;
            }
            }if (instance.indexSpecified){
            {
                uint index = instance.index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(index, dest);
            }
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgCards, mapping the suit integer back through the same fixed table that
        /// Write uses.
        /// </summary>
        private static MsgCards Read(MsgCards instance, global::ProtoBuf.ProtoReader source)
        {
            // This is declared once for the whole loop and starts at the enum's default value. It
            // is reassigned each time field 1 is read.
            TCardsType nameintvalue = default(TCardsType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCards.suit
                        if (instance == null) { instance = new MsgCards(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        int suit_value = source.ReadInt32();switch(suit_value){case 0:nameintvalue=TCardsType.TwoToScore;break;case 1:nameintvalue=TCardsType.Normal;break;case 2:nameintvalue=TCardsType.AllWKKindScore;break;case 3:nameintvalue=TCardsType.Flower;break;case 4:nameintvalue=TCardsType.Other;break;default: source.ThrowEnumException(typeof(TCardsType), suit_value);break;}TCardsType suit = nameintvalue;
                        // The wire integer was mapped by the switch on the line above: 0 is
                        // TwoToScore, 1 Normal, 2 AllWKKindScore, 3 Flower and 4 Other. Any other
                        // integer goes to ThrowEnumException on the reader.
                        instance.suit = suit;
                        instance.suitSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCards.index
                        if (instance == null) { instance = new MsgCards(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint index = source.ReadUInt32();
                        instance.index = index;
                        instance.indexSpecified = true;
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCards(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCards(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes info_list as repeated embedded messages under field 1, each wrapped in its own
        /// length-delimited sub-item. A null list emits nothing.
        /// </summary>
        private static void Write(MsgCBJRankInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCBJRankInfo)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCBJRankInfo), instance.GetType()); }
            // Prefix
            if (instance.info_list != null) {
                var list = instance.info_list;
                foreach (var i in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem bracket the nested body so that its length
                    // prefix matches exactly what the inner Write produced. The token from one
                    // must go to the other for the same element, in this order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, dest);
                    // Overload resolution picks the Write for the element's own type, so each
                    // element's fields are encoded inside its sub-item.
                    Write(i, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgCBJRankInfo whose only known field is the repeated embedded info_list.
        /// Other field numbers are kept as extension data.
        /// </summary>
        private static MsgCBJRankInfo Read(MsgCBJRankInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCBJRankInfo.info_list
                        if (instance == null) { instance = new MsgCBJRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        var info_list_list = instance.info_list;
                        if (info_list_list == null) {info_list_list = new System.Collections.Generic.List<MsgCBJRankInfoList>();}
                        // Consecutive field-1 entries are read in one pass. Each one opens a
                        // sub-item, is decoded and appended, and TryReadFieldHeader ends the run
                        // at the first header with a different number.
                        int field_num = source.FieldNumber;
                        do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null instead of an existing element makes every entry a
                            // separate new MsgCBJRankInfoList. Even an empty nested message yields
                            // an element whose pid and rank are unspecified.
                            var val = Read((MsgCBJRankInfoList)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            info_list_list.Add(val);
                        } while (source.TryReadFieldHeader(field_num));
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCBJRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCBJRankInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// pid goes out as an unsigned 64-bit varint in field 1 and rank as an unsigned 32-bit
        /// varint in field 2. Inside MsgCBJRankInfo, this body sits within a length-prefixed
        /// sub-item.
        /// </summary>
        private static void Write(MsgCBJRankInfoList instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCBJRankInfoList)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCBJRankInfoList), instance.GetType()); }
            // Prefix
            if (instance.pidSpecified)
            {
                ulong pid = instance.pid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(pid, dest);
            }
            if (instance.rankSpecified)
            {
                uint rank = instance.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(rank, dest);
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes pid and rank. When called from the info_list reader, source is positioned inside
        /// a sub-item, so ReadFieldHeader stops at the end of that element rather than at the end
        /// of the whole stream.
        /// </summary>
        private static MsgCBJRankInfoList Read(MsgCBJRankInfoList instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Prefix field MsgCBJRankInfoList.pid
                        if (instance == null) { instance = new MsgCBJRankInfoList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        ulong pid = source.ReadUInt64();
                        instance.pid = pid;
                        instance.pidSpecified = true;
                        break;
                    case 2:
                        // Prefix field MsgCBJRankInfoList.rank
                        if (instance == null) { instance = new MsgCBJRankInfoList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix field
                        uint rank = source.ReadUInt32();
                        instance.rank = rank;
                        instance.rankSpecified = true;
                        break;
                    default:
                        // Prefix none
                        if (instance == null) { instance = new MsgCBJRankInfoList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Suffix none
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Start of suffix
            if (instance == null) { instance = new MsgCBJRankInfoList(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // End of suffix
            return instance;
        }

        /// <summary>
        /// Writes the repeated card_info messages in field 1, then card_type, is_win, single_score
        /// and ranking in fields 2 to 5. The list is written when non-null, and each scalar is
        /// gated by its Specified flag.
        /// </summary>
        private static void Write(MsgCCCardData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgCCCardData)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCCardData), instance.GetType()); }
            // Prefix
            if (instance.card_info != null) {
                var list = instance.card_info;
                foreach (var i in list) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(i, dest);
                    // Each card_info element is encoded by the Write overload for its own type,
                    // bracketed by that element's StartSubItem and EndSubItem token.
                    Write(i, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (instance.card_typeSpecified)
            {
                TCCCardType card_type = instance.card_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // TCCCardType members map to the wire numbers 0 to 6, from CS_PPP as 0 through
            // CS_UNKNOWN as 6. Any other value throws after the field-2 header has already gone
            // out.
            switch (card_type) {
                case TCCCardType.CS_PPP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                    break;
                case TCCCardType.CS_DAIXI:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                    break;
                case TCCCardType.CS_DAIBAO:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                    break;
                case TCCCardType.CS_DAIJIANG:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                    break;
                case TCCCardType.CS_TIAOJIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                    break;
                case TCCCardType.CS_TURN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                    break;
                case TCCCardType.CS_UNKNOWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, card_type);
                    break;
            }
            }if (instance.is_winSpecified){
            {
                bool is_win = instance.is_win;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // is_win is sent as a varint 0 or 1 under header 0x18 (field 3, Variant).
                global::ProtoBuf.ProtoWriter.WriteBoolean(is_win, dest);
            }
            }if (instance.single_scoreSpecified){
            {
                int single_score = instance.single_score;
                // single_score uses SignedVariant, the zigzag encoding, so small negatives stay
                // short: -1 is sent as 1 and 1 as 2, one byte each, whereas a plain varint for -1
                // takes ten bytes. A reader must decode it with the same zigzag wire type to get
                // the sign back.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(single_score, dest);
            }
            }if (instance.rankingSpecified){
            {
                uint ranking = instance.ranking;
                // ranking is an unsigned 32-bit varint in field 5 (header 0x28). It is the last
                // known field written before the extension data.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(ranking, dest);
            }
            }
            // Suffix
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, NX0001
