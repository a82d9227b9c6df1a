/*
 * Encodes and decodes three card-game messages (a player, a room, and a room show-down) in the
 * protobuf wire format, as part of one type model class. Each Write method checks the exact
 * runtime type first. It then emits fields in ascending field-number order: optional scalars are
 * gated by their "Specified" flags, nested messages are length-delimited, and lists are written as
 * repeated entries. It ends by appending any retained unknown data. Each Read method loops over
 * field headers until the current message ends, creates the target object lazily, and merges each
 * field into it. Room and show-down recurse into the player methods, and the player methods
 * recurse into the card methods of the same class.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace SolnoVia
{

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Serializes one player message into the writer's current position. obj must be non-null,
        /// because its GetType call runs before anything else. Nested values recurse into other
        /// Write overloads of this class, chosen by the static type of the argument.
        /// </summary>
        private static void Write(MsgGDYPoskerPlayer obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance is rejected here rather than
            // silently losing its extra members, because this method knows only the declared
            // fields.
            if (obj.GetType() != typeof(MsgGDYPoskerPlayer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerPlayer), obj.GetType());
            // Reference-typed members have no Specified flag. A null player_base means the field
            // is left out entirely, and a non-null one is always written, even if all of its own
            // fields are unset.
            MsgPlayerInfo firstKey = obj.player_base;
            if (firstKey != null)
            {
                global::ProtoBuf.SubItemToken token_player_base;
                // The header packs the field number and wire type into one varint as (field << 3)
                // | type. Here that is (1 << 3) | 2 = 10, a single byte 0x0A, followed by the
                // length of the nested message.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region and returns a token. The same token
                // must be handed to EndSubItem after the nested Write, so the region's length can
                // be completed. Any nesting of these pairs must be strictly inner-to-outer.
                token_player_base = global::ProtoBuf.ProtoWriter.StartSubItem(firstKey, writer);
                Write(firstKey, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_player_base, writer);
            }
            // Presence is decided by the flag, not by the value. With stateSpecified true and
            // state 0, the field is still written as header 0x10 plus byte 0x00. With the flag
            // false, even a non-zero state is left out.
            if (obj.stateSpecified)
            {
                uint value_state = obj.state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Unsigned values use base-128 varints. For example, 300 becomes the two bytes
                // 0xAC 0x02, and any value below 128 takes one byte.
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_state, writer);
            }
            if (obj.hand_countSpecified)
            {
                uint value_hand_count = obj.hand_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_hand_count, writer);
            }
            // A null list writes nothing, and an empty list also writes nothing. A reader
            // therefore cannot tell the two apart.
            System.Collections.Generic.List<MsgGDYPoskerCardInfo> card_list = obj.card_list;
            if (card_list != null)
            {
                // The list's struct enumerator is used directly. Adding to or removing from
                // card_list while this loop runs makes MoveNext throw InvalidOperationException.
                System.Collections.Generic.List<MsgGDYPoskerCardInfo>.Enumerator en2 = card_list.GetEnumerator();
                try
                {
                    while (en2.MoveNext())
                    {
                        MsgGDYPoskerCardInfo oneCard_list = en2.Current;
                        {
                            global::ProtoBuf.SubItemToken token_card_list;
                            // Each card gets its own header, giving the repeated (unpacked) form:
                            // three cards produce three separate field-4 entries, each with header
                            // byte 0x22 and its own length. Null elements are not skipped; they
                            // are passed on to StartSubItem and Write like any other entry.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                            token_card_list = global::ProtoBuf.ProtoWriter.StartSubItem(oneCard_list, writer);
                            Write(oneCard_list, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token_card_list, writer);
                        }
                    }
                }
                finally
                {
                    // Disposing in finally releases the enumerator even if a nested Write throws
                    // partway through the list. The entries written before the throw stay in the
                    // writer.
                    en2.Dispose();
                }
            }
            if (obj.seatsSpecified)
            {
                uint value_seats = obj.seats;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_seats, writer);
            }
            if (obj.zhadan_countSpecified)
            {
                uint value_zhadan_count = obj.zhadan_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_zhadan_count, writer);
            }
            if (obj.scoreSpecified)
            {
                // score is a signed 64-bit value written as a plain varint, not zigzag. Small
                // positive scores stay short, but any negative score, even -1, takes the full ten
                // bytes.
                long value_score = obj.score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value_score, writer);
            }
            if (obj.show_down_scoreSpecified)
            {
                long value_show_down_score = obj.show_down_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(value_show_down_score, writer);
            }
            // Field numbering jumps from 8 to 10 here. This writer never produces a field 9 for a
            // player, and the matching Read has no case for 9.
            if (obj.PersonalMultipleSpecified)
            {
                uint value_PersonalMultiple = obj.PersonalMultiple;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_PersonalMultiple, writer);
            }
            if (obj.SurplusCardSpecified)
            {
                uint value_SurplusCard = obj.SurplusCard;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_SurplusCard, writer);
            }
            if (obj.publicMultipleSpecified)
            {
                uint value_publicMultiple = obj.publicMultiple;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_publicMultiple, writer);
            }
            if (obj.currentroundSpecified)
            {
                uint value_currentround = obj.currentround;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_currentround, writer);
            }
            if (obj.roundmultipleSpecified)
            {
                uint value_roundmultiple = obj.roundmultiple;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_roundmultiple, writer);
            }
            // Unknown fields that Read kept on obj are emitted after all known ones. A message
            // decoded and written back therefore keeps data this code does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a player message, or merges it into obj when obj is non-null. The return value
        /// is the object filled in, which is a new instance when obj was null. The caller must have
        /// positioned the reader inside the message, which is normally done through StartSubItem.
        /// </summary>
        private static MsgGDYPoskerPlayer Read(MsgGDYPoskerPlayer obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns a value of zero or less once the current message or sub-item
            // is used up. That ends the loop, so only this message's fields are consumed, never
            // the parent's fields that follow it.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created only once the first field arrives. NoteObject
                            // registers the new instance with the reader before its fields are
                            // filled in.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            MsgPlayerInfo oldKey_player_base = obj.player_base;
                            global::ProtoBuf.SubItemToken token_player_base = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The existing player_base, possibly null, is passed in, so a second
                            // field-1 occurrence merges into the first instead of replacing it.
                            // This matches protobuf's rule that repeated singular messages merge.
                            MsgPlayerInfo newKey_player_base = Read(oldKey_player_base, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_player_base, reader);
                            // Only a non-null result overwrites the property. A Read that yields
                            // nothing leaves the earlier value in place.
                            if (newKey_player_base != null)
                            {
                                obj.player_base = newKey_player_base;
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_state = reader.ReadUInt32();
                            obj.state = value_state;
                            // Setting the flag records presence. Without it, the Write method
                            // above would drop the value on the next round trip, even though it
                            // was present on the wire.
                            obj.stateSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_hand_count = reader.ReadUInt32();
                            obj.hand_count = value_hand_count;
                            obj.hand_countSpecified = true;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            System.Collections.Generic.List<MsgGDYPoskerCardInfo> card_list = obj.card_list;
                            // The field number is captured before the loop, because
                            // TryReadFieldHeader needs it to recognise further entries of the same
                            // list.
                            int fieldNumber_card_list = reader.FieldNumber;
                            // When the object has no list yet, a new one is created to collect the
                            // entries read below.
                            if (card_list == null) card_list = new System.Collections.Generic.List<MsgGDYPoskerCardInfo>();
                            // Entries are read as a run: after each element, TryReadFieldHeader
                            // consumes the next header only if it is also field 4, and otherwise
                            // leaves it for the outer switch. A field-4 run that resumes after
                            // other fields enters this case again and appends to obj.card_list, if
                            // one exists.
                            do
                            {
                                global::ProtoBuf.SubItemToken token_card_list = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element starts from null, so every entry becomes a fresh
                                // card object and is never merged with a neighbour.
                                MsgGDYPoskerCardInfo newKey_card_list = Read((MsgGDYPoskerCardInfo)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_card_list, reader);
                                card_list.Add(newKey_card_list);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber_card_list));
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_seats = reader.ReadUInt32();
                            obj.seats = value_seats;
                            obj.seatsSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_zhadan_count = reader.ReadUInt32();
                            obj.zhadan_count = value_zhadan_count;
                            obj.zhadan_countSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            long value_score = reader.ReadInt64();
                            obj.score = value_score;
                            obj.scoreSpecified = true;
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            long value_show_down_score = reader.ReadInt64();
                            obj.show_down_score = value_show_down_score;
                            obj.show_down_scoreSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_PersonalMultiple = reader.ReadUInt32();
                            obj.PersonalMultiple = value_PersonalMultiple;
                            obj.PersonalMultipleSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_SurplusCard = reader.ReadUInt32();
                            obj.SurplusCard = value_SurplusCard;
                            obj.SurplusCardSpecified = true;
                            continue;
                        }
                    case 12:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_publicMultiple = reader.ReadUInt32();
                            obj.publicMultiple = value_publicMultiple;
                            obj.publicMultipleSpecified = true;
                            continue;
                        }
                    case 13:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_currentround = reader.ReadUInt32();
                            obj.currentround = value_currentround;
                            obj.currentroundSpecified = true;
                            continue;
                        }
                    case 14:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            uint value_roundmultiple = reader.ReadUInt32();
                            obj.roundmultiple = value_roundmultiple;
                            obj.roundmultipleSpecified = true;
                            continue;
                        }
                    // Any unrecognised number is stored as extension data on obj, including 9,
                    // which is absent from this switch. The Write method emits that data again
                    // through AppendExtensionData.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still yields a new
            // empty player rather than null. This means callers and list loops never receive null
            // from this method.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerPlayer(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes a room, including its full player list and two optional nested messages. The
        /// same rules as the player writer apply: obj must be non-null and of the exact type,
        /// fields are written in ascending order, and unknown data is appended last.
        /// </summary>
        private static void Write(MsgGDYPoskerRoom obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerRoom)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerRoom), obj.GetType());
            if (obj.room_stateSpecified)
            {
                global::SolnoVia.TGDYPoskerState value_room_state = obj.room_state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // The state is translated member by member into fixed wire numbers 0 to 7, not
                // cast. The read side compares against each member's numeric value, so a round
                // trip depends on those values matching the numbers written here.
                switch (value_room_state)
                {
                    case global::SolnoVia.TGDYPoskerState.Discard:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Ready:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Open:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.DealFinish:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Idle:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Banker:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Outcard:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.GameOver:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    default:
                        // A value outside the eight named members, for example one produced by
                        // casting an arbitrary integer to the enum, throws at this point. By then
                        // the field header has already been written, so the output is incomplete.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value_room_state);
                        break;
                }
            }
            if (obj.state_timeSpecified)
            {
                uint value_state_time = obj.state_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_state_time, writer);
            }
            // Each player is written as its own length-delimited field-3 entry by recursing into
            // the player writer above. A room with four players therefore carries four separate
            // field-3 records, each containing that player's cards.
            System.Collections.Generic.List<MsgGDYPoskerPlayer> player_list = obj.player_list;
            if (player_list != null)
            {
                System.Collections.Generic.List<MsgGDYPoskerPlayer>.Enumerator en5 = player_list.GetEnumerator();
                try
                {
                    while (en5.MoveNext())
                    {
                        MsgGDYPoskerPlayer onePlayer_list = en5.Current;
                        {
                            global::ProtoBuf.SubItemToken token_player_list;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            token_player_list = global::ProtoBuf.ProtoWriter.StartSubItem(onePlayer_list, writer);
                            Write(onePlayer_list, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token_player_list, writer);
                        }
                    }
                }
                finally
                {
                    en5.Dispose();
                }
            }
            if (obj.action_idSpecified)
            {
                ulong value_action_id = obj.action_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // Identifiers are 64-bit unsigned varints, taking one to ten bytes depending on
                // size. For example, a room_id of 1,000,000 needs three bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt64(value_action_id, writer);
            }
            if (obj.room_idSpecified)
            {
                ulong value_room_id = obj.room_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(value_room_id, writer);
            }
            if (obj.game_countSpecified)
            {
                uint value_game_count = obj.game_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_game_count, writer);
            }
            // The nested room settings are written only when present. There is no flag for this
            // field; a null reference is the only way to leave it out.
            MsgCreatePrivateRoom oldVal_private_room = obj.private_room;
            if (oldVal_private_room != null)
            {
                global::ProtoBuf.SubItemToken token_private_room;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token_private_room = global::ProtoBuf.ProtoWriter.StartSubItem(oldVal_private_room, writer);
                Write(oldVal_private_room, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_private_room, writer);
            }
            // The last played hand is handled in the same way as private_room: written as a
            // length-delimited field 8 when non-null, and omitted otherwise.
            MsgGDYPoskerUserOutCard last_outcard = obj.last_outcard;
            if (last_outcard != null)
            {
                global::ProtoBuf.SubItemToken token_last_outcard;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                token_last_outcard = global::ProtoBuf.ProtoWriter.StartSubItem(last_outcard, writer);
                Write(last_outcard, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_last_outcard, writer);
            }
            if (obj.LaiZiValueSpecified)
            {
                uint value_LaiZiValue = obj.LaiZiValue;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_LaiZiValue, writer);
            }
            if (obj.currentbankerSpecified)
            {
                uint value_currentbanker = obj.currentbanker;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_currentbanker, writer);
            }
            if (obj.wikSpecified)
            {
                uint value_wik = obj.wik;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_wik, writer);
            }
            // Keeps round-trip fidelity for rooms by writing any unknown fields captured during an
            // earlier Read after all the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes a room or merges one into obj, with the same lazy creation and end-of-message
        /// rules as the player reader. Nested players, room settings and last played hand are each
        /// decoded by their own Read overload within their length-delimited region.
        /// </summary>
        private static MsgGDYPoskerRoom Read(MsgGDYPoskerRoom obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            // Enums arrive as signed 32-bit varints and are checked against the
                            // known members before being stored. Reading, for example, 6 produces
                            // Outcard only if that member's numeric value is 6.
                            int enumValue = reader.ReadInt32();
                            // The variable starts at the enum's zero value, but every path either
                            // assigns a named member or throws. The default value is therefore
                            // never stored on obj.
                            global::SolnoVia.TGDYPoskerState value_room_state = default(global::SolnoVia.TGDYPoskerState);
                            switch (enumValue)
                            {
                                case (int)global::SolnoVia.TGDYPoskerState.Discard: value_room_state = global::SolnoVia.TGDYPoskerState.Discard; break;
                                case (int)global::SolnoVia.TGDYPoskerState.Ready: value_room_state = global::SolnoVia.TGDYPoskerState.Ready; break;
                                case (int)global::SolnoVia.TGDYPoskerState.Open: value_room_state = global::SolnoVia.TGDYPoskerState.Open; break;
                                case (int)global::SolnoVia.TGDYPoskerState.DealFinish: value_room_state = global::SolnoVia.TGDYPoskerState.DealFinish; break;
                                case (int)global::SolnoVia.TGDYPoskerState.Idle: value_room_state = global::SolnoVia.TGDYPoskerState.Idle; break;
                                case (int)global::SolnoVia.TGDYPoskerState.Banker: value_room_state = global::SolnoVia.TGDYPoskerState.Banker; break;
                                case (int)global::SolnoVia.TGDYPoskerState.Outcard: value_room_state = global::SolnoVia.TGDYPoskerState.Outcard; break;
                                case (int)global::SolnoVia.TGDYPoskerState.GameOver: value_room_state = global::SolnoVia.TGDYPoskerState.GameOver; break;
                                // Any integer that matches no member, such as 42, throws instead
                                // of being kept as extension data. A room carrying a newer state
                                // value cannot be read by this code.
                                default: reader.ThrowEnumException(typeof(global::SolnoVia.TGDYPoskerState), enumValue); break;
                            }
                            obj.room_state = value_room_state;
                            obj.room_stateSpecified = true;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            uint value_state_time = reader.ReadUInt32();
                            obj.state_time = value_state_time;
                            obj.state_timeSpecified = true;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            // This uses the same run-based list reading as the card list. Every
                            // player entry is decoded from scratch by recursing with a null start,
                            // so players are never merged with each other.
                            System.Collections.Generic.List<MsgGDYPoskerPlayer> player_list = obj.player_list;
                            // The list's field number, 3, is captured before reading, so
                            // TryReadFieldHeader can keep consuming adjacent player entries.
                            int fieldNumber_player_list = reader.FieldNumber;
                            if (player_list == null) player_list = new System.Collections.Generic.List<MsgGDYPoskerPlayer>();
                            do
                            {
                                global::ProtoBuf.SubItemToken token_player_list = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                MsgGDYPoskerPlayer newKey_player_list = Read((MsgGDYPoskerPlayer)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_player_list, reader);
                                player_list.Add(newKey_player_list);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber_player_list));
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            ulong value_action_id = reader.ReadUInt64();
                            obj.action_id = value_action_id;
                            obj.action_idSpecified = true;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            ulong value_room_id = reader.ReadUInt64();
                            obj.room_id = value_room_id;
                            obj.room_idSpecified = true;
                            continue;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            uint value_game_count = reader.ReadUInt32();
                            obj.game_count = value_game_count;
                            obj.game_countSpecified = true;
                            continue;
                        }
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            // The existing private_room instance is merged into by the nested Read
                            // rather than being replaced. An assignment happens only when that
                            // Read returns a non-null object.
                            MsgCreatePrivateRoom oldKey_private_room = obj.private_room;
                            global::ProtoBuf.SubItemToken token_private_room = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            MsgCreatePrivateRoom newKey_private_room = Read(oldKey_private_room, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_private_room, reader);
                            if (newKey_private_room != null)
                            {
                                obj.private_room = newKey_private_room;
                            }
                            continue;
                        }
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            // last_outcard follows the same merge-then-assign pattern, so repeated
                            // field-8 entries are combined into one object.
                            MsgGDYPoskerUserOutCard oldKey_last_outcard = obj.last_outcard;
                            global::ProtoBuf.SubItemToken token_last_outcard = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            MsgGDYPoskerUserOutCard newKey_last_outcard = Read(oldKey_last_outcard, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_last_outcard, reader);
                            if (newKey_last_outcard != null)
                            {
                                obj.last_outcard = newKey_last_outcard;
                            }
                            continue;
                        }
                    case 9:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            uint value_LaiZiValue = reader.ReadUInt32();
                            obj.LaiZiValue = value_LaiZiValue;
                            obj.LaiZiValueSpecified = true;
                            continue;
                        }
                    case 10:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            uint value_currentbanker = reader.ReadUInt32();
                            obj.currentbanker = value_currentbanker;
                            obj.currentbankerSpecified = true;
                            continue;
                        }
                    case 11:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            uint value_wik = reader.ReadUInt32();
                            obj.wik = value_wik;
                            obj.wikSpecified = true;
                            continue;
                        }
                    // Unrecognised field numbers, anything above 11 for example, are stored on the
                    // room as extension data rather than being discarded.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
                            reader.AppendExtensionData(obj);
                            continue;
                        }
                }
            }
            // An empty room message still yields a new, non-null room object with every Specified
            // flag false and no lists.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new MsgGDYPoskerRoom(), reader);
            return obj;
        }
        /// <summary>
        /// Serializes the end-of-game room snapshot. It shares the state mapping and player
        /// encoding with the room writer, but its field numbers differ: room_id is field 4 here but
        /// 5 in a room, and game_count is field 5 here but 6 there. The two messages cannot be
        /// decoded with each other's readers.
        /// </summary>
        private static void Write(MsgGDYPoskerRoomShowDown obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgGDYPoskerRoomShowDown)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGDYPoskerRoomShowDown), obj.GetType());
            if (obj.room_stateSpecified)
            {
                global::SolnoVia.TGDYPoskerState value_room_state = obj.room_state;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // The state mapping is the same one used for rooms: members go to fixed numbers 0
                // to 7, and any other value throws after the field-1 header has already been
                // written.
                switch (value_room_state)
                {
                    case global::SolnoVia.TGDYPoskerState.Discard:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Ready:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Open:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.DealFinish:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Idle:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Banker:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.Outcard:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::SolnoVia.TGDYPoskerState.GameOver:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value_room_state);
                        break;
                }
            }
            if (obj.state_timeSpecified)
            {
                uint value_state_time = obj.state_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_state_time, writer);
            }
            // Players are written exactly as in the room writer, each as a separate field-3 entry
            // that recurses into the player Write method.
            System.Collections.Generic.List<MsgGDYPoskerPlayer> player_list = obj.player_list;
            if (player_list != null)
            {
                System.Collections.Generic.List<MsgGDYPoskerPlayer>.Enumerator en6 = player_list.GetEnumerator();
                try
                {
                    while (en6.MoveNext())
                    {
                        MsgGDYPoskerPlayer onePlayer_list = en6.Current;
                        {
                            global::ProtoBuf.SubItemToken token_player_list;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                            token_player_list = global::ProtoBuf.ProtoWriter.StartSubItem(onePlayer_list, writer);
                            Write(onePlayer_list, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token_player_list, writer);
                        }
                    }
                }
                finally
                {
                    en6.Dispose();
                }
            }
            // Here room_id uses field number 4. A reader expecting the room layout would see this
            // value as action_id.
            if (obj.room_idSpecified)
            {
                ulong value_room_id = obj.room_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt64(value_room_id, writer);
            }
            if (obj.game_countSpecified)
            {
                uint value_game_count = obj.game_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_game_count, writer);
            }
            // This time value is a 32-bit unsigned varint written only when its flag is set. A
            // value of 0 is still written if the flag is true.
            if (obj.timeSpecified)
            {
                uint value_time = obj.time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(value_time, writer);
            }
            // The per-player results list follows the same rules as the other lists. A null or
            // empty list writes nothing, each element gets its own field-7 header, and the list
            // must not change while it is being written.
            System.Collections.Generic.List<MsgGDYPoskerGameOverInfo> over_info = obj.over_info;
            if (over_info != null)
            {
                System.Collections.Generic.List<MsgGDYPoskerGameOverInfo>.Enumerator en7 = over_info.GetEnumerator();
                try
                {
                    while (en7.MoveNext())
                    {
                        MsgGDYPoskerGameOverInfo oneOver_info = en7.Current;
                        {
                            global::ProtoBuf.SubItemToken token_over_info;
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                            token_over_info = global::ProtoBuf.ProtoWriter.StartSubItem(oneOver_info, writer);
                            // Each result entry is encoded by the Write overload for its type
                            // elsewhere in this class, inside its own length-delimited region.
                            Write(oneOver_info, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token_over_info, writer);
                        }
                    }
                }
                finally
                {
                    en7.Dispose();
                }
            }
            // As in the other writers, retained unknown fields go last, after field 7.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
