/*
 * Encodes and decodes several message types in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of the partial ProtobufSerializer type
 * model. Each Write overload first rejects derived types, then emits a scalar only when its
 * matching Specified flag is set, writes list elements one by one under a shared field number,
 * wraps nested messages in length-prefixed sub-items by calling the Write overload for the element
 * type, and ends with the instance's extension data. Each Read overload loops over field headers
 * until the reader returns zero, creates its target object on the first field it sees, registers
 * it with NoteObject, and sets each value together with its Specified flag. Field numbers a Read
 * does not recognize are kept on the instance through AppendExtensionData, and nested messages are
 * read by recursing into the matching Read between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a MsgShowMaxFlower at the reader's current position into the passed instance, or
        /// into a new one when it is null; field numbers 1 to 9 map to known members and every
        /// other number goes to extension data, so the result is never null, even for an empty
        /// message.
        /// </summary>
        private static global::SolnoVia.MsgShowMaxFlower Read(global::SolnoVia.MsgShowMaxFlower instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the field number of the repeated field being read, so the inner do/while loops
            // can tell whether the next header continues the same list.
            int num;
            // Shared by every sub-item read in this method; each StartSubItem result must be
            // passed to the EndSubItem that follows it.
            global::ProtoBuf.SubItemToken token;
            int field;
            // ReadFieldHeader returns zero at the end of the stream or of the enclosing sub-item,
            // which is what ends this loop and, for a nested call, hands control back to the
            // caller's EndSubItem.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                // Field 1 is a repeated nested MsgCardData, each entry on the wire as its own
                // length-delimited record.
                case 1:
                    // The object is only built once a field arrives; NoteObject registers it with
                    // the reader straight after construction, before any of its members are read.
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower, source);
                        instance = msgShowMaxFlower;
                    }
                    List<global::SolnoVia.MsgCardData> weave_list = instance.weave_list;
                    if (weave_list == null)
                    {
                        weave_list = new List<global::SolnoVia.MsgCardData>();
                    }
                    // The field number is captured before the loop because TryReadFieldHeader
                    // needs it to match the following headers.
                    num = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries the same
                    // number; for headers 1, 1, 2 this loop reads two cards and leaves field 2 for
                    // the outer switch.
                    do
                    {
                        List<global::SolnoVia.MsgCardData> items = weave_list;
                        // StartSubItem reads the length prefix and confines the reader to that
                        // span, so the nested Read stops at the end of one card instead of running
                        // into the next field.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing default, which is null for this class, makes the nested Read
                        // build a fresh MsgCardData for each entry.
                        global::SolnoVia.MsgCardData item2 = ProtobufSerializer.Read(default(global::SolnoVia.MsgCardData), source);
                        // EndSubItem closes the span opened by StartSubItem and returns the reader
                        // to the outer message.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item2);
                    }
                    while (source.TryReadFieldHeader(num));
                    // Continue jumps back to the header loop and skips the extension-data code
                    // after the switch, which is reserved for unknown numbers.
                    continue;
                // Field 2 is a single unsigned varint.
                case 2:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower2 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower2, source);
                        instance = msgShowMaxFlower2;
                    }
                    instance.hu_kind = source.ReadUInt32();
                    // The Specified flag records that the field was present, so a value of zero
                    // that arrived on the wire is still told apart from a field that never came.
                    instance.hu_kindSpecified = true;
                    continue;
                // Field 3 is a repeated uint that may come packed or unpacked; both encodings are
                // accepted.
                case 3:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower3 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower3, source);
                        instance = msgShowMaxFlower3;
                    }
                    List<uint> hand_card = instance.hand_card;
                    if (hand_card == null)
                    {
                        hand_card = new List<uint>();
                    }
                    // A length-delimited wire type means the packed form, one block holding the
                    // varints back to back; a block of three bytes with varints 5, 12 and 7 adds
                    // three values.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain in the packed block, so the
                        // loop reads exactly the varints inside it.
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            hand_card.Add(source.ReadUInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // In the unpacked form each value has its own header, so consecutive
                        // headers with the same number are read in one run, the same way as field
                        // 1.
                        num = source.FieldNumber;
                        do
                        {
                            hand_card.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    continue;
                // Field 4 follows the same packed-or-unpacked rules as field 3.
                case 4:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower4 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower4, source);
                        instance = msgShowMaxFlower4;
                    }
                    List<uint> flower_card = instance.flower_card;
                    if (flower_card == null)
                    {
                        flower_card = new List<uint>();
                    }
                    // Packed block: read varints until the length-delimited span is used up.
                    if (source.WireType == global::ProtoBuf.WireType.String)
                    {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            flower_card.Add(source.ReadUInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // Unpacked: the first value's header is already consumed, so the loop
                        // reads a value first and then checks for another matching header.
                        num = source.FieldNumber;
                        do
                        {
                            flower_card.Add(source.ReadUInt32());
                        }
                        while (source.TryReadFieldHeader(num));
                    }
                    continue;
                // Fields 5 to 9 are single unsigned varints, each stored with its own Specified
                // flag.
                case 5:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower5 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower5, source);
                        instance = msgShowMaxFlower5;
                    }
                    instance.base_flower = source.ReadUInt32();
                    instance.base_flowerSpecified = true;
                    continue;
                // Field 6, same scalar pattern as field 5.
                case 6:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower6 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower6, source);
                        instance = msgShowMaxFlower6;
                    }
                    instance.hard_flower = source.ReadUInt32();
                    instance.hard_flowerSpecified = true;
                    continue;
                // Field 7, same scalar pattern.
                case 7:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower7 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower7, source);
                        instance = msgShowMaxFlower7;
                    }
                    instance.mild_flower = source.ReadUInt32();
                    instance.mild_flowerSpecified = true;
                    continue;
                // Field 8, same scalar pattern.
                case 8:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower8 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower8, source);
                        instance = msgShowMaxFlower8;
                    }
                    instance.bao_ta_flower = source.ReadUInt32();
                    instance.bao_ta_flowerSpecified = true;
                    continue;
                // Field 9, the last known number for this message.
                case 9:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower9 = new global::SolnoVia.MsgShowMaxFlower();
                        global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower9, source);
                        instance = msgShowMaxFlower9;
                    }
                    instance.hu_card = source.ReadUInt32();
                    instance.hu_cardSpecified = true;
                    continue;
                }
                // Only field numbers that matched no case reach this point, since every case ends
                // in continue.
                if (instance == null)
                {
                    global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower10 = new global::SolnoVia.MsgShowMaxFlower();
                    global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower10, source);
                    instance = msgShowMaxFlower10;
                }
                // Keeps the unrecognized field in the instance's extension data instead of
                // dropping it, so a later Write can emit it again through
                // ProtoWriter.AppendExtensionData.
                source.AppendExtensionData(instance);
            }
            // Reached when the message had no fields at all; an empty message still decodes to a
            // new default object.
            if (instance == null)
            {
                global::SolnoVia.MsgShowMaxFlower msgShowMaxFlower11 = new global::SolnoVia.MsgShowMaxFlower();
                global::ProtoBuf.ProtoReader.NoteObject(msgShowMaxFlower11, source);
                instance = msgShowMaxFlower11;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgSlotsCollect as fields 1 and 2 (repeated nested messages), then fields 3
        /// and 4 (varints), then any extension data.
        /// </summary>
        private static void Write(global::SolnoVia.MsgSlotsCollect instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype,
            // since this method knows only the fields of MsgSlotsCollect itself.
            if (instance.GetType() != typeof(global::SolnoVia.MsgSlotsCollect))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgSlotsCollect), instance.GetType());
            }
            // A null list writes nothing, and an empty list also writes nothing, so both read back
            // as no entries for field 1.
            List<global::SolnoVia.MsgCollectReward> collect_win = instance.collect_win;
            if (collect_win != null)
            {
                using (List<global::SolnoVia.MsgCollectReward>.Enumerator enumerator = collect_win.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::SolnoVia.MsgCollectReward current = enumerator.Current;
                        // Nested messages use the length-delimited wire type; for field 1 the key
                        // byte is (1 << 3) | 2 = 10.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed block for this element, and
                        // EndSubItem closes it once the nested Write has emitted the element's
                        // fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        // Overload resolution picks the Write for MsgCollectReward, so each
                        // element is encoded with its own field layout.
                        ProtobufSerializer.Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            List<global::SolnoVia.MsgCollectSymbol> collect_symbols = instance.collect_symbols;
            if (collect_symbols != null)
            {
                using (List<global::SolnoVia.MsgCollectSymbol>.Enumerator enumerator2 = collect_symbols.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        global::SolnoVia.MsgCollectSymbol current2 = enumerator2.Current;
                        // Field 2 repeats the same element-by-element pattern for
                        // MsgCollectSymbol, giving a key byte of (2 << 3) | 2 = 18.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                        ProtobufSerializer.Write(current2, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Scalars are gated by their Specified flag alone, so a zero with the flag set is
            // still written and a non-zero value with the flag cleared is not.
            if (instance.curr_collect_idSpecified)
            {
                uint curr_collect_id = instance.curr_collect_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(curr_collect_id, dest);
            }
            if (instance.player_idSpecified)
            {
                ulong player_id = instance.player_id;
                // Field 4 is a 64-bit varint; small ids take one byte, and the full range takes up
                // to ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(player_id, dest);
            }
            // Extension data goes out last, after all known fields, carrying whatever unknown
            // fields the matching Read kept.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a MsgSlotsCollect: fields 1 and 2 are runs of nested messages, 3 and 4 are
        /// varints, and other numbers go to extension data.
        /// </summary>
        private static global::SolnoVia.MsgSlotsCollect Read(global::SolnoVia.MsgSlotsCollect instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            global::ProtoBuf.SubItemToken token;
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                // Field 1 holds MsgCollectReward entries, read one sub-item at a time.
                case 1:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsCollect msgSlotsCollect = new global::SolnoVia.MsgSlotsCollect();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect, source);
                        instance = msgSlotsCollect;
                    }
                    List<global::SolnoVia.MsgCollectReward> collect_win = instance.collect_win;
                    if (collect_win == null)
                    {
                        collect_win = new List<global::SolnoVia.MsgCollectReward>();
                    }
                    // Remembered so the do/while below can take every directly following header
                    // with the same number in one run.
                    num = source.FieldNumber;
                    do
                    {
                        List<global::SolnoVia.MsgCollectReward> rewards = collect_win;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null starting value makes each reward a new object, filled only from
                        // its own length-delimited span.
                        global::SolnoVia.MsgCollectReward item2 = ProtobufSerializer.Read(default(global::SolnoVia.MsgCollectReward), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        rewards.Add(item2);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                // Field 2 holds MsgCollectSymbol entries, read with the same run-of-sub-items
                // pattern as field 1.
                case 2:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsCollect msgSlotsCollect2 = new global::SolnoVia.MsgSlotsCollect();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect2, source);
                        instance = msgSlotsCollect2;
                    }
                    List<global::SolnoVia.MsgCollectSymbol> collect_symbols = instance.collect_symbols;
                    if (collect_symbols == null)
                    {
                        collect_symbols = new List<global::SolnoVia.MsgCollectSymbol>();
                    }
                    num = source.FieldNumber;
                    do
                    {
                        List<global::SolnoVia.MsgCollectSymbol> symbols = collect_symbols;
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each symbol gets its own Read call on a span opened by StartSubItem, so
                        // a short or malformed symbol cannot consume the bytes of the next one
                        // without EndSubItem detecting it.
                        global::SolnoVia.MsgCollectSymbol item3 = ProtobufSerializer.Read(default(global::SolnoVia.MsgCollectSymbol), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        symbols.Add(item3);
                    }
                    while (source.TryReadFieldHeader(num));
                    continue;
                // Field 3 is a 32-bit varint; its Specified flag marks it as present.
                case 3:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsCollect msgSlotsCollect3 = new global::SolnoVia.MsgSlotsCollect();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect3, source);
                        instance = msgSlotsCollect3;
                    }
                    instance.curr_collect_id = source.ReadUInt32();
                    instance.curr_collect_idSpecified = true;
                    continue;
                // Field 4 is a 64-bit varint, read with ReadUInt64 to match WriteUInt64 on the
                // writing side.
                case 4:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsCollect msgSlotsCollect4 = new global::SolnoVia.MsgSlotsCollect();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect4, source);
                        instance = msgSlotsCollect4;
                    }
                    instance.player_id = source.ReadUInt64();
                    instance.player_idSpecified = true;
                    continue;
                }
                // Any number other than 1 to 4 ends up here and is kept as extension data.
                if (instance == null)
                {
                    global::SolnoVia.MsgSlotsCollect msgSlotsCollect5 = new global::SolnoVia.MsgSlotsCollect();
                    global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect5, source);
                    instance = msgSlotsCollect5;
                }
                source.AppendExtensionData(instance);
            }
            // An empty input still produces a non-null MsgSlotsCollect.
            if (instance == null)
            {
                global::SolnoVia.MsgSlotsCollect msgSlotsCollect6 = new global::SolnoVia.MsgSlotsCollect();
                global::ProtoBuf.ProtoReader.NoteObject(msgSlotsCollect6, source);
                instance = msgSlotsCollect6;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgSlotsMachine: a 64-bit id, an optional string and a 32-bit id, then
        /// extension data.
        /// </summary>
        private static void Write(global::SolnoVia.MsgSlotsMachine instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Rejects derived types, as in every Write overload here.
            if (instance.GetType() != typeof(global::SolnoVia.MsgSlotsMachine))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgSlotsMachine), instance.GetType());
            }
            if (instance.machine_idSpecified)
            {
                ulong machine_id = instance.machine_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(machine_id, dest);
            }
            // The string is written only when its Specified flag is set and the value is not null;
            // either condition failing omits field 2 entirely.
            if (instance.nameSpecified)
            {
                string name = instance.name;
                if (name != null)
                {
                    // Strings are length-delimited, written as a byte length followed by the
                    // text's bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(name, dest);
                }
            }
            // Field 3 follows the usual Specified-flag rule for scalars.
            if (instance.curr_collect_idSpecified)
            {
                uint curr_collect_id = instance.curr_collect_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(curr_collect_id, dest);
            }
            // Unknown fields kept from an earlier Read are written after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a MsgSlotsMachine; it reads only scalars and a string, so it needs no sub-item
        /// token or repeat counter.
        /// </summary>
        private static global::SolnoVia.MsgSlotsMachine Read(global::SolnoVia.MsgSlotsMachine instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                case 1:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsMachine msgSlotsMachine = new global::SolnoVia.MsgSlotsMachine();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsMachine, source);
                        instance = msgSlotsMachine;
                    }
                    // Field 1 is read as a 64-bit varint.
                    instance.machine_id = source.ReadUInt64();
                    instance.machine_idSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsMachine msgSlotsMachine2 = new global::SolnoVia.MsgSlotsMachine();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsMachine2, source);
                        instance = msgSlotsMachine2;
                    }
                    // A null result leaves name at its current value, yet nameSpecified is still
                    // set below, so the flag can be true while name keeps whatever it held before.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                    instance.nameSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsMachine msgSlotsMachine3 = new global::SolnoVia.MsgSlotsMachine();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsMachine3, source);
                        instance = msgSlotsMachine3;
                    }
                    // Field 3, a 32-bit varint with its Specified flag.
                    instance.curr_collect_id = source.ReadUInt32();
                    instance.curr_collect_idSpecified = true;
                    continue;
                }
                // Numbers other than 1 to 3 are preserved as extension data.
                if (instance == null)
                {
                    global::SolnoVia.MsgSlotsMachine msgSlotsMachine4 = new global::SolnoVia.MsgSlotsMachine();
                    global::ProtoBuf.ProtoReader.NoteObject(msgSlotsMachine4, source);
                    instance = msgSlotsMachine4;
                }
                source.AppendExtensionData(instance);
            }
            // An empty input still decodes to a fresh MsgSlotsMachine.
            if (instance == null)
            {
                global::SolnoVia.MsgSlotsMachine msgSlotsMachine5 = new global::SolnoVia.MsgSlotsMachine();
                global::ProtoBuf.ProtoReader.NoteObject(msgSlotsMachine5, source);
                instance = msgSlotsMachine5;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgSlotsPlayerInfo, whose only known field is a nested MsgPlayerInfo under
        /// number 1.
        /// </summary>
        private static void Write(global::SolnoVia.MsgSlotsPlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::SolnoVia.MsgSlotsPlayerInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgSlotsPlayerInfo), instance.GetType());
            }
            global::SolnoVia.MsgPlayerInfo player_base = instance.player_base;
            // Nested members have no Specified flag; a null player_base simply omits field 1.
            if (player_base != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The nested player record is wrapped in a length-prefixed sub-item and encoded by
                // the Write overload for MsgPlayerInfo.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_base, dest);
                ProtobufSerializer.Write(player_base, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data follows the single known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a MsgSlotsPlayerInfo; with a single known field, an if/else takes the place of
        /// the switch used elsewhere.
        /// </summary>
        private static global::SolnoVia.MsgSlotsPlayerInfo Read(global::SolnoVia.MsgSlotsPlayerInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // Every number except 1 is treated as unknown and kept as extension data.
                if (field != 1)
                {
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsPlayerInfo msgSlotsPlayerInfo = new global::SolnoVia.MsgSlotsPlayerInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPlayerInfo, source);
                        instance = msgSlotsPlayerInfo;
                    }
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsPlayerInfo msgSlotsPlayerInfo2 = new global::SolnoVia.MsgSlotsPlayerInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPlayerInfo2, source);
                        instance = msgSlotsPlayerInfo2;
                    }
                    // The current player_base is handed to the nested Read, so when field 1
                    // appears more than once the later occurrence is read into the object from the
                    // earlier one instead of starting over.
                    global::SolnoVia.MsgPlayerInfo player_base = instance.player_base;
                    // The sub-item span keeps the nested Read within the bytes of this one field.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::SolnoVia.MsgPlayerInfo msgPlayerInfo = ProtobufSerializer.Read(player_base, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result leaves player_base unchanged rather than clearing it.
                    if (msgPlayerInfo != null)
                    {
                        instance.player_base = msgPlayerInfo;
                    }
                }
            }
            // With no fields read, a new default MsgSlotsPlayerInfo is returned.
            if (instance == null)
            {
                global::SolnoVia.MsgSlotsPlayerInfo msgSlotsPlayerInfo3 = new global::SolnoVia.MsgSlotsPlayerInfo();
                global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPlayerInfo3, source);
                instance = msgSlotsPlayerInfo3;
            }
            return instance;
        }

        /// <summary>
        /// Encodes a MsgSlotsPull: field 1 is a 64-bit varint and field 2 a 32-bit varint, each
        /// only when its flag is set.
        /// </summary>
        private static void Write(global::SolnoVia.MsgSlotsPull instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::SolnoVia.MsgSlotsPull))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgSlotsPull), instance.GetType());
            }
            if (instance.betSpecified)
            {
                ulong bet = instance.bet;
                // The key byte for field 1 as a varint is (1 << 3) | 0 = 8, followed by the
                // value's varint bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(bet, dest);
            }
            if (instance.linesSpecified)
            {
                uint lines = instance.lines;
                // Field 2 uses the same varint wire type with a 32-bit value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(lines, dest);
            }
            // Any kept unknown fields are written after these two.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a MsgSlotsPull; numbers other than 1 and 2 are preserved as extension data.
        /// </summary>
        private static global::SolnoVia.MsgSlotsPull Read(global::SolnoVia.MsgSlotsPull instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                case 1:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsPull msgSlotsPull = new global::SolnoVia.MsgSlotsPull();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPull, source);
                        instance = msgSlotsPull;
                    }
                    // Read as 64-bit to match the 64-bit write for field 1.
                    instance.bet = source.ReadUInt64();
                    instance.betSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::SolnoVia.MsgSlotsPull msgSlotsPull2 = new global::SolnoVia.MsgSlotsPull();
                        global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPull2, source);
                        instance = msgSlotsPull2;
                    }
                    // Field 2 is read as a 32-bit unsigned varint.
                    instance.lines = source.ReadUInt32();
                    instance.linesSpecified = true;
                    continue;
                }
                if (instance == null)
                {
                    global::SolnoVia.MsgSlotsPull msgSlotsPull3 = new global::SolnoVia.MsgSlotsPull();
                    global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPull3, source);
                    instance = msgSlotsPull3;
                }
                source.AppendExtensionData(instance);
            }
            // An empty input yields a new MsgSlotsPull rather than null.
            if (instance == null)
            {
                global::SolnoVia.MsgSlotsPull msgSlotsPull4 = new global::SolnoVia.MsgSlotsPull();
                global::ProtoBuf.ProtoReader.NoteObject(msgSlotsPull4, source);
                instance = msgSlotsPull4;
            }
            return instance;
        }
        /// <summary>
        /// Encodes a MsgSlotsResult in ascending field order 1 to 16: flag-gated scalars, repeated
        /// nested messages, unpacked uint lists, one string, one signed int, a bool and an enum,
        /// then extension data.
        /// </summary>
        private static void Write(global::SolnoVia.MsgSlotsResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::SolnoVia.MsgSlotsResult))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SolnoVia.MsgSlotsResult), instance.GetType());
            }
            // Fields 1 to 5 follow the Specified-flag rule: fields 1 to 3 are 64-bit varints,
            // fields 4 and 5 are 32-bit.
            if (instance.pidSpecified)
            {
                ulong pid = instance.pid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(pid, dest);
            }
            if (instance.total_coinsSpecified)
            {
                ulong total_coins = instance.total_coins;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(total_coins, dest);
            }
            if (instance.win_coinsSpecified)
            {
                ulong win_coins = instance.win_coins;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(win_coins, dest);
            }
            if (instance.win_betSpecified)
            {
                uint win_bet = instance.win_bet;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(win_bet, dest);
            }
            if (instance.free_countSpecified)
            {
                uint free_count = instance.free_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(free_count, dest);
            }
            // Field 6 writes each wheel as its own length-delimited record; a null or empty list
            // writes nothing.
            List<global::SolnoVia.MsgSlotsWheel> wheels = instance.wheels;
            if (wheels != null)
            {
                using (List<global::SolnoVia.MsgSlotsWheel>.Enumerator enumerator = wheels.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::SolnoVia.MsgSlotsWheel current = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        // Each wheel is encoded by the Write overload for MsgSlotsWheel inside its
                        // sub-item.
                        ProtobufSerializer.Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Field 7 is written unpacked, one header per value; the list [2, 5] becomes key 56,
            // value 2, key 56, value 5, since (7 << 3) | 0 = 56.
            List<uint> wheel_idx = instance.wheel_idx;
            if (wheel_idx != null)
            {
                using (List<uint>.Enumerator enumerator2 = wheel_idx.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        uint current2 = enumerator2.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(current2, dest);
                    }
                }
            }
            // Field 8 needs both its flag and a non-null string, as with the machine name.
            if (instance.bonus_nameSpecified)
            {
                string bonus_name = instance.bonus_name;
                if (bonus_name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(bonus_name, dest);
                }
            }
            // Field 9 is a signed int written with zigzag encoding: 0, -1, 1 and -2 become 0, 1, 2
            // and 3, so small negative counts stay one byte instead of ten.
            if (instance.bonus_icon_numSpecified)
            {
                int bonus_icon_num = instance.bonus_icon_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(bonus_icon_num, dest);
            }
            if (instance.win_free_spinsSpecified)
            {
                // A bool goes out as a varint, 1 for true and 0 for false.
                bool win_free_spins = instance.win_free_spins;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(win_free_spins, dest);
            }
            // The enum is mapped to explicit wire numbers rather than cast, so the encoding is
            // fixed by this switch: Normal 0, Free 1, Bonus 2, Jackpot 3, FullWild 4.
            if (instance.win_typeSpecified)
            {
                global::SolnoVia.EnumSlotsWinType win_type = instance.win_type;
                // The header is written before the switch, so for a value outside the five cases
                // ThrowEnumException is raised after the field key is already in the output.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                switch (win_type)
                {
                    case global::SolnoVia.EnumSlotsWinType.Normal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                    case global::SolnoVia.EnumSlotsWinType.Free:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                    case global::SolnoVia.EnumSlotsWinType.Bonus:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                    case global::SolnoVia.EnumSlotsWinType.Jackpot:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                    case global::SolnoVia.EnumSlotsWinType.FullWild:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                    default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, win_type);
                    break;
                }
            }
            // Field 12 writes each MsgVector as its own length-delimited sub-item.
            List<global::SolnoVia.MsgVector> random_wilds = instance.random_wilds;
            if (random_wilds != null)
            {
                foreach (global::SolnoVia.MsgVector current3 in random_wilds)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
                    ProtobufSerializer.Write(current3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Field 13 is an unpacked uint list, one key per element, like field 7.
            List<uint> fill_all_wilds = instance.fill_all_wilds;
            if (fill_all_wilds != null)
            {
                using (List<uint>.Enumerator enumerator6 = fill_all_wilds.GetEnumerator())
                {
                    while (enumerator6.MoveNext())
                    {
                        uint current4 = enumerator6.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(current4, dest);
                    }
                }
            }
            // Field 14 uses the same unpacked layout under number 14.
            List<uint> splas_wilds = instance.splas_wilds;
            if (splas_wilds != null)
            {
                using (List<uint>.Enumerator enumerator7 = splas_wilds.GetEnumerator())
                {
                    while (enumerator7.MoveNext())
                    {
                        uint current5 = enumerator7.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(current5, dest);
                    }
                }
            }
            // Field 15 writes each MsgWheelAttrib as a nested message through its own Write
            // overload.
            List<global::SolnoVia.MsgWheelAttrib> s_change = instance.s_change;
            if (s_change != null)
            {
                foreach (global::SolnoVia.MsgWheelAttrib current6 in s_change)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current6, dest);
                    ProtobufSerializer.Write(current6, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Field 16 is a 64-bit varint gated by its Specified flag, the last known field.
            if (instance.collect_scoreSpecified)
            {
                ulong collect_score = instance.collect_score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(collect_score, dest);
            }
            // Extension data comes last, after all sixteen known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
