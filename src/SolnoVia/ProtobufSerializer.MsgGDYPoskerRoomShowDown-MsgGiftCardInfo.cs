/*
 * Converts several protobuf message types to and from the wire format. There is one static Write
 * or Read overload per type, chosen by overload resolution on the message parameter. Write emits
 * each field whose Specified flag is set, or whose list or nested reference is non-null, under its
 * field number and wire type, and then re-emits any unknown fields kept from an earlier read. Read
 * loops over field headers until the reader reports the end, creates the message on the first
 * field it meets, and marks each scalar it reads as specified; unrecognised field numbers are
 * stored as extension data. Nested messages and repeated entries are framed by
 * StartSubItem/EndSubItem token pairs, which must be balanced in order, and recurse into the
 * overload for the element type.
 */
namespace SolnoVia
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Fills the given room-showdown message, or a new one when it is null, from the current
        /// message or sub-item, and always returns a non-null instance. Fields 1 to 7 map to known
        /// members and anything else becomes extension data.
        /// </summary>
        private static MsgGDYPoskerRoomShowDown Read(MsgGDYPoskerRoomShowDown message, ProtoReader reader)
        {
            int header;
            // ReadFieldHeader yields the next field number, or zero once the current message or
            // sub-item is exhausted, which is what ends this loop.
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                // Shared scratch variable: it holds the raw enum value in case 1 and the repeated
                // field number in cases 3 and 7.
                int field;
                switch (header)
                {
                    case 1:
                        // The instance is created lazily on the first field, so a caller-supplied
                        // message is filled in place rather than replaced.
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are read, and every case repeats this same step.
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        field = reader.ReadInt32();
                        // Only 0 through 7 are accepted for the room state. A value such as 8 or
                        // -1 makes ThrowEnumException raise instead of storing an undefined enum
                        // value.
                        if (field < 0 || field > 7)
                        {
                            reader.ThrowEnumException(typeof(TGDYPoskerState), field);
                        }
                        message.room_state = (TGDYPoskerState) field;
                        // The flag records presence, so a state of 0 read from the wire can be
                        // told apart from a field that was never sent.
                        message.room_stateSpecified = true;
                        break;

                    case 2:
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // A plain varint read into an unsigned 32-bit member. A wire value wider
                        // than 32 bits is handled by the reader, not here.
                        message.state_time = reader.ReadUInt32();
                        message.state_timeSpecified = true;
                        break;

                    case 3:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<MsgGDYPoskerPlayer> player_list = message.player_list;
                        if (player_list == null)
                        {
                            player_list = new List<MsgGDYPoskerPlayer>();
                        }
                        // The current field number is captured so the loop below keeps consuming
                        // entries only while the next header repeats it. For example, three
                        // adjacent field-3 players are read in one pass, while a field-3 entry
                        // that appears after another field re-enters this case.
                        field = reader.FieldNumber;
                        do
                        {
                            // Each player is a length-delimited sub-item. The token from
                            // StartSubItem must be handed back to EndSubItem, which returns the
                            // reader to the enclosing message's bounds.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // default(MsgGDYPoskerPlayer) is null, so the nested Read builds a
                            // fresh player for every entry instead of merging into an earlier one.
                            MsgGDYPoskerPlayer item = Read(default(MsgGDYPoskerPlayer), reader);
                            ProtoReader.EndSubItem(token, reader);
                            player_list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(field));
                        break;
                    }
                    case 4:
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The room id is carried as a 64-bit varint, unlike the 32-bit counters
                        // and times around it.
                        message.room_id = reader.ReadUInt64();
                        message.room_idSpecified = true;
                        break;

                    case 5:
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The game count and time in cases 5 and 6 follow the same read-then-flag
                        // pattern as state_time.
                        message.game_count = reader.ReadUInt32();
                        message.game_countSpecified = true;
                        break;

                    case 6:
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.time = reader.ReadUInt32();
                        message.timeSpecified = true;
                        break;

                    case 7:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<MsgGDYPoskerGameOverInfo> over_info = message.over_info;
                        if (over_info == null)
                        {
                            over_info = new List<MsgGDYPoskerGameOverInfo>();
                        }
                        // This uses the same adjacent-run reading as the player list: consecutive
                        // field-7 entries are consumed here, each one framed as its own sub-item.
                        field = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // A null starting instance again means each game-over entry is read as
                            // a new object.
                            MsgGDYPoskerGameOverInfo info = Read(default(MsgGDYPoskerGameOverInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            over_info.Add(info);
                        }
                        while (reader.TryReadFieldHeader(field));
                        break;
                    }
                    // Any other field number is stored as extension data instead of being skipped,
                    // which lets AppendExtensionData on the writer side emit it again on a round
                    // trip.
                    default:
                        if (message == null)
                        {
                            MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // This is reached only when no field was read at all, for example an empty sub-item,
            // so the caller still receives an empty, registered instance rather than null.
            if (message == null)
            {
                MsgGDYPoskerRoomShowDown created = new MsgGDYPoskerRoomShowDown();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the user-operate message: the optional wik value as field 1, then each out_card
        /// entry as its own field-2 sub-message, then any stored unknown fields.
        /// </summary>
        private static void Write(MsgGDYPoskerUserOperate message, ProtoWriter writer)
        {
            // An exact type match is required. An instance of a derived class is rejected, because
            // this writer only knows the fields of the declared type.
            if (message.GetType() != typeof(MsgGDYPoskerUserOperate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerUserOperate), message.GetType());
            }
            // When the Specified flag is false the field is omitted entirely, so a wik of 0
            // appears on the wire only if it was explicitly flagged.
            if (message.wikSpecified)
            {
                uint wik = message.wik;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The header is written first with WireType.Variant, and the value must follow
                // immediately to match it.
                ProtoWriter.WriteUInt32(wik, writer);
            }
            List<MsgGDYPoskerInfo> out_card = message.out_card;
            if (out_card != null)
            {
                // Repeated entries are written unpacked, one field-2 header per item. A null list
                // writes nothing, and an empty list also writes nothing.
                foreach (MsgGDYPoskerInfo data in out_card)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested bytes so they receive the
                    // length prefix that WireType.String announces. The nested Write has to run
                    // between the two calls.
                    SubItemToken token = ProtoWriter.StartSubItem(data, writer);
                    Write(data, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data is appended after the known fields, so re-emitted unknown fields
            // follow them in the output.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a user-operate message. Field 1 sets wik and its flag, runs of field 2 are read as
        /// nested card entries, and any other field is kept as extension data.
        /// </summary>
        private static MsgGDYPoskerUserOperate Read(MsgGDYPoskerUserOperate message, ProtoReader reader)
        {
            int header;
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                switch (header)
                {
                    case 1:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOperate created = new MsgGDYPoskerUserOperate();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.wik = reader.ReadUInt32();
                        message.wikSpecified = true;
                        break;

                    case 2:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerUserOperate created = new MsgGDYPoskerUserOperate();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<MsgGDYPoskerInfo> out_card = message.out_card;
                        if (out_card == null)
                        {
                            out_card = new List<MsgGDYPoskerInfo>();
                        }
                        // The field number is captured so that only an unbroken run of field-2
                        // headers is consumed by the loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Each card entry starts from null, so the nested Read creates it.
                            MsgGDYPoskerInfo item = Read(default(MsgGDYPoskerInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            out_card.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOperate created = new MsgGDYPoskerUserOperate();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // This returns an empty but registered message when the input had no fields.
            if (message == null)
            {
                MsgGDYPoskerUserOperate created = new MsgGDYPoskerUserOperate();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the out-card message in field order 1 to 7. Scalars depend on their Specified
        /// flags, and the three lists depend only on being non-null.
        /// </summary>
        private static void Write(MsgGDYPoskerUserOutCard message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgGDYPoskerUserOutCard))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerUserOutCard), message.GetType());
            }
            if (message.old_actionidSpecified)
            {
                ulong old_actionid = message.old_actionid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The previous action id is a 64-bit varint. out_type and hand_count below are
                // 32-bit varints.
                ProtoWriter.WriteUInt64(old_actionid, writer);
            }
            if (message.out_typeSpecified)
            {
                uint out_type = message.out_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(out_type, writer);
            }
            if (message.hand_countSpecified)
            {
                uint hand_count = message.hand_count;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(hand_count, writer);
            }
            // Each logic value is written as a separate varint under its own field-4 header, which
            // is the unpacked form. The matching Read accepts both this and the packed form.
            List<uint> outcard_laiziLogic = message.outcard_laiziLogic;
            if (outcard_laiziLogic != null)
            {
                foreach (uint value in outcard_laiziLogic)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(value, writer);
                }
            }
            List<MsgGDYPoskerCardInfo> out_card = message.out_card;
            if (out_card != null)
            {
                foreach (MsgGDYPoskerCardInfo info in out_card)
                {
                    // out_card and laizi_card share an element type and differ only in field
                    // number, 5 versus 6, which is how the reader keeps them apart.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            List<MsgGDYPoskerCardInfo> laizi_card = message.laizi_card;
            if (laizi_card != null)
            {
                foreach (MsgGDYPoskerCardInfo info in laizi_card)
                {
                    // The entries are framed as sub-messages, the same way as the out_card entries
                    // above.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                    Write(info, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.is_baodanSpecified)
            {
                bool is_baodan = message.is_baodan;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                // The boolean travels as a varint under field 7.
                ProtoWriter.WriteBoolean(is_baodan, writer);
            }
            // Unknown fields kept from a previous read are emitted last.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads an out-card message. Scalars set their value and flag, fields 4 to 6 read repeated
        /// data, and other numbers go to extension data.
        /// </summary>
        private static MsgGDYPoskerUserOutCard Read(MsgGDYPoskerUserOutCard message, ProtoReader reader)
        {
            int header;
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                switch (header)
                {
                    case 1:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.old_actionid = reader.ReadUInt64();
                        message.old_actionidSpecified = true;
                        break;

                    case 2:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.out_type = reader.ReadUInt32();
                        message.out_typeSpecified = true;
                        break;

                    case 3:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.hand_count = reader.ReadUInt32();
                        message.hand_countSpecified = true;
                        break;

                    case 4:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<uint> outcard_laiziLogic = message.outcard_laiziLogic;
                        if (outcard_laiziLogic == null)
                        {
                            outcard_laiziLogic = new List<uint>();
                        }
                        // Field 4 can arrive unpacked, as one varint per header, or packed, as a
                        // single length-delimited block. The wire type of the current header
                        // decides which path reads it.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            // Unpacked path: varints are read while the next header repeats field
                            // 4. For example, headers 4, 4, 4 give three values in one pass.
                            do
                            {
                                outcard_laiziLogic.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed path: the block is opened as a sub-item, and HasSubValue
                            // stays true while varint data remains inside it. An empty block adds
                            // no values.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                outcard_laiziLogic.Add(reader.ReadUInt32());
                            }
                            // Closing the sub-item moves the reader back to the outer message
                            // after the packed block.
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                    case 5:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<MsgGDYPoskerCardInfo> out_card = message.out_card;
                        if (out_card == null)
                        {
                            out_card = new List<MsgGDYPoskerCardInfo>();
                        }
                        // Only an adjacent run of field-5 headers is consumed here. A later
                        // field-5 entry enters this case again.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            MsgGDYPoskerCardInfo item = Read(default(MsgGDYPoskerCardInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            out_card.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 6:
                    {
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        List<MsgGDYPoskerCardInfo> laizi_card = message.laizi_card;
                        if (laizi_card == null)
                        {
                            laizi_card = new List<MsgGDYPoskerCardInfo>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Laizi card entries are read exactly like out_card entries, but under
                            // field 6.
                            MsgGDYPoskerCardInfo info = Read(default(MsgGDYPoskerCardInfo), reader);
                            ProtoReader.EndSubItem(token, reader);
                            laizi_card.Add(info);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 7:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // A boolean is read from a varint, and the flag records that field 7 was
                        // present.
                        message.is_baodan = reader.ReadBoolean();
                        message.is_baodanSpecified = true;
                        break;

                    default:
                        if (message == null)
                        {
                            MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Unknown fields are kept so they survive being written back out.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // This applies when the message had no fields at all.
            if (message == null)
            {
                MsgGDYPoskerUserOutCard created = new MsgGDYPoskerUserOutCard();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the envelope message's nine optional fields in numeric order. The ids and amounts
        /// are 64-bit, left_count is 32-bit, and the two names are strings.
        /// </summary>
        private static void Write(MsgGetEnvelope message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgGetEnvelope))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGetEnvelope), message.GetType());
            }
            if (message.unique_idSpecified)
            {
                ulong unique_id = message.unique_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(unique_id, writer);
            }
            // Strings need both the Specified flag and a non-null value. A flagged null name is
            // skipped rather than written as an empty string.
            if (message.dec_ply_nameSpecified)
            {
                string dec_ply_name = message.dec_ply_name;
                if (dec_ply_name != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(dec_ply_name, writer);
                }
            }
            // The source name follows the same two-part check as the destination name, under field
            // 3.
            if (message.src_ply_nameSpecified)
            {
                string src_ply_name = message.src_ply_name;
                if (src_ply_name != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(src_ply_name, writer);
                }
            }
            // The money and coupon fields (4, 5, 7 and 8) and dec_ply_id (9) all use 64-bit
            // unsigned varints.
            if (message.moneySpecified)
            {
                ulong money = message.money;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(money, writer);
            }
            if (message.couponSpecified)
            {
                ulong coupon = message.coupon;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(coupon, writer);
            }
            if (message.left_countSpecified)
            {
                // left_count is the only 32-bit numeric field in this message.
                uint left_count = message.left_count;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(left_count, writer);
            }
            if (message.dec_ply_moneySpecified)
            {
                ulong dec_ply_money = message.dec_ply_money;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(dec_ply_money, writer);
            }
            if (message.dec_ply_couponSpecified)
            {
                ulong dec_ply_coupon = message.dec_ply_coupon;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(dec_ply_coupon, writer);
            }
            if (message.dec_ply_idSpecified)
            {
                ulong dec_ply_id = message.dec_ply_id;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(dec_ply_id, writer);
            }
            // Stored unknown fields are appended after all nine known ones.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads an envelope message. Each known field sets its value and its Specified flag, and
        /// other numbers are kept as extension data.
        /// </summary>
        private static MsgGetEnvelope Read(MsgGetEnvelope message, ProtoReader reader)
        {
            int header;
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                switch (header)
                {
                    case 1:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.unique_id = reader.ReadUInt64();
                        message.unique_idSpecified = true;
                        break;

                    case 2:
                    {
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The name is assigned only when ReadString returns non-null, but the
                        // Specified flag below is set either way.
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            message.dec_ply_name = str;
                        }
                        message.dec_ply_nameSpecified = true;
                        break;
                    }
                    case 3:
                    {
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The source name is handled the same way as the destination name.
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            message.src_ply_name = str;
                        }
                        message.src_ply_nameSpecified = true;
                        break;
                    }
                    case 4:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Each numeric case follows the same pattern: create the message if
                        // needed, read the value, set the flag.
                        message.money = reader.ReadUInt64();
                        message.moneySpecified = true;
                        break;

                    case 5:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.coupon = reader.ReadUInt64();
                        message.couponSpecified = true;
                        break;

                    case 6:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // left_count is read as a 32-bit varint, which matches how Write emits it.
                        message.left_count = reader.ReadUInt32();
                        message.left_countSpecified = true;
                        break;

                    case 7:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.dec_ply_money = reader.ReadUInt64();
                        message.dec_ply_moneySpecified = true;
                        break;

                    case 8:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.dec_ply_coupon = reader.ReadUInt64();
                        message.dec_ply_couponSpecified = true;
                        break;

                    case 9:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.dec_ply_id = reader.ReadUInt64();
                        message.dec_ply_idSpecified = true;
                        break;

                    default:
                        if (message == null)
                        {
                            MsgGetEnvelope created = new MsgGetEnvelope();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // An unrecognised field is preserved as extension data rather than
                        // dropped.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // An input with no fields still yields an empty, registered envelope.
            if (message == null)
            {
                MsgGetEnvelope created = new MsgGetEnvelope();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the gift message: source and destination ids, the tip amount and the source's
        /// current money, each only when flagged.
        /// </summary>
        private static void Write(MsgGift message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgGift))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGift), message.GetType());
            }
            if (message.src_pidSpecified)
            {
                ulong src_pid = message.src_pid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // The ids are 64-bit varints. tip_money below is the only 32-bit field.
                ProtoWriter.WriteUInt64(src_pid, writer);
            }
            if (message.dec_pidSpecified)
            {
                ulong dec_pid = message.dec_pid;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(dec_pid, writer);
            }
            if (message.tip_moneySpecified)
            {
                uint tip_money = message.tip_money;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(tip_money, writer);
            }
            if (message.src_curr_moneySpecified)
            {
                ulong src_curr_money = message.src_curr_money;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(src_curr_money, writer);
            }
            // Unknown fields are re-emitted after the four known ones.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a gift message in any field order. Because each case just overwrites its member, a
        /// repeated scalar field keeps the last value read.
        /// </summary>
        private static MsgGift Read(MsgGift message, ProtoReader reader)
        {
            int header;
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                switch (header)
                {
                    case 1:
                        if (message == null)
                        {
                            MsgGift created = new MsgGift();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.src_pid = reader.ReadUInt64();
                        message.src_pidSpecified = true;
                        break;

                    case 2:
                        if (message == null)
                        {
                            MsgGift created = new MsgGift();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.dec_pid = reader.ReadUInt64();
                        message.dec_pidSpecified = true;
                        break;

                    case 3:
                        if (message == null)
                        {
                            MsgGift created = new MsgGift();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.tip_money = reader.ReadUInt32();
                        message.tip_moneySpecified = true;
                        break;

                    case 4:
                        if (message == null)
                        {
                            MsgGift created = new MsgGift();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The 64-bit current-money value is read and flagged like the ids.
                        message.src_curr_money = reader.ReadUInt64();
                        message.src_curr_moneySpecified = true;
                        break;

                    default:
                        if (message == null)
                        {
                            MsgGift created = new MsgGift();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Field numbers outside 1 to 4 are kept as extension data.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // No fields produces an empty gift instead of null.
            if (message == null)
            {
                MsgGift created = new MsgGift();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Writes the gift-card record: two 64-bit role ids under fields 1 and 2, and an optional
        /// nested card under field 3.
        /// </summary>
        private static void Write(MsgGiftCardInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(MsgGiftCardInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgGiftCardInfo), message.GetType());
            }
            // The role ids are written only when their Specified flags are set.
            if (message.scr_role_idSpecified)
            {
                ulong scr_role_id = message.scr_role_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(scr_role_id, writer);
            }
            if (message.tar_role_idSpecified)
            {
                ulong tar_role_id = message.tar_role_id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(tar_role_id, writer);
            }
            // The nested card has no Specified flag. Its presence is signalled only by being
            // non-null, and it is written once as a single field-3 sub-message.
            MsgCardInfo send_card = message.send_card;
            if (send_card != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The nested card's bytes are length-prefixed through the token, with the
                // MsgCardInfo overload writing them.
                SubItemToken token = ProtoWriter.StartSubItem(send_card, writer);
                Write(send_card, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields follow the nested card.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads a gift-card record. The role ids set their values and flags, field 3 reads a
        /// nested card, and other numbers become extension data.
        /// </summary>
        private static MsgGiftCardInfo Read(MsgGiftCardInfo message, ProtoReader reader)
        {
            int header;
            while ((header = reader.ReadFieldHeader()) > 0)
            {
                switch (header)
                {
                    case 1:
                        if (message == null)
                        {
                            MsgGiftCardInfo created = new MsgGiftCardInfo();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        message.scr_role_id = reader.ReadUInt64();
                        message.scr_role_idSpecified = true;
                        break;

                    case 2:
                        if (message == null)
                        {
                            MsgGiftCardInfo created = new MsgGiftCardInfo();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // The target id is read and flagged like the source id in case 1.
                        message.tar_role_id = reader.ReadUInt64();
                        message.tar_role_idSpecified = true;
                        break;

                    case 3:
                    {
                        if (message == null)
                        {
                            MsgGiftCardInfo created = new MsgGiftCardInfo();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Unlike the repeated fields, the current send_card (possibly null) is
                        // handed to the nested Read as the instance to fill. This is how protobuf
                        // merges a repeated occurrence of a singular message field into the
                        // earlier one.
                        MsgCardInfo send_card = message.send_card;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgCardInfo info = Read(send_card, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The result replaces send_card only when it is non-null, so a null return
                        // leaves any earlier card in place.
                        if (info != null)
                        {
                            message.send_card = info;
                        }
                        break;
                    }
                    default:
                        if (message == null)
                        {
                            MsgGiftCardInfo created = new MsgGiftCardInfo();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Unrecognised fields are stored as extension data on the record.
                        reader.AppendExtensionData(message);
                        break;
                }
            }
            // An empty input still returns a new, registered record rather than null.
            if (message == null)
            {
                MsgGiftCardInfo created = new MsgGiftCardInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
}
