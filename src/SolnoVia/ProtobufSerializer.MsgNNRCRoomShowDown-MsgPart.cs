/*
 * Encodes and decodes five protobuf message types: MsgNNRCRoomShowDown, MsgOtherInfo, MsgOutCard,
 * MsgOutCardData and MsgPart. Each type has one static Write and one static Read overload on this
 * protobuf-net TypeModel. Write emits a field only when its Specified flag is set, or when its
 * list is non-null, in ascending field-number order. It nests sub-messages through StartSubItem,
 * the element type's own Write overload and EndSubItem, and ends by replaying stored unknown
 * fields. Read loops over field headers, creates and registers the target object on the first
 * field if none was passed, then stores each value and sets its Specified flag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace SolnoVia {
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes fields 1 to 6: the room state enum, three uint values, a ulong room id, and a
    /// repeated nested player list.
    /// </summary>
    private static void Write(MsgNNRCRoomShowDown obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance throws here instead of being written
        // with this type's field layout.
        if(obj.GetType()!=typeof(MsgNNRCRoomShowDown)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgNNRCRoomShowDown),obj.GetType());
        // The header and the value test the same flag in two separate checks, so the field-1
        // header is written exactly when a value follows it.
        if(obj.room_stateSpecified)ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
        if(obj.room_stateSpecified) {
            // Each listed member is written as its int value. Any other value, such as an
            // out-of-range int cast to the enum, reaches default and throws, after the header has
            // already been written.
            switch(obj.room_state) {
                case TNNRCState.TNNRC_NONE:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_NONE,writer);
                break;
                case TNNRCState.TNNRC_STATE_READY:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_READY,writer);
                break;
                case TNNRCState.TNNRC_STATE_BANKER:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_BANKER,writer);
                break;
                case TNNRCState.TNNRC_STATE_JETTON:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_JETTON,writer);
                break;
                case TNNRCState.TNNRC_STATE_DEAL:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_DEAL,writer);
                break;
                case TNNRCState.TNNRC_STATE_DEYI:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_DEYI,writer);
                break;
                case TNNRCState.TNNRC_STATE_TANPAI:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_TANPAI,writer);
                break;
                case TNNRCState.TNNRC_STATE_COMPARE:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_COMPARE,writer);
                break;
                case TNNRCState.TNNRC_STATE_SCORE:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_SCORE,writer);
                break;
                case TNNRCState.TNNRC_STATE_REPORT:
                ProtoBuf.ProtoWriter.WriteInt32((int)TNNRCState.TNNRC_STATE_REPORT,writer);
                break;
                default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.room_state);
                break;
    }}
        // Every scalar field follows this pattern: a Variant header, then the varint value. The
        // field is skipped entirely when its flag is false, so a default zero that was never set
        // is not sent.
        if(obj.state_timeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.state_time,writer);
        }
        // A null or empty list writes nothing. Each player becomes its own field-3 entry:
        // StartSubItem begins the length-prefixed body, the element Write fills it, and EndSubItem
        // completes the length. These three calls must stay paired and in this order.
        if(obj.player_list!=null) {
            foreach(MsgNNRCPlayer item in obj.player_list){ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,writer);
            ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
            Write(item,writer);ProtoBuf.ProtoWriter.EndSubItem(token,writer);}
        }
        if(obj.room_idSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.room_id,writer);
        }
        if(obj.game_countSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.game_count,writer);
        }
        if(obj.timeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.time,writer);
        }
        // Unknown fields that Read captured are written after all known fields, so they survive a
        // decode followed by an encode.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be null, in which case an instance is made when the first field arrives. A non-null
    /// obj is filled in place, and any field absent from the stream keeps its current value.
    /// </summary>
    private static MsgNNRCRoomShowDown Read(MsgNNRCRoomShowDown obj, ProtoBuf.ProtoReader reader) {
        TNNRCState room_state=default(TNNRCState);int fieldNumber_;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop.
        while((fieldNumber_=reader.ReadFieldHeader())>0){switch(fieldNumber_) {
            case 1:
            // Every case, default included, first creates the object if it is still null and
            // registers it with the reader through NoteObject before touching it.
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            int rawState=reader.ReadInt32();
            // Raw values 0 to 9 map to the members in the order listed. This matches Write only
            // while each member's numeric value equals its literal here; for example,
            // TNNRC_STATE_DEAL must be 4. Any other number, such as 10 or -1, throws instead of
            // storing an unnamed value.
            switch(rawState) {
                case 0:
                room_state=TNNRCState.TNNRC_NONE;
                break;
                case 1:
                room_state=TNNRCState.TNNRC_STATE_READY;
                break;
                case 2:
                room_state=TNNRCState.TNNRC_STATE_BANKER;
                break;
                case 3:
                room_state=TNNRCState.TNNRC_STATE_JETTON;
                break;
                case 4:
                room_state=TNNRCState.TNNRC_STATE_DEAL;
                break;
                case 5:
                room_state=TNNRCState.TNNRC_STATE_DEYI;
                break;
                case 6:
                room_state=TNNRCState.TNNRC_STATE_TANPAI;
                break;
                case 7:
                room_state=TNNRCState.TNNRC_STATE_COMPARE;
                break;
                case 8:
                room_state=TNNRCState.TNNRC_STATE_SCORE;
                break;
                case 9:
                room_state=TNNRCState.TNNRC_STATE_REPORT;
                break;
                default:
                reader.ThrowEnumException(typeof(TNNRCState), rawState);
                break;
            }
            // Setting the flag along with the value means a later Write sends this field again.
            obj.room_state=room_state;
            obj.room_stateSpecified=true;
            break;
            case 2:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.state_time=reader.ReadUInt32();
            obj.state_timeSpecified=true;
            break;
            case 3:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            // Starts from the existing player_list when there is one, and makes a new list when it
            // is null.
            List<MsgNNRCPlayer> playerList=obj.player_list;
            if(playerList==null)playerList=new List<MsgNNRCPlayer>();
            // The header already read belongs to the first element. TryReadFieldHeader consumes
            // the next header only if it is also field 3, so a run of consecutive players is read
            // in one pass and any other field is left for the outer loop.
            do {
                // Read is called with null, so each element is a new instance. EndSubItem closes
                // the element's length-prefixed region before the element is added.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);MsgNNRCPlayer item=Read((MsgNNRCPlayer) null,reader);ProtoBuf.ProtoReader.EndSubItem(token,reader);playerList.Add(item);}
            while(reader.TryReadFieldHeader(fieldNumber_));
            break;
            case 4:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.room_id=reader.ReadUInt64();
            obj.room_idSpecified=true;
            break;
            case 5:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.game_count=reader.ReadUInt32();
            obj.game_countSpecified=true;
            break;
            case 6:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.time=reader.ReadUInt32();
            obj.timeSpecified=true;
            break;
            default:
            if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            // An unrecognised field number is stored on the object instead of being dropped, so
            // Write can emit it again later.
            reader.AppendExtensionData(obj);
            break;
        }}
        // A message with no fields at all still returns a new, registered instance rather than
        // null.
        if(obj==null){MsgNNRCRoomShowDown created=new MsgNNRCRoomShowDown();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
        return obj;
    }
    /// <summary>
    /// Writes a single optional uint as field 1, followed by any stored unknown fields.
    /// </summary>
    private static void Write(MsgOtherInfo obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(MsgOtherInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgOtherInfo),obj.GetType());
        if(obj.infoSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.info,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same loop as the other Read overloads. Field 1 sets info and its flag, and every other field
    /// number goes to extension data.
    /// </summary>
    private static MsgOtherInfo Read(MsgOtherInfo obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber_;
        while((fieldNumber_=reader.ReadFieldHeader())>0){switch(fieldNumber_) {
            case 1:
            if(obj==null){MsgOtherInfo created=new MsgOtherInfo();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.info=reader.ReadUInt32();
            obj.infoSpecified=true;
            break;
            default:
            if(obj==null){MsgOtherInfo created=new MsgOtherInfo();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj==null){MsgOtherInfo created=new MsgOtherInfo();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
        return obj;
    }
    /// <summary>
    /// Writes thirteen fields: eleven scalar fields, two repeated nested message lists (5 and 8)
    /// and two repeated uint lists (6 and 10).
    /// </summary>
    private static void Write(MsgOutCard obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(MsgOutCard)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgOutCard),obj.GetType());
        if(obj.idSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt64(obj.id,writer);
        }
        if(obj.cardSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.card,writer);
        }
        if(obj.indexSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
            // index is the only signed scalar in this message. Under standard protobuf varint
            // encoding, a negative value written with WriteInt32 takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(obj.index,writer);
        }
        if(obj.hand_numSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.hand_num,writer);
        }
        if(obj.amerce!=null) {
            // Each penalty entry is a separate length-prefixed field-5 item, written with the same
            // three-call sequence as the player list above.
            foreach(MsgAmerce item in obj.amerce){ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
            ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
            Write(item,writer);ProtoBuf.ProtoWriter.EndSubItem(token,writer);}
        }
        if(obj.hand_card!=null) {
            // Repeated uints are written unpacked, with a header for every value. For example,
            // cards {3, 7} produce header, 3, header, 7.
            foreach(uint item in obj.hand_card){ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(item,writer);}
        }
        if(obj.river_numSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.river_num,writer);
        }
        if(obj.role_score!=null) {
            foreach(MsgRoleScore item in obj.role_score){ProtoBuf.ProtoWriter.WriteFieldHeader(8,ProtoBuf.WireType.String,writer);
            ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
            Write(item,writer);ProtoBuf.ProtoWriter.EndSubItem(token,writer);}
        }
        if(obj.role_stateSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.role_state,writer);
        }
        if(obj.listen_card!=null) {
            foreach(uint item in obj.listen_card){ProtoBuf.ProtoWriter.WriteFieldHeader(10,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(item,writer);}
        }
        if(obj.listen_indexSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.listen_index,writer);
        }
        if(obj.feng_cardSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.feng_card,writer);
        }
        if(obj.hui_card_numSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.hui_card_num,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgOutCard fields. The repeated fields (5, 6, 8 and 10) add to an existing list, or to
    /// a new one when it is null.
    /// </summary>
    private static MsgOutCard Read(MsgOutCard obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber_;
        while((fieldNumber_=reader.ReadFieldHeader())>0){switch(fieldNumber_) {
            case 1:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.id=reader.ReadUInt64();
            obj.idSpecified=true;
            break;
            case 2:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.card=reader.ReadUInt32();
            obj.cardSpecified=true;
            break;
            case 3:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.index=reader.ReadInt32();
            obj.indexSpecified=true;
            break;
            case 4:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.hand_num=reader.ReadUInt32();
            obj.hand_numSpecified=true;
            break;
            case 5:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            List<MsgAmerce> amerceList=obj.amerce;
            if(amerceList==null)amerceList=new List<MsgAmerce>();
            do {
                // Each amerce element is decoded by its own Read overload within a length-prefixed
                // sub-item.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);MsgAmerce item=Read((MsgAmerce) null,reader);ProtoBuf.ProtoReader.EndSubItem(token,reader);amerceList.Add(item);}
            while(reader.TryReadFieldHeader(fieldNumber_));
            break;
            case 6:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            List<uint> handCards=obj.hand_card;
            if(handCards==null)handCards=new List<uint>();
            // Packed form: one length-delimited field holding back-to-back varints. Values are
            // read until HasSubValue reports the sub-item exhausted, so a packed {3, 7} adds two
            // cards. Read accepts this form even though Write here produces only the unpacked
            // form.
            if(reader.WireType==ProtoBuf.WireType.String) {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))handCards.Add(reader.ReadUInt32());
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            else{
                // Unpacked form: the first value follows the header already read, and later
                // field-6 headers are consumed for as long as they keep arriving.
                do handCards.Add(reader.ReadUInt32());while(reader.TryReadFieldHeader(fieldNumber_));
            }
            break;
            case 7:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.river_num=reader.ReadUInt32();
            obj.river_numSpecified=true;
            break;
            case 8:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            List<MsgRoleScore> roleScores=obj.role_score;
            if(roleScores==null)roleScores=new List<MsgRoleScore>();
            do {
                // Same pattern as amerce, applied to the MsgRoleScore elements of field 8.
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);MsgRoleScore item=Read((MsgRoleScore) null,reader);ProtoBuf.ProtoReader.EndSubItem(token,reader);roleScores.Add(item);}
            while(reader.TryReadFieldHeader(fieldNumber_));
            break;
            case 9:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.role_state=reader.ReadUInt32();
            obj.role_stateSpecified=true;
            break;
            case 10:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            List<uint> listenCards=obj.listen_card;
            if(listenCards==null)listenCards=new List<uint>();
            // Same packed-or-unpacked choice as field 6, decided by the wire type on the header
            // just read.
            if(reader.WireType==ProtoBuf.WireType.String) {
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))listenCards.Add(reader.ReadUInt32());
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
            else{
                do listenCards.Add(reader.ReadUInt32());while(reader.TryReadFieldHeader(fieldNumber_));
            }
            break;
            case 11:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.listen_index=reader.ReadUInt32();
            obj.listen_indexSpecified=true;
            break;
            case 12:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.feng_card=reader.ReadUInt32();
            obj.feng_cardSpecified=true;
            break;
            case 13:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.hui_card_num=reader.ReadUInt32();
            obj.hui_card_numSpecified=true;
            break;
            default:
            if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj==null){MsgOutCard created=new MsgOutCard();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
        return obj;
    }
    /// <summary>
    /// Writes two uints, two booleans and a repeated nested card-data list as fields 1 to 5.
    /// </summary>
    private static void Write(MsgOutCardData obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(MsgOutCardData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgOutCardData),obj.GetType());
        if(obj.idSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.id,writer);
        }
        if(obj.typeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.type,writer);
        }
        if(obj.passSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
            // WriteBoolean emits a varint 1 or 0. The Specified flag, not the value, decides
            // whether a false is sent.
            ProtoBuf.ProtoWriter.WriteBoolean(obj.pass,writer);
        }
        if(obj.loseSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteBoolean(obj.lose,writer);
        }
        if(obj.card_data!=null) {
            // Each card-data entry is its own length-prefixed field-5 item, written by its element
            // Write between StartSubItem and EndSubItem.
            foreach(MsgLandCardData item in obj.card_data){ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
            ProtoBuf.SubItemToken token=ProtoBuf.ProtoWriter.StartSubItem(item,writer);
            Write(item,writer);ProtoBuf.ProtoWriter.EndSubItem(token,writer);}
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgOutCardData, and collects repeated field-5 runs into a card-data list in the same
    /// way as the other nested lists.
    /// </summary>
    private static MsgOutCardData Read(MsgOutCardData obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber_;
        while((fieldNumber_=reader.ReadFieldHeader())>0){switch(fieldNumber_) {
            case 1:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.id=reader.ReadUInt32();
            obj.idSpecified=true;
            break;
            case 2:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.type=reader.ReadUInt32();
            obj.typeSpecified=true;
            break;
            case 3:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            // ReadBoolean turns the varint back into a bool. The flag is set regardless of the
            // value, so a received false is still written again later.
            obj.pass=reader.ReadBoolean();
            obj.passSpecified=true;
            break;
            case 4:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.lose=reader.ReadBoolean();
            obj.loseSpecified=true;
            break;
            case 5:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            List<MsgLandCardData> cardDataList=obj.card_data;
            if(cardDataList==null)cardDataList=new List<MsgLandCardData>();
            do {
                ProtoBuf.SubItemToken token=ProtoBuf.ProtoReader.StartSubItem(reader);MsgLandCardData item=Read((MsgLandCardData) null,reader);ProtoBuf.ProtoReader.EndSubItem(token,reader);cardDataList.Add(item);}
            while(reader.TryReadFieldHeader(fieldNumber_));
            break;
            default:
            if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj==null){MsgOutCardData created=new MsgOutCardData();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
        return obj;
    }
    /// <summary>
    /// Writes three uint index fields, then a string name and a raw byte body, both
    /// length-delimited.
    /// </summary>
    private static void Write(MsgPart obj, ProtoBuf.ProtoWriter writer) {
        if(obj.GetType()!=typeof(MsgPart)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgPart),obj.GetType());
        if(obj.msg_idxSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.msg_idx,writer);
        }
        if(obj.part_idxSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.part_idx,writer);
        }
        if(obj.part_maxSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteUInt32(obj.part_max,writer);
        }
        // Both the flag and a non-null value are needed. A flagged but null name writes nothing,
        // so a reader finds the field absent.
        if(obj.msg_nameSpecified) {
            if(obj.msg_name != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);
                ProtoBuf.ProtoWriter.WriteString(obj.msg_name,writer);
            }
        }
        if(obj.msg_bodySpecified) {
            if(obj.msg_body != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.String,writer);
                // WriteBytes writes the array as one length-delimited field, with no
                // interpretation of its contents.
                ProtoBuf.ProtoWriter.WriteBytes(obj.msg_body,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MsgPart, including the string name and the byte body.
    /// </summary>
    private static MsgPart Read(MsgPart obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber_;
        while((fieldNumber_=reader.ReadFieldHeader())>0){switch(fieldNumber_) {
            case 1:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.msg_idx=reader.ReadUInt32();
            obj.msg_idxSpecified=true;
            break;
            case 2:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.part_idx=reader.ReadUInt32();
            obj.part_idxSpecified=true;
            break;
            case 3:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            obj.part_max=reader.ReadUInt32();
            obj.part_maxSpecified=true;
            break;
            case 4:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            // A null result leaves any existing msg_name in place, but the flag is set either way.
            string msgName=reader.ReadString();
            if(msgName!=null)obj.msg_name=msgName;
            obj.msg_nameSpecified=true;
            break;
            case 5:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            // AppendBytes concatenates onto the existing msg_body array when one is present. Two
            // field-5 entries of 3 and 2 bytes therefore yield 5 bytes, not just the last value.
            byte[] msgBody=ProtoBuf.ProtoReader.AppendBytes(obj.msg_body, reader);
            if(msgBody!=null)obj.msg_body=msgBody;
            obj.msg_bodySpecified=true;
            break;
            default:
            if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
            reader.AppendExtensionData(obj);
            break;
        }}
        // As in the other overloads, an input with no fields still returns a newly created and
        // registered MsgPart.
        if(obj==null){MsgPart created=new MsgPart();ProtoBuf.ProtoReader.NoteObject(created,reader);obj=created;}
        return obj;
    }
}
}
