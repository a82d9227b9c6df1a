/*
 * Converts five blackjack and black-list message types to and from the protobuf wire format,
 * inside a protobuf-net TypeModel. Each type has a Write that emits its present fields in
 * ascending field-number order. Each type also has a Read that loops over field headers,
 * dispatching on the number, until the enclosing message or sub-item ends. Nested and repeated
 * message fields are framed with StartSubItem/EndSubItem and handed to the matching overload, so
 * room info recurses into player info, which recurses into pours and cards. Unrecognised fields
 * are kept as extension data on read and written back out after the known fields.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace SolnoVia {

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Writes a player record as fields 1 to 10. A reference field is emitted only when it is
        /// non-null, and a scalar only when its Specified flag is set, so an unset field adds no
        /// bytes. The same rule lets a false flag or zero coin still be sent when it is marked as
        /// specified.
        /// </summary>
        private static void Write(global::SolnoVia.MsgBlackjackPlayerInfo obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived class goes to
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if(((object)obj).GetType() != typeof(global::SolnoVia.MsgBlackjackPlayerInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgBlackjackPlayerInfo), ((object)obj).GetType());
            }
            // player_base is field 1, a length-delimited sub-message. A null value writes nothing,
            // and the reader then leaves player_base untouched.
            global::SolnoVia.MsgPlayerInfo playerBase = obj.player_base;
            // One token variable serves every sub-item below because each StartSubItem is closed
            // by its EndSubItem before the next one opens. The pairs must stay properly nested for
            // the length prefixes to come out right.
            ProtoBuf.SubItemToken token;
            if(playerBase != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(playerBase, writer);
                Write(playerBase, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            {
                // pour is a repeated message field. Each element gets its own field-2 header and
                // its own length-delimited body, so a null list and an empty list both produce no
                // bytes.
                global::System.Collections.Generic.List<MsgPour> list = obj.pour;
                if(list != null)
                {
                    foreach (var pour in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        // The nested Write call fills the sub-item body. EndSubItem then fixes up
                        // its length, so the element must be fully written before the token is
                        // closed.
                        token = ProtoBuf.ProtoWriter.StartSubItem(pour, writer);
                        Write(pour, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // hand_cards is field 3, written one header per card. For two cards the output holds
            // two field-3 entries in list order, and the reader appends them in that same order.
            global::System.Collections.Generic.List<MsgBlackJackCard> handCards = obj.hand_cards;
            if(handCards != null)
            {
                foreach (var card in handCards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
                    Write(card, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // The Specified flag, not the value, decides presence. hand_cards_stop = false with
            // the flag set is written as field 4 with varint 0, while a clear flag omits the field
            // entirely.
            if(obj.hand_cards_stopSpecified)
            {
                bool handCardsStop = obj.hand_cards_stop;
                // Booleans travel as varints, 1 for true and 0 for false, under wire type Variant.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(handCardsStop, writer);
            }
            if(obj.hand_cards_doubleSpecified)
            {
                bool handCardsDouble = obj.hand_cards_double;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(handCardsDouble, writer);
            }
            // split_cards mirrors hand_cards but uses field 6, with fields 7 and 8 carrying its
            // two flags.
            global::System.Collections.Generic.List<MsgBlackJackCard> splitCards = obj.split_cards;
            if(splitCards != null)
            {
                foreach (var card in splitCards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
                    Write(card, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if(obj.split_cards_stopSpecified)
            {
                bool splitCardsStop = obj.split_cards_stop;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(splitCardsStop, writer);
            }
            if(obj.split_cards_doubleSpecified)
            {
                bool splitCardsDouble = obj.split_cards_double;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(splitCardsDouble, writer);
            }
            if(obj.is_buy_surrenderSpecified)
            {
                bool isBuySurrender = obj.is_buy_surrender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isBuySurrender, writer);
            }
            // challenge_coin is written as a plain int64 varint with no zigzag step. A negative
            // amount therefore takes ten bytes on the wire, while a small positive one such as 500
            // takes two.
            if(obj.challenge_coinSpecified)
            {
                long challengeCoin = obj.challenge_coin;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(challengeCoin, writer);
            }
            // Unknown fields that Read stored on the object are appended after fields 1 to 10, so
            // a message from a newer schema round-trips without losing them.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a player record into obj when one is supplied, merging into its current values, or
        /// into a new instance created on the first field. Passing null is how list elements are
        /// read, so each one becomes a separate object. The result is never null: an empty body
        /// still yields a fresh instance.
        /// </summary>
        private static global::SolnoVia.MsgBlackjackPlayerInfo Read(global::SolnoVia.MsgBlackjackPlayerInfo obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may arrive in any order and any number of times.
            while((field = reader.ReadFieldHeader()) > 0)
            {
                // The nested tests route fields 2 to 10 and unknown numbers inside this branch.
                // Field 1 falls through past the continue to the player_base code at the bottom of
                // the loop.
                if(field != 1)
                {
                    if(field != 2)
                    {
                        if(field != 3)
                        {
                            if(field != 4)
                            {
                                if(field != 5)
                                {
                                    if(field != 6)
                                    {
                                        if(field != 7)
                                        {
                                            if(field != 8)
                                            {
                                                if(field != 9)
                                                {
                                                    if(field != 10)
                                                    {
                                                        // Any number outside 1 to 10 is stored as extension
                                                        // data, not skipped, so Write can emit it again
                                                        // later.
                                                        if((object)obj == null)
                                                        {
                                                            // The object is created lazily, at the first field
                                                            // that needs it. NoteObject registers the new
                                                            // instance with the reader straight after
                                                            // construction, before any of its fields are filled.
                                                            obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        reader.AppendExtensionData(obj);
                                                    }
                                                    else
                                                    {
                                                        if((object)obj == null)
                                                        {
                                                            obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                        }
                                                        // Setting challenge_coinSpecified alongside the
                                                        // value marks the field as present, so a later Write
                                                        // sends it back even when the coin is 0.
                                                        long coin = reader.ReadInt64();
                                                        obj.challenge_coin = coin;
                                                        obj.challenge_coinSpecified = true;
                                                    }
                                                }
                                                else
                                                {
                                                    if((object)obj == null)
                                                    {
                                                        obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                    }
                                                    // Each flag field is read the same way. A later
                                                    // occurrence of the same number simply overwrites
                                                    // the earlier value, following the protobuf
                                                    // last-one-wins rule for scalars.
                                                    bool value = reader.ReadBoolean();
                                                    obj.is_buy_surrender = value;
                                                    obj.is_buy_surrenderSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if((object)obj == null)
                                                {
                                                    obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                }
                                                bool value = reader.ReadBoolean();
                                                obj.split_cards_double = value;
                                                obj.split_cards_doubleSpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if((object)obj == null)
                                            {
                                                obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                            }
                                            bool value = reader.ReadBoolean();
                                            obj.split_cards_stop = value;
                                            obj.split_cards_stopSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if((object)obj == null)
                                        {
                                            obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // Cards for field 6 are collected here, one sub-message
                                        // per entry.
                                        global::System.Collections.Generic.List<MsgBlackJackCard> list = obj.split_cards;
                                        if(list == null)
                                        {
                                            list = new global::System.Collections.Generic.List<MsgBlackJackCard>();
                                        }
                                        // The current field number is captured so the loop below
                                        // only continues while the very next header repeats it.
                                        int fieldNumber = reader.FieldNumber;
                                        // The first entry's header was already consumed by the
                                        // outer ReadFieldHeader, hence do-while.
                                        // TryReadFieldHeader consumes the following header only
                                        // when it is field 6 again, otherwise it leaves it for the
                                        // outer loop. Example: headers 6,6,7 read two cards here,
                                        // then field 7 is dispatched normally.
                                        do
                                        {
                                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                            // Each card is read with a null target so every entry
                                            // becomes its own instance rather than merging into a
                                            // previous one.
                                            global::SolnoVia.MsgBlackJackCard card = Read((global::SolnoVia.MsgBlackJackCard)null, reader);
                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            list.Add(card);
                                        }
                                        while(reader.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if((object)obj == null)
                                    {
                                        obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    bool value = reader.ReadBoolean();
                                    obj.hand_cards_double = value;
                                    obj.hand_cards_doubleSpecified = true;
                                }
                            }
                            else
                            {
                                if((object)obj == null)
                                {
                                    obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                // hand_cards_stop and its Specified flag are set together so
                                // presence survives a read-then-write cycle.
                                bool value = reader.ReadBoolean();
                                obj.hand_cards_stop = value;
                                obj.hand_cards_stopSpecified = true;
                            }
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            global::System.Collections.Generic.List<MsgBlackJackCard> list = obj.hand_cards;
                            if(list == null)
                            {
                                list = new global::System.Collections.Generic.List<MsgBlackJackCard>();
                            }
                            // Same batching as field 6. A run of consecutive field-3 entries is
                            // read in one pass, and a field-3 entry that appears later, after
                            // another field, re-enters this branch.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::SolnoVia.MsgBlackJackCard card = Read((global::SolnoVia.MsgBlackJackCard)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(card);
                            }
                            while(reader.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Collections.Generic.List<MsgPour> list = obj.pour;
                        if(list == null)
                        {
                            list = new global::System.Collections.Generic.List<MsgPour>();
                        }
                        // pour entries are batched the same way. Each is decoded by the MsgPour
                        // overload into a new object.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::SolnoVia.MsgPour pour = Read((global::SolnoVia.MsgPour)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(pour);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                    }
                    // Skips the field-1 handling below, which is only reached when field equals 1.
                    continue;
                }
                if((object)obj == null)
                {
                    obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The existing player_base is passed in, so if field 1 appears more than once the
                // later bodies merge into the same instance. This follows the protobuf rule for
                // repeated singular sub-messages.
                global::SolnoVia.MsgPlayerInfo playerBase = obj.player_base;
                var baseToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                // StartSubItem limits the nested Read to this field's length, so its inner loop
                // stops at the sub-message boundary instead of running into the parent's fields.
                playerBase = Read(playerBase, reader);
                ProtoBuf.ProtoReader.EndSubItem(baseToken, reader);
                // The result replaces player_base only when non-null. Since that Read always
                // returns an instance, the field ends up set after any field-1 entry.
                global::SolnoVia.MsgPlayerInfo result = playerBase;
                if(result != null)
                {
                    obj.player_base = result;
                }
            }
            // An empty body, with no fields at all, still produces an object, so callers never
            // receive null from this method.
            if((object)obj == null)
            {
                obj = new global::SolnoVia.MsgBlackjackPlayerInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes the pour list message, whose only known field is the repeated pour_list on number
        /// 1, followed by any extension data.
        /// </summary>
        private static void Write(global::SolnoVia.MsgBlackJackPourList obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::SolnoVia.MsgBlackJackPourList))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgBlackJackPourList), ((object)obj).GetType());
            }
            {
                // Each pour becomes its own field-1 sub-message. A null or empty list leaves only
                // the extension data, possibly nothing at all.
                global::System.Collections.Generic.List<MsgPour> list = obj.pour_list;
                if(list != null)
                {
                    foreach (var pour in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(pour, writer);
                        Write(pour, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads a pour list. The body is either a run of field-1 pour sub-messages or unknown
        /// fields, which are stored as extension data.
        /// </summary>
        private static global::SolnoVia.MsgBlackJackPourList Read(global::SolnoVia.MsgBlackJackPourList obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field != 1)
                {
                    if((object)obj == null)
                    {
                        obj = new global::SolnoVia.MsgBlackJackPourList();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if((object)obj == null)
                    {
                        obj = new global::SolnoVia.MsgBlackJackPourList();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::System.Collections.Generic.List<MsgPour> list = obj.pour_list;
                    if(list == null)
                    {
                        list = new global::System.Collections.Generic.List<MsgPour>();
                    }
                    // Consecutive field-1 entries are read in one do-while pass. Example: three
                    // pours in a row are decoded here before control returns to the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null target makes every pour a new object, decoded by the MsgPour
                        // overload inside the sub-item bounds.
                        global::SolnoVia.MsgPour pour = Read((global::SolnoVia.MsgPour)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(pour);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber));
                }
            }
            // Guarantees a non-null result even when the body held no fields.
            if((object)obj == null)
            {
                obj = new global::SolnoVia.MsgBlackJackPourList();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes room info as fields 1 to 8: the state enum, the remaining time, the dealer-side
        /// player record, the player list, seat ids, round, room id and the base room info.
        /// </summary>
        private static void Write(global::SolnoVia.MsgBlackjackRoomInfo obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::SolnoVia.MsgBlackjackRoomInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgBlackjackRoomInfo), ((object)obj).GetType());
            }
            // The enum is translated member by member into fixed wire numbers 0 to 8. The wire
            // format therefore does not depend on the C# underlying values of TBlackJackState.
            if(obj.room_stateSpecified)
            {
                TBlackJackState roomState = obj.room_state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                TBlackJackState state = roomState;
                // Worked mapping: TBjStateUnstart writes 0, TBjStatePlayerOp writes 4 and
                // TBjStateWait writes 8. Read applies the reverse table, so each of the nine
                // members round-trips to itself.
                if(state == global::SolnoVia.TBlackJackState.TBjStateUnstart)
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                }
                else
                {
                    if(state == global::SolnoVia.TBlackJackState.TBjStateRoundInit)
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    }
                    else
                    {
                        if(state == global::SolnoVia.TBlackJackState.TBjStatePourWait)
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        }
                        else
                        {
                            if(state == global::SolnoVia.TBlackJackState.TBjStateHandCard)
                            {
                                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                            }
                            else
                            {
                                if(state == global::SolnoVia.TBlackJackState.TBjStatePlayerOp)
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                                }
                                else
                                {
                                    if(state == global::SolnoVia.TBlackJackState.TBjStateMakeOp)
                                    {
                                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                                    }
                                    else
                                    {
                                        if(state == global::SolnoVia.TBlackJackState.TBjStateRoundClear)
                                        {
                                            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                                        }
                                        else
                                        {
                                            if(state == global::SolnoVia.TBlackJackState.TBjStateSettle)
                                            {
                                                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                                            }
                                            else
                                            {
                                                if(state == global::SolnoVia.TBlackJackState.TBjStateWait)
                                                {
                                                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                                                }
                                                else
                                                {
                                                    // A value that matches none of the nine named
                                                    // members, for example one cast from an arbitrary
                                                    // int, is handed to ThrowEnumException instead of
                                                    // being written.
                                                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, state);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // sur_time is an int64 varint sent only when sur_timeSpecified is set, so a zero time
            // can still be sent explicitly.
            if(obj.sur_timeSpecified)
            {
                long surTime = obj.sur_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt64(surTime, writer);
            }
            // makers uses the player record layout, nested as field 3 through the
            // MsgBlackjackPlayerInfo Write above.
            global::SolnoVia.MsgBlackjackPlayerInfo makers = obj.makers;
            if(makers != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(makers, writer);
                Write(makers, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            {
                // Each player in player_list is a separate field-4 sub-message. Any pours and
                // cards inside it nest one level deeper.
                global::System.Collections.Generic.List<MsgBlackjackPlayerInfo> list = obj.player_list;
                if(list != null)
                {
                    foreach (var player in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
                        Write(player, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                // Seats are written unpacked: every id gets its own field-5 header and varint.
                // Example: seats {7, 9} produce two field-5 entries, not one length-prefixed
                // block.
                global::System.Collections.Generic.List<ulong> list = obj.seats;
                if(list != null)
                {
                    foreach (var seat in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                        ulong value = seat;
                        ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
                    }
                }
            }
            // round is written as an unsigned 32-bit varint, only when roundSpecified is set.
            if(obj.roundSpecified)
            {
                uint round = obj.round;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(round, writer);
            }
            if(obj.room_idSpecified)
            {
                ulong roomId = obj.room_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(roomId, writer);
            }
            // room_info goes out as field 8, its body produced by the MsgBaseRoomInfo Write
            // overload of this class.
            global::SolnoVia.MsgBaseRoomInfo roomInfo = obj.room_info;
            if(roomInfo != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                var token = ProtoBuf.ProtoWriter.StartSubItem(roomInfo, writer);
                Write(roomInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads room info, merging into obj when given or into an instance created on the first
        /// field, and never returns null. Nested records for fields 3, 4 and 8 are decoded by their
        /// own overloads within sub-item bounds.
        /// </summary>
        private static global::SolnoVia.MsgBlackjackRoomInfo Read(global::SolnoVia.MsgBlackjackRoomInfo obj, ProtoBuf.ProtoReader reader)
        {
            // state lives outside the loop and starts at the enum default. Each field-1 entry sets
            // it from the wire value before it is copied into room_state.
            TBlackJackState state = default(TBlackJackState);
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field != 1)
                {
                    if(field != 2)
                    {
                        if(field != 3)
                        {
                            if(field != 4)
                            {
                                if(field != 5)
                                {
                                    if(field != 6)
                                    {
                                        if(field != 7)
                                        {
                                            if(field != 8)
                                            {
                                                // Unrecognised field numbers are kept as extension
                                                // data so they are written again by Write.
                                                if((object)obj == null)
                                                {
                                                    obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                }
                                                reader.AppendExtensionData(obj);
                                            }
                                            else
                                            {
                                                if((object)obj == null)
                                                {
                                                    obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                                }
                                                // The current room_info is passed as the merge
                                                // target, so repeated field-8 bodies accumulate into
                                                // one instance. It is replaced only by a non-null
                                                // result.
                                                global::SolnoVia.MsgBaseRoomInfo roomInfo = obj.room_info;
                                                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                                roomInfo = Read(roomInfo, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                                global::SolnoVia.MsgBaseRoomInfo readRoomInfo = roomInfo;
                                                if(readRoomInfo != null)
                                                {
                                                    obj.room_info = readRoomInfo;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if((object)obj == null)
                                            {
                                                obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                            }
                                            // room_id and its Specified flag are set together, so
                                            // presence is kept even for id 0.
                                            ulong roomId = reader.ReadUInt64();
                                            obj.room_id = roomId;
                                            obj.room_idSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if((object)obj == null)
                                        {
                                            obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                        }
                                        // round is read as a uint32 varint and marked present.
                                        uint round = reader.ReadUInt32();
                                        obj.round = round;
                                        obj.roundSpecified = true;
                                    }
                                }
                                else
                                {
                                    if((object)obj == null)
                                    {
                                        obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    // Seat ids for field 5 are collected here, one ulong per wire
                                    // value.
                                    global::System.Collections.Generic.List<ulong> list = obj.seats;
                                    if(list == null)
                                    {
                                        list = new global::System.Collections.Generic.List<ulong>();
                                    }
                                    // Both repeated encodings are accepted. Wire type String means
                                    // a packed, length-prefixed block of varints, and any other
                                    // wire type means one varint per header, as Write produces.
                                    if(reader.WireType != global::ProtoBuf.WireType.String)
                                    {
                                        // Unpacked form: consecutive field-5 entries are read in
                                        // one pass. Example: headers 5,5,6 add two seats, then
                                        // field 6 returns to the outer loop.
                                        int fieldNumber = reader.FieldNumber;
                                        do
                                        {
                                            ulong seat = reader.ReadUInt64();
                                            list.Add(seat);
                                        }
                                        while(reader.TryReadFieldHeader(fieldNumber));
                                    }
                                    else
                                    {
                                        // Packed form: HasSubValue keeps reading varints while
                                        // bytes remain inside the block. A block holding three
                                        // varints adds three seats, and an empty block adds none.
                                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        while(ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                        {
                                            ulong seat = reader.ReadUInt64();
                                            list.Add(seat);
                                        }
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    }
                                }
                            }
                            else
                            {
                                if((object)obj == null)
                                {
                                    obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                global::System.Collections.Generic.List<MsgBlackjackPlayerInfo> list = obj.player_list;
                                if(list == null)
                                {
                                    list = new global::System.Collections.Generic.List<MsgBlackjackPlayerInfo>();
                                }
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    // Each player is decoded into a new object through the
                                    // MsgBlackjackPlayerInfo Read, bounded by its own sub-item.
                                    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    global::SolnoVia.MsgBlackjackPlayerInfo player = Read((global::SolnoVia.MsgBlackjackPlayerInfo)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    list.Add(player);
                                }
                                while(reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // makers is a singular sub-message, so the existing instance is reused
                            // as the merge target. It is assigned back only when the result is
                            // non-null.
                            global::SolnoVia.MsgBlackjackPlayerInfo makers = obj.makers;
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            makers = Read(makers, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::SolnoVia.MsgBlackjackPlayerInfo readMakers = makers;
                            if(readMakers != null)
                            {
                                obj.makers = readMakers;
                            }
                        }
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // sur_time is read as a signed int64 varint, the counterpart of WriteInt64
                        // in Write.
                        long surTime = reader.ReadInt64();
                        obj.sur_time = surTime;
                        obj.sur_timeSpecified = true;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        // Reverse of the Write table: wire 0 gives TBjStateUnstart, 3 gives
                        // TBjStateHandCard and 7 gives TBjStateSettle.
                        int stateValue = reader.ReadInt32();
                        if(stateValue == 0)
                        {
                            state = global::SolnoVia.TBlackJackState.TBjStateUnstart;
                        }
                        else
                        {
                            if(stateValue == 1)
                            {
                                state = global::SolnoVia.TBlackJackState.TBjStateRoundInit;
                            }
                            else
                            {
                                if(stateValue == 2)
                                {
                                    state = global::SolnoVia.TBlackJackState.TBjStatePourWait;
                                }
                                else
                                {
                                    if(stateValue == 3)
                                    {
                                        state = global::SolnoVia.TBlackJackState.TBjStateHandCard;
                                    }
                                    else
                                    {
                                        if(stateValue == 4)
                                        {
                                            state = global::SolnoVia.TBlackJackState.TBjStatePlayerOp;
                                        }
                                        else
                                        {
                                            if(stateValue == 5)
                                            {
                                                state = global::SolnoVia.TBlackJackState.TBjStateMakeOp;
                                            }
                                            else
                                            {
                                                if(stateValue == 6)
                                                {
                                                    state = global::SolnoVia.TBlackJackState.TBjStateRoundClear;
                                                }
                                                else
                                                {
                                                    if(stateValue == 7)
                                                    {
                                                        state = global::SolnoVia.TBlackJackState.TBjStateSettle;
                                                    }
                                                    else
                                                    {
                                                        if(stateValue == 8)
                                                        {
                                                            state = global::SolnoVia.TBlackJackState.TBjStateWait;
                                                        }
                                                        else
                                                        {
                                                            // Numbers outside 0 to 8 are passed to
                                                            // ThrowEnumException along with the enum type.
                                                            reader.ThrowEnumException(typeof(TBlackJackState), stateValue);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The decoded state is stored and marked present, so Write emits field 1 again
                    // for this object.
                    TBlackJackState roomState = state;
                    obj.room_state = roomState;
                    obj.room_stateSpecified = true;
                }
            }
            if((object)obj == null)
            {
                obj = new global::SolnoVia.MsgBlackjackRoomInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a black-list entry as fields 1 to 5: the id, name, head portrait, sex and state
        /// scalars, then any extension data.
        /// </summary>
        private static void Write(global::SolnoVia.MsgBlackList obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::SolnoVia.MsgBlackList))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgBlackList), ((object)obj).GetType());
            }
            if(obj.pidSpecified)
            {
                ulong pid = obj.pid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(pid, writer);
            }
            // The name needs both nameSpecified and a non-null string. A specified but null name
            // is omitted, so it reads back as absent.
            if(obj.nameSpecified)
            {
                string name = obj.name;
                if(name != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // WriteString emits the length followed by the text bytes under wire type
                    // String.
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            if(obj.head_portraitSpecified)
            {
                uint headPortrait = obj.head_portrait;
                // Each of the uint fields 3 to 5 is written as an unsigned varint only when its
                // own Specified flag is set.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(headPortrait, writer);
            }
            if(obj.sexSpecified)
            {
                uint sex = obj.sex;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(sex, writer);
            }
            if(obj.stateSpecified)
            {
                uint state = obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(state, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads one black-list entry. Fields 1 to 5 are scalars, with the usual last-one-wins rule
        /// for repeats, and any other number goes to extension data.
        /// </summary>
        private static global::SolnoVia.MsgBlackList Read(global::SolnoVia.MsgBlackList obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field != 1)
                {
                    if(field != 2)
                    {
                        if(field != 3)
                        {
                            if(field != 4)
                            {
                                if(field != 5)
                                {
                                    if((object)obj == null)
                                    {
                                        obj = new global::SolnoVia.MsgBlackList();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    reader.AppendExtensionData(obj);
                                }
                                else
                                {
                                    if((object)obj == null)
                                    {
                                        obj = new global::SolnoVia.MsgBlackList();
                                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                    }
                                    uint state = reader.ReadUInt32();
                                    obj.state = state;
                                    obj.stateSpecified = true;
                                }
                            }
                            else
                            {
                                if((object)obj == null)
                                {
                                    obj = new global::SolnoVia.MsgBlackList();
                                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                                }
                                uint sex = reader.ReadUInt32();
                                obj.sex = sex;
                                obj.sexSpecified = true;
                            }
                        }
                        else
                        {
                            if((object)obj == null)
                            {
                                obj = new global::SolnoVia.MsgBlackList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            uint headPortrait = reader.ReadUInt32();
                            obj.head_portrait = headPortrait;
                            obj.head_portraitSpecified = true;
                        }
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            obj = new global::SolnoVia.MsgBlackList();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // A null string from the reader leaves the current name in place.
                        // nameSpecified is still set, because field 2 was seen on the wire.
                        string name = reader.ReadString();
                        if(name != null)
                        {
                            obj.name = name;
                        }
                        obj.nameSpecified = true;
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        obj = new global::SolnoVia.MsgBlackList();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // pid is read as a uint64 varint and marked present.
                    ulong pid = reader.ReadUInt64();
                    obj.pid = pid;
                    obj.pidSpecified = true;
                }
            }
            if((object)obj == null)
            {
                obj = new global::SolnoVia.MsgBlackList();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a black-list container: an optional check value on field 1 and each MsgBlackList
        /// entry as a separate field-2 sub-message.
        /// </summary>
        private static void Write(global::SolnoVia.MsgBlackListCont obj, ProtoBuf.ProtoWriter writer)
        {
            if(((object)obj).GetType() != typeof(global::SolnoVia.MsgBlackListCont))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgBlackListCont), ((object)obj).GetType());
            }
            // check is written only when checkSpecified is set, as an unsigned 32-bit varint.
            if(obj.checkSpecified)
            {
                uint check = obj.check;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(check, writer);
            }
            {
                // Entries keep list order on the wire. A null or empty list writes nothing for
                // field 2.
                global::System.Collections.Generic.List<MsgBlackList> list = obj.black_list;
                if(list != null)
                {
                    foreach (var entry in list)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
                        Write(entry, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the container. Field 1 sets check, field 2 entries are decoded into new
        /// MsgBlackList objects, and anything else becomes extension data.
        /// </summary>
        private static global::SolnoVia.MsgBlackListCont Read(global::SolnoVia.MsgBlackListCont obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while((field = reader.ReadFieldHeader()) > 0)
            {
                if(field != 1)
                {
                    if(field != 2)
                    {
                        if((object)obj == null)
                        {
                            obj = new global::SolnoVia.MsgBlackListCont();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if((object)obj == null)
                        {
                            obj = new global::SolnoVia.MsgBlackListCont();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Collections.Generic.List<MsgBlackList> list = obj.black_list;
                        if(list == null)
                        {
                            list = new global::System.Collections.Generic.List<MsgBlackList>();
                        }
                        // A run of consecutive field-2 entries is read in one pass, bounded by
                        // TryReadFieldHeader on the same number.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The null target gives each entry a fresh instance, which the
                            // MsgBlackList Read fills from fields 1 to 5 within the sub-item.
                            global::SolnoVia.MsgBlackList entry = Read((global::SolnoVia.MsgBlackList)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(entry);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if((object)obj == null)
                    {
                        obj = new global::SolnoVia.MsgBlackListCont();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // check and its Specified flag are set together, so a zero check still counts
                    // as present.
                    uint check = reader.ReadUInt32();
                    obj.check = check;
                    obj.checkSpecified = true;
                }
            }
            // Guarantees an instance even for an empty body, so the method never returns null.
            if((object)obj == null)
            {
                obj = new global::SolnoVia.MsgBlackListCont();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}
