/*
 * Converts several message types to and from the protocol-buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read overload
 * per type inside the partial ProtobufSerializer model. Write emits each scalar or string field
 * only when its matching Specified flag is set, in ascending field-number order, and then appends
 * any unknown fields kept on the object. Read loops over field headers until the current message
 * or sub-message ends, creates the target object lazily on the first field, and marks each field
 * it assigns as specified. Repeated message fields are framed as length-delimited sub-items, so
 * the list-holding types call the element type's Write or Read overload between StartSubItem and
 * EndSubItem, and each token must be closed before the next element starts. The enum field of the
 * rank list is mapped explicitly to and from the integers 0 to 4, and any other value is rejected.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace SolnoVia {
    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Serializes a MsgPour. Field 1 (pour) and field 2 (num) are each written as a varint only
        /// when flagged as specified, so an unflagged zero and an absent field look the same on the
        /// wire. For example, pour = 300 with pourSpecified true and numSpecified false gives the
        /// header byte 0x08, which is (1 &lt;&lt; 3) | 0. That is followed by 0xAC 0x02, and
        /// nothing is written for num.
        /// </summary>
        static void Write(MsgPour obj, ProtoWriter writer) {
            // Only the exact type is accepted; a derived instance raises an exception instead of
            // being written with just the fields known here.
            if (obj.GetType() != typeof(MsgPour)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgPour), obj.GetType());
            if (obj.pourSpecified) {
                ulong pour = obj.pour;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteUInt64 emits seven bits per byte with the high bit as a continuation flag,
                // so values below 128 take one byte and the largest take ten.
                ProtoWriter.WriteUInt64(pour, writer);
            }
            if (obj.numSpecified) {
                uint num = obj.num;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(num, writer);
            }
            // Re-emits fields that an earlier Read kept as extension data because their numbers
            // were not recognised, so a read-then-write round trip keeps them; in every Write here
            // they come after the known fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgPour into obj, or into a new instance when obj is null. Passing an
        /// existing object merges: fields present in the stream overwrite its values, and fields
        /// absent from it keep theirs.
        /// </summary>
        static MsgPour Read(MsgPour obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns zero at the end of the current message or length-limited
            // sub-item, which ends the loop. A scalar field number seen twice is simply read
            // again, so the last value wins.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                // The instance is created lazily on the first field and recorded with the reader
                // through NoteObject before any value is stored in it; the same pattern repeats in
                // every case below.
                if (obj == null) {
                    obj = new MsgPour();
                    ProtoReader.NoteObject(obj, reader);
                }
                ulong pour;
                pour = reader.ReadUInt64();
                obj.pour = pour;
                // The flag is set so that a later Write emits the field again, even when the value
                // read is zero.
                obj.pourSpecified = true;
                break;
                case 2 :
                if (obj == null) {
                    obj = new MsgPour();
                    ProtoReader.NoteObject(obj, reader);
                }
                uint num;
                num = reader.ReadUInt32();
                obj.num = num;
                obj.numSpecified = true;
                break;
                // Unrecognised field numbers are not dropped but copied into the object's
                // extension data, which AppendExtensionData in Write sends back out.
                default:
                if (obj == null) {
                    obj = new MsgPour();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            // An empty message has no fields, so the loop never runs; this still returns a new
            // instance with every Specified flag false rather than null.
            if (obj == null) {
                obj = new MsgPour();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgPrizePool: room_type as length-delimited field 1 and prize_pool as
        /// 64-bit varint field 2.
        /// </summary>
        static void Write(MsgPrizePool obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgPrizePool)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgPrizePool), obj.GetType());
            if (obj.room_typeSpecified) {
                string roomType;
                // A string that is flagged as specified but null is left out entirely, so after a
                // round trip its Specified flag reads back false.
                if ((roomType = obj.room_type) != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(roomType, writer);
                }
            }
            if (obj.prize_poolSpecified) {
                ulong prizePool = obj.prize_pool;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(prizePool, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        static MsgPrizePool Read(MsgPrizePool obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgPrizePool();
                    ProtoReader.NoteObject(obj, reader);
                }
                string roomType;
                roomType = reader.ReadString();
                // A null result leaves the existing room_type untouched, yet the field is still
                // marked specified.
                if (roomType != null) obj.room_type = roomType;
                obj.room_typeSpecified = true;
                break;
                case 2 :
                if (obj == null) {
                    obj = new MsgPrizePool();
                    ProtoReader.NoteObject(obj, reader);
                }
                ulong prizePool;
                prizePool = reader.ReadUInt64();
                obj.prize_pool = prizePool;
                obj.prize_poolSpecified = true;
                break;
                default:
                if (obj == null) {
                    obj = new MsgPrizePool();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgPrizePool();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQualifyingData: fields 1 to 12 are scalars and strings gated by their
        /// Specified flags, and field 13 is the repeated award_list.
        /// </summary>
        static void Write(MsgQualifyingData obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQualifyingData)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQualifyingData), obj.GetType());
            if (obj.config_idSpecified) {
                uint configId = obj.config_id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(configId, writer);
            }
            if (obj.titleSpecified) {
                string title;
                if ((title = obj.title) != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    ProtoWriter.WriteString(title, writer);
                }
            }
            if (obj.logoSpecified) {
                string logo;
                if ((logo = obj.logo) != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(logo, writer);
                }
            }
            if (obj.logo_md5Specified) {
                string logoMd5;
                if ((logoMd5 = obj.logo_md5) != null) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(logoMd5, writer);
                }
            }
            if (obj.noteSpecified) {
                string note;
                if ((note = obj.note) != null) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    ProtoWriter.WriteString(note, writer);
                }
            }
            // cost_id and cost_num travel as separate varint fields 6 and 7, each with its own
            // flag, so either can be present without the other.
            if (obj.cost_idSpecified) {
                uint costId = obj.cost_id;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(costId, writer);
            }
            if (obj.cost_numSpecified) {
                uint costNum = obj.cost_num;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(costNum, writer);
            }
            if (obj.time_typeSpecified) {
                uint timeType = obj.time_type;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(timeType, writer);
            }
            if (obj.start_timeSpecified) {
                uint startTime = obj.start_time;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(startTime, writer);
            }
            if (obj.end_timeSpecified) {
                uint endTime = obj.end_time;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(endTime, writer);
            }
            if (obj.max_countSpecified) {
                uint maxCount = obj.max_count;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(maxCount, writer);
            }
            if (obj.cur_countSpecified) {
                uint curCount = obj.cur_count;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(curCount, writer);
            }
            // The list has no Specified flag. A null list and an empty list both write nothing, so
            // the two cases are identical on the wire.
            List<MsgAwardData> awardList;
            if ((awardList = obj.award_list) != null) {
                List<MsgAwardData> items = awardList;
                foreach (MsgAwardData item in items) {
                    // Each element gets its own header with wire type String (length-delimited),
                    // and no packed encoding is used for message lists. For field 13 that header
                    // is the byte 0x6A, from (13 << 3) | 2.
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    // StartSubItem opens the length-prefixed frame for this element and returns
                    // the token that EndSubItem needs to close it. The nested Write must run
                    // between the two calls so that its bytes land inside the frame.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgQualifyingData, reusing obj when one is given. The locals number and
        /// text are declared once and shared by all cases of the same kind, and each case copies
        /// its value out before the loop reads the next header.
        /// </summary>
        static MsgQualifyingData Read(MsgQualifyingData obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                uint number;
                number = reader.ReadUInt32();
                obj.config_id = number;
                obj.config_idSpecified = true;
                break;
                case 2 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                string text;
                text = reader.ReadString();
                if (text != null) obj.title = text;
                obj.titleSpecified = true;
                break;
                case 3 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                text = reader.ReadString();
                if (text != null) obj.logo = text;
                obj.logoSpecified = true;
                break;
                case 4 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                text = reader.ReadString();
                if (text != null) obj.logo_md5 = text;
                obj.logo_md5Specified = true;
                break;
                case 5 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                text = reader.ReadString();
                if (text != null) obj.note = text;
                obj.noteSpecified = true;
                break;
                case 6 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.cost_id = number;
                obj.cost_idSpecified = true;
                break;
                case 7 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.cost_num = number;
                obj.cost_numSpecified = true;
                break;
                case 8 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.time_type = number;
                obj.time_typeSpecified = true;
                break;
                case 9 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.start_time = number;
                obj.start_timeSpecified = true;
                break;
                case 10 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.end_time = number;
                obj.end_timeSpecified = true;
                break;
                case 11 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.max_count = number;
                obj.max_countSpecified = true;
                break;
                case 12 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.cur_count = number;
                obj.cur_countSpecified = true;
                break;
                case 13 :
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<MsgAwardData> awardList;
                awardList = obj.award_list;
                if (awardList == null) awardList = new List<MsgAwardData>();
                int fieldNumber;
                // The field number is kept so that the do-while loop can take in every directly
                // following element of the same list without going back to the outer switch.
                fieldNumber = reader.FieldNumber;
                // Each pass reads one element. StartSubItem limits the reader to that element's
                // length prefix, and the element Read with a null target builds a fresh instance.
                // EndSubItem must be called before the next header is read. TryReadFieldHeader
                // consumes the next header only when it matches fieldNumber; any other field is
                // left for the outer loop, so elements interleaved with other fields are gathered
                // over several passes.
                do {
                    List<MsgAwardData> target = awardList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MsgAwardData item = Read((MsgAwardData) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
                default:
                if (obj == null) {
                    obj = new MsgQualifyingData();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgQualifyingData();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQualifyingDataList. Its only known content is repeated field 1, and each
        /// MsgQualifyingData entry is written through the overload above inside its own sub-item.
        /// </summary>
        static void Write(MsgQualifyingDataList obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQualifyingDataList)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQualifyingDataList), obj.GetType());
            List<MsgQualifyingData> dataList;
            if ((dataList = obj.qualifyingData_list) != null) {
                List<MsgQualifyingData> items = dataList;
                foreach (MsgQualifyingData item in items) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgQualifyingDataList. Each element of field 1 is decoded by the
        /// MsgQualifyingData Read overload above, which returns once its sub-item's fields run out.
        /// </summary>
        static MsgQualifyingDataList Read(MsgQualifyingDataList obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgQualifyingDataList();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<MsgQualifyingData> dataList;
                dataList = obj.qualifyingData_list;
                if (dataList == null) dataList = new List<MsgQualifyingData>();
                int fieldNumber;
                // Same repeated-field pattern as award_list: consecutive field-1 headers are taken
                // in one pass, and any other field ends the inner loop.
                fieldNumber = reader.FieldNumber;
                do {
                    List<MsgQualifyingData> target = dataList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MsgQualifyingData item = Read((MsgQualifyingData) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
                default:
                if (obj == null) {
                    obj = new MsgQualifyingDataList();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgQualifyingDataList();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQualifyingRankList: repeated rank entries as field 1, max_rank as varint
        /// field 2 and the state enum as varint field 3.
        /// </summary>
        static void Write(MsgQualifyingRankList obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQualifyingRankList)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQualifyingRankList), obj.GetType());
            List<MsgRankQualifying> rankList;
            if ((rankList = obj.ranklist) != null) {
                List<MsgRankQualifying> items = rankList;
                foreach (MsgRankQualifying item in items) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // max_rank follows all list elements because it has the higher field number; Read
            // dispatches on field numbers, so it does not depend on this order.
            if (obj.max_rankSpecified) {
                uint maxRank = obj.max_rank;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(maxRank, writer);
            }
            if (obj.stateSpecified) {
                enQualifyingType state = obj.state;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // The enum is written through an explicit table rather than a cast, so these cases
                // fix the wire value: eQ_type_null 0, eQ_type_single 1, eQ_type_night 2,
                // eQ_type_week 3 and eQ_type_season 4. For eQ_type_week the field comes out as
                // header 0x18 followed by 0x03.
                switch (state) {
                    case enQualifyingType.eQ_type_null :
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                    case enQualifyingType.eQ_type_single :
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                    case enQualifyingType.eQ_type_night :
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                    case enQualifyingType.eQ_type_week :
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                    case enQualifyingType.eQ_type_season :
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                    // Any other value, such as an integer cast into the enum, is reported through
                    // ThrowEnumException instead of being written as its raw number.
                    default:
                    ProtoWriter.ThrowEnumException(writer, state);
                    break;
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgQualifyingRankList. The state local starts at the enum's default value
        /// and is replaced only when field 3 is read.
        /// </summary>
        static MsgQualifyingRankList Read(MsgQualifyingRankList obj, ProtoReader reader) {
            enQualifyingType state;
            state = default(enQualifyingType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgQualifyingRankList();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<MsgRankQualifying> rankList;
                rankList = obj.ranklist;
                if (rankList == null) rankList = new List<MsgRankQualifying>();
                int fieldNumber;
                fieldNumber = reader.FieldNumber;
                do {
                    List<MsgRankQualifying> target = rankList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MsgRankQualifying item = Read((MsgRankQualifying) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
                case 2 :
                if (obj == null) {
                    obj = new MsgQualifyingRankList();
                    ProtoReader.NoteObject(obj, reader);
                }
                uint maxRank;
                maxRank = reader.ReadUInt32();
                obj.max_rank = maxRank;
                obj.max_rankSpecified = true;
                break;
                case 3 :
                if (obj == null) {
                    obj = new MsgQualifyingRankList();
                    ProtoReader.NoteObject(obj, reader);
                }
                int rawState;
                // Enum values travel as signed Int32 varints, mirroring the WriteInt32 calls in
                // Write.
                rawState = reader.ReadInt32();
                // Maps wire integers back through the same table that Write uses, so 3 becomes
                // eQ_type_week. Integers outside 0 to 4 go to ThrowEnumException instead of
                // producing an unnamed enum value.
                switch (rawState) {
                    case 0:
                    state = enQualifyingType.eQ_type_null;
                    break;
                    case 1:
                    state = enQualifyingType.eQ_type_single;
                    break;
                    case 2:
                    state = enQualifyingType.eQ_type_night;
                    break;
                    case 3:
                    state = enQualifyingType.eQ_type_week;
                    break;
                    case 4:
                    state = enQualifyingType.eQ_type_season;
                    break;
                    default:
                    reader.ThrowEnumException(typeof(enQualifyingType), rawState);
                    break;
                }
                obj.state = state;
                obj.stateSpecified = true;
                break;
                default:
                if (obj == null) {
                    obj = new MsgQualifyingRankList();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgQualifyingRankList();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQualifyingRecord: name as string field 1, score as 64-bit varint field
        /// 2, and time, rank, award, award_item and award_num as 32-bit varint fields 3 to 7.
        /// </summary>
        static void Write(MsgQualifyingRecord obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQualifyingRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQualifyingRecord), obj.GetType());
            if (obj.nameSpecified) {
                string name;
                if ((name = obj.name) != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(name, writer);
                }
            }
            if (obj.scoreSpecified) {
                // score uses the 64-bit writer, and the varint is unsigned, so even values of 2^63
                // and above are encoded, taking up to ten bytes.
                ulong score = obj.score;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(score, writer);
            }
            if (obj.timeSpecified) {
                uint time = obj.time;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(time, writer);
            }
            if (obj.rankSpecified) {
                uint rank = obj.rank;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(rank, writer);
            }
            if (obj.awardSpecified) {
                uint award = obj.award;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(award, writer);
            }
            if (obj.award_itemSpecified) {
                uint awardItem = obj.award_item;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(awardItem, writer);
            }
            if (obj.award_numSpecified) {
                uint awardNum = obj.award_num;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(awardNum, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgQualifyingRecord. The five 32-bit fields share the number local, and
        /// each case stores it before the next header is read.
        /// </summary>
        static MsgQualifyingRecord Read(MsgQualifyingRecord obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                string name;
                name = reader.ReadString();
                if (name != null) obj.name = name;
                obj.nameSpecified = true;
                break;
                case 2 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                ulong score;
                score = reader.ReadUInt64();
                obj.score = score;
                obj.scoreSpecified = true;
                break;
                case 3 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                uint number;
                // ReadUInt32 matches the WriteUInt32 calls in Write, so each of these fields is
                // read back as the same unsigned varint it was written as.
                number = reader.ReadUInt32();
                obj.time = number;
                obj.timeSpecified = true;
                break;
                case 4 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.rank = number;
                obj.rankSpecified = true;
                break;
                case 5 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.award = number;
                obj.awardSpecified = true;
                break;
                case 6 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.award_item = number;
                obj.award_itemSpecified = true;
                break;
                case 7 :
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                number = reader.ReadUInt32();
                obj.award_num = number;
                obj.award_numSpecified = true;
                break;
                default:
                if (obj == null) {
                    obj = new MsgQualifyingRecord();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgQualifyingRecord();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQualifyingRecordCount: repeated MsgQualifyingRecord entries as field 1,
        /// each encoded by the overload above within its own length-delimited sub-item.
        /// </summary>
        static void Write(MsgQualifyingRecordCount obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQualifyingRecordCount)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQualifyingRecordCount), obj.GetType());
            List<MsgQualifyingRecord> recordList;
            if ((recordList = obj.recordlist) != null) {
                List<MsgQualifyingRecord> items = recordList;
                foreach (MsgQualifyingRecord item in items) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Deserializes a MsgQualifyingRecordCount. The same repeated-field loop as the other list
        /// types collects the field-1 records, and the MsgQualifyingRecord Read overload builds
        /// each one fresh.
        /// </summary>
        static MsgQualifyingRecordCount Read(MsgQualifyingRecordCount obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
                case 1 :
                if (obj == null) {
                    obj = new MsgQualifyingRecordCount();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<MsgQualifyingRecord> recordList;
                recordList = obj.recordlist;
                if (recordList == null) recordList = new List<MsgQualifyingRecord>();
                int fieldNumber;
                fieldNumber = reader.FieldNumber;
                do {
                    List<MsgQualifyingRecord> target = recordList;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    MsgQualifyingRecord item = Read((MsgQualifyingRecord) null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                break;
                default:
                if (obj == null) {
                    obj = new MsgQualifyingRecordCount();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
            }
            if (obj == null) {
                obj = new MsgQualifyingRecordCount();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        /// <summary>
        /// Serializes a MsgQuickUnlockIconInfo: rmb as 64-bit varint field 1 and id as 32-bit
        /// varint field 2, each only when flagged, followed by any kept extension data. For
        /// example, id = 5 on its own gives the bytes 0x10 0x05.
        /// </summary>
        static void Write(MsgQuickUnlockIconInfo obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(MsgQuickUnlockIconInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(MsgQuickUnlockIconInfo), obj.GetType());
            if (obj.rmbSpecified) {
                ulong rmb = obj.rmb;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(rmb, writer);
            }
            if (obj.idSpecified) {
                uint id = obj.id;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(id, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
