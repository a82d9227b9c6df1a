#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace SolnoVia
{

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes an MsgTWRoomInfo from the reader's current message. If object_ is non-null,
        /// fields are merged into it; if it is null, a new instance is created. Field 4 is
        /// action_id and field 5 is room_id here, which differs from the MsgTWRoomShowDown layout
        /// below.
        /// </summary>
        private static global::SolnoVia.MsgTWRoomInfo Read(MsgTWRoomInfo object_, global::ProtoBuf.ProtoReader source)
        {
            // Holds the decoded state between the inner switch and the assignment; starting from
            // the enum default keeps it definitely assigned on every path, including the default
            // branch whose call throws.
            global::SolnoVia.TTWRoomState roomState = default;
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Fields may come in any order or more than once; for scalar fields the last
            // occurrence wins.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        // The object is only created once a field actually arrives, and NoteObject
                        // registers the new instance with the reader so reference tracking can see
                        // it; the same guard opens every case.
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        {
                            var tmp = source.ReadInt32();
                            // Maps the raw varint onto TTWRoomState one value at a time rather
                            // than casting, so the wire numbers stay fixed even if the enum's own
                            // values change; for example a wire value of 4 becomes
                            // TWROOM_STATE_SHOWDOWN.
                            switch (tmp)
                            {
                                case 0: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_NORMAL; break;
                                case 1: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_READY; break;
                                case 2: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_START; break;
                                case 3: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_COMPARE; break;
                                case 4: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_SHOWDOWN; break;
                                case 5: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_END; break;
                                case 6: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_ENTER; break;
                                case 7: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_CAN_QUIT; break;
                                case 8: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_QUIT; break;
                                default:
                                // Any wire value outside 0 to 8, such as 9 or -1, raises an
                                // exception through ThrowEnumException instead of storing an
                                // undefined state.
                                source.ThrowEnumException(typeof(global::SolnoVia.TTWRoomState), tmp);
                                    break;
                            }
                        }
                        object_.room_state = roomState;
                        // Setting the flag is what makes Write emit field 1 again; a state that
                        // has been read but left unflagged would be skipped on output.
                        object_.room_stateSpecified = true;
                        break;
                    case 2:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        object_.state_time = source.ReadUInt32();
                        object_.state_timeSpecified = true;
                        break;
                    case 3:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        // Field 3 is a repeated MsgTWPlayer field whose entries are appended to a
                        // list; if the object holds no list, a new one is created before the
                        // entries are read.
                        var list = object_.player_list;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::SolnoVia.MsgTWPlayer>();
                        }
                        {
                            // The field number is captured so the do/while only continues while
                            // the next header carries this same number; TryReadFieldHeader leaves
                            // a different header unread for the outer loop.
                            var fieldNumber2 = source.FieldNumber;
                            do
                            {
                                // StartSubItem reads the entry's length prefix and confines
                                // reading to those bytes; EndSubItem checks that the nested read
                                // stopped exactly at that boundary and restores the outer limit.
                                ProtoBuf.SubItemToken token_Item = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the player overload build a fresh MsgTWPlayer
                                // for each entry, so three back-to-back field 3 entries yield
                                // three separate list items.
                                var item = Read((global::SolnoVia.MsgTWPlayer)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_Item, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                    case 4:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        object_.action_id = source.ReadUInt64();
                        object_.action_idSpecified = true;
                        break;
                    case 5:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        object_.room_id = source.ReadUInt64();
                        object_.room_idSpecified = true;
                        break;
                    case 6:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        object_.game_count = source.ReadUInt32();
                        object_.game_countSpecified = true;
                        break;
                    case 7:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        ProtoBuf.SubItemToken token_Read = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current private_room is passed in so that a repeated field 7 merges
                        // into the existing nested object rather than replacing it; the result is
                        // stored only when it is non-null.
                        var privateRoom = Read(object_.private_room, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_Read, source);
                        if (privateRoom != null) object_.private_room = privateRoom;
                        break;
                    default:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
                        // Any field number not handled above, for example 8, is kept in the
                        // object's extension data instead of being dropped.
                        source.AppendExtensionData(object_);
                        break;
                }
            // A zero-length message never enters the switch, so this line still returns a new
            // object, with every Specified flag left false.
            if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomInfo(), source);
            return object_;
        }

        /// <summary>
        /// Encodes an MsgTWRoomShowDown. object_ must be non-null, because the type check
        /// dereferences it before any output.
        /// </summary>
        private static void Write(global::SolnoVia.MsgTWRoomShowDown object_, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted: a subclass instance throws through
            // ThrowUnexpectedSubtype rather than being written with just the base fields.
            if (((object)object_).GetType() != typeof(global::SolnoVia.MsgTWRoomShowDown)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgTWRoomShowDown), ((object)object_).GetType());
            if (/*hasValue:*/object_.room_stateSpecified)
            {
                var tmp = object_.room_state;
                // The header goes out before the switch picks the value. TWROOM_STATE_COMPARE, for
                // instance, becomes tag byte 0x08 (field 1 shifted left three bits, varint wire
                // type 0) followed by 0x03.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                switch (tmp)
                {
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_NORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_READY: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_START: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_COMPARE: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_SHOWDOWN: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                    case global::SolnoVia.TTWRoomState.TWROOM_STATE_END: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                    case global::SolnoVia.TTWRoomState.TWRROM_STATE_ENTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
                    case global::SolnoVia.TTWRoomState.TWRROM_STATE_CAN_QUIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
                    case global::SolnoVia.TTWRoomState.TWRROM_STATE_QUIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
                    // An enum value that matches none of the nine cases, such as one cast from the
                    // integer 9, throws instead of writing an unreadable number.
                    default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
                }
            }
            if (/*hasValue:*/object_.state_timeSpecified)
            {
                var tmp = object_.state_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            // A null or empty list writes nothing, so the reader sees no field 3 and the list on
            // the far side is left as it was.
            var list1 = object_.player_list;
            if (list1 != null && list1.Count != 0)
            {
                foreach (var item in list1)
                {
                    // Entries are not packed: each one gets its own header, here tag byte 0x1A for
                    // field 3 with the length-delimited wire type 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // The token returned by StartSubItem lets EndSubItem fill in the length prefix
                    // once the nested message's size is known, so the two calls must always be
                    // paired around the nested Write.
                    ProtoBuf.SubItemToken token_Write = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token_Write, dest);
                }
            }
            // In this message room_id is field 4, game_count is 5 and time is 6. Field numbers
            // belong to each message, so an MsgTWRoomInfo reader would take this room_id as its
            // action_id.
            if (/*hasValue:*/object_.room_idSpecified)
            {
                var tmp = object_.room_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.game_countSpecified)
            {
                var tmp = object_.game_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.timeSpecified)
            {
                var tmp = object_.time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            // Unknown fields kept by Read are written after the known ones, so a
            // decode-and-re-encode keeps data this code has no case for.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
        }

        /// <summary>
        /// Decodes an MsgTWRoomShowDown using the same field numbers as the Write above, 1 to 6,
        /// with the same lazy creation, enum mapping and repeated player handling as the
        /// MsgTWRoomInfo reader.
        /// </summary>
        private static global::SolnoVia.MsgTWRoomShowDown Read(MsgTWRoomShowDown object_, global::ProtoBuf.ProtoReader source)
        {
            global::SolnoVia.TTWRoomState roomState = default;
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        {
                            var tmp = source.ReadInt32();
                            switch (tmp)
                            {
                                case 0: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_NORMAL; break;
                                case 1: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_READY; break;
                                case 2: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_START; break;
                                case 3: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_COMPARE; break;
                                case 4: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_SHOWDOWN; break;
                                case 5: roomState = global::SolnoVia.TTWRoomState.TWROOM_STATE_END; break;
                                case 6: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_ENTER; break;
                                case 7: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_CAN_QUIT; break;
                                case 8: roomState = global::SolnoVia.TTWRoomState.TWRROM_STATE_QUIT; break;
                                default:
                                // Wire values outside 0 to 8 throw here as well, so both room
                                // readers accept exactly the same set of states.
                                source.ThrowEnumException(typeof(global::SolnoVia.TTWRoomState), tmp);
                                    break;
                            }
                        }
                        object_.room_state = roomState;
                        object_.room_stateSpecified = true;
                        break;
                    case 2:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        object_.state_time = source.ReadUInt32();
                        object_.state_timeSpecified = true;
                        break;
                    case 3:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        var list = object_.player_list;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::SolnoVia.MsgTWPlayer>();
                        }
                        {
                            // The loop keeps reading player entries only while the following
                            // header is field 3 again; the first different header goes back to the
                            // outer switch.
                            var fieldNumber2 = source.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token_Item = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var item = Read((global::SolnoVia.MsgTWPlayer)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_Item, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                    case 4:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        object_.room_id = source.ReadUInt64();
                        object_.room_idSpecified = true;
                        break;
                    case 5:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        object_.game_count = source.ReadUInt32();
                        object_.game_countSpecified = true;
                        break;
                    case 6:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        // Field 6 is only read here; MsgTWRoomInfo has no time field and puts
                        // private_room at field 7.
                        object_.time = source.ReadUInt32();
                        object_.timeSpecified = true;
                        break;
                    default:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
                        // Unrecognised numbers, including any field this reader does not know, are
                        // kept in the object so Write can append them unchanged.
                        source.AppendExtensionData(object_);
                        break;
                }
            if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgTWRoomShowDown(), source);
            return object_;
        }

        /// <summary>
        /// Encodes an MsgUnlockIconInfo as up to two unsigned varints, curr_icon_id in field 1 and
        /// start_time in field 2, each written only when its flag is set.
        /// </summary>
        private static void Write(global::SolnoVia.MsgUnlockIconInfo object_, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)object_).GetType() != typeof(global::SolnoVia.MsgUnlockIconInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgUnlockIconInfo), ((object)object_).GetType());
            if (/*hasValue:*/object_.curr_icon_idSpecified)
            {
                var tmp = object_.curr_icon_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteUInt32 uses the varint encoding, so small ids take one byte and the largest
                // 32-bit values take five.
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.start_timeSpecified)
            {
                var tmp = object_.start_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
        }

        /// <summary>
        /// Decodes an MsgUnlockIconInfo from fields 1 and 2; anything else goes to extension data,
        /// and an empty message still returns a new object.
        /// </summary>
        private static global::SolnoVia.MsgUnlockIconInfo Read(MsgUnlockIconInfo object_, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconInfo(), source);
                        object_.curr_icon_id = source.ReadUInt32();
                        object_.curr_icon_idSpecified = true;
                        break;
                    case 2:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconInfo(), source);
                        object_.start_time = source.ReadUInt32();
                        object_.start_timeSpecified = true;
                        break;
                    default:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconInfo(), source);
                        source.AppendExtensionData(object_);
                        break;
                }
            if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconInfo(), source);
            return object_;
        }

        /// <summary>
        /// Encodes an MsgUnlockIconSet: the same two varint fields as MsgUnlockIconInfo plus a raw
        /// byte array in field 3.
        /// </summary>
        private static void Write(global::SolnoVia.MsgUnlockIconSet object_, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)object_).GetType() != typeof(global::SolnoVia.MsgUnlockIconSet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgUnlockIconSet), ((object)object_).GetType());
            if (/*hasValue:*/object_.curr_icon_idSpecified)
            {
                var tmp = object_.curr_icon_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.start_timeSpecified)
            {
                var tmp = object_.start_time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.unlock_icon_setSpecified)
            {
                var tmp = object_.unlock_icon_set;
                // A byte field needs both its Specified flag and a non-null array; with the flag
                // set but the array null, field 3 is silently left out.
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // WriteBytes writes a length prefix and then the raw bytes, so a four-byte
                    // array appears as 0x1A, 0x04 and the four bytes.
                    global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
        }

        private static global::SolnoVia.MsgUnlockIconSet Read(MsgUnlockIconSet object_, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconSet(), source);
                        object_.curr_icon_id = source.ReadUInt32();
                        object_.curr_icon_idSpecified = true;
                        break;
                    case 2:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconSet(), source);
                        object_.start_time = source.ReadUInt32();
                        object_.start_timeSpecified = true;
                        break;
                    case 3:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconSet(), source);
                        {
                            // AppendBytes adds the incoming bytes to the array the object already
                            // holds, so two field 3 entries of 2 and 3 bytes leave a 5-byte array
                            // rather than the last one alone.
                            var value = global::ProtoBuf.ProtoReader.AppendBytes(object_.unlock_icon_set, source);
                            if (value != null) object_.unlock_icon_set = value;
                        }
                        // The flag is set even when no array came back, so Specified can be true
                        // while unlock_icon_set is still null; Write then skips the field.
                        object_.unlock_icon_setSpecified = true;
                        break;
                    default:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconSet(), source);
                        source.AppendExtensionData(object_);
                        break;
                }
            if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUnlockIconSet(), source);
            return object_;
        }

        /// <summary>
        /// Encodes an MsgUpdateValue: ids and integers as varints, one double, six optional
        /// strings, a list of nested MsgUpdateValue entries and one byte array, in field order 1 to
        /// 15.
        /// </summary>
        private static void Write(global::SolnoVia.MsgUpdateValue object_, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)object_).GetType() != typeof(global::SolnoVia.MsgUpdateValue)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgUpdateValue), ((object)object_).GetType());
            if (/*hasValue:*/object_.idSpecified)
            {
                var tmp = object_.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.valSpecified)
            {
                var tmp = object_.val;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt64 on the varint wire type does not zigzag-encode, so any negative val
                // takes ten bytes on the wire.
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.ext32_0Specified)
            {
                var tmp = object_.ext32_0;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // A negative Int32 is sign-extended to 64 bits before varint encoding, so ext32_0
                // = -1 also takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.ext32_1Specified)
            {
                var tmp = object_.ext32_1;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.ext64_0Specified)
            {
                var tmp = object_.ext64_0;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.ext64_1Specified)
            {
                var tmp = object_.ext64_1;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.extdb_0Specified)
            {
                var tmp = object_.extdb_0;
                // The double goes out as eight fixed bytes under tag 0x39 (field 7, wire type 1),
                // whatever its value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(tmp, dest);
            }
            if (/*hasValue:*/object_.str_0Specified)
            {
                var tmp = object_.str_0;
                // As with bytes, a string is written only when it is both flagged and non-null; an
                // empty string is still written, as header plus a zero length.
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (/*hasValue:*/object_.str_1Specified)
            {
                var tmp = object_.str_1;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (/*hasValue:*/object_.str_2Specified)
            {
                var tmp = object_.str_2;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (/*hasValue:*/object_.str_3Specified)
            {
                var tmp = object_.str_3;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            // key_values holds MsgUpdateValue entries, so this Write calls itself once for each
            // level of nesting; each entry is framed under tag 0x62 (field 12, length-delimited).
            var list1 = object_.key_values;
            if (list1 != null && list1.Count != 0)
            {
                foreach (var item in list1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token_Write = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token_Write, dest);
                }
            }
            // str_4 and str_5 come after the list because output follows field numbers 13 and 14,
            // not the order the string fields are named in.
            if (/*hasValue:*/object_.str_4Specified)
            {
                var tmp = object_.str_4;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (/*hasValue:*/object_.str_5Specified)
            {
                var tmp = object_.str_5;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
            if (/*hasValue:*/object_.buf_0Specified)
            {
                var tmp = object_.buf_0;
                if (tmp != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    // buf_0 is length-delimited under tag 0x7A; field 15 is still small enough for
                    // a one-byte tag.
                    global::ProtoBuf.ProtoWriter.WriteBytes(tmp, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
        }

        /// <summary>
        /// Decodes an MsgUpdateValue, merging into object_ when one is supplied; scalars take the
        /// last occurrence, strings keep their previous value when the reader returns null, and the
        /// byte field accumulates.
        /// </summary>
        private static global::SolnoVia.MsgUpdateValue Read(MsgUpdateValue object_, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
                {
                    case 1:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        object_.id = source.ReadUInt64();
                        object_.idSpecified = true;
                        break;
                    case 2:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        // ReadInt64 reverses the plain varint encoding used by Write, so a
                        // ten-byte varint decodes back to the original negative number.
                        object_.val = source.ReadInt64();
                        object_.valSpecified = true;
                        break;
                    case 3:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        object_.ext32_0 = source.ReadInt32();
                        object_.ext32_0Specified = true;
                        break;
                    case 4:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        object_.ext32_1 = source.ReadInt32();
                        object_.ext32_1Specified = true;
                        break;
                    case 5:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        object_.ext64_0 = source.ReadInt64();
                        object_.ext64_0Specified = true;
                        break;
                    case 6:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        object_.ext64_1 = source.ReadInt64();
                        object_.ext64_1Specified = true;
                        break;
                    case 7:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        // ReadDouble reads the eight fixed bytes written under wire type 1 in
                        // field 7.
                        object_.extdb_0 = source.ReadDouble();
                        object_.extdb_0Specified = true;
                        break;
                    case 8:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            // ReadString decodes the length-prefixed UTF-8 text; the null check
                            // leaves str_0 unchanged if nothing comes back, but the flag is still
                            // set below.
                            var value = source.ReadString();
                            if (value != null) object_.str_0 = value;
                        }
                        object_.str_0Specified = true;
                        break;
                    case 9:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            var value = source.ReadString();
                            if (value != null) object_.str_1 = value;
                        }
                        object_.str_1Specified = true;
                        break;
                    case 10:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            var value = source.ReadString();
                            if (value != null) object_.str_2 = value;
                        }
                        object_.str_2Specified = true;
                        break;
                    case 11:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            var value = source.ReadString();
                            if (value != null) object_.str_3 = value;
                        }
                        object_.str_3Specified = true;
                        break;
                    case 12:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        // Repeated field 12 collects nested MsgUpdateValue entries; a new list is
                        // created when the object holds none.
                        var list = object_.key_values;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::SolnoVia.MsgUpdateValue>();
                        }
                        {
                            var fieldNumber2 = source.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken token_Item = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // The reader calls itself with null for each entry, so every
                                // nested value is a fresh object and each nesting level adds one
                                // recursion step.
                                var item = Read((global::SolnoVia.MsgUpdateValue)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_Item, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        break;
                    case 13:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            var value = source.ReadString();
                            if (value != null) object_.str_4 = value;
                        }
                        object_.str_4Specified = true;
                        break;
                    case 14:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            var value = source.ReadString();
                            if (value != null) object_.str_5 = value;
                        }
                        object_.str_5Specified = true;
                        break;
                    case 15:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        {
                            // Like unlock_icon_set, buf_0 is extended by each field 15 occurrence
                            // rather than replaced.
                            var value = global::ProtoBuf.ProtoReader.AppendBytes(object_.buf_0, source);
                            if (value != null) object_.buf_0 = value;
                        }
                        object_.buf_0Specified = true;
                        break;
                    default:
                        if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
                        source.AppendExtensionData(object_);
                        break;
                }
            if (object_ == null) global::ProtoBuf.ProtoReader.NoteObject(object_ = new global::SolnoVia.MsgUpdateValue(), source);
            return object_;
        }

        /// <summary>
        /// Encodes an MsgUseItem as three optional fields: the item id, the item count and the use
        /// count.
        /// </summary>
        private static void Write(global::SolnoVia.MsgUseItem object_, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)object_).GetType() != typeof(global::SolnoVia.MsgUseItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgUseItem), ((object)object_).GetType());
            if (/*hasValue:*/object_.item_idSpecified)
            {
                var tmp = object_.item_id;
                // item_id uses the fixed 64-bit wire type rather than a varint, so it always takes
                // eight little-endian bytes. For example, item_id 5 is written as 0x09 followed by
                // 05 00 00 00 00 00 00 00, and a reader must expect wire type 1 for field 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(tmp, dest);
            }
            if (/*hasValue:*/object_.item_countSpecified)
            {
                var tmp = object_.item_count;
                // item_count is a varint: 300 becomes 0xAC 0x02, since the low seven bits 0x2C
                // carry the continuation bit and the remaining value 2 follows.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            if (/*hasValue:*/object_.use_countSpecified)
            {
                var tmp = object_.use_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(tmp, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(object_, dest);
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
