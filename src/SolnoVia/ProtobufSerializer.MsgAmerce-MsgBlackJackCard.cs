/*
 * Serialization methods for several protobuf message classes, kept as paired static Write and Read
 * overloads on the ProtobufSerializer type model. Each Write checks the exact runtime type and
 * emits each field whose Specified flag is set, or each element of a list, behind a protobuf field
 * header. It then appends any stored unknown-field data. Each Read loops over field headers until
 * none remain, creates the instance lazily on the first field, and sets the value together with
 * its Specified flag. It sends unknown field numbers to the instance's extension data. Nested
 * messages such as cards and player infos recurse through the same overloads inside
 * StartSubItem/EndSubItem pairs.
 */
using System;
using System.Collections.Generic;
using pb = global::ProtoBuf;
using pbc = global::ProtoBuf.Meta;
using pbm = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;
namespace SolnoVia {
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Decodes a MsgAmerce from the current reader position. It fills the passed instance or,
        /// when that is null, allocates one on the first field seen. Fields 1, 3 and 4 are unsigned
        /// 64-bit values. Field 2 is an enum number translated case by case into TAmerceState. A
        /// field repeated in the stream overwrites the earlier value, so the last one wins.
        /// </summary>
        private static MsgAmerce Read(MsgAmerce instance, global::ProtoBuf.ProtoReader reader) {
            // Carries the decoded state from the numeric switch to the assignment below. It lives
            // outside the loop, but each field-2 read sets it before use unless the number is
            // rejected.
            TAmerceState val = default(TAmerceState);
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or
            // sub-item, which ends the loop.
            while ((num = reader.ReadFieldHeader()) > 0) {
                ulong num1;
                switch (num) {
                    case 1:
                        // The instance is created on the first field rather than before the loop,
                        // so a caller-supplied object is filled in place. NoteObject registers a
                        // newly created object with the reader.
                        if (instance == null) {
                            MsgAmerce local = new MsgAmerce();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        num1 = reader.ReadUInt64();
                        instance.id = num1;
                        // The Specified flag records that the field was present; the matching
                        // writers test this flag before emitting a field.
                        instance.idSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgAmerce local1 = new MsgAmerce();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        int num2 = reader.ReadInt32();
                        // Translates the wire number to the enum member explicitly instead of
                        // casting it. The accepted numbers are 0, 1, 2, 4, 8, 16 and 32. For
                        // example, a wire value of 8 yields AMERCE_STATE_OFFLINE_MONEY, while 3 or
                        // 64 fall to the default branch.
                        switch (num2) {
                            case 0:
                                val = TAmerceState.AMERCE_STATE_OFFLINE;
                                break;
                            case 1:
                                val = TAmerceState.AMERCE_STATE_APPLY;
                                break;
                            case 2:
                                val = TAmerceState.AMERCE_STATE_SUB;
                                break;
                            case 4:
                                val = TAmerceState.AMERCE_STATE_PROCESSING;
                                break;
                            case 8:
                                val = TAmerceState.AMERCE_STATE_OFFLINE_MONEY;
                                break;
                            case 16:
                                val = TAmerceState.AMERCE_STATE_UN_LOGIN;
                                break;
                            case 32:
                                val = TAmerceState.AMERCE_STATE_NOT_ALLOW_PROCESS;
                                break;
                            default:
                                // Numbers outside the listed set are passed to ThrowEnumException
                                // together with the enum type and the raw value.
                                reader.ThrowEnumException(typeof(TAmerceState), num2);
                                break;
                        }
                        // The state is assigned only after the switch has accepted the number.
                        instance.state = val;
                        instance.stateSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgAmerce local2 = new MsgAmerce();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        num1 = reader.ReadUInt64();
                        instance.sub_money_id = num1;
                        instance.sub_money_idSpecified = true;
                        continue;
                    case 4:
                        if (instance == null) {
                            MsgAmerce local3 = new MsgAmerce();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        num1 = reader.ReadUInt64();
                        instance.sub_money = num1;
                        instance.sub_moneySpecified = true;
                        continue;
                    // Any field number other than 1 to 4 is kept as extension data on the instance
                    // rather than dropped, so a later write can emit it again.
                    default:
                        if (instance == null) {
                            MsgAmerce local4 = new MsgAmerce();
                            ProtoBuf.ProtoReader.NoteObject(local4, reader);
                            instance = local4;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            // An empty message produces no field headers, so this fallback still returns a freshly
            // created MsgAmerce instead of null.
            if (instance == null) {
                MsgAmerce local6 = new MsgAmerce();
                ProtoBuf.ProtoReader.NoteObject(local6, reader);
                instance = local6;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgApplyGame as up to three fields, each only when its Specified flag is set:
        /// room_type as a length-delimited string in field 1, timeid as a varint in field 2, and
        /// money as a varint in field 3. A null instance fails at the GetType call, so callers must
        /// pass an object.
        /// </summary>
        private static void Write(MsgApplyGame instance, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. An instance of a derived class is reported through
            // ThrowUnexpectedSubtype rather than being written with only these fields.
            if (instance.GetType() != typeof(MsgApplyGame)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgApplyGame), instance.GetType());
            }
            if (instance.room_typeSpecified) {
                string str = instance.room_type;
                // A flagged but null string writes nothing, not even the header. The field is then
                // simply absent, and a reader leaves room_typeSpecified unset.
                if (str != null) {
                    // The header packs the field number and wire type as (field << 3) | type.
                    // Field 1 with the string wire type 2 gives the single byte 10, followed by
                    // the length and the UTF-8 bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            if (instance.timeidSpecified) {
                uint num = instance.timeid;
                // Field 2 with the varint wire type 0 gives header byte 16. A timeid of 300 then
                // follows as the two varint bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            if (instance.moneySpecified) {
                ulong num1 = instance.money;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(num1, writer);
            }
            // Unknown fields captured when this object was read are appended after the known ones,
            // so fields this code does not handle survive a read-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Mirror of the MsgApplyGame writer: field 1 is a string, field 2 an unsigned 32-bit
        /// value, field 3 an unsigned 64-bit value, and anything else goes into extension data. The
        /// instance is allocated on the first field if none was passed.
        /// </summary>
        private static MsgApplyGame Read(MsgApplyGame instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgApplyGame local = new MsgApplyGame();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        string str = reader.ReadString();
                        if (str != null) {
                            instance.room_type = str;
                        }
                        // room_typeSpecified is set whenever field 1 appears, regardless of the
                        // null check on the string above it.
                        instance.room_typeSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgApplyGame local1 = new MsgApplyGame();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        uint num1 = reader.ReadUInt32();
                        instance.timeid = num1;
                        instance.timeidSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgApplyGame local2 = new MsgApplyGame();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        ulong num2 = reader.ReadUInt64();
                        instance.money = num2;
                        instance.moneySpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            MsgApplyGame local3 = new MsgApplyGame();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            // Covers the empty-message case so the caller still receives an object.
            if (instance == null) {
                MsgApplyGame local5 = new MsgApplyGame();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Same layout pattern as MsgApplyGame, but with timeID in field 2 and a plain unsigned
        /// state in field 3. A state of 5 is written as header byte 24 followed by the byte 5.
        /// </summary>
        private static void Write(MsgApplyRoomList instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgApplyRoomList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgApplyRoomList), instance.GetType());
            }
            if (instance.room_typeSpecified) {
                string str = instance.room_type;
                if (str != null) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            if (instance.timeIDSpecified) {
                uint num = instance.timeID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            if (instance.stateSpecified) {
                uint num1 = instance.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads the three MsgApplyRoomList fields, reusing num1 for both unsigned fields. Here
        /// state is taken as a raw uint with no value check, unlike the enum-mapped state of
        /// MsgAmerce.
        /// </summary>
        private static MsgApplyRoomList Read(MsgApplyRoomList instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                string str;
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgApplyRoomList local = new MsgApplyRoomList();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        str = reader.ReadString();
                        if (str != null) {
                            instance.room_type = str;
                        }
                        instance.room_typeSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgApplyRoomList local1 = new MsgApplyRoomList();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        uint num1 = reader.ReadUInt32();
                        instance.timeID = num1;
                        instance.timeIDSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgApplyRoomList local2 = new MsgApplyRoomList();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        num1 = reader.ReadUInt32();
                        instance.state = num1;
                        instance.stateSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            MsgApplyRoomList local3 = new MsgApplyRoomList();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) {
                MsgApplyRoomList local5 = new MsgApplyRoomList();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Writes pid and is_hand when flagged, then each card of the list as its own field-3
        /// entry, so a list of two cards produces two separate field-3 records. A null list and an
        /// empty list both write nothing for field 3.
        /// </summary>
        private static void Write(MsgAskforCardsRes instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgAskforCardsRes)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgAskforCardsRes), instance.GetType());
            }
            if (instance.pidSpecified) {
                ulong num = instance.pid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
            }
            if (instance.is_handSpecified) {
                bool flag = instance.is_hand;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A boolean goes out as a varint 0 or 1 after header byte 16.
                ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
            }
            // A null cards list is skipped. Otherwise cards are written in list order, and the
            // reader keeps that order by appending.
            List<MsgBlackJackCard> cards = instance.cards;
            if (cards != null) {
                List<MsgBlackJackCard> msgBlackJackCards = cards;
                for (var i = 0; i < msgBlackJackCards.Count; i++) {
                    MsgBlackJackCard item = msgBlackJackCards[i];
                    // Field 3 with wire type 2 gives header byte 26, and each card follows as a
                    // length-delimited nested message.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so the writer can
                    // prefix the card's encoded length. The token returned by Start must be passed
                    // to End for the same item.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    ProtobufSerializer.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads pid, is_hand and the repeated card list. Each card is decoded by the
        /// MsgBlackJackCard reader inside a bounded sub-item.
        /// </summary>
        private static MsgAskforCardsRes Read(MsgAskforCardsRes instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgAskforCardsRes local = new MsgAskforCardsRes();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        ulong num1 = reader.ReadUInt64();
                        instance.pid = num1;
                        instance.pidSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgAskforCardsRes local1 = new MsgAskforCardsRes();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        bool flag = reader.ReadBoolean();
                        instance.is_hand = flag;
                        instance.is_handSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgAskforCardsRes local2 = new MsgAskforCardsRes();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        List<MsgBlackJackCard> cards = instance.cards;
                        if (cards == null) {
                            cards = new List<MsgBlackJackCard>();
                        }
                        // The field number is saved so the loop below keeps consuming entries only
                        // while the next header repeats the same field.
                        int num2 = reader.FieldNumber;
                        // A do-while is used because the outer loop has already read the header of
                        // the first card. TryReadFieldHeader consumes the next header only if it
                        // matches, so three adjacent cards are read in one pass. A card placed
                        // after a different field re-enters this case later.
                        do {
                            List<MsgBlackJackCard> msgBlackJackCards = cards;
                            // StartSubItem reads the length prefix and limits the nested reader to
                            // that many bytes. The card reader's own ReadFieldHeader loop
                            // therefore stops at the card's end rather than at the end of the
                            // whole message.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing a typed null selects the MsgBlackJackCard overload and makes
                            // it allocate a new card for each entry.
                            MsgBlackJackCard msgBlackJackCard = ProtobufSerializer.Read((MsgBlackJackCard)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            msgBlackJackCards.Add(msgBlackJackCard);
                        } while (reader.TryReadFieldHeader(num2));
                        continue;
                    default:
                        if (instance == null) {
                            MsgAskforCardsRes local3 = new MsgAskforCardsRes();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) {
                MsgAskforCardsRes local5 = new MsgAskforCardsRes();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Writes rank, item_id and item_num as unsigned varints in fields 1 to 3, skipping any
        /// whose Specified flag is clear, then appends extension data.
        /// </summary>
        private static void Write(MsgAwardData instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgAwardData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgAwardData), instance.GetType());
            }
            if (instance.rankSpecified) {
                uint num = instance.rank;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            if (instance.item_idSpecified) {
                uint num1 = instance.item_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
            }
            if (instance.item_numSpecified) {
                uint num2 = instance.item_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads the three unsigned MsgAwardData fields through the shared num1 local. Fields may
        /// arrive in any order, because each case is chosen by field number, not by position.
        /// </summary>
        private static MsgAwardData Read(MsgAwardData instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgAwardData local = new MsgAwardData();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        uint num1 = reader.ReadUInt32();
                        instance.rank = num1;
                        instance.rankSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgAwardData local1 = new MsgAwardData();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        num1 = reader.ReadUInt32();
                        instance.item_id = num1;
                        instance.item_idSpecified = true;
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgAwardData local2 = new MsgAwardData();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        num1 = reader.ReadUInt32();
                        instance.item_num = num1;
                        instance.item_numSpecified = true;
                        continue;
                    default:
                        if (instance == null) {
                            MsgAwardData local3 = new MsgAwardData();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) {
                MsgAwardData local5 = new MsgAwardData();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Writes a repeated nested player list in field 1 and two repeated unsigned 64-bit lists
        /// in fields 2 and 3, with no Specified flags involved. The number lists are written
        /// unpacked, one header per element, so envelope_ids of [5, 300] become 0x10 0x05 0x10 0xAC
        /// 0x02. Null lists are skipped.
        /// </summary>
        private static void Write(MsgBaseRoomInfo instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgBaseRoomInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBaseRoomInfo), instance.GetType());
            }
            List<MsgBaseRoomPlayerInfo> base_player_info = instance.base_player_info;
            if (base_player_info != null) {
                List<MsgBaseRoomPlayerInfo> msgBaseRoomPlayerInfos = base_player_info;
                for (var i = 0; i < msgBaseRoomPlayerInfos.Count; i++) {
                    MsgBaseRoomPlayerInfo msgBaseRoomPlayerInfo = msgBaseRoomPlayerInfos[i];
                    // Each player is a length-delimited nested message after header byte 10,
                    // encoded by the MsgBaseRoomPlayerInfo writer.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(msgBaseRoomPlayerInfo, writer);
                    ProtobufSerializer.Write(msgBaseRoomPlayerInfo, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            List<ulong> envelope_ids = instance.envelope_ids;
            if (envelope_ids != null) {
                List<ulong> nums = envelope_ids;
                for (var j = 0; j < nums.Count; j++) {
                    ulong num = nums[j];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
                }
            }
            List<ulong> split_gift_ids = instance.split_gift_ids;
            if (split_gift_ids != null) {
                List<ulong> nums1 = split_gift_ids;
                for (var k = 0; k < nums1.Count; k++) {
                    ulong num1 = nums1[k];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(num1, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads the player list and both id lists. For the id lists it accepts either encoding a
        /// sender may use: separate varint entries, or one packed length-delimited block of
        /// varints.
        /// </summary>
        private static MsgBaseRoomInfo Read(MsgBaseRoomInfo instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgBaseRoomInfo local = new MsgBaseRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        List<MsgBaseRoomPlayerInfo> base_player_info = instance.base_player_info;
                        if (base_player_info == null) {
                            base_player_info = new List<MsgBaseRoomPlayerInfo>();
                        }
                        // num1 holds the current field number for TryReadFieldHeader and is reused
                        // by the later cases.
                        int num1 = reader.FieldNumber;
                        do {
                            List<MsgBaseRoomPlayerInfo> msgBaseRoomPlayerInfos = base_player_info;
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            MsgBaseRoomPlayerInfo msgBaseRoomPlayerInfo = ProtobufSerializer.Read((MsgBaseRoomPlayerInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            msgBaseRoomPlayerInfos.Add(msgBaseRoomPlayerInfo);
                        } while (reader.TryReadFieldHeader(num1));
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgBaseRoomInfo local1 = new MsgBaseRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        List<ulong> envelope_ids = instance.envelope_ids;
                        if (envelope_ids == null) {
                            envelope_ids = new List<ulong>();
                        }
                        // A non-string wire type means unpacked entries, read one per header,
                        // while the string wire type means the packed form. The ids [5, 300]
                        // packed arrive as header 0x12, length 3, then 0x05 0xAC 0x02, and both
                        // forms yield the same two values.
                        if (reader.WireType != global::ProtoBuf.WireType.String) {
                            num1 = reader.FieldNumber;
                            do {
                                envelope_ids.Add(reader.ReadUInt64());
                            } while (reader.TryReadFieldHeader(num1));
                        }
                        else {
                            // Inside the packed block, HasSubValue reports whether bytes remain
                            // before the block's end, so varints are read until the length is used
                            // up. A zero-length block adds nothing.
                            ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                envelope_ids.Add(reader.ReadUInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken1, reader);
                        }
                        continue;
                    case 3:
                        if (instance == null) {
                            MsgBaseRoomInfo local2 = new MsgBaseRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        // The envelope_ids local is reused here for split_gift_ids, so from this
                        // point it refers to the field-3 list, not the envelopes.
                        envelope_ids = instance.split_gift_ids;
                        if (envelope_ids == null) {
                            envelope_ids = new List<ulong>();
                        }
                        if (reader.WireType != global::ProtoBuf.WireType.String) {
                            num1 = reader.FieldNumber;
                            do {
                                envelope_ids.Add(reader.ReadUInt64());
                            } while (reader.TryReadFieldHeader(num1));
                        }
                        else {
                            ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                envelope_ids.Add(reader.ReadUInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                        }
                        continue;
                    default:
                        if (instance == null) {
                            MsgBaseRoomInfo local3 = new MsgBaseRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(local3, reader);
                            instance = local3;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) {
                MsgBaseRoomInfo local5 = new MsgBaseRoomInfo();
                ProtoBuf.ProtoReader.NoteObject(local5, reader);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Writes pid when flagged, and each item_tip_tid value as its own unpacked field-2 varint
        /// in list order.
        /// </summary>
        private static void Write(MsgBaseRoomPlayerInfo instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgBaseRoomPlayerInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBaseRoomPlayerInfo), instance.GetType());
            }
            if (instance.pidSpecified) {
                ulong num = instance.pid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(num, writer);
            }
            List<uint> item_tip_tid = instance.item_tip_tid;
            if (item_tip_tid != null) {
                List<uint> nums = item_tip_tid;
                for (var i = 0; i < nums.Count; i++) {
                    uint num1 = nums[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads pid and the item_tip_tid list, accepting both the unpacked and the packed encoding
        /// of field 2, as the MsgBaseRoomInfo reader does for its id lists.
        /// </summary>
        private static MsgBaseRoomPlayerInfo Read(MsgBaseRoomPlayerInfo instance, global::ProtoBuf.ProtoReader reader) {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgBaseRoomPlayerInfo local = new MsgBaseRoomPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        ulong num1 = reader.ReadUInt64();
                        instance.pid = num1;
                        instance.pidSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgBaseRoomPlayerInfo local1 = new MsgBaseRoomPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        List<uint> item_tip_tid = instance.item_tip_tid;
                        if (item_tip_tid == null) {
                            item_tip_tid = new List<uint>();
                        }
                        // Only the string wire type is treated as packed. Any other wire type on
                        // field 2 takes the per-entry branch, which reads each entry as an
                        // unsigned 32-bit value.
                        if (reader.WireType != global::ProtoBuf.WireType.String) {
                            int num2 = reader.FieldNumber;
                            do {
                                item_tip_tid.Add(reader.ReadUInt32());
                            } while (reader.TryReadFieldHeader(num2));
                        }
                        else {
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                                item_tip_tid.Add(reader.ReadUInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        continue;
                    default:
                        if (instance == null) {
                            MsgBaseRoomPlayerInfo local2 = new MsgBaseRoomPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            if (instance == null) {
                MsgBaseRoomPlayerInfo local4 = new MsgBaseRoomPlayerInfo();
                ProtoBuf.ProtoReader.NoteObject(local4, reader);
                instance = local4;
            }
            return instance;
        }

        /// <summary>
        /// Writes the card's suit as an explicitly mapped enum number in field 1 and its index as
        /// an unsigned varint in field 2, each only when flagged.
        /// </summary>
        private static void Write(MsgBlackJackCard instance, global::ProtoBuf.ProtoWriter writer) {
            if (instance.GetType() != typeof(MsgBlackJackCard)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgBlackJackCard), instance.GetType());
            }
            if (instance.suitSpecified) {
                TCardsType tCardsType = instance.suit;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // Maps each suit to a fixed wire number instead of casting: CARDS_DIAMOND 0,
                // CARDS_HEART 1, CARDS_SPADES 2, CARDS_CLUB 3, CAEDS_LITTLE_JOKER 4. A heart is
                // therefore written as bytes 0x08 0x01. The card reader below applies the inverse
                // table, so the two tables must change together.
                switch (tCardsType) {
                    case TCardsType.CARDS_DIAMOND:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case TCardsType.CARDS_HEART:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case TCardsType.CARDS_SPADES:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case TCardsType.CARDS_CLUB:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case TCardsType.CAEDS_LITTLE_JOKER:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    default:
                        // Any other TCardsType value is passed to ThrowEnumException along with
                        // the writer.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, tCardsType);
                        break;
                }
            }
            // index is written under header byte 16 whenever indexSpecified is set, including when
            // its value is 0.
            if (instance.indexSpecified) {
                uint num = instance.index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Decodes one card. The MsgAskforCardsRes reader calls it inside a sub-item, so the field
        /// loop ends at the card's boundary.
        /// </summary>
        private static MsgBlackJackCard Read(MsgBlackJackCard instance, global::ProtoBuf.ProtoReader reader) {
            // Carries the mapped suit from the switch to the assignment below.
            TCardsType tCardsType = default(TCardsType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            MsgBlackJackCard local = new MsgBlackJackCard();
                            ProtoBuf.ProtoReader.NoteObject(local, reader);
                            instance = local;
                        }
                        int num1 = reader.ReadInt32();
                        // Inverse of the writer's table: wire numbers 0 to 4 become CARDS_DIAMOND,
                        // CARDS_HEART, CARDS_SPADES, CARDS_CLUB and CAEDS_LITTLE_JOKER. For
                        // example, 2 yields CARDS_SPADES, and 5 goes to ThrowEnumException.
                        switch (num1) {
                            case 0:
                                tCardsType = TCardsType.CARDS_DIAMOND;
                                break;
                            case 1:
                                tCardsType = TCardsType.CARDS_HEART;
                                break;
                            case 2:
                                tCardsType = TCardsType.CARDS_SPADES;
                                break;
                            case 3:
                                tCardsType = TCardsType.CARDS_CLUB;
                                break;
                            case 4:
                                tCardsType = TCardsType.CAEDS_LITTLE_JOKER;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(TCardsType), num1);
                                break;
                        }
                        instance.suit = tCardsType;
                        instance.suitSpecified = true;
                        continue;
                    case 2:
                        if (instance == null) {
                            MsgBlackJackCard local1 = new MsgBlackJackCard();
                            ProtoBuf.ProtoReader.NoteObject(local1, reader);
                            instance = local1;
                        }
                        uint num2 = reader.ReadUInt32();
                        instance.index = num2;
                        instance.indexSpecified = true;
                        continue;
                    // Unknown fields inside a card are kept on that card, not on the enclosing
                    // response.
                    default:
                        if (instance == null) {
                            MsgBlackJackCard local2 = new MsgBlackJackCard();
                            ProtoBuf.ProtoReader.NoteObject(local2, reader);
                            instance = local2;
                        }
                        reader.AppendExtensionData(instance);
                        continue;
                }
            }
            // A zero-length card sub-item still yields a MsgBlackJackCard, so the calling list
            // gets one entry per encoded card even when a card has no fields.
            if (instance == null) {
                MsgBlackJackCard local4 = new MsgBlackJackCard();
                ProtoBuf.ProtoReader.NoteObject(local4, reader);
                instance = local4;
            }
            return instance;
        }
    }
}
