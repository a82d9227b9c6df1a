/*
 * Converts a set of game messages to and from the protocol-buffer wire format using protobuf-net's
 * ProtoReader and ProtoWriter: a player record, a three-level log tree (all-game log holding game
 * logs, each holding card logs), a game-over list and room info. Every Read loops over field
 * headers until the reader reports the end of the message, creates its target on the first field,
 * dispatches by field number and stores unknown numbers as extension data. Every Write rejects
 * subclasses, then emits set fields in ascending field-number order. Nested values go inside a
 * StartSubItem/EndSubItem pair and are handled by the matching Read or Write overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SolnoVia;
namespace SolnoVia {
    /// <summary>
    /// Represents a strongly typed protocol buffer serializer.
    /// </summary>
    public sealed partial class ProtobufSerializer : TypeModel {
        
        
        /// <summary>
        /// Applies a protocol-buffer stream to an existing instance.
        /// </summary>
        private static MsgTWPlayer Read(MsgTWPlayer obj, ProtoReader reader) {
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
            // sub-item when this Read runs between StartSubItem and EndSubItem. Fields may arrive
            // in any order and may repeat, and a repeated scalar field overwrites the earlier
            // value.
            for (int field = reader.ReadFieldHeader(); (field > 0); field = reader.ReadFieldHeader()) {
                // The cases that read nested messages share this token, and each assigns it right
                // before it is used, so one declaration is enough.
                SubItemToken token;
                switch (field) {
                    case 1:
                        // Each case creates the instance lazily, so an obj passed in by the caller
                        // is filled in place rather than replaced. NoteObject registers the new
                        // instance with the reader straight after construction and before any
                        // nested read.
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The current player_base is passed to the nested Read so that incoming
                        // fields merge into the existing object instead of discarding it.
                        MsgPlayerInfo playerBase = obj.player_base;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // message. EndSubItem must follow the nested Read to lift that limit;
                        // skipping it would make the later outer fields look like part of the
                        // sub-item.
                        token = ProtoReader.StartSubItem(reader);
                        MsgPlayerInfo readPlayerBase = SolnoVia.ProtobufSerializer.Read(playerBase, reader);
                        ProtoReader.EndSubItem(token, reader);
                        playerBase = readPlayerBase;
                        // The assignment is skipped only when the nested Read hands back null, so
                        // an existing player_base is not cleared by that case.
                        if ((playerBase != null)) {
                            obj.player_base = playerBase;
                        }
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The Specified flag is set with the value, so a zero that arrived on the
                        // wire is told apart from a field that never arrived.
                        obj.state = reader.ReadUInt32();
                        obj.stateSpecified = true;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        obj.seats = reader.ReadUInt32();
                        obj.seatsSpecified = true;
                        break;
                    case 4:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Hint switches this read to zigzag decoding, which maps wire 0, 1, 2, 3,
                        // 4 to 0, -1, 1, -2, 2. Without it a negative score would come back as a
                        // large positive number.
                        reader.Hint(WireType.SignedVariant);
                        obj.score = reader.ReadInt32();
                        obj.scoreSpecified = true;
                        break;
                    case 5:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.show_down_score = reader.ReadInt32();
                        obj.show_down_scoreSpecified = true;
                        break;
                    case 6:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.special_score = reader.ReadInt32();
                        obj.special_scoreSpecified = true;
                        break;
                    case 7:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Repeated messages arrive unpacked: each element carries its own header
                        // with the same field number, and the first header was already consumed by
                        // the outer loop.
                        List<MsgTWCardInfo> cardInfoList = obj.card_info;
                        if ((cardInfoList == null)) {
                            cardInfoList = new List<MsgTWCardInfo>();
                        }
                        // The field number is kept so that the loop below can keep taking
                        // consecutive elements of this same field.
                        int cardInfoField = reader.FieldNumber;
                        // The loop is a do-while because the header of the first element has
                        // already been read, so at least one element is always present here.
                        do {
                            List<MsgTWCardInfo> cardInfoTarget = cardInfoList;
                            token = ProtoReader.StartSubItem(reader);
                            // Each element is read from null, so a new MsgTWCardInfo is built for
                            // every entry instead of merging entries into one object.
                            MsgTWCardInfo cardInfo = SolnoVia.ProtobufSerializer.Read(((MsgTWCardInfo)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            cardInfoTarget.Add(cardInfo);
                        }
                        while (reader.TryReadFieldHeader(cardInfoField));
                        break;
                    case 8:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 8 is a plain unsigned varint, with no zigzag hint, unlike the
                        // signed score fields around it.
                        obj.special_card_type = reader.ReadUInt32();
                        obj.special_card_typeSpecified = true;
                        break;
                    case 9:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgTWCardData> cardDataList = obj.card_data;
                        if ((cardDataList == null)) {
                            cardDataList = new List<MsgTWCardData>();
                        }
                        int cardDataField = reader.FieldNumber;
                        do {
                            List<MsgTWCardData> cardDataTarget = cardDataList;
                            token = ProtoReader.StartSubItem(reader);
                            MsgTWCardData cardData = SolnoVia.ProtobufSerializer.Read(((MsgTWCardData)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            cardDataTarget.Add(cardData);
                        }
                        while (reader.TryReadFieldHeader(cardDataField));
                        break;
                    case 10:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 10 is read as a varint boolean, and the Specified flag records
                        // that it was present, even when the value is false.
                        obj.submit_card = reader.ReadBoolean();
                        obj.submit_cardSpecified = true;
                        break;
                    case 11:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.kill_score = reader.ReadInt32();
                        obj.kill_scoreSpecified = true;
                        break;
                    case 12:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.allkill_score = reader.ReadInt32();
                        obj.allkill_scoreSpecified = true;
                        break;
                    case 13:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Same unpacked-repeated pattern as fields 7 and 9; each kill-info entry
                        // is a separate length-prefixed sub-item.
                        List<MsgPlayerKillInfo> killInfoList = obj.kill_info;
                        if ((killInfoList == null)) {
                            killInfoList = new List<MsgPlayerKillInfo>();
                        }
                        int killInfoField = reader.FieldNumber;
                        do {
                            List<MsgPlayerKillInfo> killInfoTarget = killInfoList;
                            token = ProtoReader.StartSubItem(reader);
                            MsgPlayerKillInfo killInfo = SolnoVia.ProtobufSerializer.Read(((MsgPlayerKillInfo)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            killInfoTarget.Add(killInfo);
                        }
                        while (reader.TryReadFieldHeader(killInfoField));
                        break;
                    case 14:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 14 is the last known number for this message; any higher or
                        // unlisted number falls to the default case.
                        obj.special_card = reader.ReadBoolean();
                        obj.special_cardSpecified = true;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new MsgTWPlayer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Unknown field numbers are kept as extension data on obj rather than
                        // dropped, and a later AppendExtensionData in Write can emit them again.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields still yields a new instance, so this method never returns
            // null.
            if ((obj == null)) {
                obj = new MsgTWPlayer();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the all-game log; its only known content is the repeated play_game_log, emitted
        /// as field 1.
        /// </summary>
        private static void Write(MsgTWPlayerAllGameLog obj, ProtoWriter writer) {
            // Only the exact type is accepted: a subclass is rejected through
            // ThrowUnexpectedSubtype, because this method writes just the fields of this class.
            // obj must be non-null, since GetType on null throws a NullReferenceException.
            if (((object)(obj.GetType()) != typeof(MsgTWPlayerAllGameLog))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWPlayerAllGameLog), obj.GetType());
            }
            List<MsgTWPlayerGameLog> gameLogs = obj.play_game_log;
            // A null list and an empty list both write nothing, so after a round trip the reader
            // cannot tell them apart.
            if ((gameLogs != null)) {
                List<MsgTWPlayerGameLog>.Enumerator enumerator = gameLogs.GetEnumerator();
                while (enumerator.MoveNext()) {
                    MsgTWPlayerGameLog item = enumerator.Current;
                    // WireType.String is the length-delimited wire type used for nested messages.
                    // StartSubItem reserves the length prefix, and EndSubItem fills it in once the
                    // nested Write has finished.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data is appended after the known fields, so unknown fields captured by
            // Read are carried through unchanged.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Applies a protocol-buffer stream to an existing instance.
        /// </summary>
        private static MsgTWPlayerAllGameLog Read(MsgTWPlayerAllGameLog obj, ProtoReader reader) {
            // Reads the all-game log: field 1 carries repeated game logs, and every other number
            // is kept as extension data.
            for (int field = reader.ReadFieldHeader(); (field > 0); field = reader.ReadFieldHeader()) {
                SubItemToken token;
                switch (field) {
                    case 1:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerAllGameLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgTWPlayerGameLog> gameLogs = obj.play_game_log;
                        if ((gameLogs == null)) {
                            gameLogs = new List<MsgTWPlayerGameLog>();
                        }
                        // The field number is held for the TryReadFieldHeader loop, which takes
                        // consecutive field-1 entries in one pass.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<MsgTWPlayerGameLog> target = gameLogs;
                            token = ProtoReader.StartSubItem(reader);
                            // Each game log is read from null, so every entry becomes its own
                            // MsgTWPlayerGameLog; that Read in turn reads the card logs inside it.
                            MsgTWPlayerGameLog gameLog = SolnoVia.ProtobufSerializer.Read(((MsgTWPlayerGameLog)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(gameLog);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerAllGameLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message still produces an instance, so callers always receive a non-null
            // object.
            if ((obj == null)) {
                obj = new MsgTWPlayerAllGameLog();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes one card-log entry. Field numbers here are specific to this message: score is
        /// field 2 here but field 4 in MsgTWPlayer, so the two layouts cannot be swapped.
        /// </summary>
        private static void Write(MsgTWPlayerCardLog obj, ProtoWriter writer) {
            if (((object)(obj.GetType()) != typeof(MsgTWPlayerCardLog))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWPlayerCardLog), obj.GetType());
            }
            // Each scalar is written only when its Specified flag is set. A value with the flag
            // cleared is left out, even when it is nonzero, and a zero with the flag set is
            // written.
            if (obj.action_idSpecified) {
                ulong actionId = obj.action_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(actionId, writer);
            }
            if (obj.scoreSpecified) {
                int score = obj.score;
                // SignedVariant writes zigzag encoding, for example -5 as 9 and 5 as 10. The
                // matching Read calls Hint(SignedVariant) before ReadInt32 to decode it.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(score, writer);
            }
            if (obj.show_down_scoreSpecified) {
                int showDownScore = obj.show_down_score;
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(showDownScore, writer);
            }
            if (obj.special_scoreSpecified) {
                int specialScore = obj.special_score;
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(specialScore, writer);
            }
            if (obj.special_card_typeSpecified) {
                uint specialCardType = obj.special_card_type;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(specialCardType, writer);
            }
            if (obj.submit_cardSpecified) {
                bool submitCard = obj.submit_card;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                // The boolean is written as a varint of 0 or 1 under field 6.
                ProtoWriter.WriteBoolean(submitCard, writer);
            }
            if (obj.kill_scoreSpecified) {
                int killScore = obj.kill_score;
                ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(killScore, writer);
            }
            if (obj.allkill_scoreSpecified) {
                int allKillScore = obj.allkill_score;
                ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(allKillScore, writer);
            }
            // The kill-info list sits between fields 8 and 10 so that the whole output stays in
            // ascending field order. Each entry gets its own field-9 header and a length-prefixed
            // body.
            List<MsgPlayerKillInfo> killInfoList = obj.kill_info;
            if ((killInfoList != null)) {
                List<MsgPlayerKillInfo>.Enumerator killInfoEnumerator = killInfoList.GetEnumerator();
                while (killInfoEnumerator.MoveNext()) {
                    MsgPlayerKillInfo item = killInfoEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                    SubItemToken killInfoToken = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(killInfoToken, writer);
                }
            }
            if (obj.special_cardSpecified) {
                bool specialCard = obj.special_card;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(specialCard, writer);
            }
            // Card data goes last as repeated field 11. A null list writes no entries.
            List<MsgTWCardData> cardDataList = obj.card_data;
            if ((cardDataList != null)) {
                List<MsgTWCardData>.Enumerator cardDataEnumerator = cardDataList.GetEnumerator();
                while (cardDataEnumerator.MoveNext()) {
                    MsgTWCardData item = cardDataEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    SubItemToken cardDataToken = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(cardDataToken, writer);
                }
            }
            // Unknown fields kept from an earlier Read are written after every known field.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Applies a protocol-buffer stream to an existing instance.
        /// </summary>
        private static MsgTWPlayerCardLog Read(MsgTWPlayerCardLog obj, ProtoReader reader) {
            // Reads a card-log entry with the same lazy-create and dispatch pattern as the other
            // Reads, using this message's own field numbers 1 to 11.
            for (int field = reader.ReadFieldHeader(); (field > 0); field = reader.ReadFieldHeader()) {
                SubItemToken token;
                switch (field) {
                    case 1:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // action_id is an unsigned 64-bit varint, matching the WriteUInt64 used
                        // for field 1 in Write.
                        obj.action_id = reader.ReadUInt64();
                        obj.action_idSpecified = true;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Fields 2, 3, 4, 7 and 8 are zigzag-encoded signed integers, so each read
                        // is preceded by the SignedVariant hint.
                        reader.Hint(WireType.SignedVariant);
                        obj.score = reader.ReadInt32();
                        obj.scoreSpecified = true;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.show_down_score = reader.ReadInt32();
                        obj.show_down_scoreSpecified = true;
                        break;
                    case 4:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.special_score = reader.ReadInt32();
                        obj.special_scoreSpecified = true;
                        break;
                    case 5:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Field 5 is unsigned and read without a hint, matching the plain Variant
                        // header written for it.
                        obj.special_card_type = reader.ReadUInt32();
                        obj.special_card_typeSpecified = true;
                        break;
                    case 6:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        obj.submit_card = reader.ReadBoolean();
                        obj.submit_cardSpecified = true;
                        break;
                    case 7:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.kill_score = reader.ReadInt32();
                        obj.kill_scoreSpecified = true;
                        break;
                    case 8:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.Hint(WireType.SignedVariant);
                        obj.allkill_score = reader.ReadInt32();
                        obj.allkill_scoreSpecified = true;
                        break;
                    case 9:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgPlayerKillInfo> killInfoList = obj.kill_info;
                        if ((killInfoList == null)) {
                            killInfoList = new List<MsgPlayerKillInfo>();
                        }
                        // Consecutive field-9 headers are consumed here; a kill-info entry that
                        // appears later in the stream re-enters this case.
                        int killInfoField = reader.FieldNumber;
                        do {
                            List<MsgPlayerKillInfo> killInfoTarget = killInfoList;
                            token = ProtoReader.StartSubItem(reader);
                            // Each kill-info element is created afresh from null inside its own
                            // sub-item bounds.
                            MsgPlayerKillInfo killInfo = SolnoVia.ProtobufSerializer.Read(((MsgPlayerKillInfo)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            killInfoTarget.Add(killInfo);
                        }
                        while (reader.TryReadFieldHeader(killInfoField));
                        break;
                    case 10:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        obj.special_card = reader.ReadBoolean();
                        obj.special_cardSpecified = true;
                        break;
                    case 11:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgTWCardData> cardDataList = obj.card_data;
                        if ((cardDataList == null)) {
                            cardDataList = new List<MsgTWCardData>();
                        }
                        int cardDataField = reader.FieldNumber;
                        do {
                            List<MsgTWCardData> cardDataTarget = cardDataList;
                            token = ProtoReader.StartSubItem(reader);
                            // Card data elements are read the same way under field 11, each
                            // bracketed by StartSubItem and EndSubItem.
                            MsgTWCardData cardData = SolnoVia.ProtobufSerializer.Read(((MsgTWCardData)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            cardDataTarget.Add(cardData);
                        }
                        while (reader.TryReadFieldHeader(cardDataField));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerCardLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A card log with no fields at all still comes back as a new, empty instance.
            if ((obj == null)) {
                obj = new MsgTWPlayerCardLog();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a game log, which is a list of card logs under field 1 plus any extension data.
        /// </summary>
        private static void Write(MsgTWPlayerGameLog obj, ProtoWriter writer) {
            if (((object)(obj.GetType()) != typeof(MsgTWPlayerGameLog))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWPlayerGameLog), obj.GetType());
            }
            // Each card log is written recursively, and that Write nests its own kill-info and
            // card-data sub-items. The result is three levels of length-prefixed messages below
            // the all-game log.
            List<MsgTWPlayerCardLog> cardLogs = obj.play_card_log;
            if ((cardLogs != null)) {
                List<MsgTWPlayerCardLog>.Enumerator enumerator = cardLogs.GetEnumerator();
                while (enumerator.MoveNext()) {
                    MsgTWPlayerCardLog item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Applies a protocol-buffer stream to an existing instance.
        /// </summary>
        private static MsgTWPlayerGameLog Read(MsgTWPlayerGameLog obj, ProtoReader reader) {
            // Reads a game log: field 1 holds repeated card logs, and unknown numbers go to
            // extension data.
            for (int field = reader.ReadFieldHeader(); (field > 0); field = reader.ReadFieldHeader()) {
                SubItemToken token;
                switch (field) {
                    case 1:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerGameLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgTWPlayerCardLog> cardLogs = obj.play_card_log;
                        if ((cardLogs == null)) {
                            cardLogs = new List<MsgTWPlayerCardLog>();
                        }
                        // The field number drives the TryReadFieldHeader loop that takes
                        // consecutive card-log entries.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<MsgTWPlayerCardLog> target = cardLogs;
                            token = ProtoReader.StartSubItem(reader);
                            // Each card log is parsed within its own length limit, so a nested
                            // read cannot consume fields belonging to the game log.
                            MsgTWPlayerCardLog cardLog = SolnoVia.ProtobufSerializer.Read(((MsgTWPlayerCardLog)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(cardLog);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new MsgTWPlayerGameLog();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // If the game-log message is empty, a new instance is still created and noted before
            // it is returned.
            if ((obj == null)) {
                obj = new MsgTWPlayerGameLog();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the game-over message, whose only known field is the repeated over_info list
        /// under field 1.
        /// </summary>
        private static void Write(MsgTWRoomGameOver obj, ProtoWriter writer) {
            if (((object)(obj.GetType()) != typeof(MsgTWRoomGameOver))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWRoomGameOver), obj.GetType());
            }
            // A null over_info list emits no entries, and the message then contains only any
            // extension data.
            List<MsgTWGameOverInfo> overInfoList = obj.over_info;
            if ((overInfoList != null)) {
                List<MsgTWGameOverInfo>.Enumerator enumerator = overInfoList.GetEnumerator();
                while (enumerator.MoveNext()) {
                    MsgTWGameOverInfo item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Applies a protocol-buffer stream to an existing instance.
        /// </summary>
        private static MsgTWRoomGameOver Read(MsgTWRoomGameOver obj, ProtoReader reader) {
            // Reads the game-over message: consecutive field-1 entries are each parsed into a new
            // MsgTWGameOverInfo.
            for (int field = reader.ReadFieldHeader(); (field > 0); field = reader.ReadFieldHeader()) {
                SubItemToken token;
                switch (field) {
                    case 1:
                        if ((obj == null)) {
                            obj = new MsgTWRoomGameOver();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        List<MsgTWGameOverInfo> overInfoList = obj.over_info;
                        if ((overInfoList == null)) {
                            overInfoList = new List<MsgTWGameOverInfo>();
                        }
                        // The field number drives the TryReadFieldHeader loop for consecutive
                        // over_info entries.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            List<MsgTWGameOverInfo> target = overInfoList;
                            token = ProtoReader.StartSubItem(reader);
                            // Each entry is read from null, so entries are never merged into one
                            // another.
                            MsgTWGameOverInfo overInfo = SolnoVia.ProtobufSerializer.Read(((MsgTWGameOverInfo)(null)), reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(overInfo);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new MsgTWRoomGameOver();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty game-over message still yields a non-null instance.
            if ((obj == null)) {
                obj = new MsgTWRoomGameOver();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Writes room info: the room state, timing, the player list, ids, the game count and an
        /// optional private-room sub-message, in field order 1 to 7.
        /// </summary>
        private static void Write(MsgTWRoomInfo obj, ProtoWriter writer) {
            if (((object)(obj.GetType()) != typeof(MsgTWRoomInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgTWRoomInfo), obj.GetType());
            }
            // The state is written only when room_stateSpecified is true; with the flag cleared,
            // field 1 is left out entirely.
            if (obj.room_stateSpecified) {
                TTWRoomState roomState = obj.room_state;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Each enum member is mapped by name to a fixed wire number from 0 to 8, for
                // example ROOM_START writes 3. The wire number does not depend on the member's
                // underlying value, so a new member needs its own branch here.
                if ((roomState == TTWRoomState.ROOM_UNINITIALIZED)) {
                    ProtoWriter.WriteInt32(0, writer);
                }
                else if ((roomState == TTWRoomState.ROOM_CANCLE)) {
                    ProtoWriter.WriteInt32(1, writer);
                }
                else if ((roomState == TTWRoomState.ROOM_TICK)) {
                    ProtoWriter.WriteInt32(2, writer);
                }
                else if ((roomState == TTWRoomState.ROOM_START)) {
                    ProtoWriter.WriteInt32(3, writer);
                }
                else if ((roomState == TTWRoomState.SEAT_CARD)) {
                    ProtoWriter.WriteInt32(4, writer);
                }
                else if ((roomState == TTWRoomState.COMPARE_CARD)) {
                    ProtoWriter.WriteInt32(5, writer);
                }
                else if ((roomState == TTWRoomState.TIMES)) {
                    ProtoWriter.WriteInt32(6, writer);
                }
                else if ((roomState == TTWRoomState.SHOW_DOWN)) {
                    ProtoWriter.WriteInt32(7, writer);
                }
                else if ((roomState == TTWRoomState.GAME_OVER)) {
                    ProtoWriter.WriteInt32(8, writer);
                }
                else {
                    // Any other value, such as an integer cast to TTWRoomState that matches no
                    // branch, throws through ThrowEnumException. The field header has already been
                    // written when this happens.
                    ProtoWriter.ThrowEnumException(writer, roomState);
                }
            }
            if (obj.state_timeSpecified) {
                uint stateTime = obj.state_time;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(stateTime, writer);
            }
            // Each player is written as its own field-3 sub-item; a null list writes none.
            List<MsgTWPlayer> playerList = obj.player_list;
            if ((playerList != null)) {
                List<MsgTWPlayer>.Enumerator enumerator = playerList.GetEnumerator();
                while (enumerator.MoveNext()) {
                    MsgTWPlayer item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken playerToken = ProtoWriter.StartSubItem(item, writer);
                    SolnoVia.ProtobufSerializer.Write(item, writer);
                    ProtoWriter.EndSubItem(playerToken, writer);
                }
            }
            if (obj.action_idSpecified) {
                ulong actionId = obj.action_id;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(actionId, writer);
            }
            // room_id and action_id are both 64-bit unsigned varints and are written only when
            // their flags are set.
            if (obj.room_idSpecified) {
                ulong roomId = obj.room_id;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(roomId, writer);
            }
            if (obj.game_countSpecified) {
                uint gameCount = obj.game_count;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(gameCount, writer);
            }
            // private_room is a single optional sub-message: it is written under field 7 when
            // non-null and left out otherwise.
            MsgCreatePrivateRoom privateRoom = obj.private_room;
            if ((privateRoom != null)) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken privateRoomToken = ProtoWriter.StartSubItem(privateRoom, writer);
                SolnoVia.ProtobufSerializer.Write(privateRoom, writer);
                ProtoWriter.EndSubItem(privateRoomToken, writer);
            }
            // Extension data goes last, after field 7, so unknown fields read earlier are
            // preserved in the output.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
