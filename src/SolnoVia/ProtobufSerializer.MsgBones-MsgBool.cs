/*
 * Hand-written protobuf-net serialization for four message types, as part of a partial TypeModel
 * subclass: three types get a Write and a Read method, and MsgBool gets a Write method. Each Write
 * rejects derived instances, emits the set fields in ascending field-number order guarded by the
 * message's Specified flags, and ends by replaying any extension data. Each Read loops over field
 * headers until the reader reports the end, creates the target instance on the first field it
 * needs, and keeps unknown fields as extension data. Nested MsgBonusGameRandomResult items go
 * through the sibling Write and Read overloads between StartSubItem and EndSubItem calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes only the field content of a MsgBones; any length prefix around it is opened and
        /// closed by the caller, as the nested random-result writes further down show with
        /// StartSubItem and EndSubItem.
        /// </summary>
        private static void Write(MsgBones obj, ProtoWriter writer)
        {
            // Only the exact MsgBones type is accepted; a derived instance throws instead of being
            // written with just the fields known here.
            if (((object) obj).GetType() != typeof (MsgBones))
                TypeModel.ThrowUnexpectedSubtype(typeof (MsgBones), ((object) obj).GetType());
            // The Specified flag decides whether field 1 appears at all, so an unset id is left
            // out rather than written as 0.
            if (obj.idSpecified)
            {
                ulong id = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(id, writer);
            }
            // Repeated field 2 is written unpacked, one header per element: a list of 3 and 5
            // becomes tag 2 varint 3 followed by tag 2 varint 5. A null or empty list writes
            // nothing.
            List<uint> dotCoun = obj.dotCoun;
            if (dotCoun != null)
            {
                using (List<uint>.Enumerator enumerator = dotCoun.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        uint current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                        ProtoWriter.WriteUInt32(current, writer);
                    }
                }
            }
            if (obj.stateSpecified)
            {
                TMahJongState tmahJongState = obj.state;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                // The enum is sent as its int value, range-checked to 0 through 45 inclusive. For
                // example, 7 is written as varint 7, while 46 or -1 goes to ThrowEnumException
                // after the field header has already been written.
                int stateValue = (int) tmahJongState;
                if (stateValue >= 0 && stateValue <= 45)
                    ProtoWriter.WriteInt32(stateValue, writer);
                else
                    ProtoWriter.ThrowEnumException(writer, (object) tmahJongState);
            }
            // Fields kept by an earlier Read under unknown numbers are written back after the
            // known fields, so they survive a read-write round trip.
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// The obj argument may be null. In that case an instance is created when the first field
        /// arrives and registered with the reader through NoteObject before its value is assigned.
        /// When the message has no fields, the block after the loop still returns a fresh instance,
        /// so the result is never null.
        /// </summary>
        private static MsgBones Read(MsgBones obj, ProtoReader reader)
        {
            // Declared outside the loop because it is only assigned when the incoming value passes
            // the range check.
            TMahJongState tmahJongState = default(TMahJongState);
            int field;
            // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the
            // loop. Any positive number selects a case, and each case continues straight to the
            // next header.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // Every case repeats this create-and-register step, so whichever field
                        // comes first produces the instance.
                        if (obj == null)
                        {
                            MsgBones instance = new MsgBones();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        ulong id = reader.ReadUInt64();
                        obj.id = id;
                        // The flag is set together with the value, so a later Write emits field 1
                        // even when the id read was 0.
                        obj.idSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            MsgBones instance = new MsgBones();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        // The elements go into obj.dotCoun. When that is null, a new local list is
                        // used instead.
                        List<uint> dotCoun = obj.dotCoun;
                        if (dotCoun == null)
                            dotCoun = new List<uint>();
                        // Both wire forms of a repeated varint field are accepted. With a
                        // non-String wire type the elements arrive one header each: the loop reads
                        // a value, and TryReadFieldHeader consumes the next header only if it
                        // carries the same field number. A different header is left for the outer
                        // loop.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                dotCoun.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                            continue;
                        }
                        // A String wire type means the packed form: one length-delimited block of
                        // varints. The block is read until HasSubValue reports it exhausted, and
                        // EndSubItem then checks and leaves the block boundary.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            dotCoun.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            MsgBones instance = new MsgBones();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        int stateValue = reader.ReadInt32();
                        // Mirrors the writer's 0 to 45 check, so a value the writer would refuse
                        // is also refused on input through ThrowEnumException.
                        if (stateValue >= 0 && stateValue <= 45)
                            tmahJongState = (TMahJongState) stateValue;
                        else
                            reader.ThrowEnumException(typeof (TMahJongState), stateValue);
                        obj.state = tmahJongState;
                        obj.stateSpecified = true;
                        continue;
                    // Unknown field numbers are stored as extension data on the instance rather
                    // than discarded, which lets Write append them again.
                    default:
                        if (obj == null)
                        {
                            MsgBones instance = new MsgBones();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            if (obj == null)
            {
                MsgBones instance = new MsgBones();
                ProtoReader.NoteObject((object) instance, reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes the four optional fields of a random result. The name is length-delimited and the
        /// three counters are zigzag-encoded signed integers.
        /// </summary>
        private static void Write(MsgBonusGameRandomResult obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (MsgBonusGameRandomResult))
                TypeModel.ThrowUnexpectedSubtype(typeof (MsgBonusGameRandomResult), ((object) obj).GetType());
            if (obj.rnd_nameSpecified)
            {
                string rndName = obj.rnd_name;
                // A specified but null name is skipped entirely, so a reader sees the field as
                // absent.
                if (rndName != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    ProtoWriter.WriteString(rndName, writer);
                }
            }
            if (obj.win_creditsSpecified)
            {
                int winCredits = obj.win_credits;
                // SignedVariant selects zigzag encoding, so small negative numbers stay short on
                // the wire: -1 is encoded as 1 and 1 as 2, instead of -1 taking ten bytes as a
                // plain varint.
                ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(winCredits, writer);
            }
            if (obj.win_multiplierSpecified)
            {
                int winMultiplier = obj.win_multiplier;
                ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(winMultiplier, writer);
            }
            if (obj.win_free_spinsSpecified)
            {
                int winFreeSpins = obj.win_free_spins;
                ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                ProtoWriter.WriteInt32(winFreeSpins, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads a random result using the same lazy-instance pattern as the other Read methods.
        /// Each signed counter must be decoded with the same zigzag scheme that Write used.
        /// </summary>
        private static MsgBonusGameRandomResult Read(MsgBonusGameRandomResult obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        // When ReadString yields null, the existing name is kept but the Specified
                        // flag is still set.
                        string rndName = reader.ReadString();
                        if (rndName != null)
                            obj.rnd_name = rndName;
                        obj.rnd_nameSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        // Hint switches the current field from plain varint to zigzag decoding
                        // before ReadInt32. Without it, the encoded 1 for a written -1 would come
                        // back as 1.
                        reader.Hint(WireType.SignedVariant);
                        int winCredits = reader.ReadInt32();
                        obj.win_credits = winCredits;
                        obj.win_creditsSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        reader.Hint(WireType.SignedVariant);
                        int winMultiplier = reader.ReadInt32();
                        obj.win_multiplier = winMultiplier;
                        obj.win_multiplierSpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        reader.Hint(WireType.SignedVariant);
                        int winFreeSpins = reader.ReadInt32();
                        obj.win_free_spins = winFreeSpins;
                        obj.win_free_spinsSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            if (obj == null)
            {
                MsgBonusGameRandomResult instance = new MsgBonusGameRandomResult();
                ProtoReader.NoteObject((object) instance, reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes the bonus-game selection result: scalar fields 1 to 6, 8, 9 and 11 guarded by
        /// their flags, and two repeated lists of nested random results as fields 7 and 10,
        /// followed by extension data.
        /// </summary>
        private static void Write(MsgBonusGameSelectResult obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (MsgBonusGameSelectResult))
                TypeModel.ThrowUnexpectedSubtype(typeof (MsgBonusGameSelectResult), ((object) obj).GetType());
            if (obj.is_endSpecified)
            {
                bool isEnd = obj.is_end;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A boolean travels as varint 0 or 1.
                ProtoWriter.WriteBoolean(isEnd, writer);
            }
            if (obj.select_surplus_countSpecified)
            {
                uint surplusCount = obj.select_surplus_count;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(surplusCount, writer);
            }
            if (obj.total_moneySpecified)
            {
                ulong totalMoney = obj.total_money;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(totalMoney, writer);
            }
            if (obj.curr_moneySpecified)
            {
                ulong currMoney = obj.curr_money;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(currMoney, writer);
            }
            if (obj.win_typeSpecified)
            {
                EnumSlotsWinType enumSlotsWinType = obj.win_type;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                // The wire number for each enum member is spelled out here rather than taken from
                // the enum's underlying value. For example, WHEEL goes out as 3, and any member
                // outside the five listed throws after the header has been written.
                switch (enumSlotsWinType)
                {
                    case EnumSlotsWinType.NORMAL:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case EnumSlotsWinType.BONUS_GAME:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case EnumSlotsWinType.LINEK:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case EnumSlotsWinType.WHEEL:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case EnumSlotsWinType.MINI:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, (object) enumSlotsWinType);
                        break;
                }
            }
            if (obj.pidSpecified)
            {
                ulong pid = obj.pid;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteUInt64(pid, writer);
            }
            // Each random result becomes a length-delimited nested message. The steps are: a
            // header with String wire type, StartSubItem, the recursive Write, then EndSubItem,
            // which completes the framing. This order has to be kept for the nested bytes to be
            // framed correctly.
            List<MsgBonusGameRandomResult> randomResults = obj.random_results;
            if (randomResults != null)
            {
                using (List<MsgBonusGameRandomResult>.Enumerator enumerator = randomResults.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        MsgBonusGameRandomResult current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
            }
            if (obj.free_spinsSpecified)
            {
                uint freeSpins = obj.free_spins;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(freeSpins, writer);
            }
            if (obj.win_free_spinsSpecified)
            {
                // Field 9 is an unsigned plain varint here, unlike field 4 of the nested random
                // result, which is a zigzag signed integer.
                uint winFreeSpins = obj.win_free_spins;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(winFreeSpins, writer);
            }
            // The surplus list uses the same nested-message framing as field 7, under field number
            // 10.
            List<MsgBonusGameRandomResult> surplusRandoms = obj.surplus_randoms;
            if (surplusRandoms != null)
            {
                using (List<MsgBonusGameRandomResult>.Enumerator enumerator = surplusRandoms.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        MsgBonusGameRandomResult current = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                        SubItemToken subItemToken = ProtoWriter.StartSubItem((object) current, writer);
                        Write(current, writer);
                        ProtoWriter.EndSubItem(subItemToken, writer);
                    }
                }
            }
            if (obj.surplus_select_countSpecified)
            {
                uint surplusSelectCount = obj.surplus_select_count;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(surplusSelectCount, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }

        /// <summary>
        /// Reads a bonus-game selection result. Scalars are assigned together with their Specified
        /// flags, the enum is mapped back from its wire number, and both nested lists are filled by
        /// calling the random-result Read for each item.
        /// </summary>
        private static MsgBonusGameSelectResult Read(MsgBonusGameSelectResult obj, ProtoReader reader)
        {
            // Kept outside the loop and assigned only by a matched case of the wire-number switch.
            EnumSlotsWinType enumSlotsWinType = default(EnumSlotsWinType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        bool isEnd = reader.ReadBoolean();
                        obj.is_end = isEnd;
                        obj.is_endSpecified = true;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        uint selectSurplusCount = reader.ReadUInt32();
                        obj.select_surplus_count = selectSurplusCount;
                        obj.select_surplus_countSpecified = true;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        ulong totalMoney = reader.ReadUInt64();
                        obj.total_money = totalMoney;
                        obj.total_moneySpecified = true;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        ulong currMoney = reader.ReadUInt64();
                        obj.curr_money = currMoney;
                        obj.curr_moneySpecified = true;
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        int winTypeValue = reader.ReadInt32();
                        // The inverse of the writer's table: 3 becomes WHEEL, and a number such as
                        // 5 matches no case and goes to ThrowEnumException.
                        switch (winTypeValue)
                        {
                            case 0:
                                enumSlotsWinType = EnumSlotsWinType.NORMAL;
                                break;
                            case 1:
                                enumSlotsWinType = EnumSlotsWinType.BONUS_GAME;
                                break;
                            case 2:
                                enumSlotsWinType = EnumSlotsWinType.LINEK;
                                break;
                            case 3:
                                enumSlotsWinType = EnumSlotsWinType.WHEEL;
                                break;
                            case 4:
                                enumSlotsWinType = EnumSlotsWinType.MINI;
                                break;
                            default:
                                reader.ThrowEnumException(typeof (EnumSlotsWinType), winTypeValue);
                                break;
                        }
                        obj.win_type = enumSlotsWinType;
                        obj.win_typeSpecified = true;
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        ulong pid = reader.ReadUInt64();
                        obj.pid = pid;
                        obj.pidSpecified = true;
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        // The elements go into obj.random_results, or into a new local list when
                        // that is null. Unlike the dotCoun field, there is no packed branch: each
                        // item must arrive as its own length-delimited field 7.
                        List<MsgBonusGameRandomResult> randomResults = obj.random_results;
                        if (randomResults == null)
                            randomResults = new List<MsgBonusGameRandomResult>();
                        int randomResultsField = reader.FieldNumber;
                        do
                        {
                            List<MsgBonusGameRandomResult> msgBonusGameRandomResultList = randomResults;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create and register a fresh item,
                            // so each element is a new object even when its sub-message is empty.
                            MsgBonusGameRandomResult bonusGameRandomResult = Read((MsgBonusGameRandomResult) null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            msgBonusGameRandomResultList.Add(bonusGameRandomResult);
                        }
                        while (reader.TryReadFieldHeader(randomResultsField));
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        uint freeSpins = reader.ReadUInt32();
                        obj.free_spins = freeSpins;
                        obj.free_spinsSpecified = true;
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        uint winFreeSpins = reader.ReadUInt32();
                        obj.win_free_spins = winFreeSpins;
                        obj.win_free_spinsSpecified = true;
                        continue;
                    case 10:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        // Handled the same way as field 7, with the list taken from
                        // obj.surplus_randoms and the loop bound to field number 10.
                        List<MsgBonusGameRandomResult> surplusRandoms = obj.surplus_randoms;
                        if (surplusRandoms == null)
                            surplusRandoms = new List<MsgBonusGameRandomResult>();
                        int surplusRandomsField = reader.FieldNumber;
                        do
                        {
                            List<MsgBonusGameRandomResult> bonusGameRandomResultList = surplusRandoms;
                            SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                            MsgBonusGameRandomResult bonusGameRandomResult = Read((MsgBonusGameRandomResult) null, reader);
                            ProtoReader.EndSubItem(subItemToken, reader);
                            bonusGameRandomResultList.Add(bonusGameRandomResult);
                        }
                        while (reader.TryReadFieldHeader(surplusRandomsField));
                        continue;
                    case 11:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        uint surplusSelectCount = reader.ReadUInt32();
                        obj.surplus_select_count = surplusSelectCount;
                        obj.surplus_select_countSpecified = true;
                        continue;
                    default:
                        if (obj == null)
                        {
                            MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                            ProtoReader.NoteObject((object) instance, reader);
                            obj = instance;
                        }
                        reader.AppendExtensionData((IExtensible) obj);
                        continue;
                }
            }
            // An input with no fields still yields a registered, fresh instance instead of null.
            if (obj == null)
            {
                MsgBonusGameSelectResult instance = new MsgBonusGameSelectResult();
                ProtoReader.NoteObject((object) instance, reader);
                obj = instance;
            }
            return obj;
        }

        /// <summary>
        /// Writes a MsgBool: one optional boolean as field 1, then any extension data kept from an
        /// earlier read.
        /// </summary>
        private static void Write(MsgBool obj, ProtoWriter writer)
        {
            if (((object) obj).GetType() != typeof (MsgBool))
                TypeModel.ThrowUnexpectedSubtype(typeof (MsgBool), ((object) obj).GetType());
            if (obj.valSpecified)
            {
                bool val = obj.val;
                // Field 1 is written only when valSpecified is true. True is sent as varint 1 and
                // false as varint 0.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(val, writer);
            }
            ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
        }
    }
}
