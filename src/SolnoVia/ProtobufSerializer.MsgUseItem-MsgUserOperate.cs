/*
 * Converts four message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. It holds readers for MsgUseItem, MsgUseItemUpdate and
 * MsgUserAction, and writers for MsgUseItemUpdate, MsgUserAction and MsgUserOperate. Each writer
 * emits a field header and value for every scalar whose Specified flag is set, and one header per
 * element for every non-null list. Nested messages are wrapped in StartSubItem/EndSubItem and
 * handed to the Write or Read overload for the element type. Each reader loops over field headers
 * until the message ends, creates its target lazily and registers it with NoteObject, and keeps
 * unmapped fields as extension data that the writers append at the end.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or builds a new MsgUseItem when obj is null, and returns it.
        /// Field 1 is read as a 64-bit unsigned varint into item_id. Fields 2 and 3 are read as
        /// 32-bit unsigned varints into item_count and use_count. Each assignment also sets the
        /// matching Specified flag, so the flag records that the field was present even when its
        /// value is zero.
        /// </summary>
        private static MsgUseItem Read(MsgUseItem obj, ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, so
            // the loop stops at the message boundary. Each positive result is a field number, and
            // the reader is then positioned on that field's value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                ulong longValue;
                if (fieldNumber == 1)
                {
                    // The object is created only when the first field arrives, so a caller that
                    // passes an existing instance has the fields merged into it rather than
                    // getting a replacement. NoteObject registers the new instance with the reader
                    // before any of its fields are read.
                    if (obj == null)
                    {
                        MsgUseItem created = new MsgUseItem();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // If field 1 occurs more than once, a later occurrence overwrites the earlier
                    // value, so the last one wins. For example, a wire varint of 300 leaves
                    // item_id at 300 and item_idSpecified at true.
                    longValue = reader.ReadUInt64();
                    obj.item_id = longValue;
                    obj.item_idSpecified = true;
                }
                else
                {
                    uint intValue;
                    if (fieldNumber == 2)
                    {
                        if (obj == null)
                        {
                            MsgUseItem created = new MsgUseItem();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // item_count and use_count are both read with ReadUInt32, matching their
                        // uint fields. A repeated occurrence of field 2 or 3 overwrites the
                        // earlier value in the same way as field 1.
                        intValue = reader.ReadUInt32();
                        obj.item_count = intValue;
                        obj.item_countSpecified = true;
                    }
                    else if (fieldNumber == 3)
                    {
                        if (obj == null)
                        {
                            MsgUseItem created = new MsgUseItem();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        intValue = reader.ReadUInt32();
                        obj.use_count = intValue;
                        obj.use_countSpecified = true;
                    }
                    else
                    {
                        if (obj == null)
                        {
                            MsgUseItem created = new MsgUseItem();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A field number other than 1, 2 or 3 is not dropped. AppendExtensionData
                        // copies its raw bytes into obj's extension storage, which is why obj must
                        // exist before this call, and those bytes can later be written back out
                        // unchanged.
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            // An empty payload, where ReadFieldHeader returns 0 at once, still produces a
            // registered MsgUseItem with every Specified flag left at its default, so this method
            // does not return null on any path.
            if (obj == null)
            {
                MsgUseItem created = new MsgUseItem();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes MsgUseItemUpdate in ascending field order: money as field 1, then one
        /// length-delimited field 2 per item_info entry, then one field 3 per item_add entry, then
        /// any stored extension data. money is written only when moneySpecified is set. A null list
        /// writes nothing, and an empty list also writes nothing because headers are written per
        /// element.
        /// </summary>
        private static void Write(MsgUseItemUpdate obj, ProtoWriter writer)
        {
            // Only the exact type is accepted. An instance of a derived type is rejected through
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if (obj.GetType() != typeof(MsgUseItemUpdate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgUseItemUpdate), obj.GetType());
            }
            if (obj.moneySpecified)
            {
                ulong money = obj.money;
                // money uses WireType.Variant, so small values take few bytes. For example, 150 is
                // written as a 0x08 header followed by the two value bytes 0x96 0x01.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(money, writer);
            }
            List<MsgItem> list = obj.item_info;
            if (list != null)
            {
                // Each MsgItem is written as a non-packed repeated message. The header goes first,
                // then StartSubItem opens a length-prefixed body, the Write(MsgItem) overload
                // fills it, and EndSubItem completes the length. The returned token pairs each
                // EndSubItem with its own StartSubItem, so these calls must nest strictly.
                using (List<MsgItem>.Enumerator enumerator = list.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        MsgItem current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // item_add uses the same element-per-header pattern with field number 3. Entries from
            // the two lists are never interleaved, because item_info is written in full before
            // item_add starts.
            List<MsgItem> item_add = obj.item_add;
            if (item_add != null)
            {
                using (List<MsgItem>.Enumerator enumerator2 = item_add.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        MsgItem item = enumerator2.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                        SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        ProtoWriter.EndSubItem(token2, writer);
                    }
                }
            }
            // Extension data is written last, so unknown fields that a reader captured go out
            // after the mapped ones, and a message can pass through with fields this model does
            // not map.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes MsgUseItemUpdate as the counterpart of Write(MsgUseItemUpdate). Field 1 fills
        /// money, fields 2 and 3 each decode a run of MsgItem sub-messages, and any other field
        /// goes to extension data. The same create-and-NoteObject step comes before every field, so
        /// obj is non-null before it is touched.
        /// </summary>
        private static MsgUseItemUpdate Read(MsgUseItemUpdate obj, ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                ulong longValue;
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        MsgUseItemUpdate created = new MsgUseItemUpdate();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    longValue = reader.ReadUInt64();
                    obj.money = longValue;
                    obj.moneySpecified = true;
                }
                else
                {
                    List<MsgItem> list;
                    int listFieldNumber;
                    SubItemToken token;
                    if (fieldNumber == 2)
                    {
                        if (obj == null)
                        {
                            MsgUseItemUpdate created = new MsgUseItemUpdate();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // An existing item_info list is used as the target, so items already in it
                        // are kept and the decoded ones are appended after them. When the list is
                        // null, a new list is started here.
                        list = obj.item_info;
                        if (list == null)
                        {
                            list = new List<MsgItem>();
                        }
                        // The field number is saved for the do-while loop. TryReadFieldHeader
                        // moves forward only when the next header carries this same number, so
                        // adjacent repeats are consumed in one pass. A header with any other
                        // number is left for the outer loop. For example, with the sequence field
                        // 2, field 2, field 3, this loop reads two items and the outer loop then
                        // sees field 3.
                        listFieldNumber = reader.FieldNumber;
                        do
                        {
                            List<MsgItem> list2 = list; 
                            // StartSubItem limits the reader to this element's length-delimited
                            // bytes, so the nested Read stops at the element's end, and EndSubItem
                            // restores the outer limit. The cast on null selects the MsgItem
                            // overload at compile time, and null means no existing instance is
                            // supplied to it.
                            token = ProtoReader.StartSubItem(reader);
                            MsgItem item = Read((MsgItem)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Elements are appended in the order they appear on the wire, so the
                            // list keeps the order in which they were written.
                            list2.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                    }
                    else if (fieldNumber == 3)
                    {
                        if (obj == null)
                        {
                            MsgUseItemUpdate created = new MsgUseItemUpdate();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Field 3 reads item_add elements with the same run-of-headers loop that
                        // field 2 uses for item_info, including reuse of an existing list.
                        list = obj.item_add;
                        if (list == null)
                        {
                            list = new List<MsgItem>();
                        }
                        listFieldNumber = reader.FieldNumber;
                        do
                        {
                            List<MsgItem> list3 = list;
                            token = ProtoReader.StartSubItem(reader);
                            MsgItem item = Read((MsgItem)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list3.Add(item);
                        }
                        while (reader.TryReadFieldHeader(listFieldNumber));
                    }
                    else
                    {
                        if (obj == null)
                        {
                            MsgUseItemUpdate created = new MsgUseItemUpdate();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Unmapped fields are stored as extension data on obj, which the earlier
                        // null check guarantees exists.
                        reader.AppendExtensionData(obj);
                    }
                }
            }
            // As in the MsgUseItem reader, a zero-length payload yields a registered, empty
            // MsgUseItemUpdate rather than null.
            if (obj == null)
            {
                MsgUseItemUpdate created = new MsgUseItemUpdate();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes MsgUserAction fields 1 through 13. Scalar varints are guarded by their Specified
        /// flags, room_state is translated to a fixed integer code, and gang_card goes out as one
        /// unpacked varint per element. listen_card and gangda_card are written as length-delimited
        /// sub-messages, and extension data comes last.
        /// </summary>
        private static void Write(MsgUserAction obj, ProtoWriter writer)
        { 
            if (obj.GetType() != typeof(MsgUserAction))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgUserAction), obj.GetType());
            }
            if (obj.idSpecified)
            {
                ulong id = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(id, writer);
            }
            if (obj.room_stateSpecified)
            {

                // room_state is not cast to an integer. Each member is mapped explicitly to its
                // wire code, which keeps the wire numbers fixed regardless of the enum's own
                // underlying values or declaration order. For example, Zw_StateCatchCard is
                // written as 4 and Zw_StateGangOfXueZhan as 45. This switch must stay in step with
                // the one in Read(MsgUserAction), which maps the same 46 codes, 0 to 45, back.
                TMahJongState room_state = obj.room_state;
                // The header is written once, before the switch chooses which integer follows it
                // as the varint value.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                switch (room_state)
                {
                    case TMahJongState.Zw_StateIdle :
                        ProtoWriter.WriteInt32(0, writer);
                        break; 
                    case TMahJongState.Zw_StatePutInCards :
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case TMahJongState.Zw_StateLockCards:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case TMahJongState.Zw_StateGoldPrepare:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case TMahJongState.Zw_StateCatchCard:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    case TMahJongState.Zw_StatePut:
                        ProtoWriter.WriteInt32(5, writer);
                        break;
                    case TMahJongState.Zw_StateListenPrepare:
                        ProtoWriter.WriteInt32(6, writer);
                        break;
                    case TMahJongState.Zw_StateListenPut:
                        ProtoWriter.WriteInt32(7, writer);
                        break;
                    case TMahJongState.Zw_StateListenGang:
                        ProtoWriter.WriteInt32(8, writer);
                        break;
                    case TMahJongState.Zw_StateListenGangFinish:
                        ProtoWriter.WriteInt32(9, writer);
                        break;
                    case TMahJongState.Zw_StateChiCardPrepare:
                        ProtoWriter.WriteInt32(10, writer);
                        break;
                    case TMahJongState.Zw_StateChiCard:
                        ProtoWriter.WriteInt32(11, writer);
                        break;
                    case TMahJongState.Zw_StatePengCardPrepare:
                        ProtoWriter.WriteInt32(12, writer);
                        break;
                    case TMahJongState.Zw_StatePengCard:
                        ProtoWriter.WriteInt32(13, writer);
                        break;
                    case TMahJongState.Zw_StateUserListenOverTime:
                        ProtoWriter.WriteInt32(14, writer);
                        break;
                    case TMahJongState.Zw_StateCalculate:
                        ProtoWriter.WriteInt32(15, writer);
                        break;
                    case TMahJongState.Zw_StateJiangMaPrepare:
                        ProtoWriter.WriteInt32(16, writer);
                        break;
                    case TMahJongState.Zw_StateJiangMaing :
                        ProtoWriter.WriteInt32(17, writer);
                        break;
                    case TMahJongState.Zw_StateShowJiangMa:
                        ProtoWriter.WriteInt32(18, writer);
                        break;
                    case TMahJongState.Zw_StateGangBegin:
                        ProtoWriter.WriteInt32(19, writer);
                        break;
                    case TMahJongState.Zw_StateGangEnd:
                        ProtoWriter.WriteInt32(20, writer);
                        break;
                    case TMahJongState.Zw_StatePengBegin:
                        ProtoWriter.WriteInt32(21, writer);
                        break;
                    case TMahJongState.Zw_StatePengEnd:
                        ProtoWriter.WriteInt32(22, writer);
                        break;
                    case TMahJongState.Zw_StateChiBegin:
                        ProtoWriter.WriteInt32(23, writer);
                        break;
                    case TMahJongState.Zw_StateChiEnd:
                        ProtoWriter.WriteInt32(24, writer);
                        break;
                    case TMahJongState.Zw_StateEnd:
                        ProtoWriter.WriteInt32(25, writer);
                        break;
                    case TMahJongState.Zw_PiaoOpStatePrepare:
                        ProtoWriter.WriteInt32(26, writer);
                        break;
                    case TMahJongState.Zw_PiaoOpStateing:
                        ProtoWriter.WriteInt32(27, writer);
                        break;
                    case TMahJongState.Zw_WindOpStatePrepare:
                        ProtoWriter.WriteInt32(28, writer);
                        break;
                    case TMahJongState.Zw_WindOpStateing:
                        ProtoWriter.WriteInt32(29, writer);
                        break;

                    case TMahJongState.Zw_FlowerOpStatePrepare:
                        ProtoWriter.WriteInt32(30, writer);
                        break;
                    case TMahJongState.Zw_FlowerOpStateing:
                        ProtoWriter.WriteInt32(31, writer);
                        break;

                    case TMahJongState.Zw_ListGangStateGangNone:
                        ProtoWriter.WriteInt32(32, writer);
                        break;
                    case TMahJongState.Zw_ListGangStateNone:
                        ProtoWriter.WriteInt32(33, writer);
                        break;
                    case TMahJongState.Zw_ListGangStateIsReady:
                        ProtoWriter.WriteInt32(34, writer);
                        break;
                    case TMahJongState.Zw_StateListGangStateGangLianActioning:
                        ProtoWriter.WriteInt32(35, writer);
                        break;

                    case TMahJongState.Zw_GetCoin:
                        ProtoWriter.WriteInt32(36, writer);
                        break;  

                    case TMahJongState.Zw_ZhuoWuZi_PUT_CARD:
                        ProtoWriter.WriteInt32(37, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_BATCH_PUT_CARD:
                        ProtoWriter.WriteInt32(38, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_PASS:
                        ProtoWriter.WriteInt32(39, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_LIAN_ZHUANG:
                        ProtoWriter.WriteInt32(40, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_NEXT_ROUND:
                        ProtoWriter.WriteInt32(41, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_GANG_OF_MaoPian:
                        ProtoWriter.WriteInt32(42, writer); 
                        break;

                    case TMahJongState.Zw_ZhuoWuZi_PENg_OF_MaoPian:
                        ProtoWriter.WriteInt32(43, writer); 
                        break;

                    case TMahJongState.Zw_StateListenGangOfXueZhan:
                        ProtoWriter.WriteInt32(44, writer);
                        break;

                    case TMahJongState.Zw_StateGangOfXueZhan:
                        ProtoWriter.WriteInt32(45, writer);
                        break;

                    // A room_state value with no listed case, such as an integer cast to
                    // TMahJongState that matches none of the mapped members, goes to
                    // ThrowEnumException instead of being written as an unmapped code.
                    default:
                        ProtoWriter.ThrowEnumException(writer, room_state);
                        break;
                }
            }
            // card, flower_num and wik (fields 3 to 5) are each written as a 32-bit unsigned
            // varint only when their Specified flag is set. A value of 0 with the flag set is
            // still written, and that is what distinguishes it from an absent field.
            if (obj.cardSpecified)
            {
                uint card = obj.card;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(card, writer);
            }
            if (obj.flower_numSpecified)
            {
                uint flower_num = obj.flower_num;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(flower_num, writer);
            }
            if (obj.wikSpecified)
            {
                uint wik = obj.wik;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(wik, writer);
            }
            // gang_card is written unpacked, with a field-6 header for every element, so [5, 7]
            // becomes header, 5, header, 7. Read(MsgUserAction) accepts both this form and the
            // packed form.
            List<uint> gang_card = obj.gang_card;
            if (gang_card != null)
            {
                using (List<uint>.Enumerator enumerator = gang_card.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                        ProtoWriter.WriteUInt32(current, writer);
                    }
                }
            }
            // flower_bar_count and surplus_hand_num are fields 7 and 8, written under the same
            // Specified-flag rule as the other uint scalars.
            if (obj.flower_bar_countSpecified)
            {
                uint flower_bar_count = obj.flower_bar_count;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(flower_bar_count, writer);
            }
            if (obj.surplus_hand_numSpecified)
            {
                uint surplus_hand_num = obj.surplus_hand_num;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(surplus_hand_num, writer);
            }
            // sub_money_id is the one 64-bit scalar after field 1 and uses WriteUInt64. Its reader
            // counterpart uses ReadUInt64, so values above 4294967295 survive the round trip.
            if (obj.sub_money_idSpecified)
            {
                ulong sub_money_id = obj.sub_money_id;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(sub_money_id, writer);
            }
            if (obj.check_valueSpecified)
            {
                uint check_value = obj.check_value;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(check_value, writer);
            }
            // Each ListenList entry becomes a length-delimited field 11, and its body is written
            // by the Write(ListenList) overload between StartSubItem and EndSubItem.
            List<ListenList> listen_card = obj.listen_card;
            if (listen_card != null)
            {
                using (List<ListenList>.Enumerator enumerator2 = listen_card.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        ListenList list = enumerator2.Current;
                        ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(list, writer);
                        Write(list, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // gangda_card follows the same sub-message pattern as field 12, with each body written
            // by the Write(GangDaList) overload.
            List<GangDaList> gangda_card = obj.gangda_card;
            if (gangda_card != null)
            {
                using (List<GangDaList>.Enumerator enumerator3 = gangda_card.GetEnumerator())
                {
                    while (enumerator3.MoveNext())
                    {
                        GangDaList gda = enumerator3.Current;
                        ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                        SubItemToken token2 = ProtoWriter.StartSubItem(gda, writer);
                        Write(gda, writer);
                        ProtoWriter.EndSubItem(token2, writer);
                    }
                }
            }
            // flower_bar_num is field 13, so writing it after both lists keeps the output in
            // ascending field order. The reader does not depend on that order, because it
            // dispatches on each header.
            if (obj.flower_bar_numSpecified)
            {
                uint flower_bar_num = obj.flower_bar_num;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(flower_bar_num, writer);
            }
            // Unknown fields captured by Read(MsgUserAction) are re-emitted here, after all the
            // mapped fields.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes MsgUserAction by sending each field header through a nested if/else chain for
        /// fields 1 to 13, and storing any other field as extension data. Each branch first makes
        /// sure obj exists, then reads the value with the width Write(MsgUserAction) used. Scalar
        /// branches also set the matching Specified flag, while list branches append elements.
        /// </summary>
        private static MsgUserAction Read(MsgUserAction obj, ProtoReader reader)
        {
            // roomState is declared outside the loop and starts at the enum's default. Every
            // mapped code overwrites it before it is copied to obj.
            TMahJongState roomState = default(TMahJongState);
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                ulong longValue;
                if (fieldNumber == 1)
                {
                    if (obj == null)
                    {
                        MsgUserAction created = new MsgUserAction();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    longValue = reader.ReadUInt64();
                    obj.id = longValue;
                    obj.idSpecified = true;
                }
                else
                {
                    int intValue;
                    if (fieldNumber == 2)
                    {
                        if (obj == null)
                        {
                            MsgUserAction created = new MsgUserAction();
                            ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The code is read as a signed int and mapped back member by member, the
                        // inverse of the switch in Write(MsgUserAction). For example, 0 becomes
                        // Zw_StateIdle and 13 becomes Zw_StatePengCard. A new state needs a case
                        // here and in the writer with the same code.
                        intValue = reader.ReadInt32();
                        switch (intValue)
                        {
                            case 0:
                                roomState = TMahJongState.Zw_StateIdle;
                                break;
                            case 1:
                                roomState = TMahJongState.Zw_StatePutInCards;
                                break;
                            case 2:
                                roomState = TMahJongState.Zw_StateLockCards;
                                break;
                            case 3:
                                roomState = TMahJongState.Zw_StateGoldPrepare;
                                break;
                            case 4:
                                roomState = TMahJongState.Zw_StateCatchCard;
                                break;
                            case 5:
                                roomState = TMahJongState.Zw_StatePut;
                                break;
                            case 6:
                                roomState = TMahJongState.Zw_StateListenPrepare;
                                break;
                            case 7:
                                roomState = TMahJongState.Zw_StateListenPut;
                                break;
                            case 8:
                                roomState = TMahJongState.Zw_StateListenGang;
                                break;
                            case 9:
                                roomState = TMahJongState.Zw_StateListenGangFinish;
                                break;
                            case 10:
                                roomState = TMahJongState.Zw_StateChiCardPrepare;
                                break;
                            case 11:
                                roomState = TMahJongState.Zw_StateChiCard;
                                break;
                            case 12:
                                roomState = TMahJongState.Zw_StatePengCardPrepare;
                                break;
                            case 13:
                                roomState = TMahJongState.Zw_StatePengCard;
                                break;
                            case 14:
                                roomState = TMahJongState.Zw_StateUserListenOverTime;
                                break;
                            case 15:
                                roomState = TMahJongState.Zw_StateCalculate;
                                break;
                            case 16:
                                roomState = TMahJongState.Zw_StateJiangMaPrepare;
                                break;
                            case 17:
                                roomState = TMahJongState.Zw_StateJiangMaing;
                                break;
                            case 18:
                                roomState = TMahJongState.Zw_StateShowJiangMa;
                                break;
                            case 19:
                                roomState = TMahJongState.Zw_StateGangBegin;
                                break;
                            case 20:
                                roomState = TMahJongState.Zw_StateGangEnd;
                                break;
                            case 21:
                                roomState = TMahJongState.Zw_StatePengBegin;
                                break;
                            case 22:
                                roomState = TMahJongState.Zw_StatePengEnd;
                                break;
                            case 23:
                                roomState = TMahJongState.Zw_StateChiBegin;
                                break;
                            case 24:
                                roomState = TMahJongState.Zw_StateChiEnd;
                                break;
                            case 25:
                                roomState = TMahJongState.Zw_StateEnd;
                                break;
                            case 26:
                                roomState = TMahJongState.Zw_PiaoOpStatePrepare;
                                break;
                            case 27:
                                roomState = TMahJongState.Zw_PiaoOpStateing;
                                break;
                            case 28:
                                roomState = TMahJongState.Zw_WindOpStatePrepare;
                                break;
                            case 29:
                                roomState = TMahJongState.Zw_WindOpStateing;
                                break;
                            case 30:
                                roomState = TMahJongState.Zw_FlowerOpStatePrepare;
                                break;
                            case 31:
                                roomState = TMahJongState.Zw_FlowerOpStateing;
                                break;
                            case 32:
                                roomState = TMahJongState.Zw_ListGangStateGangNone;
                                break;
                            case 33:
                                roomState = TMahJongState.Zw_ListGangStateNone;
                                break;
                            case 34:
                                roomState = TMahJongState.Zw_ListGangStateIsReady;
                                break;
                            case 35:
                                roomState = TMahJongState.Zw_StateListGangStateGangLianActioning;
                                break;
                            case 36:
                                roomState = TMahJongState.Zw_GetCoin;
                                break;
                            case 37:
                                roomState = TMahJongState.Zw_ZhuoWuZi_PUT_CARD;
                                break;
                            case 38:
                                roomState = TMahJongState.Zw_ZhuoWuZi_BATCH_PUT_CARD;
                                break;
                            case 39:
                                roomState = TMahJongState.Zw_ZhuoWuZi_PASS;
                                break;
                            case 40:
                                roomState = TMahJongState.Zw_ZhuoWuZi_LIAN_ZHUANG;
                                break;
                            case 41:
                                roomState = TMahJongState.Zw_ZhuoWuZi_NEXT_ROUND;
                                break;
                            case 42:
                                roomState = TMahJongState.Zw_ZhuoWuZi_GANG_OF_MaoPian;
                                break;
                            case 43:
                                roomState = TMahJongState.Zw_ZhuoWuZi_PENg_OF_MaoPian;
                                break;
                            case 44:
                                roomState = TMahJongState.Zw_StateListenGangOfXueZhan;
                                break;
                            case 45:
                                roomState = TMahJongState.Zw_StateGangOfXueZhan;
                                break;  

                            // Any code outside 0 to 45, including a negative one, reaches
                            // ThrowEnumException, so an unmapped state fails the read instead of
                            // being kept as extension data.
                            default:
                                reader.ThrowEnumException(typeof(TMahJongState), intValue);
                                break;
                        }
                        // Setting room_stateSpecified marks the field as present even for code 0,
                        // which the writer would otherwise skip.
                        obj.room_state = roomState;
                        obj.room_stateSpecified = true;
                    }
                    else
                    {
                        uint uintValue;
                        if (fieldNumber == 3)
                        {
                            if (obj == null)
                            {
                                MsgUserAction created = new MsgUserAction();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Fields 3, 4 and 5 are plain uint varints that fill card, flower_num
                            // and wik. A repeat overwrites the earlier value.
                            uintValue = reader.ReadUInt32();
                            obj.card = uintValue;
                            obj.cardSpecified = true;
                        }
                        else if (fieldNumber == 4)
                        {
                            if (obj == null)
                            {
                                MsgUserAction created = new MsgUserAction();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            uintValue = reader.ReadUInt32();
                            obj.flower_num = uintValue;
                            obj.flower_numSpecified = true;
                        }
                        else if (fieldNumber == 5)
                        {
                            if (obj == null)
                            {
                                MsgUserAction created = new MsgUserAction();
                                ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            uintValue = reader.ReadUInt32();
                            obj.wik = uintValue;
                            obj.wikSpecified = true;
                        }
                        else
                        {
                            List<uint> list;
                            if (fieldNumber == 6)
                            {
                                if (obj == null)
                                {
                                    MsgUserAction created = new MsgUserAction();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                list = obj.gang_card;
                                if (list == null)
                                {
                                    list = new List<uint>();
                                }
                                // gang_card accepts two encodings. A length-delimited wire type
                                // means the packed form: StartSubItem bounds the reader to the
                                // payload, and HasSubValue stays true while varints remain in it.
                                // For example, a length byte of 2 followed by 05 07 adds 5 and 7.
                                // Any other wire type is the unpacked form, one value per header.
                                if (reader.WireType == WireType.String)
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    {
                                        list.Add(reader.ReadUInt32());
                                    }
                                    ProtoReader.EndSubItem(token, reader);
                                }
                                else
                                {
                                    // intValue is reused here to hold the field number for
                                    // TryReadFieldHeader, so consecutive unpacked field-6 values
                                    // are consumed in one pass. At this point it no longer holds a
                                    // room_state code.
                                    intValue = reader.FieldNumber;
                                    do
                                    {
                                        list.Add(reader.ReadUInt32());
                                    }
                                    while (reader.TryReadFieldHeader(intValue));
                                }
                            }
                            else if (fieldNumber == 7)
                            {
                                if (obj == null)
                                {
                                    MsgUserAction created = new MsgUserAction();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Fields 7 and 8 fill flower_bar_count and surplus_hand_num with
                                // the same read-then-flag pattern as the other uint scalars.
                                uintValue = reader.ReadUInt32();
                                obj.flower_bar_count = uintValue;
                                obj.flower_bar_countSpecified = true;
                            }
                            else if (fieldNumber == 8)
                            {
                                if (obj == null)
                                {
                                    MsgUserAction created = new MsgUserAction();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                uintValue = reader.ReadUInt32();
                                obj.surplus_hand_num = uintValue;
                                obj.surplus_hand_numSpecified = true;
                            }
                            else if (fieldNumber == 9)
                            {
                                if (obj == null)
                                {
                                    MsgUserAction created = new MsgUserAction();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 9 is read as 64 bits to match the WriteUInt64 used for
                                // sub_money_id.
                                longValue = reader.ReadUInt64();
                                obj.sub_money_id = longValue;
                                obj.sub_money_idSpecified = true;
                            }
                            else if (fieldNumber == 10)
                            {
                                if (obj == null)
                                {
                                    MsgUserAction created = new MsgUserAction();
                                    ProtoReader.NoteObject(created, reader);
                                    obj = created;
                                }
                                // Field 10 fills check_value. Like every scalar here, only
                                // presence is recorded and the value is not validated.
                                uintValue = reader.ReadUInt32();
                                obj.check_value = uintValue;
                                obj.check_valueSpecified = true;
                            }
                            else
                            {
                                List<ListenList> list2;
                                int listFieldNumber;
                                if (fieldNumber == 11)
                                {
                                    if (obj == null)
                                    {
                                        MsgUserAction created = new MsgUserAction();
                                        ProtoReader.NoteObject(created, reader);
                                        obj = created;
                                    }
                                    // Field 11 decodes a run of ListenList sub-messages. Each is
                                    // bounded by StartSubItem/EndSubItem and handed to the
                                    // Read(ListenList) overload, which the null cast selects. An
                                    // existing listen_card list is appended to.
                                    list2 = obj.listen_card;
                                    if (list2 == null)
                                    {
                                        list2 = new List<ListenList>();
                                    }
                                    listFieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        List<ListenList> list3 = list2;
                                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                        ListenList item = Read((ListenList)null, reader);
                                        ProtoReader.EndSubItem(token2, reader);
                                        list3.Add(item);
                                    }
                                    while (reader.TryReadFieldHeader(listFieldNumber));
                                }
                                else
                                {
                                    List<GangDaList> list4;
                                    if (fieldNumber == 12)
                                    {
                                        if (obj == null)
                                        {
                                            MsgUserAction created = new MsgUserAction();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        // Field 12 decodes a run of GangDaList sub-messages in the
                                        // same way, through the Read(GangDaList) overload.
                                        list4 = obj.gangda_card;
                                        if (list4 == null)
                                        {
                                            list4 = new List<GangDaList>();
                                        }
                                        listFieldNumber = reader.FieldNumber;
                                        do
                                        {
                                            List<GangDaList> list5 = list4;
                                            SubItemToken token3 = ProtoReader.StartSubItem(reader);
                                            GangDaList item = Read((GangDaList)null, reader);
                                            ProtoReader.EndSubItem(token3, reader);
                                            list5.Add(item);
                                        }
                                        while (reader.TryReadFieldHeader(listFieldNumber));
                                    }
                                    else if (fieldNumber == 13)
                                    {
                                        if (obj == null)
                                        {
                                            MsgUserAction created = new MsgUserAction();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        // Field 13 fills flower_bar_num. It can arrive anywhere in
                                        // the stream, since branches are chosen per header rather
                                        // than by position.
                                        uintValue = reader.ReadUInt32();
                                        obj.flower_bar_num = uintValue;
                                        obj.flower_bar_numSpecified = true;
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            MsgUserAction created = new MsgUserAction();
                                            ProtoReader.NoteObject(created, reader);
                                            obj = created;
                                        }
                                        // Any field number above 13, or one not handled above, is
                                        // kept as raw extension data on obj.
                                        reader.AppendExtensionData(obj);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A message with no fields still returns a registered MsgUserAction whose flags are
            // all unset.
            if (obj == null)
            {
                MsgUserAction created = new MsgUserAction();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes MsgUserOperate with its own field numbers: wik is 1, card 2, gang_card 3,
        /// ahold_card 4 and listen_card 5. These differ from MsgUserAction's numbers for members
        /// with the same names, so the two layouts must not be mixed. Scalars are guarded by
        /// Specified flags, and both uint lists are unpacked, with one header per element.
        /// </summary>
        private static void Write(MsgUserOperate obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(MsgUserOperate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgUserOperate), obj.GetType());
            }
            if (obj.wikSpecified)
            {
                uint wik = obj.wik;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(wik, writer);
            }
            if (obj.cardSpecified)
            {
                uint card = obj.card;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(card, writer);
            }
            // gang_card here uses field 3, not the field 6 used by MsgUserAction, while the
            // element encoding is the same unpacked varint per value.
            List<uint> gang_card = obj.gang_card;
            if (gang_card != null)
            {
                using (List<uint>.Enumerator enumerator = gang_card.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                        ProtoWriter.WriteUInt32(current, writer);
                    }
                }
            }
            // As with gang_card, ahold_card writes nothing for a null or empty list, and a list of
            // three values produces three field-4 headers.
            List<uint> ahold_card = obj.ahold_card;
            if (ahold_card != null)
            {
                using (List<uint>.Enumerator enumerator2 = ahold_card.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        uint aholdValue = enumerator2.Current;
                        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                        ProtoWriter.WriteUInt32(aholdValue, writer);
                    }
                }
            }
            // listen_card is field 5 in this message and reuses the Write(ListenList) overload for
            // each length-delimited body.
            List<ListenList> listen_card = obj.listen_card;
            if (listen_card != null)
            {
                using (List<ListenList>.Enumerator enumerator3 = listen_card.GetEnumerator())
                {
                    while (enumerator3.MoveNext())
                    {
                        ListenList list = enumerator3.Current;
                        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(list, writer);
                        Write(list, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            // Extension data is appended after the five mapped fields, so unknown fields stored on
            // obj are written back out.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
