/*
 * Converts five game message types to the protobuf wire format with protobuf-net's ProtoWriter,
 * and reads four of them back with ProtoReader, as static overloads on the ProtobufSerializer type
 * model. Each Write overload rejects subclasses and emits fields in ascending field-number order.
 * Scalars are guarded by their Specified flag, and nested messages and list elements are wrapped
 * in length-delimited sub-items. Each Write finishes by re-emitting stored extension data. Each
 * Read overload loops over field headers, creates its target on the first field that arrives,
 * dispatches on the field number, and keeps unknown fields as extension data. Nested messages pass
 * through the matching Read or Write overload between StartSubItem and EndSubItem, so
 * MsgGuandanRoom, for example, hands each element of its player list to the MsgGuanDanPlayer
 * overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace SolnoVia {
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes send_id as field 1 and recv_id as field 2, with every element under its own varint
    /// header rather than in one packed block. A null or empty list writes nothing. For send_id =
    /// [5, 300] the bytes are 08 05 08 AC 02. Tag 08 is field 1 with wire type 0, and 300 takes the
    /// two varint bytes AC 02.
    /// </summary>
    private static void Write(MsgGiftRoleCount obj, ProtoWriter writer)
    {
        // This overload writes only the fields declared for MsgGiftRoleCount, so
        // ThrowUnexpectedSubtype rejects any derived instance before a byte is written.
        if (obj.GetType() != typeof(MsgGiftRoleCount))		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGiftRoleCount), obj.GetType());
        var sendIds = obj.send_id;
        if (sendIds != null)
        {			
            foreach (var sendId in sendIds)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);ProtoWriter.WriteUInt64(sendId, writer);
            }		
        }		
		
        var recvIds = obj.recv_id;
        if (recvIds != null)
        {			
            foreach (var recvId in recvIds)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);ProtoWriter.WriteUInt64(recvId, writer);
            }		
        }		
        // Writes back any unknown fields that Read kept through AppendExtensionData, so fields
        // with no case here survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the reader's current message, or builds a new MsgGiftRoleCount when obj is
    /// null. Both field cases decode uint64 values and append them to a list. The method returns
    /// the filled object.
    /// </summary>
    private static MsgGiftRoleCount Read(MsgGiftRoleCount obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number. A value of zero or less ends the loop at
        // the end of the message or of the current sub-item.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The object is created on the first field rather than up front, so a caller
                    // who passes an instance to fill keeps that instance. NoteObject registers the
                    // new instance with the reader straight after construction.
                    if (obj == null)
                    {
                        MsgGiftRoleCount created = new MsgGiftRoleCount();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var sendIds = obj.send_id;
                    if (sendIds == null)
                    {
                        sendIds = new List<ulong>();
                    }
					
                    // Both encodings of a repeated scalar are accepted. Wire type String means a
                    // packed block whose length bounds the inner loop, while a varint header means
                    // one value per header. For the packed bytes 0A 03 05 AC 02 the inner loop
                    // reads 5 and then 300, and stops when HasSubValue finds the three bytes used
                    // up.
                    if (reader.WireType == WireType.String)
                    {					
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {						
                            sendIds.Add(reader.ReadUInt64());
                        }						
                        ProtoReader.EndSubItem(token, reader);
                    }		
                    else

                    {					
                        // The field number is captured so TryReadFieldHeader consumes the next
                        // header only when it repeats this field. For 08 05 08 AC 02 10 07, the
                        // do-while reads 5 and 300, then leaves the field 2 header (tag 10) for
                        // the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {						
                            sendIds.Add(reader.ReadUInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));					
                    }					
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        MsgGiftRoleCount created = new MsgGiftRoleCount();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var recvIds = obj.recv_id;
                    if (recvIds == null)
                    {
                        recvIds = new List<ulong>();
                    }
					
                    // Field 2 uses the same packed and unpacked handling as field 1, with recv_id
                    // as the list.
                    if (reader.WireType == WireType.String)
                    {					
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {						
                            recvIds.Add(reader.ReadUInt64());
                        }						
                        ProtoReader.EndSubItem(token, reader);
                    }		
                    else

                    {					
                        int fieldNumber = reader.FieldNumber;
                        do
                        {						
                            recvIds.Add(reader.ReadUInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));					
                    }					
                    break;
                }

                // An unknown field number is not skipped and lost: AppendExtensionData stores it
                // on obj, and the Write overload's closing AppendExtensionData emits it again.
                default:
                {
                    if (obj == null)
                    {
                        MsgGiftRoleCount created = new MsgGiftRoleCount();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    reader.AppendExtensionData(obj);
                    break;
                }			
            }		
        }		
        // With no fields at all and a null target the loop body never runs, so a default instance
        // is made here. Read therefore returns a non-null object whenever it returns normally.
        if (obj == null)
        {
            MsgGiftRoleCount created = new MsgGiftRoleCount();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
		
        return obj;
    }

    /// <summary>
    /// Writes room_type as field 1 only when room_typeSpecified is true and the string is non-null.
    /// With the flag set and a null string, nothing is written.
    /// </summary>
    private static void Write(MsgGoBackGame obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgGoBackGame))		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGoBackGame), obj.GetType());
        if (obj.room_typeSpecified)
        {			
            string roomType = obj.room_type;
            if (roomType != null)
            {				
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);ProtoWriter.WriteString(roomType, writer);
            }			
		}		
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj, or a new MsgGoBackGame when obj is null, from the single string field and any
    /// unknown fields.
    /// </summary>
    private static MsgGoBackGame Read(MsgGoBackGame obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        MsgGoBackGame created = new MsgGoBackGame();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    string roomType = reader.ReadString();
                    // The null guard keeps any earlier room_type, but the flag below is set either
                    // way, so room_typeSpecified records that field 1 arrived.
                    if (roomType != null)
                    {
                        obj.room_type = roomType;
                    }					
                    obj.room_typeSpecified = true;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        MsgGoBackGame created = new MsgGoBackGame();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    reader.AppendExtensionData(obj);
                    break;
                }			
            }		
        }		
        if (obj == null)
        {
            MsgGoBackGame created = new MsgGoBackGame();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
		
        return obj;
    }

    /// <summary>
    /// Writes player_base as a nested message in field 1, then the uint fields 2 to 5 as varints.
    /// Each scalar is written only when its Specified flag is true, so a zero with its flag set is
    /// written, while an unflagged field is left out entirely.
    /// </summary>
    private static void Write(MsgGuanDanPlayer obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgGuanDanPlayer))		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuanDanPlayer), obj.GetType());
        var playerBase = obj.player_base;
        if (playerBase != null)
        {
            // StartSubItem opens a length-delimited block, the overload for player_base's type
            // writes its fields into it, and EndSubItem closes it and fixes its length. The three
            // calls must stay paired in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(playerBase, writer);
            Write(playerBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }		
		
        if (obj.stateSpecified)
        {
            uint state = obj.state;
            // For state = 0 with stateSpecified true the bytes are 10 00, where tag 10 is field 2
            // with wire type 0.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(state, writer);
        }		
        if (obj.hand_countSpecified)
        {
            uint handCount = obj.hand_count;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(handCount, writer);
        }		
        if (obj.seatsSpecified)
        {
            uint seats = obj.seats;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(seats, writer);
        }		
        if (obj.seriesSpecified)
        {
            uint series = obj.series;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(series, writer);
        }		
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj, or a new MsgGuanDanPlayer when obj is null, from one nested message and four uint
    /// fields. Unknown fields are kept as extension data.
    /// </summary>
    private static MsgGuanDanPlayer Read(MsgGuanDanPlayer obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    // The current player_base is handed to the nested Read as its target, and the
                    // returned object is stored only when it is non-null, so a null result leaves
                    // the previous value in place.
                    var playerBase = obj.player_base;
                    // StartSubItem limits the reader to the nested message's length, so the nested
                    // Read's header loop stops at the end of the block, and EndSubItem returns the
                    // reader to this message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var readBase = Read(playerBase, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newBase = readBase;
                    if (newBase != null)
                    {
                        obj.player_base = newBase;
                    }					
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    // Reading a value also sets its Specified flag, so writing the object again
                    // reproduces field 2 even when the value read was 0.
                    uint state = reader.ReadUInt32();
                    obj.state = state;
                    obj.stateSpecified = true;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint handCount = reader.ReadUInt32();
                    obj.hand_count = handCount;
                    obj.hand_countSpecified = true;
                    break;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint seats = reader.ReadUInt32();
                    obj.seats = seats;
                    obj.seatsSpecified = true;
                    break;
                }

                case 5:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint series = reader.ReadUInt32();
                    obj.series = series;
                    obj.seriesSpecified = true;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        MsgGuanDanPlayer created = new MsgGuanDanPlayer();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    reader.AppendExtensionData(obj);
                    break;
                }			
            }		
        }		
        if (obj == null)
        {
            MsgGuanDanPlayer created = new MsgGuanDanPlayer();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
		
        return obj;
    }

    /// <summary>
    /// Writes the sixteen fields in ascending field-number order. Scalars are written behind their
    /// Specified flags. player_list and hand_card are repeated nested messages. gift_card,
    /// last_out_card_info, gift_role_info and diss_room_info are single nested messages, written
    /// only when non-null.
    /// </summary>
    private static void Write(MsgGuandanRoom obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgGuandanRoom))		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuandanRoom), obj.GetType());
        if (obj.room_stateSpecified)
        {			
            var roomState = obj.room_state;
            // Each listed TGuanDanState member is written as its Int32 value on a varint. Any
            // other value reaches the default branch and ThrowEnumException, so an undefined enum
            // value stops the write instead of being sent.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (roomState)
            {
                case TGuanDanState.TGameState_Ready:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_Ready, writer);
                    break;
                }

                case TGuanDanState.TGameState_Assort:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_Assort, writer);
                    break;
                }

                case TGuanDanState.TGameState_UpsetCard:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_UpsetCard, writer);
                    break;
                }

                case TGuanDanState.TGameState_ResetCard:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_ResetCard, writer);
                    break;
                }

                case TGuanDanState.TGameState_Waiting:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_Waiting, writer);
                    break;
                }

                case TGuanDanState.TGameState_UserGive:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_UserGive, writer);
                    break;
                }

                case TGuanDanState.TGameState_UserOutCard:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_UserOutCard, writer);
                    break;
                }

                case TGuanDanState.TGameState_ShowCard:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_ShowCard, writer);
                    break;
                }

                case TGuanDanState.TGameState_GameOver:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_GameOver, writer);
                    break;
                }

                case TGuanDanState.TGameState_WaitForArrange:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_WaitForArrange, writer);
                    break;
                }

                case TGuanDanState.TGameState_CalculateScore:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_CalculateScore, writer);
                    break;
                }

                case TGuanDanState.TGameState_ExamineCard:
                {
                    ProtoWriter.WriteInt32((int)TGuanDanState.TGameState_ExamineCard, writer);
                    break;
                }

                default:
                {
                    ProtoWriter.ThrowEnumException(writer, roomState);
                    break;
                }			
            }		
        }		
		
        // state_time is field 2, a uint32 varint, written with tag 10 when its flag is set.
        if (obj.state_timeSpecified)
        {
            uint stateTime = obj.state_time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(stateTime, writer);
        }		
		
        // Each player becomes its own field 3 entry with tag 1A, holding a length-delimited player
        // message, and the entries keep list order. A null or empty list adds no bytes.
        var players = obj.player_list;
        if (players != null)
        {			
            foreach (var player in players)
            {				
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }			
        }		
        if (obj.action_idSpecified)
        {
            ulong actionId = obj.action_id;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(actionId, writer);
        }		
		
        // hand_card follows the same pattern as player_list: one field 5 entry with tag 2A for
        // each card, in list order.
        var handCards = obj.hand_card;
        if (handCards != null)
        {			
            foreach (var card in handCards)
            {				
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(card, writer);
                Write(card, writer);
                ProtoWriter.EndSubItem(token, writer);
            }			
        }		
        if (obj.seriesSpecified)
        {
            uint series = obj.series;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(series, writer);
        }		
        if (obj.room_idSpecified)
        {
            ulong roomId = obj.room_id;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(roomId, writer);
        }		
        // gift_card is field 8, a single nested message that is left out when null.
        // last_out_card_info, gift_role_info and diss_room_info below follow the same pattern as
        // fields 10, 14 and 15.
        var giftCard = obj.gift_card;
        if (giftCard != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(giftCard, writer);
            Write(giftCard, writer);
            ProtoWriter.EndSubItem(token, writer);
        }		
        if (obj.jiefeng_idSpecified)
        {
            ulong jiefengId = obj.jiefeng_id;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(jiefengId, writer);
        }		
        var lastOutCard = obj.last_out_card_info;
        if (lastOutCard != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(lastOutCard, writer);
            Write(lastOutCard, writer);
            ProtoWriter.EndSubItem(token, writer);
        }		
        if (obj.wikSpecified)
        {
            uint wik = obj.wik;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(wik, writer);
        }		
        if (obj.game_countSpecified)
        {
            uint gameCount = obj.game_count;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gameCount, writer);
        }		
        if (obj.cost_idSpecified)
        {
            uint costId = obj.cost_id;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(costId, writer);
        }		
        var giftRoleInfo = obj.gift_role_info;
        if (giftRoleInfo != null)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(giftRoleInfo, writer);
            Write(giftRoleInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }		
        var dissRoomInfo = obj.diss_room_info;
        if (dissRoomInfo != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(dissRoomInfo, writer);
            Write(dissRoomInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }		
        // Field 16 needs a two-byte tag: (16 << 3) | 0 = 128, which encodes as the varint 80 01,
        // while fields 1 to 15 fit in one tag byte.
        if (obj.series_role_idSpecified)
        {
            ulong seriesRoleId = obj.series_role_id;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(seriesRoleId, writer);
        }		
        // Unknown fields kept by Read are written after all sixteen known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj, or a new MsgGuandanRoom when obj is null, field by field. An enum field is mapped
    /// back by value, two list fields collect nested messages, and single nested messages are read
    /// into the current values.
    /// </summary>
    private static MsgGuandanRoom Read(MsgGuandanRoom obj, ProtoReader reader)
    {
        // roomState is declared outside the loop and assigned only inside the enum switch of field
        // 1. It starts at the enum's default value.
        TGuanDanState roomState = default(TGuanDanState);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    // The wire value is mapped back member by member rather than cast. An Int32
                    // that matches no listed TGuanDanState member goes to ThrowEnumException
                    // instead of becoming an undefined enum value.
                    var value = reader.ReadInt32();
                    switch (value)
                    {
                        case (int)TGuanDanState.TGameState_Ready:
                        {
                            roomState = TGuanDanState.TGameState_Ready;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_Assort:
                        {
                            roomState = TGuanDanState.TGameState_Assort;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_UpsetCard:
                        {
                            roomState = TGuanDanState.TGameState_UpsetCard;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_ResetCard:
                        {
                            roomState = TGuanDanState.TGameState_ResetCard;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_Waiting:
                        {
                            roomState = TGuanDanState.TGameState_Waiting;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_UserGive:
                        {
                            roomState = TGuanDanState.TGameState_UserGive;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_UserOutCard:
                        {
                            roomState = TGuanDanState.TGameState_UserOutCard;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_ShowCard:
                        {
                            roomState = TGuanDanState.TGameState_ShowCard;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_GameOver:
                        {
                            roomState = TGuanDanState.TGameState_GameOver;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_WaitForArrange:
                        {
                            roomState = TGuanDanState.TGameState_WaitForArrange;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_CalculateScore:
                        {
                            roomState = TGuanDanState.TGameState_CalculateScore;
                            break;
                        }

                        case (int)TGuanDanState.TGameState_ExamineCard:
                        {
                            roomState = TGuanDanState.TGameState_ExamineCard;
                            break;
                        }

                        default:
                        {
                            reader.ThrowEnumException(typeof(TGuanDanState), value);
                            break;
                        }					
                    }					
                    // A recognised state is stored together with room_stateSpecified, so a later
                    // Write emits field 1 again.
                    var newState = roomState;
                    obj.room_state = newState;
                    obj.room_stateSpecified = true;
                    break;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint stateTime = reader.ReadUInt32();
                    obj.state_time = stateTime;
                    obj.state_timeSpecified = true;
                    break;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var players = obj.player_list;
                    if (players == null)
                    {
                        players = new List<MsgGuanDanPlayer>();
                    }
					
                    // Reads one player per header. Each pass opens the sub-item, builds a player
                    // from a null target, closes the sub-item and appends the player.
                    // TryReadFieldHeader continues only while the next header is also field 3, and
                    // a later, separate run of field 3 enters this case again.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {						
                        var list = players;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The null cast picks the MsgGuanDanPlayer overload among the Read
                        // methods. With a null target that overload creates a fresh element
                        // instead of filling an existing one.
                        var player = Read((MsgGuanDanPlayer)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(player);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));					
                    break;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    ulong actionId = reader.ReadUInt64();
                    obj.action_id = actionId;
                    obj.action_idSpecified = true;
                    break;
                }

                case 5:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var handCards = obj.hand_card;
                    if (handCards == null)
                    {
                        handCards = new List<MsgCardInfo>();
                    }
					
                    int fieldNumber = reader.FieldNumber;
                    do
                    {						
                        var list = handCards;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The null cast picks the Read overload for MsgCardInfo, so each card in a
                        // run of field 5 headers is read into its own list entry.
                        var card = Read((MsgCardInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(card);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));					
                    break;
                }

                case 6:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint series = reader.ReadUInt32();
                    obj.series = series;
                    obj.seriesSpecified = true;
                    break;
                }

                case 7:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    ulong roomId = reader.ReadUInt64();
                    obj.room_id = roomId;
                    obj.room_idSpecified = true;
                    break;
                }

                case 8:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    // As with player_base, the current gift_card is passed in as the nested Read's
                    // target, and the result replaces it only when non-null. Fields 10, 14 and 15
                    // repeat this pattern.
                    var giftCard = obj.gift_card;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var readCard = Read(giftCard, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newCard = readCard;
                    if (newCard != null)
                    {
                        obj.gift_card = newCard;
                    }					
                    break;
                }

                case 9:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    ulong jiefengId = reader.ReadUInt64();
                    obj.jiefeng_id = jiefengId;
                    obj.jiefeng_idSpecified = true;
                    break;
                }

                case 10:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var lastOutCard = obj.last_out_card_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var readOutCard = Read(lastOutCard, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newOutCard = readOutCard;
                    if (newOutCard != null)
                    {
                        obj.last_out_card_info = newOutCard;
                    }					
                    break;
                }

                case 11:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint wik = reader.ReadUInt32();
                    obj.wik = wik;
                    obj.wikSpecified = true;
                    break;
                }

                case 12:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint gameCount = reader.ReadUInt32();
                    obj.game_count = gameCount;
                    obj.game_countSpecified = true;
                    break;
                }

                case 13:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    uint costId = reader.ReadUInt32();
                    obj.cost_id = costId;
                    obj.cost_idSpecified = true;
                    break;
                }

                case 14:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var giftRoleInfo = obj.gift_role_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var readRoleInfo = Read(giftRoleInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newRoleInfo = readRoleInfo;
                    if (newRoleInfo != null)
                    {
                        obj.gift_role_info = newRoleInfo;
                    }					
                    break;
                }

                case 15:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    var dissRoomInfo = obj.diss_room_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    var readDissInfo = Read(dissRoomInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newDissInfo = readDissInfo;
                    if (newDissInfo != null)
                    {
                        obj.diss_room_info = newDissInfo;
                    }					
                    break;
                }

                case 16:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    // series_role_id is read as a full uint64, matching the WriteUInt64 used for
                    // field 16.
                    ulong seriesRoleId = reader.ReadUInt64();
                    obj.series_role_id = seriesRoleId;
                    obj.series_role_idSpecified = true;
                    break;
                }

                default:
                {
                    if (obj == null)
                    {
                        MsgGuandanRoom created = new MsgGuandanRoom();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
					
                    reader.AppendExtensionData(obj);
                    break;
                }			
            }		
        }		
        // Covers an empty message with a null target, so the caller always gets an instance back
        // when the read completes.
        if (obj == null)
        {
            MsgGuandanRoom created = new MsgGuandanRoom();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
		
        return obj;
    }

    /// <summary>
    /// Writes series, the win_role and lost_role lists as repeated nested messages in fields 2 and
    /// 3, then game_count and series_role_id. Scalars are guarded by their Specified flags, and
    /// list elements keep their list order.
    /// </summary>
    private static void Write(MsgGuanDanShowDown obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MsgGuanDanShowDown))		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgGuanDanShowDown), obj.GetType());
        if (obj.seriesSpecified)
        {
            uint series = obj.series;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(series, writer);
        }		
		
        // A null win_role writes nothing. Each role is written through the Write overload for its
        // element type under its own tag 12 header, that is field 2 with wire type 2.
        var winRoles = obj.win_role;
        if (winRoles != null)
        {			
            foreach (var role in winRoles)
            {				
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(role, writer);
                Write(role, writer);
                ProtoWriter.EndSubItem(token, writer);
            }			
        }		
		
        // lost_role uses field 3 (tag 1A), so a reader can tell losing roles from winning ones by
        // field number alone, whatever order the entries arrive in.
        var lostRoles = obj.lost_role;
        if (lostRoles != null)
        {			
            foreach (var role in lostRoles)
            {				
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(role, writer);
                Write(role, writer);
                ProtoWriter.EndSubItem(token, writer);
            }			
        }		
        if (obj.game_countSpecified)
        {
            uint gameCount = obj.game_count;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(gameCount, writer);
        }		
        // series_role_id is field 5, so its tag byte is 28. A value such as 300 follows as the
        // varint AC 02.
        if (obj.series_role_idSpecified)
        {
            ulong seriesRoleId = obj.series_role_id;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(seriesRoleId, writer);
        }		
        // Unknown fields stored on the object are appended after the five known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
}
