/*
 * Converts record messages to and from the protobuf wire format through protobuf-net's low-level
 * ProtoReader and ProtoWriter, with one Read and one Write overload per message type, chosen by
 * the parameter's static type. Each Read loops over field headers until the reader reports none
 * left. It creates the target object the first time a field arrives, or at the end if none
 * arrived, and registers it with the reader. It stores each known field and sets its Specified
 * flag, and keeps unknown fields as extension data. Each Write checks the object's exact type,
 * emits only flagged scalars and non-null references, and wraps every nested message in a
 * StartSubItem/EndSubItem pair. Messages nest as list, node, info and common event, and
 * MsgRecordNodeList can contain itself through field 13.
 */
namespace SolnoVia {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Decodes MsgRecordEvent fields 1 and 2 as unsigned varints. Passing null makes the method
        /// allocate the instance itself; passing an existing object merges the incoming fields into
        /// it.
        /// </summary>
        private static MsgRecordEvent Read(MsgRecordEvent value, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so this
            // loop stops at the nested message's boundary rather than at the end of the whole
            // stream.
            while ((field = reader.ReadFieldHeader()) > 0) {
                uint number;
                switch (field) {
                case 1:
                    // The instance is created lazily inside every branch, so a caller's object is
                    // reused when one was passed and a new one is built only when the first field
                    // is seen.
                    if ((object)value == null) {
                        MsgRecordEvent created = new MsgRecordEvent();
                        // NoteObject registers the new instance with the reader before any field
                        // is stored, so the reader knows the object while the rest of its fields
                        // are still being read.
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    number = reader.ReadUInt32();
                    value.event_id = number;
                    value.event_idSpecified = true;
                    continue;
                case 2:
                    if ((object)value == null) {
                        MsgRecordEvent created = new MsgRecordEvent();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    number = reader.ReadUInt32();
                    value.count = number;
                    value.countSpecified = true;
                    continue;
                // Any field number other than 1 or 2 lands here. It is kept as extension data
                // rather than dropped, so Write can emit it again later.
                default:
                    if ((object)value == null) {
                        MsgRecordEvent created = new MsgRecordEvent();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData((IExtensible)value);
                    continue;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length sub-item.
            // The method still returns an empty instance with every Specified flag false, never
            // null.
            if ((object)value == null) {
                MsgRecordEvent created = new MsgRecordEvent();
                ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Emits MsgRecordInfo fields 1 to 7 in ascending order, then any retained unknown fields.
        /// A scalar is written only when its Specified flag is true, so a field holding its default
        /// value but not flagged is left off the wire.
        /// </summary>
        private static void Write(MsgRecordInfo value, ProtoWriter writer) {
            // The comparison is against the exact runtime type, so an instance of a derived class
            // is rejected by ThrowUnexpectedSubtype instead of being written as the base type.
            if ((object)value.GetType() != (object)typeof(MsgRecordInfo)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordInfo), value.GetType());
            }
            if (value.idSpecified) {
                ulong id = value.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(id, writer);
            }
            if (value.nameSpecified) {
                string name = value.name;
                // If nameSpecified is true but name is null, nothing is written for field 2, so a
                // later Read leaves nameSpecified false.
                if (name == null) {
                } else {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (value.param1Specified) {
                long param1 = value.param1;
                // SignedVariant selects zigzag encoding for the 64-bit value, so small negative
                // numbers stay short. For example -1 encodes as 1, 1 as 2 and -2 as 3, where a
                // plain varint of -1 would take ten bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt64(param1, writer);
            }
            if (value.param2Specified) {
                long param2 = value.param2;
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt64(param2, writer);
            }
            if (value.param3Specified) {
                bool param3 = value.param3;
                // Booleans go out as one-byte varints, 1 for true and 0 for false.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(param3, writer);
            }
            if (value.param4Specified) {
                bool param4 = value.param4;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(param4, writer);
            }
            // Each element of common_event becomes its own field-7 entry rather than one packed
            // block. A null list and an empty list both produce no bytes.
            List<MsgCommonRecordEvent> events = value.common_event;
            if (events == null) {
            } else {
                List<MsgCommonRecordEvent> list = events;
                foreach (MsgCommonRecordEvent item in list) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    // StartSubItem opens a length-delimited region for the nested message. The
                    // matching EndSubItem must follow the nested Write, because the token ties the
                    // two calls together when the region is closed.
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured by Read are appended after all known fields, so a message
            // read and written back keeps them.
            ProtoWriter.AppendExtensionData((IExtensible)value, writer);
        }
        /// <summary>
        /// Mirror of the MsgRecordInfo Write: each field number maps back to its property and sets
        /// the matching Specified flag. Field 7 reads a run of nested MsgCommonRecordEvent
        /// messages.
        /// </summary>
        private static MsgRecordInfo Read(MsgRecordInfo value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                ulong id;
                switch (field) {
                case 1:
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    id = reader.ReadUInt64();
                    value.id = id;
                    value.idSpecified = true;
                    continue;
                case 2:
                    string name;
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    // A null result from ReadString leaves the existing name untouched, yet
                    // nameSpecified is still set to true on the following lines.
                    name = reader.ReadString();
                    if (name != null) {
                        value.name = name;
                    }
                    value.nameSpecified = true;
                    continue;
                case 3:
                    long param;
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    // The hint makes ReadInt64 undo the zigzag encoding used by Write. Without it,
                    // the encoded 1 would come back as 1 rather than -1.
                    reader.Hint(WireType.SignedVariant);
                    param = reader.ReadInt64();
                    value.param1 = param;
                    value.param1Specified = true;
                    continue;
                case 4:
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    reader.Hint(WireType.SignedVariant);
                    param = reader.ReadInt64();
                    value.param2 = param;
                    value.param2Specified = true;
                    continue;
                case 5:
                    bool flag;
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    // Any non-zero varint is read as true here, matching the 1/0 form Write
                    // produces.
                    flag = reader.ReadBoolean();
                    value.param3 = flag;
                    value.param3Specified = true;
                    continue;
                case 6:
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    flag = reader.ReadBoolean();
                    value.param4 = flag;
                    value.param4Specified = true;
                    continue;
                // Field 7 is a repeated sub-message. Each element is decoded by the
                // MsgCommonRecordEvent overload, called with null so it builds a fresh item.
                case 7:
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    List<MsgCommonRecordEvent> events = value.common_event;
                    if (events == null) {
                        events = new List<MsgCommonRecordEvent>();
                    }
                    // The current field number is saved so that TryReadFieldHeader only consumes
                    // the next header if it repeats that same number. Any other header is left for
                    // the outer loop.
                    int repeatedField = reader.FieldNumber;
                    do {
                        List<MsgCommonRecordEvent> target = events;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgCommonRecordEvent item = Read((MsgCommonRecordEvent)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if ((object)value == null) {
                        MsgRecordInfo created = new MsgRecordInfo();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    // Unrecognised fields are kept with the instance so that Write's
                    // AppendExtensionData can emit them again.
                    reader.AppendExtensionData((IExtensible)value);
                    continue;
                }
            }
            // An empty MsgRecordInfo payload still yields a non-null object with all flags false.
            if ((object)value == null) {
                MsgRecordInfo created = new MsgRecordInfo();
                ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Writes each MsgRecordInfoNode in record_info_list as a separate field-1 sub-message,
        /// followed by extension data. MsgRecordInfoList has no scalar fields.
        /// </summary>
        private static void Write(MsgRecordInfoList value, ProtoWriter writer) {
            if ((object)value.GetType() != (object)typeof(MsgRecordInfoList)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordInfoList), value.GetType());
            }
            // A null list is treated the same as an empty one: no field-1 entries are written.
            List<MsgRecordInfoNode> nodes = value.record_info_list;
            if (nodes == null) {
            } else {
                List<MsgRecordInfoNode> list = nodes;
                foreach (MsgRecordInfoNode item in list) {
                    // WireType.String marks a length-delimited entry; the length itself comes from
                    // the StartSubItem/EndSubItem pair around the nested Write.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, writer);
        }
        /// <summary>
        /// Reads field-1 runs of MsgRecordInfoNode sub-messages, decoding each through the
        /// MsgRecordInfoNode overload. Every other field goes to extension data.
        /// </summary>
        private static MsgRecordInfoList Read(MsgRecordInfoList value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    if ((object)value == null) {
                        MsgRecordInfoList created = new MsgRecordInfoList();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    List<MsgRecordInfoNode> nodes = value.record_info_list;
                    if (nodes == null) {
                        nodes = new List<MsgRecordInfoNode>();
                    }
                    // Consecutive field-1 headers are consumed inside the do-while loop; a
                    // different field number ends the run and returns control to the outer switch.
                    int repeatedField = reader.FieldNumber;
                    do {
                        List<MsgRecordInfoNode> target = nodes;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgRecordInfoNode item = Read((MsgRecordInfoNode)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if ((object)value == null) {
                        MsgRecordInfoList created = new MsgRecordInfoList();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData((IExtensible)value);
                    continue;
                }
            }
            // When the list message is empty, an instance with no entries is returned rather than
            // null.
            if ((object)value == null) {
                MsgRecordInfoList created = new MsgRecordInfoList();
                ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Same shape as the list writer, one level down: each MsgRecordInfo in record_info_node
        /// becomes a field-1 sub-message encoded by the MsgRecordInfo Write above.
        /// </summary>
        private static void Write(MsgRecordInfoNode value, ProtoWriter writer) {
            if ((object)value.GetType() != (object)typeof(MsgRecordInfoNode)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordInfoNode), value.GetType());
            }
            List<MsgRecordInfo> infos = value.record_info_node;
            if (infos == null) {
            } else {
                List<MsgRecordInfo> list = infos;
                foreach (MsgRecordInfo item in list) {
                    // Every element gets its own header and length prefix, so three infos produce
                    // three field-1 entries.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem((object)item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData((IExtensible)value, writer);
        }
        /// <summary>
        /// Reads field-1 runs of MsgRecordInfo, each decoded by the MsgRecordInfo overload inside
        /// its own sub-item boundary.
        /// </summary>
        private static MsgRecordInfoNode Read(MsgRecordInfoNode value, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                case 1:
                    if ((object)value == null) {
                        MsgRecordInfoNode created = new MsgRecordInfoNode();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    List<MsgRecordInfo> infos = value.record_info_node;
                    if (infos == null) {
                        infos = new List<MsgRecordInfo>();
                    }
                    // Repeated field-1 headers are drained here one after another, each opening a
                    // new sub-item before the nested Read and closing it after.
                    int repeatedField = reader.FieldNumber;
                    do {
                        List<MsgRecordInfo> target = infos;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgRecordInfo item = Read((MsgRecordInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if ((object)value == null) {
                        MsgRecordInfoNode created = new MsgRecordInfoNode();
                        ProtoReader.NoteObject((object)created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData((IExtensible)value);
                    continue;
                }
            }
            if ((object)value == null) {
                MsgRecordInfoNode created = new MsgRecordInfoNode();
                ProtoReader.NoteObject((object)created, reader);
                value = created;
            }
            return value;
        }
        /// <summary>
        /// Writes MsgRecordNodeList fields 1 to 20 in number order. Scalars depend on their
        /// Specified flags, repeated values and sub-messages on non-null references, and extension
        /// data comes last.
        /// </summary>
        private static void Write(MsgRecordNodeList value, ProtoWriter writer) {
            if ((object)value.GetType() != (object)typeof(MsgRecordNodeList)) {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgRecordNodeList), value.GetType());
            }
            // Every uint32 and uint64 scalar in this method is written as a plain varint, so
            // values below 128 take a single byte after the header.
            if (value.cmd_idSpecified) {
                uint cmdId = value.cmd_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(cmdId, writer);
            }
            // Repeated numbers are written unpacked: card_value [3, 5] becomes a field-2 header
            // with 3, then another field-2 header with 5.
            List<uint> cardValues = value.card_value;
            List<uint> numbers;
            if (cardValues == null) {
            } else {
                numbers = cardValues;
                foreach (uint cardValue in numbers) {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(cardValue, writer);
                }
            }
            // ma_pai follows the same unpacked pattern under field 3. The shared variable numbers
            // is reused for each list in turn.
            List<uint> maPai = value.ma_pai;
            if (maPai == null) {
            } else {
                numbers = maPai;
                foreach (uint maPaiValue in numbers) {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(maPaiValue, writer);
                }
            }
            if (value.card_indexSpecified) {
                uint cardIndex = value.card_index;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(cardIndex, writer);
            }
            if (value.quanqiuSpecified) {
                uint quanqiu = value.quanqiu;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(quanqiu, writer);
            }
            if (value.countSpecified) {
                uint count = value.count;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(count, writer);
            }
            if (value.action_idSpecified) {
                // action_id and target_id (field 9) are 64-bit; the other scalar fields in this
                // method are written as 32-bit unsigned values.
                ulong actionId = value.action_id;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(actionId, writer);
            }
            if (value.action_wikSpecified) {
                uint actionWik = value.action_wik;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(actionWik, writer);
            }
            if (value.target_idSpecified) {
                ulong targetId = value.target_id;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(targetId, writer);
            }
            List<MsgRecordRoleInfo> roles = value.role_data;
            SubItemToken token;
            MsgRecordRoomInfo room;
            List<MsgRecordShowDown> showdowns;
            List<MsgRecordNodeList> nextNodes;
            List<ulong> grabBankers;
            MsgRecordSubmitData submit;
            MsgOutCardData outCard;
            {
                List<MsgRecordRoleInfo> roleList;
                if (roles == null) {
                } else {
                    roleList = roles;
                    foreach (MsgRecordRoleInfo role in roleList) {
                        // Each role becomes a separate field-10 sub-message, encoded by the
                        // MsgRecordRoleInfo overload. The single token variable is reused because
                        // each pair closes before the next opens.
                        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                        token = ProtoWriter.StartSubItem((object)role, writer);
                        Write(role, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                // room_data is one optional sub-message. It is written once under field 11 when
                // present and skipped entirely when null.
                room = value.room_data;
                if ((object)room == null) {
                } else {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    token = ProtoWriter.StartSubItem((object)room, writer);
                    Write(room, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
                showdowns = value.showdown_list;
                if (showdowns == null) {
                } else {
                    List<MsgRecordShowDown> showdownList = showdowns;
                    foreach (MsgRecordShowDown showdown in showdownList) {
                        ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                        token = ProtoWriter.StartSubItem((object)showdown, writer);
                        Write(showdown, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                // next_node holds child MsgRecordNodeList messages, and this method calls itself
                // for each. A tree three levels deep therefore nests three sub-items, and the
                // recursion ends only at nodes whose next_node is null or empty.
                nextNodes = value.next_node;
                if (nextNodes == null) {
                } else {
                    List<MsgRecordNodeList> nodeList = nextNodes;
                    foreach (MsgRecordNodeList node in nodeList) {
                        ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                        token = ProtoWriter.StartSubItem((object)node, writer);
                        Write(node, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                if (value.amerce_idSpecified) {
                    uint amerceId = value.amerce_id;
                    ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(amerceId, writer);
                }
                if (value.amerce_tarSpecified) {
                    uint amerceTar = value.amerce_tar;
                    ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(amerceTar, writer);
                }
                if (value.amerce_typeSpecified) {
                    uint amerceType = value.amerce_type;
                    ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(amerceType, writer);
                }
                if (value.amerce_moneySpecified) {
                    uint amerceMoney = value.amerce_money;
                    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(amerceMoney, writer);
                }
                grabBankers = value.grab_banker;
                if (grabBankers == null) {
                } else {
                    List<ulong> bankerList = grabBankers;
                    foreach (ulong banker in bankerList) {
                        // grab_banker entries are 64-bit and unpacked, each with its own field-18
                        // header.
                        ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                        ProtoWriter.WriteUInt64(banker, writer);
                    }
                }
                // submit_data and out_card_data (fields 19 and 20) are optional sub-messages. Each
                // is written only when non-null, by the overload for its own type.
                submit = value.submit_data;
                if ((object)submit == null) {
                } else {
                    ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                    token = ProtoWriter.StartSubItem((object)submit, writer);
                    Write(submit, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
                outCard = value.out_card_data;
                if ((object)outCard == null) {
                } else {
                    ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                    token = ProtoWriter.StartSubItem((object)outCard, writer);
                    Write(outCard, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
                // Retained unknown fields are written after field 20, so the known fields still
                // appear in ascending number order.
                ProtoWriter.AppendExtensionData((IExtensible)value, writer);
            }
        }
    }
}
