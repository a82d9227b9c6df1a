/*
 * Converts several protocol buffer message types (room showdown, championship and championship
 * list, chat, game-data check, check state and card choice) to and from protobuf-net's wire format
 * as static Write and Read overloads on a partial TypeModel. Each Write rejects subclasses, emits
 * the fields whose Specified flag is set in ascending field-number order, and writes nested
 * messages as length-prefixed sub-items through the overload for the element type. It finishes by
 * re-emitting captured unknown fields. Each Read loops over field headers until none remain and
 * creates its target lazily, registering it with the reader. It dispatches on field number and
 * keeps unrecognised fields as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace SolnoVia {
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes up to six fields numbered 1 to 6. Scalars are gated by their Specified flags.
        /// player_list is written whenever it is non-null, so an empty list produces no bytes at
        /// all.
        /// </summary>
        private static void Write(MsgCCRoomShowDown message, ProtoBuf.ProtoWriter writer) {
            // Rejects subclasses: an instance whose runtime type differs from MsgCCRoomShowDown,
            // even a derived one, makes ThrowUnexpectedSubtype throw before any bytes are written.
            if (message.GetType() != typeof(MsgCCRoomShowDown)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCCRoomShowDown), message.GetType());
            }
            // A scalar is written only when its Specified flag is true, so an unset field is left
            // off the wire rather than sent as its default value. This lets the reading side tell
            // "absent" apart from "zero".
            if (message.room_stateSpecified) {
                TCCRoomState roomState = message.room_state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // The enum is sent as its integer value, and only 0 through 9 pass. For example, a
                // value of 10 cast into TCCRoomState goes to ThrowEnumException instead of being
                // written.
                int roomStateValue = (int)roomState;
                if (roomStateValue >= 0 && roomStateValue <= 9) {
                    ProtoBuf.ProtoWriter.WriteInt32(roomStateValue, writer);
                } else {
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomState);
                }
            }
            if (message.state_timeSpecified) {
                uint stateTime = message.state_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(stateTime, writer);
            }
            if (null != message.player_list) {
                List<MsgCCPlayer> players = message.player_list;
                // Each player becomes its own field-3 record (repeated, not packed). The record is
                // a header with wire type String, then a length-prefixed block built between
                // StartSubItem and EndSubItem. Two players therefore produce two separate field-3
                // records.
                for (int i = 0; i < players.Count; i++) {
                    MsgCCPlayer player = players[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
                    Write(player, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if (message.room_idSpecified) {
                ulong roomId = message.room_id;
                // room_id is the only 64-bit field of this message and goes through WriteUInt64.
                // As a varint, a small id stays short; 300, for example, takes two bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(roomId, writer);
            }
            if (message.game_countSpecified) {
                uint gameCount = message.game_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(gameCount, writer);
            }
            if (message.timeSpecified) {
                uint time = message.time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(time, writer);
            }
            // Re-emits, after all known fields, any unknown fields the message collected while
            // being read, so fields this serializer does not recognise survive a read-then-write
            // round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Merges fields from the reader into message, which may be null. Scalars that appear more
        /// than once are overwritten, so the last value wins, while player entries are added to the
        /// list. The loop ends when ReadFieldHeader returns 0 at the end of the current message or
        /// sub-item.
        /// </summary>
        private static MsgCCRoomShowDown Read(MsgCCRoomShowDown message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                int intValue;
                uint uintValue;
                // The nested if/else chain dispatches on field number, and the innermost branch
                // treats any number outside 1–6 as unknown. Every branch repeats the lazy
                // create-and-note step because message is still null on whichever field happens to
                // arrive first.
                if (field != 1) {
                    if (field != 2) {
                        if (field != 3) {
                            if (field != 4) {
                                if (field != 5) {
                                    if (field != 6) {
                                        if (null == message) {
                                            message = new MsgCCRoomShowDown();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        // The raw bytes of an unrecognised field are stored in the
                                        // message's extension data rather than skipped, which is
                                        // what the final step of the Write overload relies on to
                                        // send them again.
                                        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                                    } else {
                                        if (null == message) {
                                            message = new MsgCCRoomShowDown();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        uintValue = reader.ReadUInt32();
                                        message.time = uintValue;
                                        message.timeSpecified = true;
                                    }
                                } else {
                                    if (null == message) {
                                        message = new MsgCCRoomShowDown();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    uintValue = reader.ReadUInt32();
                                    message.game_count = uintValue;
                                    message.game_countSpecified = true;
                                }
                            } else {
                                if (null == message) {
                                    message = new MsgCCRoomShowDown();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                ulong roomId = reader.ReadUInt64();
                                message.room_id = roomId;
                                message.room_idSpecified = true;
                            }
                        } else {
                            if (null == message) {
                                message = new MsgCCRoomShowDown();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            // New players are added to the list fetched here, and all of them are
                            // read in the nested do/while below.
                            List<MsgCCPlayer> players = message.player_list;
                            if (null == players) {
                                players = new List<MsgCCPlayer>();
                            }
                            // intValue is reused to hold the current field number (3), so
                            // TryReadFieldHeader consumes only directly following field-3 headers.
                            // For three adjacent players the do/while runs three times. A
                            // different next field ends the loop and leaves that header for the
                            // outer while.
                            intValue = reader.FieldNumber;
                            do {
                                // StartSubItem restricts reading to the element's length-prefixed
                                // block until EndSubItem returns the reader to the enclosing
                                // message.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                MsgCCPlayer player = Read((MsgCCPlayer)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                players.Add(player);
                            } while (reader.TryReadFieldHeader(intValue));
                        }
                    } else {
                        if (null == message) {
                            message = new MsgCCRoomShowDown();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uintValue = reader.ReadUInt32();
                        message.state_time = uintValue;
                        message.state_timeSpecified = true;
                    }
                } else {
                    if (null == message) {
                        message = new MsgCCRoomShowDown();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    // Mirrors the Write check: a raw value outside 0–9 is rejected through
                    // ThrowEnumException, so a value of 12, say, is not stored as room_state. Both
                    // directions accept the same set.
                    intValue = reader.ReadInt32();
                    if (intValue < 0 || intValue > 9) {
                        reader.ThrowEnumException(typeof(TCCRoomState), intValue);
                    }
                    message.room_state = (TCCRoomState)intValue;
                    message.room_stateSpecified = true;
                }
            }
            // Reached when the payload held no fields at all, for instance zero bytes. An empty
            // instance is still created and noted, so the caller never gets null back and none of
            // its Specified flags is set by this method.
            if (null == message) {
                message = new MsgCCRoomShowDown();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes the four championship fields in order 1 to 4. room_type needs both its flag and a
        /// non-null value. The three unsigned counters need only their flag, so a flagged zero is
        /// still written explicitly.
        /// </summary>
        private static void Write(MsgChampionship message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgChampionship)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgChampionship), message.GetType());
            }
            if (message.room_typeSpecified) {
                string roomType = message.room_type;
                // A room_type that is flagged but null writes nothing, not even the field header,
                // so field 1 is simply absent on the wire.
                if (null != roomType) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(roomType, writer);
                }
            }
            if (message.coinSpecified) {
                uint coin = message.coin;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(coin, writer);
            }
            if (message.last_enterSpecified) {
                uint lastEnter = message.last_enter;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(lastEnter, writer);
            }
            if (message.buy_back_countSpecified) {
                uint buyBackCount = message.buy_back_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(buyBackCount, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Same lazy-create dispatch loop as the other Read overloads, for fields 1 to 4. The
        /// string goes through ReadString, and the three counters share uintValue because all are
        /// 32-bit.
        /// </summary>
        private static MsgChampionship Read(MsgChampionship message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                if (field != 1) {
                    uint uintValue;
                    if (field != 2) {
                        if (field != 3) {
                            if (field != 4) {
                                if (null == message) {
                                    message = new MsgChampionship();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                            } else {
                                if (null == message) {
                                    message = new MsgChampionship();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                uintValue = reader.ReadUInt32();
                                message.buy_back_count = uintValue;
                                message.buy_back_countSpecified = true;
                            }
                        } else {
                            if (null == message) {
                                message = new MsgChampionship();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            uintValue = reader.ReadUInt32();
                            message.last_enter = uintValue;
                            message.last_enterSpecified = true;
                        }
                    } else {
                        if (null == message) {
                            message = new MsgChampionship();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uintValue = reader.ReadUInt32();
                        message.coin = uintValue;
                        message.coinSpecified = true;
                    }
                } else {
                    if (null == message) {
                        message = new MsgChampionship();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    // If the reader yields null, room_type keeps its previous value, yet
                    // room_typeSpecified is set regardless. The flag records that field 1 was
                    // seen, not that a value was stored.
                    string roomType = reader.ReadString();
                    if (null != roomType) {
                        message.room_type = roomType;
                    }
                    message.room_typeSpecified = true;
                }
            }
            if (null == message) {
                message = new MsgChampionship();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes champ_list as repeated field 1, one length-prefixed MsgChampionship per element
        /// through the overload above, then any extension data. With a null or empty list, only
        /// extension data is written.
        /// </summary>
        private static void Write(MsgChampionshipList message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgChampionshipList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgChampionshipList), message.GetType());
            }
            if (null != message.champ_list) {
                List<MsgChampionship> championships = message.champ_list;
                for (int i = 0; i < championships.Count; i++) {
                    MsgChampionship championship = championships[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(championship, writer);
                    Write(championship, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Field-1 entries are read as nested championships, and any other field number goes to
        /// extension data. A run of adjacent field-1 entries is consumed by the inner do/while. A
        /// field-1 entry that appears again after other fields re-enters this branch.
        /// </summary>
        private static MsgChampionshipList Read(MsgChampionshipList message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                if (field != 1) {
                    if (null == message) {
                        message = new MsgChampionshipList();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                } else {
                    if (null == message) {
                        message = new MsgChampionshipList();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    List<MsgChampionship> championships = message.champ_list;
                    if (null == championships) {
                        championships = new List<MsgChampionship>();
                    }
                    // fieldNumber captures 1 before the loop, so TryReadFieldHeader advances only
                    // when the very next header is another field-1 entry.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Delegates to the MsgChampionship Read above with a null target, so each
                        // element is a new instance created and noted inside that call.
                        MsgChampionship championship = Read((MsgChampionship)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        championships.Add(championship);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            if (null == message) {
                message = new MsgChampionshipList();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes up to nine chat fields in numeric order. The three strings and the voice bytes
        /// are emitted only when flagged and non-null. The integer fields need only their flag.
        /// </summary>
        private static void Write(MsgChat message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgChat)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgChat), message.GetType());
            }
            if (message.pidSpecified) {
                ulong pid = message.pid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(pid, writer);
            }
            if (message.textSpecified) {
                string text = message.text;
                if (null != text) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(text, writer);
                }
            }
            if (message.voiceSpecified) {
                byte[] voice = message.voice;
                // voice is written as a length-prefixed byte block under wire type String, the
                // same wire type as text. A zero-length array is still written, because only null
                // is skipped.
                if (null != voice) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteBytes(voice, writer);
                }
            }
            if (message.channelSpecified) {
                TMsgChannel channel = message.channel;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                // TMsgChannel values are checked against an explicit set rather than a range: 0,
                // 1, 3, 4 and 5 pass. A value of 2, negatives and anything above 5 reach
                // ThrowEnumException. For example, a channel cast from 2 is rejected even though
                // it lies between valid values.
                int channelValue = (int)channel;
                switch (channelValue) {
                    case 0:
                    case 1:
                    case 3:
                    case 4:
                    case 5:
                        ProtoBuf.ProtoWriter.WriteInt32(channelValue, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, channel);
                        break;
                }
            }
            if (message.channel_idSpecified) {
                uint channelId = message.channel_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(channelId, writer);
            }
            if (message.usernameSpecified) {
                string username = message.username;
                if (null != username) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(username, writer);
                }
            }
            if (message.head_portraitSpecified) {
                uint headPortrait = message.head_portrait;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(headPortrait, writer);
            }
            if (message.faceSpecified) {
                uint face = message.face;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(face, writer);
            }
            if (message.nameSpecified) {
                string name = message.name;
                if (null != name) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(name, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Reads the nine chat fields with the same lazy-create dispatch as the other overloads.
        /// The branches nest in field order 1 to 9, and anything else lands in extension data.
        /// </summary>
        private static MsgChat Read(MsgChat message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                if (field != 1) {
                    if (field != 2) {
                        if (field != 3) {
                            if (field != 4) {
                                if (field != 5) {
                                    if (field != 6) {
                                        if (field != 7) {
                                            if (field != 8) {
                                                if (field != 9) {
                                                    if (null == message) {
                                                        message = new MsgChat();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                                                } else {
                                                    if (null == message) {
                                                        message = new MsgChat();
                                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                    }
                                                    // As with username (field 6) and text (field 2), a
                                                    // null string leaves the existing name untouched but
                                                    // still sets its Specified flag.
                                                    string name = reader.ReadString();
                                                    if (null != name) {
                                                        message.name = name;
                                                    }
                                                    message.nameSpecified = true;
                                                }
                                            } else {
                                                if (null == message) {
                                                    message = new MsgChat();
                                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                                }
                                                uint face = reader.ReadUInt32();
                                                message.face = face;
                                                message.faceSpecified = true;
                                            }
                                        } else {
                                            if (null == message) {
                                                message = new MsgChat();
                                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                                            }
                                            uint headPortrait = reader.ReadUInt32();
                                            message.head_portrait = headPortrait;
                                            message.head_portraitSpecified = true;
                                        }
                                    } else {
                                        if (null == message) {
                                            message = new MsgChat();
                                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                                        }
                                        string username = reader.ReadString();
                                        if (null != username) {
                                            message.username = username;
                                        }
                                        message.usernameSpecified = true;
                                    }
                                } else {
                                    if (null == message) {
                                        message = new MsgChat();
                                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                                    }
                                    uint channelId = reader.ReadUInt32();
                                    message.channel_id = channelId;
                                    message.channel_idSpecified = true;
                                }
                            } else {
                                if (null == message) {
                                    message = new MsgChat();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                // Mirrors the Write check: the raw value must be one of 0, 1, 3, 4
                                // or 5, otherwise ThrowEnumException is called before the cast
                                // stores it.
                                int channelValue = reader.ReadInt32();
                                switch (channelValue) {
                                    case 0:
                                    case 1:
                                    case 3:
                                    case 4:
                                    case 5:
                                        break;
                                    default:
                                        reader.ThrowEnumException(typeof(TMsgChannel), channelValue);
                                        break;
                                }
                                message.channel = (TMsgChannel)channelValue;
                                message.channelSpecified = true;
                            }
                        } else {
                            if (null == message) {
                                message = new MsgChat();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            // AppendBytes receives the current voice array and returns the
                            // combined buffer. Several field-3 records are therefore concatenated
                            // into one array rather than the last one replacing the earlier ones.
                            byte[] voice = ProtoBuf.ProtoReader.AppendBytes(message.voice, reader);
                            if (null != voice) {
                                message.voice = voice;
                            }
                            message.voiceSpecified = true;
                        }
                    } else {
                        if (null == message) {
                            message = new MsgChat();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string text = reader.ReadString();
                        if (null != text) {
                            message.text = text;
                        }
                        message.textSpecified = true;
                    }
                } else {
                    if (null == message) {
                        message = new MsgChat();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    ulong pid = reader.ReadUInt64();
                    message.pid = pid;
                    message.pidSpecified = true;
                }
            }
            if (null == message) {
                message = new MsgChat();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes one 64-bit id and three 32-bit counters as varints in field order 1 to 4, each
        /// only when its Specified flag is set.
        /// </summary>
        private static void Write(MsgCheckGameData message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgCheckGameData)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCheckGameData), message.GetType());
            }
            if (message.role_idSpecified) {
                ulong roleId = message.role_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(roleId, writer);
            }
            if (message.hand_numSpecified) {
                uint handNum = message.hand_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(handNum, writer);
            }
            if (message.river_numSpecified) {
                uint riverNum = message.river_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(riverNum, writer);
            }
            if (message.weave_numSpecified) {
                uint weaveNum = message.weave_num;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(weaveNum, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Fields 2 to 4 share uintValue because all three are 32-bit counters. Unknown numbers go
        /// to extension data, and an empty payload still yields a new instance.
        /// </summary>
        private static MsgCheckGameData Read(MsgCheckGameData message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                if (field != 1) {
                    uint uintValue;
                    if (field != 2) {
                        if (field != 3) {
                            if (field != 4) {
                                if (null == message) {
                                    message = new MsgCheckGameData();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                            } else {
                                if (null == message) {
                                    message = new MsgCheckGameData();
                                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                                }
                                uintValue = reader.ReadUInt32();
                                message.weave_num = uintValue;
                                message.weave_numSpecified = true;
                            }
                        } else {
                            if (null == message) {
                                message = new MsgCheckGameData();
                                ProtoBuf.ProtoReader.NoteObject(message, reader);
                            }
                            uintValue = reader.ReadUInt32();
                            message.river_num = uintValue;
                            message.river_numSpecified = true;
                        }
                    } else {
                        if (null == message) {
                            message = new MsgCheckGameData();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uintValue = reader.ReadUInt32();
                        message.hand_num = uintValue;
                        message.hand_numSpecified = true;
                    }
                } else {
                    if (null == message) {
                        message = new MsgCheckGameData();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    // role_id is read with ReadUInt64 to match the 64-bit varint that Write emits
                    // for field 1.
                    ulong roleId = reader.ReadUInt64();
                    message.role_id = roleId;
                    message.role_idSpecified = true;
                }
            }
            if (null == message) {
                message = new MsgCheckGameData();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes two lists of 64-bit values as repeated, unpacked varints, with a field header per
        /// element. For commonList = [5, 7] the output is header 1, 5, header 1, 7, followed by the
        /// systemList elements under field 2.
        /// </summary>
        private static void Write(MsgCheckState message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgCheckState)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgCheckState), message.GetType());
            }
            // values is reused for both lists and holds whichever list is currently being written.
            List<ulong> values;
            if (null != message.commonList) {
                values = message.commonList;
                for (int i = 0; i < values.Count; i++) {
                    ulong value = values[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
                }
            }
            if (null != message.systemList) {
                values = message.systemList;
                for (int i = 0; i < values.Count; i++) {
                    ulong value = values[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteUInt64(value, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
        
        /// <summary>
        /// Accepts both encodings of each repeated field: a run of individual varint records, or a
        /// single packed, length-delimited block of varints.
        /// </summary>
        private static MsgCheckState Read(MsgCheckState message, ProtoBuf.ProtoReader reader) {
            int field;
            while (0 < (field = reader.ReadFieldHeader())) {
                if (field != 1) {
                    if (field != 2) {
                        if (null == message) {
                            message = new MsgCheckState();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible)message);
                    } else {
                        if (null == message) {
                            message = new MsgCheckState();
                            ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<ulong> systemList = message.systemList;
                        if (null == systemList) {
                            systemList = new List<ulong>();
                        }
                        // Wire type String marks the packed form. Anything else is read as an
                        // unpacked element, and further adjacent field-2 headers are consumed by
                        // the do/while.
                        if (reader.WireType != ProtoBuf.WireType.String) {
                            int fieldNumber = reader.FieldNumber;
                            do {
                                systemList.Add(reader.ReadUInt64());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        } else {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the packed block.
                            // For a block holding the varints 3 and 300 (three bytes in total),
                            // two values are added and then the loop stops.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                                systemList.Add(reader.ReadUInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                    }
                } else {
                    if (null == message) {
                        message = new MsgCheckState();
                        ProtoBuf.ProtoReader.NoteObject(message, reader);
                    }
                    List<ulong> commonList = message.commonList;
                    if (null == commonList) {
                        commonList = new List<ulong>();
                    }
                    // Same two-encoding handling as for field 2, applied here to commonList under
                    // field 1.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            commonList.Add(reader.ReadUInt64());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            commonList.Add(reader.ReadUInt64());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                }
            }
            if (null == message) {
                message = new MsgCheckState();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            return message;
        }
        
        /// <summary>
        /// Writes the card choice as a boolean in field 1, then two 64-bit values in fields 2 and
        /// 3. Each is gated by its Specified flag, and the method closes with extension data.
        /// </summary>
        private static void Write(MsgChoiceCard message, ProtoBuf.ProtoWriter writer) {
            if (message.GetType() != typeof(MsgChoiceCard)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgChoiceCard), message.GetType());
            }
            if (message.choiceSpecified) {
                bool choice = message.choice;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // WriteBoolean encodes true as 1 and false as 0 in a single varint byte, so a
                // flagged false is still written explicitly.
                ProtoBuf.ProtoWriter.WriteBoolean(choice, writer);
            }
            if (message.scoreSpecified) {
                ulong score = message.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                // score and actionid are both 64-bit, so each takes from one up to ten varint
                // bytes depending on magnitude.
                ProtoBuf.ProtoWriter.WriteUInt64(score, writer);
            }
            if (message.actionidSpecified) {
                ulong actionId = message.actionid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt64(actionId, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
    }
}
