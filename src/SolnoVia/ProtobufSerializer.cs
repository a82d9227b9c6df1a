/*
 * Encodes and decodes a set of game enums and messages in the protobuf wire format through
 * protobuf-net, as private static Write and Read overloads on a partial TypeModel. Each enum Write
 * emits its own field-1 varint header and then a fixed number picked by a switch. Each enum Read
 * maps the raw integer back and throws for any number its switch does not list. Each message Write
 * rejects subtypes, emits only the fields whose Specified flag is set, then replays stored unknown
 * fields. Each message Read loops over field headers, creates and registers the instance on first
 * need, and keeps unrecognised fields as extension data.
 */
namespace SolnoVia
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        #region BlackJackEndingState
        /// <summary>
        /// Produces a complete field on its own: a field-1 varint header followed by the mapped
        /// number. For example, BlackJackEndingState_Win becomes the bytes 0x08 0x01.
        /// </summary>
        private static void Write(BlackJackEndingState a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Wire numbers come from these literal cases, not from the enum's underlying values. A
            // member added to the enum without a case here falls to the default branch.
            switch (a)
            {
                case BlackJackEndingState.BlackJackEndingState_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case BlackJackEndingState.BlackJackEndingState_Win:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case BlackJackEndingState.BlackJackEndingState_Lose:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                case BlackJackEndingState.BlackJackEndingState_Draw:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    return;
                case BlackJackEndingState.BlackJackEndingState_BlackJack:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    return;
                default:
                    // Any value outside the five listed members, such as one cast from an
                    // arbitrary integer, goes to ThrowEnumException after the header has already
                    // been written.
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Unlike Write, this reads only the varint payload, so the reader must already be
        /// positioned just after a field header. The result depends only on the number read.
        /// </summary>
        private static BlackJackEndingState Read(BlackJackEndingState a, ProtoReader b)
        {
            int value = b.ReadInt32();
            // Mirrors the Write switch exactly: 0 is None, 1 Win, 2 Lose, 3 Draw and 4 BlackJack.
            // Changing one side without the other breaks round trips.
            switch (value)
            {
                case 0:
                    return BlackJackEndingState.BlackJackEndingState_None;
                case 1:
                    return BlackJackEndingState.BlackJackEndingState_Win;
                case 2:
                    return BlackJackEndingState.BlackJackEndingState_Lose;
                case 3:
                    return BlackJackEndingState.BlackJackEndingState_Draw;
                case 4:
                    return BlackJackEndingState.BlackJackEndingState_BlackJack;
                default:
                    break;
            }
            // Reached only for numbers outside 0 to 4, for example 5 or -1. The return after the
            // throw keeps every path returning a value.
            b.ThrowEnumException(typeof(BlackJackEndingState), value);
            return default(BlackJackEndingState);
        }
        #endregion

        #region enQualifyingCostType
        /// <summary>
        /// Three members map to 0, 1 and 2 under field 1, so QualifyingCostType_2 is written as
        /// 0x08 0x02.
        /// </summary>
        private static void Write(enQualifyingCostType a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case enQualifyingCostType.QualifyingCostType_0:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case enQualifyingCostType.QualifyingCostType_1:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case enQualifyingCostType.QualifyingCostType_2:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        private static enQualifyingCostType Read(enQualifyingCostType a, ProtoReader b)
        {
            int value = b.ReadInt32();
            // Accepts exactly 0, 1 and 2, the same numbers Write produces.
            switch (value)
            {
                case 0:
                    return enQualifyingCostType.QualifyingCostType_0;
                case 1:
                    return enQualifyingCostType.QualifyingCostType_1;
                case 2:
                    return enQualifyingCostType.QualifyingCostType_2;
                default:
                    break;
            }
            // Any other number, for example 3, raises an enum exception here instead of returning
            // a value.
            b.ThrowEnumException(typeof(enQualifyingCostType), value);
            return default(enQualifyingCostType);
        }
        #endregion

        #region enQualifyingResult
        /// <summary>
        /// Numbering starts at 1: qualifying is 1 and unqualified is 2, so the bytes are 0x08 0x01
        /// or 0x08 0x02. No member is written as 0.
        /// </summary>
        private static void Write(enQualifyingResult a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case enQualifyingResult.rf_qualifyingResult_qualifying:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case enQualifyingResult.rf_qualifyingResult_unqualified:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Because neither case is 0, a varint 0 on the wire is rejected rather than mapped to a
        /// default member.
        /// </summary>
        private static enQualifyingResult Read(enQualifyingResult a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 1:
                    return enQualifyingResult.rf_qualifyingResult_qualifying;
                case 2:
                    return enQualifyingResult.rf_qualifyingResult_unqualified;
                default:
                    break;
            }
            // Reached for 0 and for any number above 2. A payload of 0x00, for instance, ends here
            // with an exception.
            b.ThrowEnumException(typeof(enQualifyingResult), value);
            return default(enQualifyingResult);
        }
        #endregion

        #region enQualifyingType
        /// <summary>
        /// Five members map to 0 through 4 in the order listed, with grand_prix at 0 and primary at
        /// 4.
        /// </summary>
        private static void Write(enQualifyingType a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case enQualifyingType.qualifyingType_grand_prix:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case enQualifyingType.qualifyingType_major:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case enQualifyingType.qualifyingType_intermediate:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                case enQualifyingType.qualifyingType_cultivating:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    return;
                case enQualifyingType.qualifyingType_primary:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// The inverse of the Write switch above: 0 to 4 map back to the same five members, and
        /// anything else throws.
        /// </summary>
        private static enQualifyingType Read(enQualifyingType a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return enQualifyingType.qualifyingType_grand_prix;
                case 1:
                    return enQualifyingType.qualifyingType_major;
                case 2:
                    return enQualifyingType.qualifyingType_intermediate;
                case 3:
                    return enQualifyingType.qualifyingType_cultivating;
                case 4:
                    return enQualifyingType.qualifyingType_primary;
                default:
                    break;
            }
            b.ThrowEnumException(typeof(enQualifyingType), value);
            return default(enQualifyingType);
        }
        #endregion

        #region enRfQualifyingActionOrder
        /// <summary>
        /// Four members map to 0 through 3, so enRfActionOrder_rank_effect is written as 0x08 0x02.
        /// </summary>
        private static void Write(enRfQualifyingActionOrder a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case enRfQualifyingActionOrder.enRfActionOrder_update:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case enRfQualifyingActionOrder.enRfActionOrder_buff_effect:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case enRfQualifyingActionOrder.enRfActionOrder_rank_effect:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                case enRfQualifyingActionOrder.enRfActionOrder_qualifying_result:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Reads the varint and maps 0 to 3 back to the same members Write used. Other numbers
        /// throw below.
        /// </summary>
        private static enRfQualifyingActionOrder Read(enRfQualifyingActionOrder a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return enRfQualifyingActionOrder.enRfActionOrder_update;
                case 1:
                    return enRfQualifyingActionOrder.enRfActionOrder_buff_effect;
                case 2:
                    return enRfQualifyingActionOrder.enRfActionOrder_rank_effect;
                case 3:
                    return enRfQualifyingActionOrder.enRfActionOrder_qualifying_result;
                default:
                    break;
            }
            b.ThrowEnumException(typeof(enRfQualifyingActionOrder), value);
            return default(enRfQualifyingActionOrder);
        }
        #endregion

        #region enRfQualifyingState
        /// <summary>
        /// Nine members map to 0 through 8. The numbers follow the case order here, not any
        /// progression implied by the names; for example, wait_mock_qualifying is 4 while
        /// mock_qualifying is 2.
        /// </summary>
        private static void Write(enRfQualifyingState a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case enRfQualifyingState.rf_qualifying_none:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case enRfQualifyingState.rf_qualifying_rank_practice:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case enRfQualifyingState.rf_qualifying_mock_qualifying:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                case enRfQualifyingState.rf_qualifying_grand_prix:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    return;
                case enRfQualifyingState.rf_qualifying_wait_mock_qualifying:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    return;
                case enRfQualifyingState.rf_qualifying_wait_confirmation:
                    ProtoBuf.ProtoWriter.WriteInt32(5, b);
                    return;
                case enRfQualifyingState.rf_qualifying_wait_grand_prix:
                    ProtoBuf.ProtoWriter.WriteInt32(6, b);
                    return;
                case enRfQualifyingState.rf_qualifying_end:
                    ProtoBuf.ProtoWriter.WriteInt32(7, b);
                    return;
                case enRfQualifyingState.rf_qualifying_over:
                    ProtoBuf.ProtoWriter.WriteInt32(8, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Any value from 0 to 8 returns the member at that position in the Write mapping. The
        /// numbers must stay paired with Write when members are added.
        /// </summary>
        private static enRfQualifyingState Read(enRfQualifyingState a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return enRfQualifyingState.rf_qualifying_none;
                case 1:
                    return enRfQualifyingState.rf_qualifying_rank_practice;
                case 2:
                    return enRfQualifyingState.rf_qualifying_mock_qualifying;
                case 3:
                    return enRfQualifyingState.rf_qualifying_grand_prix;
                case 4:
                    return enRfQualifyingState.rf_qualifying_wait_mock_qualifying;
                case 5:
                    return enRfQualifyingState.rf_qualifying_wait_confirmation;
                case 6:
                    return enRfQualifyingState.rf_qualifying_wait_grand_prix;
                case 7:
                    return enRfQualifyingState.rf_qualifying_end;
                case 8:
                    return enRfQualifyingState.rf_qualifying_over;
                default:
                    break;
            }
            // Numbers above 8 or below 0 end here with an enum exception.
            b.ThrowEnumException(typeof(enRfQualifyingState), value);
            return default(enRfQualifyingState);
        }
        #endregion

        #region EnumBonusGameEndType
        /// <summary>
        /// Three members map to 0, 1 and 2, so Type_Tiger is written as 0x08 0x02.
        /// </summary>
        private static void Write(EnumBonusGameEndType a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case EnumBonusGameEndType.Type_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case EnumBonusGameEndType.Type_Center:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case EnumBonusGameEndType.Type_Tiger:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// The inverse mapping of the Write above. A number outside 0 to 2 throws below.
        /// </summary>
        private static EnumBonusGameEndType Read(EnumBonusGameEndType a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return EnumBonusGameEndType.Type_None;
                case 1:
                    return EnumBonusGameEndType.Type_Center;
                case 2:
                    return EnumBonusGameEndType.Type_Tiger;
                default:
                    break;
            }
            b.ThrowEnumException(typeof(EnumBonusGameEndType), value);
            return default(EnumBonusGameEndType);
        }
        #endregion

        #region EnumItemUseType
        /// <summary>
        /// Three members map to 0, 1 and 2. ItemUseType_None is written explicitly as 0, not left
        /// out.
        /// </summary>
        private static void Write(EnumItemUseType a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case EnumItemUseType.ItemUseType_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case EnumItemUseType.ItemUseType_btn:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case EnumItemUseType.ItemUseType_select:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Reads 0, 1 or 2 back to the three members. Any other number throws below.
        /// </summary>
        private static EnumItemUseType Read(EnumItemUseType a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return EnumItemUseType.ItemUseType_None;
                case 1:
                    return EnumItemUseType.ItemUseType_btn;
                case 2:
                    return EnumItemUseType.ItemUseType_select;
                default:
                    break;
            }
            b.ThrowEnumException(typeof(EnumItemUseType), value);
            return default(EnumItemUseType);
        }
        #endregion

        #region EnumRoomState
        /// <summary>
        /// Only two members are mapped: RoomState_None is 0 and RoomState_Free_Battle is 1.
        /// </summary>
        private static void Write(EnumRoomState a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case EnumRoomState.RoomState_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case EnumRoomState.RoomState_Free_Battle:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Accepts only 0 and 1.
        /// </summary>
        private static EnumRoomState Read(EnumRoomState a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return EnumRoomState.RoomState_None;
                case 1:
                    return EnumRoomState.RoomState_Free_Battle;
                default:
                    break;
            }
            // A value such as 2 arrives here and raises an enum exception.
            b.ThrowEnumException(typeof(EnumRoomState), value);
            return default(EnumRoomState);
        }
        #endregion

        #region EnumSlotsWinType
        /// <summary>
        /// Five members map to 0 through 4, from WinType_None up to WinType_BonusGame; BigWin, for
        /// example, is written as 0x08 0x02.
        /// </summary>
        private static void Write(EnumSlotsWinType a, ProtoWriter b)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            switch (a)
            {
                case EnumSlotsWinType.WinType_None:
                    ProtoBuf.ProtoWriter.WriteInt32(0, b);
                    return;
                case EnumSlotsWinType.WinType_SmallWin:
                    ProtoBuf.ProtoWriter.WriteInt32(1, b);
                    return;
                case EnumSlotsWinType.WinType_BigWin:
                    ProtoBuf.ProtoWriter.WriteInt32(2, b);
                    return;
                case EnumSlotsWinType.WinType_SuperWin:
                    ProtoBuf.ProtoWriter.WriteInt32(3, b);
                    return;
                case EnumSlotsWinType.WinType_BonusGame:
                    ProtoBuf.ProtoWriter.WriteInt32(4, b);
                    return;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
                    return;
            }
        }
        /// <summary>
        /// Reads 0 to 4 back into the same five members. Anything else throws below.
        /// </summary>
        private static EnumSlotsWinType Read(EnumSlotsWinType a, ProtoReader b)
        {
            int value = b.ReadInt32();
            switch (value)
            {
                case 0:
                    return EnumSlotsWinType.WinType_None;
                case 1:
                    return EnumSlotsWinType.WinType_SmallWin;
                case 2:
                    return EnumSlotsWinType.WinType_BigWin;
                case 3:
                    return EnumSlotsWinType.WinType_SuperWin;
                case 4:
                    return EnumSlotsWinType.WinType_BonusGame;
                default:
                    break;
            }
            b.ThrowEnumException(typeof(EnumSlotsWinType), value);
            return default(EnumSlotsWinType);
        }
        #endregion

        #region GangDaList
        /// <summary>
        /// Writes the fields of a GangDaList that is already inside an open message or sub-item.
        /// The argument must be non-null, because GetType is called on it first.
        /// </summary>
        private static void Write(GangDaList a, ProtoWriter b)
        {
            // Only an instance whose runtime type is exactly GangDaList gets past this check. Any
            // subclass is passed to ThrowUnexpectedSubtype.
            if (a.GetType() != typeof(GangDaList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(GangDaList), a.GetType());
            }
            // The Specified flag, not the value, decides whether field 1 is present. A kind that
            // was never set is omitted, while a set 0 is written as 0x08 0x00.
            if (a.da_kindSpecified)
            {
                uint da_kind = a.da_kind;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(da_kind, b);
            }
            // Cards are written unpacked, one field-2 header per value, so [3, 7] gives 0x10 0x03
            // 0x10 0x07. A null list and an empty list both write nothing.
            List<uint> da_card = a.da_card;
            if (da_card != null)
            {
                foreach (uint num in da_card)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt32(num, b);
                }
            }
            // Replays any unknown fields that Read stored on this object, after the known fields,
            // so they survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// The instance a may be null; it is created on the first field that needs it, or at the
        /// end for an empty message. Every path returns a non-null object.
        /// </summary>
        private static GangDaList Read(GangDaList a, ProtoReader b)
        {
            int num2;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop.
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                if (num2 == 1)
                {
                    if (a == null)
                    {
                        // NoteObject registers the newly created instance with the reader before
                        // any field is stored on it. Each branch repeats this lazy creation.
                        GangDaList list = new GangDaList();
                        ProtoBuf.ProtoReader.NoteObject(list, b);
                        a = list;
                    }
                    uint num = b.ReadUInt32();
                    a.da_kind = num;
                    // Setting the flag alongside the value lets Write emit field 1 again, so a
                    // decoded 0 still round-trips.
                    a.da_kindSpecified = true;
                }
                else
                {
                    // Any field number other than 1 or 2 is kept as extension data instead of
                    // being dropped, so it can be written back later.
                    if (num2 != 2)
                    {
                        if (a == null)
                        {
                            GangDaList list2 = new GangDaList();
                            ProtoBuf.ProtoReader.NoteObject(list2, b);
                            a = list2;
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
                    if (a == null)
                    {
                        GangDaList list3 = new GangDaList();
                        ProtoBuf.ProtoReader.NoteObject(list3, b);
                        a = list3;
                    }
                    // New values are appended after any cards already in da_card. When da_card is
                    // null, a fresh list is built to collect them.
                    List<uint> da_card = a.da_card;
                    if (da_card == null)
                    {
                        da_card = new List<uint>();
                    }
                    // Both encodings of a repeated varint are accepted: plain entries with wire
                    // type Variant, or one packed block with wire type String holding several
                    // varints.
                    if (b.WireType != WireType.String)
                    {
                        // Reads a run of plain entries in one pass. After each value,
                        // TryReadFieldHeader consumes the next header only if it is field 2 again.
                        // For 0x10 0x03 0x10 0x07 this reads 3 then 7; a header for any other
                        // field is left for the outer loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            da_card.Add(b.ReadUInt32());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: 0x12 0x02 0x03 0x07 carries length 2 and then the values 3
                        // and 7. HasSubValue stays true until that length is used up, and
                        // EndSubItem closes the block with the same token.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            da_card.Add(b.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still produces a
            // new registered instance.
            if (a == null)
            {
                GangDaList list4 = new GangDaList();
                ProtoBuf.ProtoReader.NoteObject(list4, b);
                a = list4;
            }
            return a;
        }
        #endregion

        #region ListenList
        /// <summary>
        /// Same layout as GangDaList: field 1 is a single uint and field 2 is a repeated uint. A
        /// non-null exact ListenList is required.
        /// </summary>
        private static void Write(ListenList a, ProtoWriter b)
        {
            if (a.GetType() != typeof(ListenList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ListenList), a.GetType());
            }
            // The out_card field is written only when out_cardSpecified is set, as 0x08 followed
            // by the varint.
            if (a.out_cardSpecified)
            {
                uint out_card = a.out_card;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(out_card, b);
            }
            // Each hu_card value gets its own field-2 header (the unpacked form). A null or empty
            // list adds no bytes.
            List<uint> hu_card = a.hu_card;
            if (hu_card != null)
            {
                foreach (uint num in hu_card)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    ProtoBuf.ProtoWriter.WriteUInt32(num, b);
                }
            }
            // Unknown fields captured during Read are written after field 2.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Follows the same loop as GangDaList Read, with the branches ordered field 1, field 2,
        /// then unknown. The result is never null.
        /// </summary>
        private static ListenList Read(ListenList a, ProtoReader b)
        {
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                if (num2 == 1)
                {
                    if (a == null)
                    {
                        ListenList list = new ListenList();
                        ProtoBuf.ProtoReader.NoteObject(list, b);
                        a = list;
                    }
                    uint num = b.ReadUInt32();
                    a.out_card = num;
                    // The flag is set whenever field 1 appears, so a later Write emits out_card
                    // even if its value is 0.
                    a.out_cardSpecified = true;
                }
                else if (num2 == 2)
                {
                    if (a == null)
                    {
                        ListenList list2 = new ListenList();
                        ProtoBuf.ProtoReader.NoteObject(list2, b);
                        a = list2;
                    }
                    // Values are appended to whatever hu_card already holds. A null hu_card gets a
                    // fresh list for collection.
                    List<uint> hu_card = a.hu_card;
                    if (hu_card == null)
                    {
                        hu_card = new List<uint>();
                    }
                    // Plain repeated entries are handled in the first branch and a packed
                    // length-delimited block in the second, matching either encoding a writer may
                    // use.
                    if (b.WireType != WireType.String)
                    {
                        // Keeps consuming field-2 entries while they follow each other directly.
                        // Interleaved fields break the run, and a later field-2 header starts a
                        // new run through the outer loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            hu_card.Add(b.ReadUInt32());
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Reads varints until the packed block's length is exhausted, then
                        // EndSubItem returns the reader to the enclosing message.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            hu_card.Add(b.ReadUInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                }
                else
                {
                    // Any other field number is stored as extension data for Write to replay.
                    if (a == null)
                    {
                        ListenList list3 = new ListenList();
                        ProtoBuf.ProtoReader.NoteObject(list3, b);
                        a = list3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            // Reached with a still-null a only when no field was read; an empty message therefore
            // still yields a registered instance.
            if (a == null)
            {
                ListenList list4 = new ListenList();
                ProtoBuf.ProtoReader.NoteObject(list4, b);
                a = list4;
            }
            return a;
        }
        #endregion

        #region Msg7DaysReward
        /// <summary>
        /// Writes two optional 64-bit amounts and a list of nested MsgItem messages. The argument
        /// must be non-null and exactly Msg7DaysReward.
        /// </summary>
        private static void Write(Msg7DaysReward a, ProtoWriter b)
        {
            if (a.GetType() != typeof(Msg7DaysReward))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Msg7DaysReward), a.GetType());
            }
            // The money field is written as a uint64 varint under field 1; for example, 300
            // becomes 0x08 0xAC 0x02.
            if (a.moneySpecified)
            {
                ulong money = a.money;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(money, b);
            }
            // The rmb field uses field 2 with the same 64-bit varint form, and only when
            // rmbSpecified is set.
            if (a.rmbSpecified)
            {
                ulong rmb = a.rmb;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(rmb, b);
            }
            // Each item becomes its own length-delimited field-3 entry. StartSubItem opens the
            // body, Write(MsgItem) fills it and EndSubItem closes it with the matching token, so
            // these three calls must stay in this order.
            List<MsgItem> item_list = a.item_list;
            if (item_list != null)
            {
                foreach (MsgItem item in item_list)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
                    Write((MsgItem)item, b);
                    ProtoBuf.ProtoWriter.EndSubItem(token, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes fields 1 to 3 and keeps anything else as extension data. Like the other message
        /// readers, it returns a non-null instance.
        /// </summary>
        private static Msg7DaysReward Read(Msg7DaysReward a, ProtoReader b)
        {
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                if (num2 == 1)
                {
                    if (a == null)
                    {
                        Msg7DaysReward reward = new Msg7DaysReward();
                        ProtoBuf.ProtoReader.NoteObject(reward, b);
                        a = reward;
                    }
                    // Reads a 64-bit varint, so amounts above the uint range are preserved.
                    ulong num = b.ReadUInt64();
                    a.money = num;
                    a.moneySpecified = true;
                }
                else if (num2 == 2)
                {
                    if (a == null)
                    {
                        Msg7DaysReward reward2 = new Msg7DaysReward();
                        ProtoBuf.ProtoReader.NoteObject(reward2, b);
                        a = reward2;
                    }
                    ulong num = b.ReadUInt64();
                    a.rmb = num;
                    // Setting rmbSpecified makes the value reappear on the next Write.
                    a.rmbSpecified = true;
                }
                else if (num2 == 3)
                {
                    if (a == null)
                    {
                        Msg7DaysReward reward3 = new Msg7DaysReward();
                        ProtoBuf.ProtoReader.NoteObject(reward3, b);
                        a = reward3;
                    }
                    // Decoded items are appended after any already in item_list. A null item_list
                    // gets a fresh list for collection.
                    List<MsgItem> item_list = a.item_list;
                    if (item_list == null)
                    {
                        item_list = new List<MsgItem>();
                    }
                    // Only the length-delimited form is handled for field 3. Each entry is opened
                    // as a sub-item and decoded by the MsgItem Read overload with null passed as
                    // the existing instance, then closed; the loop continues while the next header
                    // is field 3 again.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        item_list.Add(Read((MsgItem)null, b));
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    if (a == null)
                    {
                        Msg7DaysReward reward4 = new Msg7DaysReward();
                        ProtoBuf.ProtoReader.NoteObject(reward4, b);
                        a = reward4;
                    }
                    // Fields other than 1, 2 and 3 are kept as extension data.
                    b.AppendExtensionData(a);
                }
            }
            // Ensures an instance exists even when the message carried no fields.
            if (a == null)
            {
                Msg7DaysReward reward5 = new Msg7DaysReward();
                ProtoBuf.ProtoReader.NoteObject(reward5, b);
                a = reward5;
            }
            return a;
        }
        #endregion

        #region MsgAccountInfo
        /// <summary>
        /// Writes four optional numeric fields: two 32-bit ones (1 and 2) and two 64-bit ones (3
        /// and 4). Each is gated by its own Specified flag.
        /// </summary>
        private static void Write(MsgAccountInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MsgAccountInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAccountInfo), a.GetType());
            }
            // The account_id field is written as a uint32 varint under field 1.
            if (a.account_idSpecified)
            {
                uint account_id = a.account_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(account_id, b);
            }
            if (a.weightSpecified)
            {
                uint weight = a.weight;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(weight, b);
            }
            // Fields 3 and 4 are written as uint64, so Read must use ReadUInt64 for them. Mixing
            // widths between Write and Read would truncate large values.
            if (a.average_buy_moneySpecified)
            {
                ulong average_buy_money = a.average_buy_money;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(average_buy_money, b);
            }
            if (a.average_pricesSpecified)
            {
                ulong average_prices = a.average_prices;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(average_prices, b);
            }
            // Stored unknown fields are written after field 4.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the four numeric fields in any order they appear. A repeated field number
        /// overwrites the earlier value rather than accumulating.
        /// </summary>
        private static MsgAccountInfo Read(MsgAccountInfo a, ProtoReader b)
        {
            int num2;
            while ((num2 = b.ReadFieldHeader()) > 0)
            {
                // This local is shared by the two 32-bit fields, while the 64-bit fields use their
                // own locals.
                uint num;
                if (num2 == 1)
                {
                    if (a == null)
                    {
                        MsgAccountInfo info = new MsgAccountInfo();
                        ProtoBuf.ProtoReader.NoteObject(info, b);
                        a = info;
                    }
                    num = b.ReadUInt32();
                    a.account_id = num;
                    // Marking the field as specified ensures the next Write emits it, including
                    // when the value is 0.
                    a.account_idSpecified = true;
                }
                else if (num2 == 2)
                {
                    if (a == null)
                    {
                        MsgAccountInfo info2 = new MsgAccountInfo();
                        ProtoBuf.ProtoReader.NoteObject(info2, b);
                        a = info2;
                    }
                    num = b.ReadUInt32();
                    a.weight = num;
                    a.weightSpecified = true;
                }
                else if (num2 == 3)
                {
                    ulong num3;
                    if (a == null)
                    {
                        MsgAccountInfo info3 = new MsgAccountInfo();
                        ProtoBuf.ProtoReader.NoteObject(info3, b);
                        a = info3;
                    }
                    // Field 3 is read as 64 bits, matching the WriteUInt64 used for
                    // average_buy_money.
                    num3 = b.ReadUInt64();
                    a.average_buy_money = num3;
                    a.average_buy_moneySpecified = true;
                }
                else if (num2 == 4)
                {
                    if (a == null)
                    {
                        MsgAccountInfo info4 = new MsgAccountInfo();
                        ProtoBuf.ProtoReader.NoteObject(info4, b);
                        a = info4;
                    }
                    // Field 4 is also read as a 64-bit value, matching average_prices in Write.
                    ulong num4 = b.ReadUInt64();
                    a.average_prices = num4;
                    a.average_pricesSpecified = true;
                }
                else
                {
                    if (a == null)
                    {
                        MsgAccountInfo info5 = new MsgAccountInfo();
                        ProtoBuf.ProtoReader.NoteObject(info5, b);
                        a = info5;
                    }
                    // Unrecognised fields are preserved as extension data on the instance.
                    b.AppendExtensionData(a);
                }
            }
            // An empty message still yields a new instance registered through NoteObject.
            if (a == null)
            {
                MsgAccountInfo info6 = new MsgAccountInfo();
                ProtoBuf.ProtoReader.NoteObject(info6, b);
                a = info6;
            }
            return a;
        }
        #endregion

        #region MsgAchievementInfo
        /// <summary>
        /// Writes an achievement id, a state and a target, each only when its Specified flag is
        /// set. The argument must be non-null and exactly MsgAchievementInfo.
        /// </summary>
        private static void Write(MsgAchievementInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(MsgAchievementInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(MsgAchievementInfo), a.GetType());
            }
            if (a.achievement_idSpecified)
            {
                uint achievement_id = a.achievement_id;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt32(achievement_id, b);
            }
            // The nested TAchievementState is encoded inline, not through a separate overload, as
            // a field-2 varint with fixed numbers: None 0, Active 1, Awarded 2, Done 3. Active
            // therefore becomes 0x10 0x01.
            if (a.stateSpecified)
            {
                TAchievementState state = a.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                switch (state)
                {
                    case TAchievementState.enAchievementState_None:
                        ProtoBuf.ProtoWriter.WriteInt32(0, b);
                        break;

                    case TAchievementState.enAchievementState_Active:
                        ProtoBuf.ProtoWriter.WriteInt32(1, b);
                        break;

                    case TAchievementState.enAchievementState_Awarded:
                        ProtoBuf.ProtoWriter.WriteInt32(2, b);
                        break;

                    case TAchievementState.enAchievementState_Done:
                        ProtoBuf.ProtoWriter.WriteInt32(3, b);
                        break;

                    default:
                        // An unlisted state value reaches ThrowEnumException after the field-2
                        // header has already been written.
                        ProtoBuf.ProtoWriter.ThrowEnumException(b, state);
                        break;
                }
            }
            // The target field is written as a uint64 under field 3; for example, a target of 1
            // becomes 0x18 0x01.
            if (a.targetSpecified)
            {
                ulong target = a.target;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteUInt64(target, b);
            }
            // Unknown fields kept on the instance are appended after the three known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        #endregion
    }
}
