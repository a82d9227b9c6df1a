/*
 * Encodes and decodes a set of message classes in protocol buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, as static overloads on a TypeModel subclass. Each
 * Write emits known fields in ascending field number and skips a value whose Specified flag is
 * false or whose reference is null. It then replays any unknown fields kept from an earlier read.
 * Each Read loops over field headers, creates its target object only when the first field arrives,
 * and merges into an instance the caller passes in. Nested messages use a paired StartSubItem,
 * recursive Read or Write, then EndSubItem, so the room record pulls in player, rank, horse and
 * show-player records through the matching overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using SolnoVia;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a MsgGuanDanShowDown from the current message or sub-item, merging into instance
        /// when one is passed and otherwise building a new one. Scalar fields set a value and its
        /// Specified flag, the two repeated role fields append nested MsgShowDownRole records, and
        /// any other field number goes to extension data. The loop ends when ReadFieldHeader
        /// returns 0, which happens at the end of the stream or at the byte limit set by an
        /// enclosing StartSubItem.
        /// </summary>
        private static MsgGuanDanShowDown Read(MsgGuanDanShowDown instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader consumes the tag varint and returns its field number. The tag is
            // (field << 3) | wire type, so the byte 0x08 means field 1 as a varint and 0x12 (18)
            // means field 2, length-delimited.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The object is created on the first field so that an instance passed
                            // by the caller is merged into rather than replaced. NoteObject
                            // registers the new object with the reader before any nested reads
                            // happen.
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // A later occurrence of field 1 overwrites this value, which matches
                            // protobuf's last-one-wins rule for scalars. The flag records
                            // presence, so a value of zero can still be written back out.
                            instance.series = source.ReadUInt32();
                            instance.seriesSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // New winners are appended to the list the instance already holds.
                            // Merging two encodings that both carry field 2 therefore concatenates
                            // their roles in wire order.
                            List<MsgShowDownRole> list = instance.win_role;
                            if (list == null) list = new List<MsgShowDownRole>();
                            // The field number is captured so the do/while can consume adjacent
                            // repeats in one pass. TryReadFieldHeader advances only when the next
                            // tag has this same number; otherwise it leaves the header for the
                            // outer loop. Repeats that are not adjacent re-enter case 2 and append
                            // to the same list.
                            int num2 = source.FieldNumber;
                            do
                            {
                                // StartSubItem reads the length prefix and limits the reader to
                                // that many bytes, so the nested Read stops at the boundary.
                                // EndSubItem must follow it to check that the sub-message was
                                // fully consumed and to restore the outer limit.
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Passing null makes the nested Read build a fresh MsgShowDownRole
                                // for every entry, instead of merging consecutive entries into one
                                // object.
                                MsgShowDownRole newItem = Read((MsgShowDownRole)null, source);
                                System.Collections.Generic.List<MsgShowDownRole> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Follows the same pattern as field 2, but for the losing roles:
                            // adjacent field-3 entries are read in one pass, and each becomes its
                            // own list element.
                            List<MsgShowDownRole> list = instance.lost_role;
                            if (list == null) list = new List<MsgShowDownRole>();
                            int num2 = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgShowDownRole newItem = Read((MsgShowDownRole)null, source);
                                System.Collections.Generic.List<MsgShowDownRole> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Decoded as an unsigned 32-bit varint. A value such as 5 takes one
                            // byte on the wire, and values up to 127 stay at one byte.
                            instance.game_count = source.ReadUInt32();
                            instance.game_countSpecified = true;
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Decoded as an unsigned 64-bit varint, so the full ulong range
                            // round-trips. Values of 2^63 and above take the maximum of 10 bytes.
                            instance.series_role_id = source.ReadUInt64();
                            instance.series_role_idSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgGuanDanShowDown();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Unknown field numbers are kept rather than dropped. The raw field is
                            // copied into the object's extension store, where a Write calling
                            // ProtoWriter.AppendExtensionData can emit it again. The cast requires
                            // the message class to implement IExtensible.
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            // Input with no fields before the limit still yields a non-null object, with every
            // Specified flag false.
            if (instance == null)
            {
                instance = new MsgGuanDanShowDown();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a MsgHorseGroup's four fields in ascending number, each only when its flag is
        /// set, then any stored unknown fields. When the group is nested, the caller opens and
        /// closes the surrounding sub-item, as the room writer does for six_horse.
        /// </summary>
        private static void Write(MsgHorseGroup instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
            // throw, because this routine writes only MsgHorseGroup's own fields.
            Type type = instance.GetType();
            if (type != typeof(MsgHorseGroup))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorseGroup), type);
            }
            if (instance.horse_idSpecified)
            {
                // Field 1 is written as a varint: header byte 0x08, then horse_id. For example,
                // 300 is written as 0xAC 0x02, with seven bits per byte and the high bit marking
                // continuation.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.horse_id, dest);
            }
            if (instance.nameSpecified)
            {
                // The name needs both the flag and a non-null reference. A set flag with a null
                // name writes nothing, so the field is absent on the wire rather than sent as an
                // empty string.
                if (instance.name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(instance.name, dest);
                }
            }
            if (instance.put_betsSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // put_bets uses a 64-bit varint, so a small bet costs one or two bytes while still
                // allowing the full ulong range.
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.put_bets, dest);
            }
            if (instance.last_rankSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.last_rank, dest);
            }
            // Stored unknown fields are appended after the known ones. Protobuf readers accept
            // fields in any order, so the round trip keeps them intact.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a MsgHorseGroup with the same lazy-create and merge behaviour as the other
        /// readers. Fields 1 to 4 set a value and its flag, and any other number goes to extension
        /// data.
        /// </summary>
        private static MsgHorseGroup Read(MsgHorseGroup instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseGroup();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.horse_id = source.ReadUInt32();
                            instance.horse_idSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseGroup();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // A null from ReadString leaves any existing name in place. The flag
                            // is still set, because the field was present in the input.
                            string text = source.ReadString();
                            if (text != null) instance.name = text;
                            instance.nameSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseGroup();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Mirrors the writer's WriteUInt64 for field 3. Reading it with a
                            // 32-bit call would reject or truncate bets above uint range, so the
                            // width must stay paired with the writer.
                            instance.put_bets = source.ReadUInt64();
                            instance.put_betsSpecified = true;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseGroup();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // The last rank is read as an unsigned varint. As with every scalar
                            // here, the last occurrence in the input wins.
                            instance.last_rank = source.ReadUInt32();
                            instance.last_rankSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseGroup();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new MsgHorseGroup();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes the player's money as field 1, then each round bet as its own length-delimited
        /// field-2 entry. The list is written as one header per element, never packed, because its
        /// elements are messages.
        /// </summary>
        private static void Write(MsgHorsePlayerBetInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(MsgHorsePlayerBetInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorsePlayerBetInfo), type);
            }
            if (instance.ply_moneySpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // ply_money is written only when flagged. An unflagged zero and an absent field
                // therefore both read back as not specified.
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.ply_money, dest);
            }
            if (instance.round_bet_list != null)
            {
                // Elements are written in list order and the reader appends them in the same
                // order, so round order survives a round trip. A null list and an empty list
                // produce identical output: no field 2 at all.
                foreach (MsgHorseRoundBetInfo item in instance.round_bet_list)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem begins the length-delimited body for the nested message,
                        // and EndSubItem completes its length prefix once Write(item) has emitted
                        // the body. The two calls must stay paired around the nested Write.
                        SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgHorsePlayerBetInfo. Field 1 fills ply_money, and each field-2 entry becomes
        /// a new MsgHorseRoundBetInfo appended to round_bet_list.
        /// </summary>
        private static MsgHorsePlayerBetInfo Read(MsgHorsePlayerBetInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerBetInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.ply_money = source.ReadUInt64();
                            instance.ply_moneySpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerBetInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Round bets are appended to the list already on the instance, so a
                            // merge adds rounds rather than replacing them.
                            List<MsgHorseRoundBetInfo> list = instance.round_bet_list;
                            if (list == null) list = new List<MsgHorseRoundBetInfo>();
                            // Consecutive field-2 entries are consumed in one pass. For example,
                            // three round bets written back to back produce three iterations
                            // before control returns to the outer loop.
                            int num2 = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgHorseRoundBetInfo newItem = Read((MsgHorseRoundBetInfo)null, source);
                                System.Collections.Generic.List<MsgHorseRoundBetInfo> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerBetInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new MsgHorsePlayerBetInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a player's base info and bet results as two optional nested messages. Each is
        /// emitted only when its reference is non-null, since message-typed fields here have no
        /// Specified flags.
        /// </summary>
        private static void Write(MsgHorsePlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(MsgHorsePlayerInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorsePlayerInfo), type);
            }
            // One token variable serves both fields because each sub-item is opened and closed
            // before the next begins, so the nesting is strictly sequential.
            SubItemToken token;
            if (instance.player_base != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.player_base, dest);
                Write(instance.player_base, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.bet_result_list != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.bet_result_list, dest);
                Write(instance.bet_result_list, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgHorsePlayerInfo: field 1 into player_base, field 2 into bet_result_list,
        /// and any other field into extension data.
        /// </summary>
        private static MsgHorsePlayerInfo Read(MsgHorsePlayerInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // The current player_base is handed to the nested Read so new fields
                            // merge into it. A repeated field 1 therefore combines with the
                            // earlier one, following protobuf's rule for embedded messages.
                            MsgPlayerInfo field = instance.player_base;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            ProtoReader.EndSubItem(token, source);
                            // The null check keeps any existing player_base if the nested Read
                            // returns null.
                            if (field != null) instance.player_base = field;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Bet results are merged in the same way. A second field-2 block adds
                            // to or overwrites individual fields of the object already held,
                            // rather than starting a new one.
                            MsgSerialBetInfo field = instance.bet_result_list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            ProtoReader.EndSubItem(token, source);
                            if (field != null) instance.bet_result_list = field;
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new MsgHorsePlayerInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes one ranking row: player name as field 1, the horse bet on as field 2, and rounds
        /// won as field 3, each gated by its Specified flag.
        /// </summary>
        private static void Write(MsgHorsePlayerRankInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(MsgHorsePlayerRankInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorsePlayerRankInfo), type);
            }
            if (instance.player_nameSpecified)
            {
                // As with the horse name, a flagged but null player name is skipped entirely
                // rather than written as an empty string.
                if (instance.player_name != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(instance.player_name, dest);
                }
            }
            if (instance.bet_horseSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.bet_horse, dest);
            }
            if (instance.win_roundSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // win_round becomes header 0x18 (field 3, varint) followed by its value. For
                // example, 2 rounds won is written as 18 02.
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.win_round, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads a ranking row with the same lazy creation and merge rules. String, horse and round
        /// fields each set their flag when present.
        /// </summary>
        private static MsgHorsePlayerRankInfo Read(MsgHorsePlayerRankInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerRankInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            string text = source.ReadString();
                            // A null string leaves any earlier name untouched, but
                            // player_nameSpecified still becomes true.
                            if (text != null) instance.player_name = text;
                            instance.player_nameSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerRankInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.bet_horse = source.ReadUInt32();
                            instance.bet_horseSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerRankInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.win_round = source.ReadUInt32();
                            instance.win_roundSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorsePlayerRankInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new MsgHorsePlayerRankInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes result_list unpacked: each element gets its own field-1 header. For example, [3,
        /// 1, 2] becomes 08 03 08 01 08 02, six bytes, rather than the packed form 0A 03 03 01 02.
        /// random_int follows as field 2.
        /// </summary>
        private static void Write(MsgHorseRaceResult instance, global::ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(MsgHorseRaceResult))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorseRaceResult), type);
            }
            if (instance.result_list != null)
            {
                // Element order is preserved on the wire, and the reader appends in wire order, so
                // positions in result_list round-trip unchanged.
                foreach (uint item in instance.result_list)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteUInt32(item, dest);
                    }
                }
            }
            if (instance.random_intSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt32(instance.random_int, dest);
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgHorseRaceResult. Repeated field 1 fills result_list from either encoding,
        /// and field 2 sets random_int and its flag.
        /// </summary>
        private static MsgHorseRaceResult Read(MsgHorseRaceResult instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRaceResult();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Values are appended to the list already on the instance, so field-1
                            // data split across several runs, packed or not, is concatenated in
                            // wire order.
                            List<uint> list = instance.result_list;
                            if (list == null) list = new List<uint>();
                            // A repeated scalar can arrive unpacked (varint wire type, one header
                            // per element) or packed (String wire type, one length-prefixed block
                            // of varints). Both are accepted, so a packed sender still decodes.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                int num2 = source.FieldNumber;
                                // In the unpacked branch, the loop keeps reading while the next
                                // header is still field 1. For example, 08 03 08 01 08 02 yields
                                // three iterations that add 3, 1 and 2.
                                do
                                {
                                    list.Add(source.ReadUInt32());
                                } while (source.TryReadFieldHeader(num2));
                            }
                            else
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // block's limit. For example, 0A 03 03 01 02 adds 3, 1 and 2, and
                                // a zero-length block adds nothing.
                                while (ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadUInt32());
                                }
                                // EndSubItem restores the outer limit after the packed block.
                                // Without it, the outer loop would still be bound by the packed
                                // block's length.
                                ProtoReader.EndSubItem(token, source);
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRaceResult();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // random_int is taken exactly as sent. This reader applies no range
                            // check.
                            instance.random_int = source.ReadUInt32();
                            instance.random_intSpecified = true;
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRaceResult();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new MsgHorseRaceResult();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        /// <summary>
        /// Writes a room snapshot: state, remaining time, own player, ranked players, horse groups,
        /// room id, base room info and show players, as fields 1 to 8 in that order, followed by
        /// extension data.
        /// </summary>
        private static void Write(MsgHorseRoomInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            Type type = instance.GetType();
            if (type != typeof(MsgHorseRoomInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgHorseRoomInfo), type);
            }
            if (instance.room_stateSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // The enum is mapped explicitly to wire values: HS_BETTING becomes 1 and HS_RACING
                // becomes 2, so HS_RACING is written as 08 02. Any other enum value, including an
                // undefined cast, reaches ThrowEnumException instead of writing a value.
                switch (instance.room_state)
                {
                    case THorseState.HS_BETTING:
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                        }
                    case THorseState.HS_RACING:
                        {
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                        }
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.room_state);
                            break;
                        }
                }
            }
            if (instance.sur_timeSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // sur_time is a signed 64-bit varint. Non-negative values take as few bytes as
                // they need, but any negative value is sign-extended and always takes 10 bytes.
                global::ProtoBuf.ProtoWriter.WriteInt64(instance.sur_time, dest);
            }
            SubItemToken token;
            if (instance.self != null)
            {
                // Field 3 uses header 0x1A (field 3, length-delimited), followed by the length and
                // the nested MsgHorsePlayerInfo body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.self, dest);
                Write(instance.self, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.player_list != null)
            {
                // Each ranked player is written as a separate field-4 sub-message. A null list
                // writes nothing, and null elements are not filtered out here.
                foreach (MsgHorsePlayerRankInfo item in instance.player_list)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            if (instance.six_horse != null)
            {
                // The writer emits however many groups six_horse holds. No count is enforced at
                // this level.
                foreach (MsgHorseGroup item in instance.six_horse)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            if (instance.room_idSpecified)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteUInt64(instance.room_id, dest);
            }
            // The base room info is optional and is written only when non-null. Its body comes
            // from the MsgBaseRoomInfo Write overload.
            if (instance.room_info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.room_info, dest);
                Write(instance.room_info, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            if (instance.show_player_list != null)
            {
                // Show-player entries come last among the known fields, each as its own field-8
                // sub-message in list order.
                foreach (MsgHorseShowPlayerInfo item in instance.show_player_list)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                        Write(item, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Decodes a MsgHorseRoomInfo, dispatching fields 1 to 8 to the matching scalar, enum,
        /// nested-message or repeated-message handling. Any other field number goes to extension
        /// data.
        /// </summary>
        private static MsgHorseRoomInfo Read(MsgHorseRoomInfo instance, global::ProtoBuf.ProtoReader source)
        {
            // value lives outside the loop and is reassigned on every field 1. The inner default
            // case throws, so the assignment to room_state below runs only with a mapped value.
            THorseState value = default(THorseState);
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Wire value 1 maps to HS_BETTING and 2 to HS_RACING, mirroring the
                            // writer. A wire value of 0 or any other number is rejected rather
                            // than stored as an undefined enum value.
                            int rawValue = source.ReadInt32();
                            switch (rawValue)
                            {
                                case 1:
                                    {
                                        value = THorseState.HS_BETTING;
                                        break;
                                    }
                                case 2:
                                    {
                                        value = THorseState.HS_RACING;
                                        break;
                                    }
                                default:
                                    {
                                        source.ThrowEnumException(typeof(THorseState), rawValue);
                                        break;
                                    }
                            }
                            instance.room_state = value;
                            instance.room_stateSpecified = true;
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Mirrors WriteInt64, so negative remaining times decode back to the
                            // same negative value.
                            instance.sur_time = source.ReadInt64();
                            instance.sur_timeSpecified = true;
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // An existing self record is passed in, so a repeated field 3 merges
                            // into the same player rather than replacing it.
                            MsgHorsePlayerInfo field = instance.self;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            ProtoReader.EndSubItem(token, source);
                            if (field != null) instance.self = field;
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Ranked players are appended to the existing list, with one new
                            // MsgHorsePlayerRankInfo per field-4 entry.
                            List<MsgHorsePlayerRankInfo> list = instance.player_list;
                            if (list == null) list = new List<MsgHorsePlayerRankInfo>();
                            int num2 = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgHorsePlayerRankInfo newItem = Read((MsgHorsePlayerRankInfo)null, source);
                                System.Collections.Generic.List<MsgHorsePlayerRankInfo> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Horse groups are read the same way. For example, six adjacent
                            // field-5 entries are consumed in one do/while pass and leave six new
                            // elements.
                            List<MsgHorseGroup> list = instance.six_horse;
                            if (list == null) list = new List<MsgHorseGroup>();
                            int num2 = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgHorseGroup newItem = Read((MsgHorseGroup)null, source);
                                System.Collections.Generic.List<MsgHorseGroup> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // room_id is the unsigned 64-bit counterpart of the writer's
                            // WriteUInt64 for field 6.
                            instance.room_id = source.ReadUInt64();
                            instance.room_idSpecified = true;
                            break;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Base room info merges into any existing object, and the reference is
                            // replaced only when the nested Read returns non-null.
                            MsgBaseRoomInfo field = instance.room_info;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            field = Read(field, source);
                            ProtoReader.EndSubItem(token, source);
                            if (field != null) instance.room_info = field;
                            break;
                        }
                    case 8:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Show-player entries append a fresh object per field-8 entry,
                            // following the same sub-item bracketing as the other repeated
                            // messages.
                            List<MsgHorseShowPlayerInfo> list = instance.show_player_list;
                            if (list == null) list = new List<MsgHorseShowPlayerInfo>();
                            int num2 = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                MsgHorseShowPlayerInfo newItem = Read((MsgHorseShowPlayerInfo)null, source);
                                System.Collections.Generic.List<MsgHorseShowPlayerInfo> locallist = list;
                                ProtoReader.EndSubItem(token, source);
                                locallist.Add(newItem);
                            } while (source.TryReadFieldHeader(num2));
                            break;
                        }
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new MsgHorseRoomInfo();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Field numbers above 8, or any number not handled above, are kept as
                            // extension data so that the room's Write can replay them.
                            source.AppendExtensionData((IExtensible)instance);
                            break;
                        }
                }
            }
            // A zero-length room sub-message still returns an object, with no state, time or id
            // flagged as present.
            if (instance == null)
            {
                instance = new MsgHorseRoomInfo();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
