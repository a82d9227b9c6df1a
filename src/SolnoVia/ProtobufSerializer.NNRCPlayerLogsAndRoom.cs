/*
 * Write and Read routines for Protocol Buffers data: a room-state message, the player entries it
 * holds, and a three-level log of per-player game and card records. They are static members of a
 * protobuf-net TypeModel. Each Write checks the runtime type, emits scalar fields only when their
 * Specified flag is set, writes each list element or nested message as its own length-delimited
 * sub-item, and ends by re-emitting stored unknown fields. Each Read loops over field headers
 * until the reader returns zero, creates the object lazily on the first field, sets each value
 * with its Specified flag, and keeps unrecognised fields as extension data. Nesting runs through
 * the overloads calling one another: room info holds players, which hold card entries, and the
 * all-game log holds game logs, which hold card logs.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a player entry from the current reader position, merging into instance when one
        /// is passed and creating it otherwise. Field numbers 1 to 16 map to the player's members,
        /// and scalar cases also raise the member's Specified flag so presence is recorded. Unknown
        /// numbers fall through the switch to the extension-data step.
        /// </summary>
        private static MsgNNRCPlayer Read(MsgNNRCPlayer instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; each positive value is the field number of the next entry, and the
            // header's wire type is kept by the reader for the value read that follows.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The object is created only once a field arrives, so a
                            // caller-supplied instance is reused as is; NoteObject registers a
                            // newly built object with the reader before any nested read runs.
                            // Every case repeats this guard.
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance2 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance2, source);
                                instance = instance2;
                            }
                            // Passing the current player_base lets the nested read merge incoming
                            // fields into an existing object rather than start from scratch, so
                            // field 1 appearing twice combines both occurrences.
                            MsgPlayerInfo msgPlayerInfo = instance.player_base;
                            // StartSubItem reads the length prefix and confines the reader to that
                            // many bytes, so the nested Read's header loop stops at the
                            // sub-message's end; EndSubItem then returns the reader to the outer
                            // message. The two calls must stay paired.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            MsgPlayerInfo msgPlayerInfo2 = ProtobufSerializer.Read(msgPlayerInfo, source);
                            ProtoReader.EndSubItem(token, source);
                            MsgPlayerInfo msgPlayerInfo3 = msgPlayerInfo2;
                            // A null result leaves player_base as it was.
                            if (msgPlayerInfo3 != null)
                            {
                                instance.player_base = msgPlayerInfo3;
                                continue;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance3 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance3, source);
                                instance = instance3;
                            }
                            // Plain varint decoding in base-128 groups: for example, bytes 0x96
                            // 0x01 give 22 + 1 * 128 = 150.
                            uint state = source.ReadUInt32();
                            instance.state = state;
                            // Setting the flag records that field 2 was present even when its
                            // value is 0, so a present zero and an absent field can be told apart.
                            instance.stateSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance4 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance4, source);
                                instance = instance4;
                            }
                            uint seats = source.ReadUInt32();
                            instance.seats = seats;
                            instance.seatsSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance5 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance5, source);
                                instance = instance5;
                            }
                            // Fields 4 and 5 are read as plain 64-bit varints with no zigzag hint,
                            // unlike the card log's score field further down.
                            long score = source.ReadInt64();
                            instance.score = score;
                            instance.scoreSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance6 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance6, source);
                                instance = instance6;
                            }
                            long show_down_score = source.ReadInt64();
                            instance.show_down_score = show_down_score;
                            instance.show_down_scoreSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance7 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance7, source);
                                instance = instance7;
                            }
                            bool banker = source.ReadBoolean();
                            instance.banker = banker;
                            instance.bankerSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance8 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance8, source);
                                instance = instance8;
                            }
                            bool win = source.ReadBoolean();
                            instance.win = win;
                            instance.winSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance9 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance9, source);
                                instance = instance9;
                            }
                            uint ranking = source.ReadUInt32();
                            instance.ranking = ranking;
                            instance.rankingSpecified = true;
                            continue;
                        }
                    case 9:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance10 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance10, source);
                                instance = instance10;
                            }
                            uint cardtype = source.ReadUInt32();
                            instance.cardtype = cardtype;
                            instance.cardtypeSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance11 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance11, source);
                                instance = instance11;
                            }
                            // Field 10 is a repeated list of card entries; each element is decoded
                            // into a fresh MsgNNRCCardInfo because the nested Read is given null.
                            System.Collections.Generic.List<MsgNNRCCardInfo> card_info = instance.card_info;
                            if (card_info == null)
                            {
                                card_info = new System.Collections.Generic.List<MsgNNRCCardInfo>();
                            }
                            // FieldNumber still holds the number of the header just read, so the
                            // loop below can recognise further entries of the same list.
                            int fieldNumber = source.FieldNumber;
                            // Each element is its own length-delimited sub-message.
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number, so a run of adjacent entries is read here in one
                            // pass and any other field is left for the outer loop; entries that
                            // reappear after other fields re-enter this case.
                            do
                            {
                                System.Collections.Generic.List<MsgNNRCCardInfo> list = card_info;
                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                MsgNNRCCardInfo item = ProtobufSerializer.Read((MsgNNRCCardInfo)null, source);
                                ProtoReader.EndSubItem(token2, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 11:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance12 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance12, source);
                                instance = instance12;
                            }
                            uint outpour = source.ReadUInt32();
                            instance.outpour = outpour;
                            instance.outpourSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance13 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance13, source);
                                instance = instance13;
                            }
                            // Field 12 uses the same element type and the same adjacent-run loop
                            // as field 10, but for card_index.
                            System.Collections.Generic.List<MsgNNRCCardInfo> card_index = instance.card_index;
                            if (card_index == null)
                            {
                                card_index = new System.Collections.Generic.List<MsgNNRCCardInfo>();
                            }
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<MsgNNRCCardInfo> list2 = card_index;
                                SubItemToken token3 = ProtoReader.StartSubItem(source);
                                MsgNNRCCardInfo item2 = ProtobufSerializer.Read((MsgNNRCCardInfo)null, source);
                                ProtoReader.EndSubItem(token3, source);
                                list2.Add(item2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                            continue;
                        }
                    case 13:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance14 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance14, source);
                                instance = instance14;
                            }
                            bool isgrab = source.ReadBoolean();
                            instance.isgrab = isgrab;
                            instance.isgrabSpecified = true;
                            continue;
                        }
                    case 14:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance15 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance15, source);
                                instance = instance15;
                            }
                            uint grabrate = source.ReadUInt32();
                            instance.grabrate = grabrate;
                            instance.grabrateSpecified = true;
                            continue;
                        }
                    case 15:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance16 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance16, source);
                                instance = instance16;
                            }
                            bool showcard = source.ReadBoolean();
                            instance.showcard = showcard;
                            instance.showcardSpecified = true;
                            continue;
                        }
                    case 16:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayer instance17 = new MsgNNRCPlayer();
                                ProtoReader.NoteObject(instance17, source);
                                instance = instance17;
                            }
                            bool midway = source.ReadBoolean();
                            instance.midway = midway;
                            instance.midwaySpecified = true;
                            continue;
                        }
                }
                // Field numbers outside 1 to 16 reach this point; the object is still created so
                // the unknown data has somewhere to be stored.
                if (instance == null)
                {
                    MsgNNRCPlayer instance18 = new MsgNNRCPlayer();
                    ProtoReader.NoteObject(instance18, source);
                    instance = instance18;
                }
                // AppendExtensionData copies the raw bytes of the unrecognised field into the
                // object's extension store, and a Write that appends extension data emits them
                // again, so unknown fields survive a round trip.
                source.AppendExtensionData(instance);
            }
            // If the stream held no fields and no instance was passed, a default object is
            // returned, so this Read does not return null.
            if (instance == null)
            {
                MsgNNRCPlayer instance19 = new MsgNNRCPlayer();
                ProtoReader.NoteObject(instance19, source);
                instance = instance19;
            }
            return instance;
        }
        /// <summary>
        /// Encodes the all-game log as zero or more field-1 entries, one per game log, followed by
        /// any stored unknown fields.
        /// </summary>
        private static void Write(MsgNNRCPlayerAllGameLog instance, ProtoWriter dest)
        {
            // Only the exact type is handled; for a derived instance, ThrowUnexpectedSubtype
            // raises an exception before anything is written.
            if (instance.GetType() != typeof(MsgNNRCPlayerAllGameLog))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCPlayerAllGameLog), instance.GetType());
            }
            // A null list and an empty list both write nothing for field 1, so the two look the
            // same on the wire.
            System.Collections.Generic.List<MsgNNRCPlayerGameLog> play_game_log = instance.play_game_log;
            if (play_game_log != null)
            {
                foreach (MsgNNRCPlayerGameLog current in play_game_log)
                {
                    // Field 1 with wire type String, meaning length-delimited, carries an embedded
                    // message.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem sets up the length prefix and EndSubItem completes it once the
                    // nested Write has produced its bytes; the pair must stay balanced around each
                    // nested Write.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Written after all known fields, so unknown data captured by Read is sent back out.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes an all-game log. Field 1 repeats, and each entry is a game log read inside its
        /// own sub-item; every other field number is kept as extension data.
        /// </summary>
        private static MsgNNRCPlayerAllGameLog Read(MsgNNRCPlayerAllGameLog instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Any number other than 1 is treated as unknown and preserved rather than skipped.
                if (num != 1)
                {
                    if (instance == null)
                    {
                        MsgNNRCPlayerAllGameLog instance2 = new MsgNNRCPlayerAllGameLog();
                        ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        MsgNNRCPlayerAllGameLog instance3 = new MsgNNRCPlayerAllGameLog();
                        ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }
                    System.Collections.Generic.List<MsgNNRCPlayerGameLog> play_game_log = instance.play_game_log;
                    if (play_game_log == null)
                    {
                        play_game_log = new System.Collections.Generic.List<MsgNNRCPlayerGameLog>();
                    }
                    // Same adjacent-run loop as the player's card lists: one sub-item per element,
                    // continuing while the next header is field 1 again.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<MsgNNRCPlayerGameLog> list = play_game_log;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        MsgNNRCPlayerGameLog item = ProtobufSerializer.Read((MsgNNRCPlayerGameLog)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            // An empty stream still yields an object rather than null.
            if (instance == null)
            {
                MsgNNRCPlayerAllGameLog instance4 = new MsgNNRCPlayerAllGameLog();
                ProtoReader.NoteObject(instance4, source);
                instance = instance4;
            }
            return instance;
        }
        /// <summary>
        /// Encodes one card-log entry as fields 1 to 5 in order: an action id, a card type, the
        /// repeated card list, a signed score and a banker flag. Each scalar is guarded by its
        /// Specified flag.
        /// </summary>
        private static void Write(MsgNNRCPlayerCardLog instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNNRCPlayerCardLog))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCPlayerCardLog), instance.GetType());
            }
            // action_id is a 64-bit unsigned varint, so values above the 32-bit range are kept
            // intact.
            if (instance.action_idSpecified)
            {
                ulong action_id = instance.action_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(action_id, dest);
            }
            if (instance.card_typeSpecified)
            {
                uint card_type = instance.card_type;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(card_type, dest);
            }
            // Each card entry becomes a separate field-3 sub-message; a null list emits nothing.
            System.Collections.Generic.List<MsgNNRCCardInfo> card_info = instance.card_info;
            if (card_info != null)
            {
                foreach (MsgNNRCCardInfo current in card_info)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (instance.scoreSpecified)
            {
                int score = instance.score;
                // Field 4 uses SignedVariant, the zigzag encoding: 0 becomes 0, -1 becomes 1, 1
                // becomes 2 and -2 becomes 3, so small negative scores stay one byte. The reader
                // must hint the same wire type to decode the value correctly.
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(score, dest);
            }
            // The banker flag goes out as a varint 0 or 1 under field 5.
            if (instance.is_bankerSpecified)
            {
                bool is_banker = instance.is_banker;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(is_banker, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a card-log entry. Fields 1 to 5 set the matching members and Specified flags,
        /// field 3 collects card entries in adjacent runs, and other numbers go to extension data.
        /// </summary>
        private static MsgNNRCPlayerCardLog Read(MsgNNRCPlayerCardLog instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayerCardLog instance2 = new MsgNNRCPlayerCardLog();
                                ProtoReader.NoteObject(instance2, source);
                                instance = instance2;
                            }
                            ulong action_id = source.ReadUInt64();
                            instance.action_id = action_id;
                            instance.action_idSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayerCardLog instance3 = new MsgNNRCPlayerCardLog();
                                ProtoReader.NoteObject(instance3, source);
                                instance = instance3;
                            }
                            uint card_type = source.ReadUInt32();
                            instance.card_type = card_type;
                            instance.card_typeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayerCardLog instance4 = new MsgNNRCPlayerCardLog();
                                ProtoReader.NoteObject(instance4, source);
                                instance = instance4;
                            }
                            System.Collections.Generic.List<MsgNNRCCardInfo> card_info = instance.card_info;
                            if (card_info == null)
                            {
                                card_info = new System.Collections.Generic.List<MsgNNRCCardInfo>();
                            }
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<MsgNNRCCardInfo> list = card_info;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgNNRCCardInfo item = ProtobufSerializer.Read((MsgNNRCCardInfo)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayerCardLog instance5 = new MsgNNRCPlayerCardLog();
                                ProtoReader.NoteObject(instance5, source);
                                instance = instance5;
                            }
                            // Hint marks field 4's varint as zigzag-encoded, matching the writer's
                            // SignedVariant; without it, a wire value of 3 would be read as 3
                            // instead of -2.
                            source.Hint(WireType.SignedVariant);
                            int score = source.ReadInt32();
                            instance.score = score;
                            instance.scoreSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                MsgNNRCPlayerCardLog instance6 = new MsgNNRCPlayerCardLog();
                                ProtoReader.NoteObject(instance6, source);
                                instance = instance6;
                            }
                            bool is_banker = source.ReadBoolean();
                            instance.is_banker = is_banker;
                            instance.is_bankerSpecified = true;
                            continue;
                        }
                }
                // Numbers other than 1 to 5 end up here and are preserved as extension data on the
                // entry.
                if (instance == null)
                {
                    MsgNNRCPlayerCardLog instance7 = new MsgNNRCPlayerCardLog();
                    ProtoReader.NoteObject(instance7, source);
                    instance = instance7;
                }
                source.AppendExtensionData(instance);
            }
            if (instance == null)
            {
                MsgNNRCPlayerCardLog instance8 = new MsgNNRCPlayerCardLog();
                ProtoReader.NoteObject(instance8, source);
                instance = instance8;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a game log as one field-1 sub-message per card log, followed by any stored
        /// unknown fields.
        /// </summary>
        private static void Write(MsgNNRCPlayerGameLog instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNNRCPlayerGameLog))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCPlayerGameLog), instance.GetType());
            }
            System.Collections.Generic.List<MsgNNRCPlayerCardLog> play_card_log = instance.play_card_log;
            if (play_card_log != null)
            {
                foreach (MsgNNRCPlayerCardLog current in play_card_log)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    // Dispatches to the card-log Write, which writes that entry's own fields 1 to
                    // 5 inside this sub-item.
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a game log. Field 1 repeats with card-log elements, each read through the
        /// card-log Read given null so that every element is a new object; other fields become
        /// extension data.
        /// </summary>
        private static MsgNNRCPlayerGameLog Read(MsgNNRCPlayerGameLog instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (instance == null)
                    {
                        MsgNNRCPlayerGameLog instance2 = new MsgNNRCPlayerGameLog();
                        ProtoReader.NoteObject(instance2, source);
                        instance = instance2;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        MsgNNRCPlayerGameLog instance3 = new MsgNNRCPlayerGameLog();
                        ProtoReader.NoteObject(instance3, source);
                        instance = instance3;
                    }
                    System.Collections.Generic.List<MsgNNRCPlayerCardLog> play_card_log = instance.play_card_log;
                    if (play_card_log == null)
                    {
                        play_card_log = new System.Collections.Generic.List<MsgNNRCPlayerCardLog>();
                    }
                    // Adjacent field-1 entries are read in one run; a card log that appears after
                    // some other field re-enters this branch on a later pass of the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<MsgNNRCPlayerCardLog> list = play_card_log;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        MsgNNRCPlayerCardLog item = ProtobufSerializer.Read((MsgNNRCPlayerCardLog)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            if (instance == null)
            {
                MsgNNRCPlayerGameLog instance4 = new MsgNNRCPlayerGameLog();
                ProtoReader.NoteObject(instance4, source);
                instance = instance4;
            }
            return instance;
        }
        /// <summary>
        /// Encodes room info as fields 1 to 7: an enum state, unsigned counters and identifiers
        /// guarded by Specified flags, a repeated player list and an optional nested private-room
        /// message, then extension data.
        /// </summary>
        private static void Write(MsgNNRCRoomInfo instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(MsgNNRCRoomInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCRoomInfo), instance.GetType());
            }
            // room_state is written only when its flag is set, so NNRC_STATE_NONE, wire value 0,
            // is still sent whenever the flag marks it as present.
            if (instance.room_stateSpecified)
            {
                TNNRCState room_state = instance.room_state;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // Each enum member is mapped to a fixed wire number, so the bytes do not depend on
                // the enum's underlying values; NNRC_STATE_PLAYING, for example, is sent as varint
                // 6.
                switch (room_state)
                {
                    case TNNRCState.NNRC_STATE_NONE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case TNNRCState.NNRC_STATE_READY:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case TNNRCState.NNRC_STATE_GROUP:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case TNNRCState.NNRC_STATE_BANKER:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case TNNRCState.NNRC_STATE_CHOICE:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case TNNRCState.NNRC_STATE_OUTPOUR:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    case TNNRCState.NNRC_STATE_PLAYING:
                        ProtoWriter.WriteInt32(6, dest);
                        break;
                    case TNNRCState.NNRC_STATE_PAUSE:
                        ProtoWriter.WriteInt32(7, dest);
                        break;
                    case TNNRCState.NNRC_STATE_WAIT:
                        ProtoWriter.WriteInt32(8, dest);
                        break;
                    case TNNRCState.NNRC_STATE_EXIT:
                        ProtoWriter.WriteInt32(9, dest);
                        break;
                    // A value outside the ten listed members is rejected through
                    // ThrowEnumException; the field-1 header has already been written by then.
                    default:
                        ProtoWriter.ThrowEnumException(dest, room_state);
                        break;
                }
            }
            if (instance.state_timeSpecified)
            {
                uint state_time = instance.state_time;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(state_time, dest);
            }
            // Each player goes out as its own field-3 sub-message through the player Write
            // overload.
            System.Collections.Generic.List<MsgNNRCPlayer> player_list = instance.player_list;
            if (player_list != null)
            {
                foreach (MsgNNRCPlayer current in player_list)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    ProtobufSerializer.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // action_id and room_id are 64-bit unsigned varints, while state_time and game_count
            // use 32-bit ones.
            if (instance.action_idSpecified)
            {
                ulong action_id = instance.action_id;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(action_id, dest);
            }
            if (instance.room_idSpecified)
            {
                ulong room_id = instance.room_id;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteUInt64(room_id, dest);
            }
            if (instance.game_countSpecified)
            {
                uint game_count = instance.game_count;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(game_count, dest);
            }
            // Message fields have no Specified flag, so a null private_room stands for absent and
            // field 7 is left out entirely.
            MsgCreatePrivateRoom private_room = instance.private_room;
            if (private_room != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(private_room, dest);
                ProtobufSerializer.Write(private_room, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes room info: maps field 1's number back to the state enum, collects players from
        /// repeated field 3, and merges field 7 into any existing private_room.
        /// </summary>
        private static MsgNNRCRoomInfo Read(MsgNNRCRoomInfo instance, ProtoReader source)
        {
            // roomState is declared outside the loop and each field-1 case overwrites it before
            // storing, so it always holds the most recently decoded state.
            TNNRCState roomState = default(TNNRCState);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance2 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance2, source);
                                instance = instance2;
                            }
                            // The wire number goes back through the same 0 to 9 table the writer
                            // uses; for instance, 3 yields NNRC_STATE_BANKER.
                            int num2 = source.ReadInt32();
                            switch (num2)
                            {
                                case 0:
                                    roomState = TNNRCState.NNRC_STATE_NONE;
                                    break;
                                case 1:
                                    roomState = TNNRCState.NNRC_STATE_READY;
                                    break;
                                case 2:
                                    roomState = TNNRCState.NNRC_STATE_GROUP;
                                    break;
                                case 3:
                                    roomState = TNNRCState.NNRC_STATE_BANKER;
                                    break;
                                case 4:
                                    roomState = TNNRCState.NNRC_STATE_CHOICE;
                                    break;
                                case 5:
                                    roomState = TNNRCState.NNRC_STATE_OUTPOUR;
                                    break;
                                case 6:
                                    roomState = TNNRCState.NNRC_STATE_PLAYING;
                                    break;
                                case 7:
                                    roomState = TNNRCState.NNRC_STATE_PAUSE;
                                    break;
                                case 8:
                                    roomState = TNNRCState.NNRC_STATE_WAIT;
                                    break;
                                case 9:
                                    roomState = TNNRCState.NNRC_STATE_EXIT;
                                    break;
                                // Any other number, such as 10 or a negative value, is rejected
                                // through ThrowEnumException instead of becoming an undefined enum
                                // value.
                                default:
                                    source.ThrowEnumException(typeof(TNNRCState), num2);
                                    break;
                            }
                            // The flag is set together with the value, so a later Write sends
                            // field 1 again even for NNRC_STATE_NONE.
                            TNNRCState room_state = roomState;
                            instance.room_state = room_state;
                            instance.room_stateSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance3 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance3, source);
                                instance = instance3;
                            }
                            uint state_time = source.ReadUInt32();
                            instance.state_time = state_time;
                            instance.state_timeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance4 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance4, source);
                                instance = instance4;
                            }
                            System.Collections.Generic.List<MsgNNRCPlayer> player_list = instance.player_list;
                            if (player_list == null)
                            {
                                player_list = new System.Collections.Generic.List<MsgNNRCPlayer>();
                            }
                            // Players are decoded by the player Read overload given null, so each
                            // list element is a new MsgNNRCPlayer; adjacent field-3 entries are
                            // read in one run.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<MsgNNRCPlayer> list = player_list;
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgNNRCPlayer item = ProtobufSerializer.Read((MsgNNRCPlayer)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance5 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance5, source);
                                instance = instance5;
                            }
                            ulong action_id = source.ReadUInt64();
                            instance.action_id = action_id;
                            instance.action_idSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance6 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance6, source);
                                instance = instance6;
                            }
                            ulong room_id = source.ReadUInt64();
                            instance.room_id = room_id;
                            instance.room_idSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance7 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance7, source);
                                instance = instance7;
                            }
                            uint game_count = source.ReadUInt32();
                            instance.game_count = game_count;
                            instance.game_countSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                MsgNNRCRoomInfo instance8 = new MsgNNRCRoomInfo();
                                ProtoReader.NoteObject(instance8, source);
                                instance = instance8;
                            }
                            // As with player_base, the existing private_room is passed in, so
                            // repeated field-7 occurrences merge into one object; a null result
                            // leaves the member unchanged.
                            MsgCreatePrivateRoom msgCreatePrivateRoom = instance.private_room;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            MsgCreatePrivateRoom msgCreatePrivateRoom2 = ProtobufSerializer.Read(msgCreatePrivateRoom, source);
                            ProtoReader.EndSubItem(token2, source);
                            MsgCreatePrivateRoom msgCreatePrivateRoom3 = msgCreatePrivateRoom2;
                            if (msgCreatePrivateRoom3 != null)
                            {
                                instance.private_room = msgCreatePrivateRoom3;
                                continue;
                            }
                            continue;
                        }
                }
                if (instance == null)
                {
                    MsgNNRCRoomInfo instance9 = new MsgNNRCRoomInfo();
                    ProtoReader.NoteObject(instance9, source);
                    instance = instance9;
                }
                // Field numbers outside 1 to 7 are kept as extension data, so the room-info Write
                // re-emits them after its known fields.
                source.AppendExtensionData(instance);
            }
            // With no fields and no caller-supplied instance, a default room info object is
            // returned rather than null.
            if (instance == null)
            {
                MsgNNRCRoomInfo instance10 = new MsgNNRCRoomInfo();
                ProtoReader.NoteObject(instance10, source);
                instance = instance10;
            }
            return instance;
        }
    }
}
