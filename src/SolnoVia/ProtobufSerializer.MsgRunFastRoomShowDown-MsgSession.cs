/*
 * Converts several game, account, trade and session messages to and from the protocol-buffers wire
 * format as part of a serializer type model. Each Read walks field headers until the reader
 * reports zero, creates its target object on first need and registers it with NoteObject, then
 * fills a scalar field and sets its matching Specified flag, while unrecognised fields are stored
 * as extension data. Each Write checks the exact runtime type, emits only the scalar fields whose
 * Specified flag is set, writes repeated entries with one header per item, and finally re-emits
 * any stored extension data. Nested messages go through the Read or Write overload for their own
 * type inside a StartSubItem and EndSubItem pair, so those calls must always stay balanced.
 */
namespace SolnoVia {
    using global::System;
    using global::ProtoBuf;
    using global::System.Collections.Generic;
    // 序列化工具
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Builds or fills a MsgRunFastRoomShowDown from the reader's current message or sub-item.
        /// Passing null lets the method create the object, while passing an instance makes later
        /// fields overwrite or add to it. The loop ends when ReadFieldHeader returns zero, which
        /// marks the end of the enclosing sub-item or stream.
        /// </summary>
        private static MsgRunFastRoomShowDown Read(MsgRunFastRoomShowDown message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        // The object is created lazily on the first field seen. NoteObject then
                        // registers it with the reader exactly once. Every case repeats this check
                        // because any field number may arrive first.
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Only wire values 0 through 7 are turned into a TRunFastState. For
                        // example, a value of 8 is passed to ThrowEnumException and is never cast.
                        TRunFastState roomState = default(TRunFastState);
                        int value = reader.ReadInt32();
                        if (value >= 0 && value <= 7) {
                            roomState = (TRunFastState)value;
                        }
                        else {
                            reader.ThrowEnumException(typeof(TRunFastState), value);
                        }
                        message.room_state = roomState;
                        // Setting the flag records that the field was present on the wire.
                        // Serialization can then tell a state that was sent as 0 apart from one
                        // that was never sent.
                        message.room_stateSpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // state_time is an unsigned varint and has no range check.
                        message.state_time = reader.ReadUInt32();
                        message.state_timeSpecified = true;
                        break;
                    }
                    case 3: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Each player entry is its own length-delimited sub-item under field
                        // number 3.
                        List<MsgRunFastPlayer> players = message.player_list;
                        if (players == null) {
                            players = new List<MsgRunFastPlayer>();
                        }
                        // The field number is captured so that TryReadFieldHeader consumes the
                        // next header only when it repeats this same number. A header with another
                        // number is left for the outer loop, so fields that are interleaved with
                        // the list still reach their own cases.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            // StartSubItem limits reading to the entry's declared length, and
                            // EndSubItem restores the outer limit afterwards. The pair must stay
                            // balanced around the nested Read, or every later field is read at the
                            // wrong position.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a fresh MsgRunFastPlayer
                            // for each entry, so no two entries share an object.
                            MsgRunFastPlayer player = Read((MsgRunFastPlayer)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            players.Add(player);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 4: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // room_id is read as a 64-bit varint.
                        message.room_id = reader.ReadUInt64();
                        message.room_idSpecified = true;
                        break;
                    }
                    case 5: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.game_count = reader.ReadUInt32();
                        message.game_countSpecified = true;
                        break;
                    }
                    case 6: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.time = reader.ReadUInt32();
                        message.timeSpecified = true;
                        break;
                    }
                    case 7: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // over_info uses the same repeated sub-item pattern as player_list, with
                        // field number 7.
                        List<MsgRunFastGameOverInfo> overInfos = message.over_info;
                        if (overInfos == null) {
                            overInfos = new List<MsgRunFastGameOverInfo>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            MsgRunFastGameOverInfo overInfo = Read((MsgRunFastGameOverInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            overInfos.Add(overInfo);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    // Unrecognised field numbers are stored on the message as extension data, so
                    // they can be written back out later and are not lost.
                    default: {
                        if (message == null) {
                            message = new MsgRunFastRoomShowDown();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            // Input that holds no fields at all still yields a new registered object with default
            // values, so callers never receive null from this method.
            if (message == null) {
                message = new MsgRunFastRoomShowDown();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgRunFastUserOutCard field by field in ascending field-number order. A subclass
        /// instance goes to ThrowUnexpectedSubtype, because this method only knows the field layout
        /// of the exact type.
        /// </summary>
        private static void Write(MsgRunFastUserOutCard message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgRunFastUserOutCard)) {
                ThrowUnexpectedSubtype(typeof(MsgRunFastUserOutCard), message.GetType());
            }
            // A field whose Specified flag is false is left out entirely. When old_actionid is
            // set, the writer emits header byte 8, which is (1 << 3) | 0 for the varint wire type,
            // followed by the value as a varint.
            if (message.old_actionidSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.old_actionid, writer);
            }
            if (message.out_typeSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.out_type, writer);
            }
            if (message.hand_countSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.hand_count, writer);
            }
            // Each laizi value gets its own header, so the list is written in unpacked form. A
            // null or empty list writes nothing. The matching Read accepts both this form and the
            // packed form.
            List<uint> laiziLogic = message.outcard_laiziLogic;
            if (laiziLogic != null) {
                foreach (uint value in laiziLogic) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(value, writer);
                }
            }
            List<MsgRunFastCardInfo> outCards = message.out_card;
            if (outCards != null) {
                // Each card is framed as a length-delimited field 5, with header byte 42, which is
                // (5 << 3) | 2. StartSubItem and EndSubItem bracket the nested Write so that the
                // card's byte length can be written as its prefix.
                foreach (MsgRunFastCardInfo card in outCards) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(card, writer);
                    Write(card, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // is_baodan is written as a varint holding 0 or 1.
            if (message.is_baodanSpecified) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(message.is_baodan, writer);
            }
            // This runs last, so unknown fields kept from an earlier Read are re-emitted after all
            // the known ones.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MsgRunFastUserOutCard, and the fields may arrive in any order. A repeated field
        /// may appear in several separate runs, and each run adds more entries to the list.
        /// </summary>
        private static MsgRunFastUserOutCard Read(MsgRunFastUserOutCard message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.old_actionid = reader.ReadUInt64();
                        message.old_actionidSpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.out_type = reader.ReadUInt32();
                        message.out_typeSpecified = true;
                        break;
                    }
                    case 3: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.hand_count = reader.ReadUInt32();
                        message.hand_countSpecified = true;
                        break;
                    }
                    case 4: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        List<uint> laiziLogic = message.outcard_laiziLogic;
                        if (laiziLogic == null) {
                            laiziLogic = new List<uint>();
                        }
                        // A String wire type means the packed form: one header and a byte length,
                        // followed by varints placed back to back. Any other wire type carries one
                        // value per header. For example, the values 3 and 5 arrive packed as the
                        // bytes 34, 2, 3, 5, and unpacked as 32, 3, 32, 5.
                        if (reader.WireType != WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                // In the unpacked form, this loop consumes consecutive headers for
                                // field 4 and stops at the first header with a different number.
                                laiziLogic.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether any bytes remain inside the packed
                            // block. The loop therefore reads varints until the declared length is
                            // used up, and an empty block adds nothing.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                laiziLogic.Add(reader.ReadUInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        break;
                    }
                    case 5: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Cards are read as repeated length-delimited sub-items, in the same way
                        // the writer frames them under field 5.
                        List<MsgRunFastCardInfo> outCards = message.out_card;
                        if (outCards == null) {
                            outCards = new List<MsgRunFastCardInfo>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null gives each card its own new MsgRunFastCardInfo
                            // instance.
                            MsgRunFastCardInfo card = Read((MsgRunFastCardInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            outCards.Add(card);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 6: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // ReadBoolean turns the varint into true when it is non-zero and into
                        // false when it is zero.
                        message.is_baodan = reader.ReadBoolean();
                        message.is_baodanSpecified = true;
                        break;
                    }
                    // Any other field number is kept as extension data, so the Write method above
                    // can emit it again.
                    default: {
                        if (message == null) {
                            message = new MsgRunFastUserOutCard();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            // With no fields on the wire, an empty MsgRunFastUserOutCard is returned rather than
            // null.
            if (message == null) {
                message = new MsgRunFastUserOutCard();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgSaveAccountInfo. This is one numeric id, three optional strings and one enum
        /// field.
        /// </summary>
        private static void Write(MsgSaveAccountInfo message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSaveAccountInfo)) {
                ThrowUnexpectedSubtype(typeof(MsgSaveAccountInfo), message.GetType());
            }
            // pid is written as a varint with header byte 8.
            if (message.pidSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.pid, writer);
            }
            // A string field is written only when its Specified flag is set and its value is not
            // null. A value that is flagged but null produces no header at all.
            if (message.emailSpecified) {
                string email = message.email;
                if (email != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(email, writer);
                }
            }
            if (message.mobileSpecified) {
                string mobile = message.mobile;
                if (mobile != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(mobile, writer);
                }
            }
            if (message.phoneSpecified) {
                string phone = message.phone;
                if (phone != null) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(phone, writer);
                }
            }
            // The enum is checked on the way out. Only TSex values whose number is 0 or 1 are
            // written as varints, and any other value goes to ThrowEnumException.
            if (message.sexSpecified) {
                TSex sex = message.sex;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                int sexValue = (int)sex;
                if (sexValue == 0 || sexValue == 1) {
                    ProtoWriter.WriteInt32(sexValue, writer);
                }
                else {
                    ProtoWriter.ThrowEnumException(writer, sex);
                }
            }
            // Extension data is appended after field 5, so it keeps any fields this model does not
            // describe.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MsgSaveAccountInfo, and the fields may arrive in any order. A repeated scalar
        /// field lets its last occurrence win, because each case simply overwrites the value.
        /// </summary>
        private static MsgSaveAccountInfo Read(MsgSaveAccountInfo message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.pid = reader.ReadUInt64();
                        message.pidSpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // The result of ReadString is stored only when it is not null, but the
                        // Specified flag is set either way. This means the flag can be true while
                        // email keeps whatever value it held before.
                        string email = reader.ReadString();
                        if (email != null) {
                            message.email = email;
                        }
                        message.emailSpecified = true;
                        break;
                    }
                    case 3: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        string mobile = reader.ReadString();
                        if (mobile != null) {
                            message.mobile = mobile;
                        }
                        message.mobileSpecified = true;
                        break;
                    }
                    case 4: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // phone follows the same rule as email and mobile: the value is stored
                        // only when it is not null, and the flag is always set.
                        string phone = reader.ReadString();
                        if (phone != null) {
                            message.phone = phone;
                        }
                        message.phoneSpecified = true;
                        break;
                    }
                    case 5: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // Only 0 and 1 are valid TSex values on input, which matches the check in
                        // Write. For example, a wire value of 2 is passed to ThrowEnumException.
                        TSex sex = default(TSex);
                        int value = reader.ReadInt32();
                        if (value == 0 || value == 1) {
                            sex = (TSex)value;
                        }
                        else {
                            reader.ThrowEnumException(typeof(TSex), value);
                        }
                        message.sex = sex;
                        message.sexSpecified = true;
                        break;
                    }
                    // Any unrecognised field is preserved as extension data.
                    default: {
                        if (message == null) {
                            message = new MsgSaveAccountInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            if (message == null) {
                message = new MsgSaveAccountInfo();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgSearchPlayerInfo. Here sex is a plain unsigned number and not a TSex, so no
        /// range check applies and any uint value is written as is.
        /// </summary>
        private static void Write(MsgSearchPlayerInfo message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSearchPlayerInfo)) {
                ThrowUnexpectedSubtype(typeof(MsgSearchPlayerInfo), message.GetType());
            }
            // name is written as a length-delimited string under field 1, and only when it is both
            // flagged and not null.
            if (message.nameSpecified) {
                string name = message.name;
                if (name != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (message.head_portraitSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.head_portrait, writer);
            }
            if (message.sexSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.sex, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MsgSearchPlayerInfo. The three known fields map one-to-one onto the fields written
        /// by Write.
        /// </summary>
        private static MsgSearchPlayerInfo Read(MsgSearchPlayerInfo message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (message == null) {
                            message = new MsgSearchPlayerInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // As in the other string cases, a null result leaves name untouched but
                        // still sets nameSpecified.
                        string name = reader.ReadString();
                        if (name != null) {
                            message.name = name;
                        }
                        message.nameSpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgSearchPlayerInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.head_portrait = reader.ReadUInt32();
                        message.head_portraitSpecified = true;
                        break;
                    }
                    case 3: {
                        if (message == null) {
                            message = new MsgSearchPlayerInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // sex is read with no range check, so any unsigned value is accepted.
                        message.sex = reader.ReadUInt32();
                        message.sexSpecified = true;
                        break;
                    }
                    default: {
                        if (message == null) {
                            message = new MsgSearchPlayerInfo();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            if (message == null) {
                message = new MsgSearchPlayerInfo();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgSellItem. item_id uses the Fixed64 wire type, so after header byte 9, which is
        /// (1 &lt;&lt; 3) | 1, it always takes eight bytes whatever its value. The two counts are
        /// written as varints.
        /// </summary>
        private static void Write(MsgSellItem message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSellItem)) {
                ThrowUnexpectedSubtype(typeof(MsgSellItem), message.GetType());
            }
            if (message.item_idSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
                ProtoWriter.WriteUInt64(message.item_id, writer);
            }
            if (message.item_countSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.item_count, writer);
            }
            if (message.sell_countSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.sell_count, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        private static MsgSellItem Read(MsgSellItem message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (message == null) {
                            message = new MsgSellItem();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // ReadUInt64 follows the wire type given by the header, so it reads the
                        // fixed eight-byte item_id from Write and a varint form of the field
                        // alike.
                        message.item_id = reader.ReadUInt64();
                        message.item_idSpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgSellItem();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.item_count = reader.ReadUInt32();
                        message.item_countSpecified = true;
                        break;
                    }
                    case 3: {
                        if (message == null) {
                            message = new MsgSellItem();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.sell_count = reader.ReadUInt32();
                        message.sell_countSpecified = true;
                        break;
                    }
                    // Unrecognised fields go into extension data, so a later Write of this message
                    // keeps them.
                    default: {
                        if (message == null) {
                            message = new MsgSellItem();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            if (message == null) {
                message = new MsgSellItem();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgSellItemUpdate. money is a 64-bit varint, and each entry of item_info is a
        /// nested MsgItem.
        /// </summary>
        private static void Write(MsgSellItemUpdate message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSellItemUpdate)) {
                ThrowUnexpectedSubtype(typeof(MsgSellItemUpdate), message.GetType());
            }
            if (message.moneySpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(message.money, writer);
            }
            List<MsgItem> items = message.item_info;
            if (items != null) {
                foreach (MsgItem item in items) {
                    // Each item is framed as a length-delimited field 2, with header byte 18,
                    // which is (2 << 3) | 2. A null list writes nothing.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MsgSellItemUpdate. The nested items are read back through the MsgItem overload,
        /// one sub-item per entry.
        /// </summary>
        private static MsgSellItemUpdate Read(MsgSellItemUpdate message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1: {
                        if (message == null) {
                            message = new MsgSellItemUpdate();
                            ProtoReader.NoteObject(message, reader);
                        }
                        message.money = reader.ReadUInt64();
                        message.moneySpecified = true;
                        break;
                    }
                    case 2: {
                        if (message == null) {
                            message = new MsgSellItemUpdate();
                            ProtoReader.NoteObject(message, reader);
                        }
                        // The nested items use the same repeated pattern as the other lists: the
                        // field number is captured, then each sub-item is read until a different
                        // header appears.
                        List<MsgItem> items = message.item_info;
                        if (items == null) {
                            items = new List<MsgItem>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null creates a new MsgItem for every entry.
                            MsgItem item = Read((MsgItem)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default: {
                        if (message == null) {
                            message = new MsgSellItemUpdate();
                            ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        break;
                    }
                }
            }
            if (message == null) {
                message = new MsgSellItemUpdate();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Writes MsgSerialBetInfo. Each bet result is written unpacked as its own varint under
        /// field 1.
        /// </summary>
        private static void Write(MsgSerialBetInfo message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSerialBetInfo)) {
                ThrowUnexpectedSubtype(typeof(MsgSerialBetInfo), message.GetType());
            }
            List<THorseBetResultType> results = message.single_result_list;
            if (results != null) {
                foreach (THorseBetResultType result in results) {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    int resultValue = (int)result;
                    // Only THorseBetResultType values numbered 1 to 3 are written. Any other
                    // value, including the enum's zero default, goes to ThrowEnumException.
                    if (resultValue >= 1 && resultValue <= 3) {
                        ProtoWriter.WriteInt32(resultValue, writer);
                    }
                    else {
                        ProtoWriter.ThrowEnumException(writer, result);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads MsgSerialBetInfo. With a single known field, an if statement with continue takes
        /// the place of a switch, and continue keeps field 1 away from the extension-data path
        /// below it.
        /// </summary>
        private static MsgSerialBetInfo Read(MsgSerialBetInfo message, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if (field == 1) {
                    if (message == null) {
                        message = new MsgSerialBetInfo();
                        ProtoReader.NoteObject(message, reader);
                    }
                    List<THorseBetResultType> results = message.single_result_list;
                    if (results == null) {
                        results = new List<THorseBetResultType>();
                    }
                    // Both the unpacked and packed encodings are accepted, as in the laizi list,
                    // and both call ReadHorseBetResult so the same range check applies to each
                    // value.
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            results.Add(ReadHorseBetResult(reader));
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The packed block is read until its declared length is used up, which
                        // means any number of results can share a single header.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            results.Add(ReadHorseBetResult(reader));
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    continue;
                }
                // Any field number other than 1 reaches this point and is kept as extension data.
                if (message == null) {
                    message = new MsgSerialBetInfo();
                    ProtoReader.NoteObject(message, reader);
                }
                reader.AppendExtensionData(message);
            }
            // A message with no fields still returns a new registered MsgSerialBetInfo.
            if (message == null) {
                message = new MsgSerialBetInfo();
                ProtoReader.NoteObject(message, reader);
            }
            return message;
        }

        /// <summary>
        /// Converts one varint into a THorseBetResultType. The result starts at default, which is
        /// the enum's numeric value 0 and lies outside the accepted range, so only wire values 1 to
        /// 3 are ever cast. For example, 0 or 4 is passed to ThrowEnumException.
        /// </summary>
        private static THorseBetResultType ReadHorseBetResult(ProtoReader reader) {
            THorseBetResultType result = default(THorseBetResultType);
            int value = reader.ReadInt32();
            if (value >= 1 && value <= 3) {
                result = (THorseBetResultType)value;
            }
            else {
                reader.ThrowEnumException(typeof(THorseBetResultType), value);
            }
            return result;
        }

        /// <summary>
        /// Writes MsgSession with mixed wire types. session uses Fixed64, with header 9 followed by
        /// eight bytes. check uses Fixed32, with header 21, which is (2 &lt;&lt; 3) | 5, followed
        /// by four bytes. index is a varint with header 24.
        /// </summary>
        private static void Write(MsgSession message, ProtoWriter writer) {
            if (message.GetType() != typeof(MsgSession)) {
                ThrowUnexpectedSubtype(typeof(MsgSession), message.GetType());
            }
            if (message.sessionSpecified) {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed64, writer);
                ProtoWriter.WriteUInt64(message.session, writer);
            }
            // check is written only when its flag is set. Because it is fixed-width, it takes four
            // bytes even when its value is small.
            if (message.checkSpecified) {
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
                ProtoWriter.WriteUInt32(message.check, writer);
            }
            if (message.indexSpecified) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(message.index, writer);
            }
            // Extension data goes after index, so unknown session fields from an earlier Read are
            // carried through.
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
}
