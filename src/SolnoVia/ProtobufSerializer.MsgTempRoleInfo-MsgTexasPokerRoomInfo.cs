/*
 * Serializes four message types with protobuf-net: it reads MsgTempRoleInfo, writes and reads
 * MsgTempRoomInfo and MsgTexasPokerPlayerInfo, and writes MsgTexasPokerRoomInfo. Each reader loops
 * over field headers until the reader reports no more fields. On the first field it creates the
 * target object if none was passed in and registers it with NoteObject. It then stores each value
 * together with its matching Specified flag, and keeps unrecognised fields as extension data. Each
 * writer first rejects subclasses, then emits a field only when its Specified flag is set or its
 * reference or list is non-null, wraps nested messages in StartSubItem/EndSubItem around a
 * recursive Write call, and appends extension data last.
 */
using System;
using System.Collections.Generic;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills MsgTempRoleInfo from the reader's current message or sub-item, using the passed
        /// instance when one is given and creating one otherwise; the result is never null.
        /// </summary>
        private static MsgTempRoleInfo Read(MsgTempRoleInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            // ReadFieldHeader returns 0 once the current message or length-bounded sub-item is
            // exhausted, which ends the loop; each case consumes exactly one field's payload
            // before continuing.
            while ((c = b.ReadFieldHeader()) > 0)
            {
                switch (c)
                {
                    case 1:
                        {
                            // The object is created lazily in every branch, so an instance passed
                            // in by the caller is filled in place, and a null one is replaced by a
                            // new instance registered with the reader before any value is stored.
                            if (a == null)
                            {
                                MsgTempRoleInfo args = new MsgTempRoleInfo();
                                ProtoBuf.ProtoReader.NoteObject(args, b);
                                a = args;
                            }
                            // Field 1 is a varint decoded as unsigned 64-bit; setting idSpecified
                            // records that the field was present, even when the value is 0.
                            ulong num = b.ReadUInt64();
                            a.id = num;
                            a.idSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if (a == null)
                            {
                                MsgTempRoleInfo args1 = new MsgTempRoleInfo();
                                ProtoBuf.ProtoReader.NoteObject(args1, b);
                                a = args1;
                            }
                            string text = b.ReadString();
                            // A null string leaves any existing name untouched, but nameSpecified
                            // is still set, so the writer side treats the field as present.
                            if (text != null)
                            {
                                a.name = text;
                            }
                            a.nameSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if (a == null)
                            {
                                MsgTempRoleInfo args2 = new MsgTempRoleInfo();
                                ProtoBuf.ProtoReader.NoteObject(args2, b);
                                a = args2;
                            }
                            // Same handling as field 2: a null result keeps the prior usename
                            // while the flag is still raised.
                            string text1 = b.ReadString();
                            if (text1 != null)
                            {
                                a.usename = text1;
                            }
                            a.usenameSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if (a == null)
                            {
                                MsgTempRoleInfo args3 = new MsgTempRoleInfo();
                                ProtoBuf.ProtoReader.NoteObject(args3, b);
                                a = args3;
                            }
                            // Field 4 is decoded as a signed 64-bit varint, unlike the unsigned id
                            // in field 1.
                            long num1 = b.ReadInt64();
                            a.score = num1;
                            a.scoreSpecified = true;
                        }
                        continue;
                    // Any field number other than 1 to 4 is not dropped; AppendExtensionData
                    // stores its raw bytes on the object so they can be emitted again when the
                    // object is written.
                    default:
                        if (a == null)
                        {
                            MsgTempRoleInfo msgTempRoleInfo = new MsgTempRoleInfo();
                            ProtoBuf.ProtoReader.NoteObject(msgTempRoleInfo, b);
                            a = msgTempRoleInfo;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still produces a
            // fresh registered instance here, so callers adding the result to a list always get a
            // non-null element.
            if (a == null)
            {
                MsgTempRoleInfo msgTempRoleInfo1 = new MsgTempRoleInfo();
                ProtoBuf.ProtoReader.NoteObject(msgTempRoleInfo1, b);
                a = msgTempRoleInfo1;
            }
            return a;
        }

        /// <summary>
        /// Serializes MsgTempRoomInfo as fields 1 to 10 in ascending order; scalars depend on their
        /// Specified flags, and lists depend only on being non-null.
        /// </summary>
        private static void Write(MsgTempRoomInfo a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted; a derived instance raises through
            // ThrowUnexpectedSubtype before anything is written, so no partial output is produced
            // for it.
            if (a.GetType() != typeof(MsgTempRoomInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgTempRoomInfo), a.GetType());
            }
            // Each scalar field 1 to 7 is written as a header with WireType.Variant followed by a
            // uint32 varint; with the flag clear, the field is omitted entirely, even if the value
            // is non-zero.
            if (a.special_kindSpecified)
            {
                uint num = a.special_kind;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num, b);
            }
            if (a.consume_idSpecified)
            {
                uint num1 = a.consume_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num1, b);
            }
            if (a.room_idSpecified)
            {
                uint num2 = a.room_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
            }
            if (a.game_countSpecified)
            {
                uint num3 = a.game_count;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num3, b);
            }
            if (a.game_quanSpecified)
            {
                uint num4 = a.game_quan;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num4, b);
            }
            if (a.game_timeSpecified)
            {
                uint num5 = a.game_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num5, b);
            }
            if (a.game_scoreSpecified)
            {
                uint num6 = a.game_score;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num6, b);
            }
            // game_type needs both its flag and a non-null string; with the flag set and the value
            // null, no header is written, so the field is absent on the wire.
            if (a.game_typeSpecified)
            {
                string str = a.game_type;
                if (str != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(str, b);
                }
            }
            // player_info is written unpacked: every element gets its own field-9 header and a
            // length-prefixed sub-item, so a list of three roles yields three separate field-9
            // entries, and an empty or null list yields none.
            List<MsgTempRoleInfo> msgTempRoleInfos = a.player_info;
            if (msgTempRoleInfos != null)
            {
                foreach (MsgTempRoleInfo msgTempRoleInfo in msgTempRoleInfos)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
                    // StartSubItem reserves the length prefix and EndSubItem completes it once the
                    // nested Write has produced the element's bytes; the token from each Start
                    // must go to its matching End.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(msgTempRoleInfo, b);
                    Write(msgTempRoleInfo, b);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            // other_info_kind follows the same per-element pattern as field 9, using field number
            // 10 and the Write overload for MsgOtherInfo.
            List<MsgOtherInfo> msgOtherInfos = a.other_info_kind;
            if (msgOtherInfos != null)
            {
                foreach (MsgOtherInfo msgOtherInfo in msgOtherInfos)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoWriter.StartSubItem(msgOtherInfo, b);
                    Write(msgOtherInfo, b);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, b);
                }
            }
            // Extension data captured by the reader's default branch is appended after all known
            // fields, which lets unrecognised fields survive a read-then-write cycle.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads MsgTempRoomInfo in the same way as the role reader, adding two repeated-message
        /// fields that are decoded as runs of consecutive entries.
        /// </summary>
        private static MsgTempRoomInfo Read(MsgTempRoomInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
            {
                switch (c)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo args = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(args, b);
                                a = args;
                            }
                            // Fields 1 to 7 are all unsigned 32-bit varints, each paired with its
                            // own Specified flag, mirroring the writer above.
                            uint num = b.ReadUInt32();
                            a.special_kind = num;
                            a.special_kindSpecified = true;
                        }
                        continue;
                    case 2:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo, b);
                                a = msgTempRoomInfo;
                            }
                            uint num1 = b.ReadUInt32();
                            a.consume_id = num1;
                            a.consume_idSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo args1 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(args1, b);
                                a = args1;
                            }
                            uint num2 = b.ReadUInt32();
                            a.room_id = num2;
                            a.room_idSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo1 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo1, b);
                                a = msgTempRoomInfo1;
                            }
                            uint num3 = b.ReadUInt32();
                            a.game_count = num3;
                            a.game_countSpecified = true;
                        }
                        continue;
                    case 5:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo2 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo2, b);
                                a = msgTempRoomInfo2;
                            }
                            uint num4 = b.ReadUInt32();
                            a.game_quan = num4;
                            a.game_quanSpecified = true;
                        }
                        continue;
                    case 6:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo3 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo3, b);
                                a = msgTempRoomInfo3;
                            }
                            uint num5 = b.ReadUInt32();
                            a.game_time = num5;
                            a.game_timeSpecified = true;
                        }
                        continue;
                    case 7:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo4 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo4, b);
                                a = msgTempRoomInfo4;
                            }
                            uint num6 = b.ReadUInt32();
                            a.game_score = num6;
                            a.game_scoreSpecified = true;
                        }
                        continue;
                    case 8:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo5 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo5, b);
                                a = msgTempRoomInfo5;
                            }
                            // As with the role name, a null string keeps the previous game_type,
                            // but game_typeSpecified is still set.
                            string text = b.ReadString();
                            if (text != null)
                            {
                                a.game_type = text;
                            }
                            a.game_typeSpecified = true;
                        }
                        continue;
                    case 9:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo6 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo6, b);
                                a = msgTempRoomInfo6;
                            }
                            List<MsgTempRoleInfo> msgTempRoleInfos = a.player_info;
                            if (msgTempRoleInfos == null)
                            {
                                msgTempRoleInfos = new List<MsgTempRoleInfo>();
                            }
                            // The field number is captured so that the do/while can consume
                            // consecutive field-9 entries in one pass; TryReadFieldHeader advances
                            // only when the next header has this same number, and otherwise leaves
                            // it for the outer loop.
                            int fieldNumber = b.FieldNumber;
                            do
                            {
                                List<MsgTempRoleInfo> msgTempRoleInfos1 = msgTempRoleInfos;
                                // Each entry is a length-prefixed sub-item; StartSubItem limits
                                // the nested reader to that length, so the nested loop stops at
                                // the element's end rather than the parent's.
                                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(b);
                                // Passing default means a null instance, so every element is a new
                                // MsgTempRoleInfo built by the role reader above, never a merge
                                // into an earlier element.
                                MsgTempRoleInfo msgTempRoleInfos2 = SolnoVia.ProtobufSerializer.Read(default(MsgTempRoleInfo), b);
                                // EndSubItem must be called with the token from StartSubItem
                                // before the next header is tried, so that the reader is
                                // positioned back in the parent message.
                                ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                                msgTempRoleInfos1.Add(msgTempRoleInfos2);
                            }
                            while (b.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    case 10:
                        {
                            if (a == null)
                            {
                                MsgTempRoomInfo msgTempRoomInfo7 = new MsgTempRoomInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo7, b);
                                a = msgTempRoomInfo7;
                            }
                            List<MsgOtherInfo> msgOtherInfos = a.other_info_kind;
                            if (msgOtherInfos == null)
                            {
                                msgOtherInfos = new List<MsgOtherInfo>();
                            }
                            // Same run-reading pattern as field 9: entries with field number 10
                            // are read back to back until a different header appears.
                            int num7 = b.FieldNumber;
                            do
                            {
                                List<MsgOtherInfo> msgOtherInfos1 = msgOtherInfos;
                                ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(b);
                                // Each MsgOtherInfo element is decoded from a null starting
                                // instance by the matching Read overload, then added in wire
                                // order.
                                MsgOtherInfo msgOtherInfos2 = SolnoVia.ProtobufSerializer.Read(default(MsgOtherInfo), b);
                                ProtoBuf.ProtoReader.EndSubItem(subItemToken1, b);
                                msgOtherInfos1.Add(msgOtherInfos2);
                            }
                            while (b.TryReadFieldHeader(num7));
                        }
                        continue;
                    // Unknown field numbers, meaning anything outside 1 to 10, are kept as
                    // extension data on the room object rather than skipped.
                    default:
                        if (a == null)
                        {
                            MsgTempRoomInfo msgTempRoomInfo8 = new MsgTempRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo8, b);
                            a = msgTempRoomInfo8;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // With no fields present, an empty registered MsgTempRoomInfo is returned, keeping the
            // result non-null.
            if (a == null)
            {
                MsgTempRoomInfo msgTempRoomInfo9 = new MsgTempRoomInfo();
                ProtoBuf.ProtoReader.NoteObject(msgTempRoomInfo9, b);
                a = msgTempRoomInfo9;
            }
            return a;
        }

        /// <summary>
        /// Writes MsgTexasPokerPlayerInfo as field 1, a nested player message, followed by a 32-bit
        /// state and two 64-bit amounts.
        /// </summary>
        private static void Write(MsgTexasPokerPlayerInfo a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(MsgTexasPokerPlayerInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgTexasPokerPlayerInfo), a.GetType());
            }
            // The nested player_info has no Specified flag; it is written only when the reference
            // is non-null, as a length-prefixed sub-item under field 1.
            MsgPlayerInfo msgPlayerInfo = a.player_info;
            if (msgPlayerInfo != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(msgPlayerInfo, b);
                Write(msgPlayerInfo, b);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
            }
            if (a.stateSpecified)
            {
                // state is emitted as an unsigned 32-bit varint under field 2 only when
                // stateSpecified is set.
                uint num = a.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num, b);
            }
            if (a.pourSpecified)
            {
                // pour and coins are unsigned 64-bit varints under fields 3 and 4; a zero value is
                // still written whenever its flag is set.
                ulong pour = a.pour;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(pour, b);
            }
            if (a.coinsSpecified)
            {
                ulong coins = a.coins;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(coins, b);
            }
            // Unknown fields kept from an earlier read are written after the four known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads MsgTexasPokerPlayerInfo: one nested message field, three scalar fields, and
        /// extension data for everything else.
        /// </summary>
        private static MsgTexasPokerPlayerInfo Read(MsgTexasPokerPlayerInfo a, ProtoBuf.ProtoReader b)
        {
            int c;
            while ((c = b.ReadFieldHeader()) > 0)
            {
                switch (c)
                {
                    case 1:
                        {
                            if (a == null)
                            {
                                MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo = new MsgTexasPokerPlayerInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTexasPokerPlayerInfo, b);
                                a = msgTexasPokerPlayerInfo;
                            }
                            // The current player_info is handed to the nested Read as its starting
                            // instance, and the sub-item token brackets that call so the nested
                            // reader stops at the embedded message's length.
                            MsgPlayerInfo playerInfo = a.player_info;
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(b);
                            MsgPlayerInfo msgPlayerInfo = SolnoVia.ProtobufSerializer.Read(playerInfo, b);
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, b);
                            playerInfo = msgPlayerInfo;
                            // player_info is replaced only by a non-null result, so an existing
                            // value is kept whenever the nested read yields nothing.
                            if (playerInfo != null)
                            {
                                a.player_info = playerInfo;
                            }
                        }
                        continue;
                    case 2:
                        {
                            if (a == null)
                            {
                                MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo1 = new MsgTexasPokerPlayerInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTexasPokerPlayerInfo1, b);
                                a = msgTexasPokerPlayerInfo1;
                            }
                            // Field 2 decodes as an unsigned 32-bit value, matching the writer's
                            // WriteUInt32 for state.
                            uint num = b.ReadUInt32();
                            a.state = num;
                            a.stateSpecified = true;
                        }
                        continue;
                    case 3:
                        {
                            if (a == null)
                            {
                                MsgTexasPokerPlayerInfo args = new MsgTexasPokerPlayerInfo();
                                ProtoBuf.ProtoReader.NoteObject(args, b);
                                a = args;
                            }
                            // Fields 3 and 4 decode as unsigned 64-bit varints, matching
                            // WriteUInt64 on the writer side.
                            ulong num1 = b.ReadUInt64();
                            a.pour = num1;
                            a.pourSpecified = true;
                        }
                        continue;
                    case 4:
                        {
                            if (a == null)
                            {
                                MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo2 = new MsgTexasPokerPlayerInfo();
                                ProtoBuf.ProtoReader.NoteObject(msgTexasPokerPlayerInfo2, b);
                                a = msgTexasPokerPlayerInfo2;
                            }
                            ulong num2 = b.ReadUInt64();
                            a.coins = num2;
                            a.coinsSpecified = true;
                        }
                        continue;
                    // Field numbers other than 1 to 4 are stored as extension data on the player
                    // object.
                    default:
                        if (a == null)
                        {
                            MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo3 = new MsgTexasPokerPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(msgTexasPokerPlayerInfo3, b);
                            a = msgTexasPokerPlayerInfo3;
                        }
                        b.AppendExtensionData(a);
                        continue;
                }
            }
            // An empty message still returns a new registered instance rather than null.
            if (a == null)
            {
                MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo4 = new MsgTexasPokerPlayerInfo();
                ProtoBuf.ProtoReader.NoteObject(msgTexasPokerPlayerInfo4, b);
                a = msgTexasPokerPlayerInfo4;
            }
            return a;
        }

        /// <summary>
        /// Writes MsgTexasPokerRoomInfo as fields 1 to 12: an enum state, repeated players, cards
        /// and seats, several 64-bit scalars, and a nested base room message.
        /// </summary>
        private static void Write(MsgTexasPokerRoomInfo a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(MsgTexasPokerRoomInfo))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(MsgTexasPokerRoomInfo), a.GetType());
            }
            // The room_state enum is not cast directly; each known member is mapped to an explicit
            // integer, so the numbers on the wire depend on this table and not on the enum's
            // declared values.
            if (a.room_stateSpecified)
            {
                TTexasPokerState ttexasPokerState = a.room_state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                // The header for field 1 has already been written when the switch runs, so the
                // default branch throws after the header but before any value.
                switch (ttexasPokerState)
                {
                    case TTexasPokerState.eTexasPokerState_None:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(0, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_Ready:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(1, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PrepareFirst:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(2, b);
                            break;
                        }
                    // For example, eTexasPokerState_PayFirst is written as the varint 3 under
                    // field 1, and eTexasPokerState_PrepareNext further down becomes 17.
                    case TTexasPokerState.eTexasPokerState_PayFirst:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(3, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_FirstTurn:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(4, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PrepareSecond:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(5, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PaySecond:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(6, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_SecondTurn:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(7, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PrepareThird:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(8, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PayThird:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(9, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_ThirdTurn:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(10, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PreparerFourth:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(11, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PayFourth:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(12, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_FourthTurn:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(13, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PrepareOver:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(14, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PayOver:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(15, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_OverTurn:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(16, b);
                            break;
                        }
                    case TTexasPokerState.eTexasPokerState_PrepareNext:
                        {
                            ProtoBuf.ProtoWriter.WriteInt32(17, b);
                            break;
                        }
                    // Any room_state value outside the eighteen listed members raises through
                    // ThrowEnumException instead of writing an unmapped number.
                    default:
                        {
                            ProtoBuf.ProtoWriter.ThrowEnumException(b, ttexasPokerState);
                            break;
                        }
                }
            }
            // player_list is written unpacked under field 2, one length-prefixed sub-item per
            // player, each serialized by the player Write above.
            List<MsgTexasPokerPlayerInfo> msgTexasPokerPlayerInfos = a.player_list;
            if (msgTexasPokerPlayerInfos != null)
            {
                foreach (MsgTexasPokerPlayerInfo msgTexasPokerPlayerInfo in msgTexasPokerPlayerInfos)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(msgTexasPokerPlayerInfo, b);
                    Write(msgTexasPokerPlayerInfo, b);
                    ProtoBuf.ProtoWriter.EndSubItem(subItemToken, b);
                }
            }
            // center_card is a repeated uint written without packing: every card gets its own
            // field-3 header, so a list of 5 and 12 is emitted as header 3, 5, header 3, 12.
            List<uint> centerCards = a.center_card;
            if (centerCards != null)
            {
                foreach (uint num in centerCards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt32(num, b);
                }
            }
            // self_card uses the same unpacked per-element layout under field 4; a null list
            // writes nothing.
            List<uint> selfCards = a.self_card;
            if (selfCards != null)
            {
                foreach (uint selfCard in selfCards)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt32(selfCard, b);
                }
            }
            // run_time and total_pour are optional unsigned 64-bit varints under fields 5 and 6,
            // each gated by its own Specified flag.
            if (a.run_timeSpecified)
            {
                ulong runTime = a.run_time;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(runTime, b);
            }
            if (a.total_pourSpecified)
            {
                ulong totalPour = a.total_pour;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(totalPour, b);
            }
            // seats is a repeated ulong written unpacked under field 7, with one header and one
            // varint per seat in list order.
            List<ulong> seats = a.seats;
            if (seats != null)
            {
                foreach (ulong seat in seats)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt64(seat, b);
                }
            }
            // action, largeCoins and roomID are 64-bit varints under fields 8, 9 and 11, while
            // maker under field 10 is written as a 32-bit varint.
            if (a.actionSpecified)
            {
                ulong action = a.action;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(action, b);
            }
            if (a.largeCoinsSpecified)
            {
                ulong largeCoins = a.largeCoins;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(largeCoins, b);
            }
            if (a.makerSpecified)
            {
                uint num1 = a.maker;
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(num1, b);
            }
            if (a.roomIDSpecified)
            {
                ulong roomID = a.roomID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(roomID, b);
            }
            // room_info is the only nested single message here; it is written under field 12 only
            // when non-null, with StartSubItem and EndSubItem bracketing the Write call for
            // MsgBaseRoomInfo.
            MsgBaseRoomInfo msgBaseRoomInfo = a.room_info;
            if (msgBaseRoomInfo != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoWriter.StartSubItem(msgBaseRoomInfo, b);
                Write(msgBaseRoomInfo, b);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, b);
            }
            // Extension data goes last, after field 12, following the same ordering as the other
            // writers in this class.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
