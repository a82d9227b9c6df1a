/*
 * Converts a set of game message types (jackpots, qualifying join, KPI entries and counts,
 * landlord cards, actions, game-over totals and players) to and from protocol buffer wire format
 * with protobuf-net's ProtoWriter and ProtoReader. Each type has a Write overload and most have a
 * Read overload. Write emits fields in ascending field number, only for flagged or non-null
 * values, then appends preserved unknown fields. Read loops over field headers, creates the target
 * object lazily and keeps unrecognised fields as extension data. Container types call the
 * overloads for their element types inside StartSubItem/EndSubItem pairs, so the writer or reader
 * passed in is the one shared state and its calls must stay paired and in order.
 */
namespace SolnoVia
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Emits game_type as a length-delimited string at field 1 and jackpots as an eight-byte
        /// double at field 2, each only when its Specified flag is set.
        /// </summary>
        private static void Write(MsgJackpots obj, ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance throws here instead of being
            // written with just the base fields.
            if (obj.GetType() != typeof(MsgJackpots))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgJackpots), obj.GetType());
            }
            if (obj.game_typeSpecified)
            {
                string __val = obj.game_type;
                // A set flag is not enough on its own: a null string writes no header at all, so
                // field 1 is absent from the output.
                if (__val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(__val, dest);
                }
            }
            if (obj.jackpotsSpecified)
            {
                double __val = obj.jackpots;
                // Fixed64 writes the double as eight raw bytes rather than a varint; the wire type
                // in the header has to match what ReadDouble expects on the other side.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed64, dest);
                ProtoBuf.ProtoWriter.WriteDouble(__val, dest);
            }
            // Unknown fields captured by a previous Read are written back after the known ones, so
            // a round trip keeps fields this code has no case for.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// obj is either null, asking for a new instance, or an existing instance to merge into;
        /// fields present on the wire overwrite it and absent fields keep their current values.
        /// </summary>
        private static MsgJackpots Read(MsgJackpots obj, ProtoReader source)
        {

            int field;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        // Each branch creates the object only if none exists yet and registers it
                        // with the reader through NoteObject before filling it, so one instance
                        // serves all fields.
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJackpots(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJackpots(), source);
                        string game_type_val = source.ReadString();
                        // A null result leaves game_type as it was, but the Specified flag below
                        // is still set to true.
                        if (game_type_val != null)
                            obj.game_type = game_type_val;
                        obj.game_typeSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJackpots(), source);
                        double jackpots_val = source.ReadDouble();
                        obj.jackpots = jackpots_val;
                        obj.jackpotsSpecified = true;
                        break;
                }
            }
            // A message with no fields at all still yields a new registered object, so this Read
            // never returns null.
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgJackpots(), source);
            return obj;
        }
        /// <summary>
        /// Writes three varint fields: config_id (uint, field 1), invite_code (ulong, field 2) and
        /// cur_count (uint, field 3). For example config_id 300 produces the header byte 0x08
        /// followed by 0xAC 0x02.
        /// </summary>
        private static void Write(MsgJoinQualifying obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgJoinQualifying))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgJoinQualifying), obj.GetType());
            }
            if (obj.config_idSpecified)
            {
                uint __val = obj.config_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.invite_codeSpecified)
            {
                // invite_code covers the full 64-bit unsigned range and takes up to ten varint
                // bytes.
                ulong __val = obj.invite_code;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(__val, dest);
            }
            if (obj.cur_countSpecified)
            {
                uint __val = obj.cur_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above: each recognised field stores its value and sets its Specified
        /// flag, so a later Write emits exactly the fields that were read.
        /// </summary>
        private static MsgJoinQualifying Read(MsgJoinQualifying obj, ProtoReader source)
        {

            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJoinQualifying(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJoinQualifying(), source);
                        uint config_id_val = source.ReadUInt32();
                        obj.config_id = config_id_val;
                        obj.config_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJoinQualifying(), source);
                        ulong invite_code_val = source.ReadUInt64();
                        obj.invite_code = invite_code_val;
                        obj.invite_codeSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgJoinQualifying(), source);
                        uint cur_count_val = source.ReadUInt32();
                        obj.cur_count = cur_count_val;
                        obj.cur_countSpecified = true;
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgJoinQualifying(), source);
            return obj;
        }
        /// <summary>
        /// Writes kpi_type at field 1 as a varint through an explicit switch, accepting only the
        /// three listed members, and kpi_value at field 2 as a length-delimited byte array.
        /// </summary>
        private static void Write(MsgKPI obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgKPI))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgKPI), obj.GetType());
            }
            if (obj.kpi_typeSpecified)
            {
                TKPIType __val = obj.kpi_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Each accepted member is written as its own underlying integer value from the
                // enum declaration.
                switch (__val)
                {
                    case TKPIType.TKPIType_NONE:
                        ProtoBuf.ProtoWriter.WriteInt32((int)TKPIType.TKPIType_NONE, dest);
                        break;
                    case TKPIType.TKPIType_KPI_Main:
                        ProtoBuf.ProtoWriter.WriteInt32((int)TKPIType.TKPIType_KPI_Main, dest);
                        break;
                    case TKPIType.TKPIType_KPI_Back:
                        ProtoBuf.ProtoWriter.WriteInt32((int)TKPIType.TKPIType_KPI_Back, dest);
                        break;
                    default:
                        // Any value outside the three cases, such as an integer cast to TKPIType
                        // that matches no member, throws instead of being written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val);
                        break;
                }
            }
            if (obj.kpi_valueSpecified)
            {
                byte[] __val = obj.kpi_value;
                // As with strings, a null array writes nothing for field 2 even when
                // kpi_valueSpecified is true.
                if (__val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteBytes(__val, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads kpi_type through a fixed table of wire numbers and appends byte data for
        /// kpi_value; unknown fields go to extension data.
        /// </summary>
        private static MsgKPI Read(MsgKPI obj, ProtoReader source)
        {
            // Declared outside the loop, so if field 1 appears twice the later occurrence decides
            // the stored value.
            TKPIType kpi_type_val = default(TKPIType);

            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgKPI(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgKPI(), source);
                        int kpi_type_raw = source.ReadInt32();
                        // Wire numbers are mapped explicitly: raw 1 gives TKPIType_NONE, 2 gives
                        // TKPIType_KPI_Main and 3 gives TKPIType_KPI_Back; a raw 0 or 4 reaches
                        // the default branch.
                        switch (kpi_type_raw)
                        {
                            case 1:
                                kpi_type_val = TKPIType.TKPIType_NONE;
                                break;
                            case 2:
                                kpi_type_val = TKPIType.TKPIType_KPI_Main;
                                break;
                            case 3:
                                kpi_type_val = TKPIType.TKPIType_KPI_Back;
                                break;
                            default:
                                // ThrowEnumException throws, so the following break is never
                                // reached and the object is not updated for that field.
                                source.ThrowEnumException(typeof(TKPIType), kpi_type_raw);
                                break;
                        }
                        obj.kpi_type = kpi_type_val;
                        obj.kpi_typeSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgKPI(), source);
                        // AppendBytes adds the new bytes onto the array already in obj.kpi_value,
                        // so merging or a repeated field 2 concatenates: existing {1, 2} followed
                        // by wire bytes {3} gives {1, 2, 3}.
                        byte[] kpi_value_val = ProtoReader.AppendBytes(obj.kpi_value, source);
                        if (kpi_value_val != null)
                            obj.kpi_value = kpi_value_val;
                        obj.kpi_valueSpecified = true;
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgKPI(), source);
            return obj;
        }
        /// <summary>
        /// Writes each MsgKPI in kpi_count as its own field-1 record holding a length-prefixed
        /// nested message; a null or empty list writes no field 1 at all.
        /// </summary>
        private static void Write(MsgKPICount obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgKPICount))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgKPICount), obj.GetType());
            }
            if (obj.kpi_count != null)
            {
                List<MsgKPI> __list = obj.kpi_count;
                foreach (MsgKPI __item in __list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The token from StartSubItem pairs with EndSubItem to close the length
                    // prefix; the nested Write has to run between the two calls on the same
                    // writer.
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                    Write(__item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads repeated field-1 records as nested MsgKPI messages, consuming consecutive records
        /// in one inner loop.
        /// </summary>
        private static MsgKPICount Read(MsgKPICount obj, ProtoReader source)
        {

            int num, field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgKPICount(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgKPICount(), source);
                        List<MsgKPI> kpi_count_list = obj.kpi_count;
                        if (kpi_count_list == null)
                            kpi_count_list = new List<MsgKPI>();
                        // The current field number is captured so the inner do/while keeps reading
                        // records that carry the same number.
                        num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken __token = ProtoReader.StartSubItem(source);
                            // Casting null picks the MsgKPI overload and makes it create a fresh
                            // element; the sub-item token bounds that inner Read to one nested
                            // message.
                            MsgKPI __item = Read((MsgKPI)null, source);
                            ProtoReader.EndSubItem(__token, source);
                            kpi_count_list.Add(__item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgKPICount(), source);
            return obj;
        }
        /// <summary>
        /// Writes card at field 1 and index at field 2, both as uint varints gated by their
        /// Specified flags.
        /// </summary>
        private static void Write(MsgLandCardData obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgLandCardData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandCardData), obj.GetType());
            }
            if (obj.cardSpecified)
            {
                uint __val = obj.card;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.indexSpecified)
            {
                uint __val = obj.index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the two uint fields back, setting each Specified flag so a later Write reproduces
        /// them.
        /// </summary>
        private static MsgLandCardData Read(MsgLandCardData obj, ProtoReader source)
        {

            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandCardData(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandCardData(), source);
                        uint card_val = source.ReadUInt32();
                        obj.card = card_val;
                        obj.cardSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandCardData(), source);
                        uint index_val = source.ReadUInt32();
                        obj.index = index_val;
                        obj.indexSpecified = true;
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgLandCardData(), source);
            return obj;
        }
        /// <summary>
        /// Writes wik (uint, field 1), new_actionid (ulong, field 2) and every entry of player_list
        /// as its own length-prefixed field-3 record.
        /// </summary>
        private static void Write(MsgLandlordAction obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgLandlordAction))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordAction), obj.GetType());
            }
            if (obj.wikSpecified)
            {
                uint __val = obj.wik;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.new_actionidSpecified)
            {
                ulong __val = obj.new_actionid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(__val, dest);
            }
            if (obj.player_list != null)
            {
                List<MsgLandlordPlayer> __list = obj.player_list;
                foreach (MsgLandlordPlayer __item in __list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                    // Recurses into the MsgLandlordPlayer overload, which in turn nests
                    // player_base and card_list records inside this sub-item.
                    Write(__item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the two scalars and gathers consecutive field-3 records as nested
        /// MsgLandlordPlayer messages.
        /// </summary>
        private static MsgLandlordAction Read(MsgLandlordAction obj, ProtoReader source)
        {

            int num, field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordAction(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordAction(), source);
                        uint wik_val = source.ReadUInt32();
                        obj.wik = wik_val;
                        obj.wikSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordAction(), source);
                        ulong new_actionid_val = source.ReadUInt64();
                        obj.new_actionid = new_actionid_val;
                        obj.new_actionidSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordAction(), source);
                        List<MsgLandlordPlayer> player_list_list = obj.player_list;
                        if (player_list_list == null)
                            player_list_list = new List<MsgLandlordPlayer>();
                        // Same pattern as the KPI list: runs of field 3 are consumed by the inner
                        // loop, and any other field number ends it and returns to the outer loop.
                        num = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken __token = ProtoReader.StartSubItem(source);
                            // The null cast selects the MsgLandlordPlayer overload and asks it to
                            // create a new instance for each record.
                            MsgLandlordPlayer __item = Read((MsgLandlordPlayer)null, source);
                            ProtoReader.EndSubItem(__token, source);
                            player_list_list.Add(__item);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgLandlordAction(), source);
            return obj;
        }
        /// <summary>
        /// Same wire layout as MsgLandCardData: card at field 1 and index at field 2, both uint
        /// varints.
        /// </summary>
        private static void Write(MsgLandlordCardInfo obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgLandlordCardInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordCardInfo), obj.GetType());
            }
            if (obj.cardSpecified)
            {
                uint __val = obj.card;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.indexSpecified)
            {
                uint __val = obj.index;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads card and index, setting their flags; unrecognised fields are kept as extension
        /// data.
        /// </summary>
        private static MsgLandlordCardInfo Read(MsgLandlordCardInfo obj, ProtoReader source)
        {

            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordCardInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordCardInfo(), source);
                        uint card_val = source.ReadUInt32();
                        obj.card = card_val;
                        obj.cardSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordCardInfo(), source);
                        uint index_val = source.ReadUInt32();
                        obj.index = index_val;
                        obj.indexSpecified = true;
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgLandlordCardInfo(), source);
            return obj;
        }
        /// <summary>
        /// Writes six optional fields: role_id (ulong), win_count (long), three uint counters, and
        /// all_score (int) in zigzag form.
        /// </summary>
        private static void Write(MsgLandlordGameOverInfo obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgLandlordGameOverInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordGameOverInfo), obj.GetType());
            }
            if (obj.role_idSpecified)
            {
                ulong __val = obj.role_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt64(__val, dest);
            }
            if (obj.win_countSpecified)
            {
                long __val = obj.win_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // win_count uses a plain varint, not zigzag, so a negative value such as -1 is
                // encoded as ten bytes.
                ProtoBuf.ProtoWriter.WriteInt64(__val, dest);
            }
            if (obj.landlord_countSpecified)
            {
                uint __val = obj.landlord_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.first_countSpecified)
            {
                uint __val = obj.first_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.tanda_countSpecified)
            {
                uint __val = obj.tanda_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.all_scoreSpecified)
            {
                int __val = obj.all_score;
                // SignedVariant applies zigzag encoding so small negatives stay short: -1 becomes
                // 1, 1 becomes 2 and -2 becomes 3.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above field for field; only field 6 needs a wire-type hint before
        /// reading.
        /// </summary>
        private static MsgLandlordGameOverInfo Read(MsgLandlordGameOverInfo obj, ProtoReader source)
        {

            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                    case 1:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        ulong role_id_val = source.ReadUInt64();
                        obj.role_id = role_id_val;
                        obj.role_idSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        // A plain varint read, matching the non-zigzag encoding used for field 2
                        // on write.
                        long win_count_val = source.ReadInt64();
                        obj.win_count = win_count_val;
                        obj.win_countSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        uint landlord_count_val = source.ReadUInt32();
                        obj.landlord_count = landlord_count_val;
                        obj.landlord_countSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        uint first_count_val = source.ReadUInt32();
                        obj.first_count = first_count_val;
                        obj.first_countSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        uint tanda_count_val = source.ReadUInt32();
                        obj.tanda_count = tanda_count_val;
                        obj.tanda_countSpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
                        // Hint switches the pending wire type to SignedVariant so ReadInt32 undoes
                        // the zigzag; without it an encoded 1 would be read as 1 rather than -1.
                        source.Hint(global::ProtoBuf.WireType.SignedVariant);
                        int all_score_val = source.ReadInt32();
                        obj.all_score = all_score_val;
                        obj.all_scoreSpecified = true;
                        break;
                }
            }
            if (obj == null) 
            	ProtoReader.NoteObject(obj = new MsgLandlordGameOverInfo(), source);
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 11 in order: state, seats, nested player_base, hand_count, repeated
        /// card_list, boom_count, grab_score, zigzag show_down_score and score, out_type, and
        /// repeated out_card.
        /// </summary>
        private static void Write(MsgLandlordPlayer obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MsgLandlordPlayer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgLandlordPlayer), obj.GetType());
            }
            if (obj.stateSpecified)
            {
                uint __val = obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.seatsSpecified)
            {
                uint __val = obj.seats;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            // player_base has no Specified flag; presence is decided by the null check alone, and
            // it is written as one length-prefixed field-3 sub-item.
            if (obj.player_base != null)
            {
                MsgLandlordPlayerInfo __val = obj.player_base;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
            }
            if (obj.hand_countSpecified)
            {
                uint __val = obj.hand_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            // Each card becomes a separate field-5 record, so a list of three cards produces three
            // headers and three nested messages.
            if (obj.card_list != null)
            {
                List<MsgLandlordCardInfo> __list = obj.card_list;
                foreach (MsgLandlordCardInfo __item in __list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken __token = ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                    Write(__item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                }
            }
            if (obj.boom_countSpecified)
            {
                uint __val = obj.boom_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.grab_scoreSpecified)
            {
                uint __val = obj.grab_score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            if (obj.show_down_scoreSpecified)
            {
                int __val = obj.show_down_score;
                // show_down_score and score both use zigzag, so a score of -5 is written as 9.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }
            if (obj.scoreSpecified)
            {
                int __val = obj.score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }
            if (obj.out_typeSpecified)
            {
                uint __val = obj.out_type;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
            }
            // out_card is written unpacked: each element gets its own field-11 header and varint,
            // so {4, 7} gives two header and value pairs, and a null or empty list gives none.
            if (obj.out_card != null)
            {
                List<uint> __list = obj.out_card;
                foreach (uint __item in __list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteUInt32(__item, dest);
                }
            }
            // Extension data goes last, after all known fields including the repeated ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
