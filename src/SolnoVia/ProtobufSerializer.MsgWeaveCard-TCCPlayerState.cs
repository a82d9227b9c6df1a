/*
 * Serializes and deserializes two message classes, MsgWeaveCard and MsgWheelAttrib, and converts
 * several enum types to and from protocol buffer integers, inside the partial TypeModel. Each
 * Write method emits only fields that are present. Each field gets its field number and wire type,
 * and any unknown fields kept from an earlier read go last. Each message Read loops over field
 * headers until none remain and dispatches on the field number. It creates the message on the
 * first field seen and registers it with the reader, and it stores unmatched fields as extension
 * data so they survive a later Write. Nested messages are framed by StartSubItem/EndSubItem token
 * pairs that must match one for one.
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
    /// Writes the fields of MsgWeaveCard in ascending order, 1 to 5. Repeated fields get one header
    /// per element, and a null or empty list writes nothing.
    /// </summary>
    private static void Write(MsgWeaveCard message, ProtoBuf.ProtoWriter writer)
    {
        // The type must match exactly, because a subclass instance would lose its extra members
        // under a writer that only knows these five fields.
        if (message.GetType() != typeof (MsgWeaveCard))
            TypeModel.ThrowUnexpectedSubtype(typeof (MsgWeaveCard), message.GetType());
        List<MsgCardData> cardDataList = message.carddata;
        SubItemToken token;
        if (cardDataList != null)
        {
            // Each card is written as its own length-delimited field 1 entry, so three cards
            // produce three separate field 1 records.
            foreach (MsgCardData cardData in cardDataList)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem must be handed to EndSubItem after the nested write,
                // so that the writer can close the length-delimited block around the nested bytes.
                token = ProtoWriter.StartSubItem(cardData, writer);
                ProtobufSerializer.Write(cardData, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The Specified flag, not the value, decides whether hand_num is written. A hand_num of 0
        // with the flag set is still emitted, and an unflagged value is omitted.
        if (message.hand_numSpecified)
        {
            uint handNum = message.hand_num;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(handNum, writer);
        }
        List<uint> handCards = message.hand_card;
        if (handCards != null)
        {
            // Hand cards are written unpacked. The list [3, 7] becomes a field 3 varint 3 followed
            // by a second field 3 varint 7, and each element carries its own header.
            foreach (uint handCard in handCards)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteUInt32(handCard, writer);
            }
        }
        List<MsgRoleScore> roleScores = message.role_score;
        if (roleScores != null)
        {
            // Role scores use the same one-sub-item-per-element framing as the card data, under
            // field number 4.
            foreach (MsgRoleScore roleScore in roleScores)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(roleScore, writer);
                ProtobufSerializer.Write(roleScore, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<MsgMahJongPlayer> players = message.player_list;
        if (players != null)
        {
            // Players are written the same way under field number 5, each as a length-delimited
            // nested MsgMahJongPlayer.
            foreach (MsgMahJongPlayer player in players)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(player, writer);
                ProtobufSerializer.Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields captured by Read are written after all known fields, which lets data from
        // a newer schema round-trip through this type.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields into message, which may be null. ReadFieldHeader returns 0 at the end of the
    /// current stream or sub-item, and that ends the loop. Every case creates the message on
    /// demand, so the method returns a non-null instance even for empty input.
    /// </summary>
    private static MsgWeaveCard Read(MsgWeaveCard message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                {
                    // Creation is deferred until a field arrives. NoteObject registers the new
                    // instance with the reader before any nested content is read.
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<MsgCardData> cardDataList = message.carddata;
                    if (cardDataList == null)
                        cardDataList = new List<MsgCardData>();
                    // Consecutive entries with the same field number are read in one inner loop.
                    // TryReadFieldHeader consumes the next header only when it matches this
                    // number; otherwise it leaves the header for the outer loop to dispatch.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a fresh MsgCardData rather
                        // than merge into an existing one.
                        MsgCardData cardData = ProtobufSerializer.Read((MsgCardData) null, reader);
                        // EndSubItem must follow the nested read with the same token, so the
                        // reader resumes at the byte after this length-delimited block.
                        ProtoReader.EndSubItem(token, reader);
                        cardDataList.Add(cardData);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                }
                case 2:
                {
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Setting hand_numSpecified alongside the value means a later Write emits this
                    // field again, even when the value read was 0.
                    uint handNum = reader.ReadUInt32();
                    message.hand_num = handNum;
                    message.hand_numSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<uint> handCards = message.hand_card;
                    if (handCards == null)
                        handCards = new List<uint>();
                    // Both encodings of a repeated uint are accepted. With a Variant wire type the
                    // values arrive as separate headed varints. With a String wire type they
                    // arrive packed: a single field 3 whose length prefix covers all the varints
                    // back to back.
                    if (reader.WireType != WireType.String)
                    {
                        // In the unpacked form, each matching field 3 header that follows adds one
                        // more value, until a different field number appears.
                        int repeatedField = reader.FieldNumber;
                        do
                            handCards.Add(reader.ReadUInt32());
                        while (reader.TryReadFieldHeader(repeatedField));
                    }
                    else
                    {
                        SubItemToken packedToken = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true until the end of the packed block is reached. A
                        // packed length of 2 holding varints 3 and 7 yields two additions.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            handCards.Add(reader.ReadUInt32());
                        ProtoReader.EndSubItem(packedToken, reader);
                    }
                    continue;
                }
                case 4:
                {
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<MsgRoleScore> roleScores = message.role_score;
                    if (roleScores == null)
                        roleScores = new List<MsgRoleScore>();
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        // Each role score is a nested message read inside its own sub-item.
                        // Consecutive field 4 headers are consumed by the do-while.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgRoleScore roleScore = ProtobufSerializer.Read((MsgRoleScore) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        roleScores.Add(roleScore);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                }
                case 5:
                {
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<MsgMahJongPlayer> players = message.player_list;
                    if (players == null)
                        players = new List<MsgMahJongPlayer>();
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        // Players are read the same way under field 5, with a null target so that
                        // each element is a new instance.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MsgMahJongPlayer player = ProtobufSerializer.Read((MsgMahJongPlayer) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        players.Add(player);
                    }
                    while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                }
                // Any field number other than 1 to 5 is kept as extension data on the message, not
                // discarded, and Write appends it again at the end.
                default:
                {
                    if (message == null)
                    {
                        MsgWeaveCard created = new MsgWeaveCard();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        // Reached when the input had no fields at all, for example a zero-length sub-item. An
        // empty instance is still created and registered.
        if (message == null)
        {
            MsgWeaveCard created = new MsgWeaveCard();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes the three optional uint fields 1, 2 and 3 of MsgWheelAttrib. Each is gated by its own
    /// Specified flag, so unset fields add no bytes. Extension data follows them.
    /// </summary>
    private static void Write(MsgWheelAttrib message, ProtoBuf.ProtoWriter writer)
    {
        // This is the same exact-type guard used for MsgWeaveCard: instances of derived types are
        // rejected, not serialized as the base type.
        if (message.GetType() != typeof (MsgWheelAttrib))
            TypeModel.ThrowUnexpectedSubtype(typeof (MsgWheelAttrib), message.GetType());
        if (message.idxSpecified)
        {
            uint idx = message.idx;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(idx, writer);
        }
        // s_src goes out as field 2 varint only when s_srcSpecified is true, so a flagged 0 is
        // still written.
        if (message.s_srcSpecified)
        {
            uint source = message.s_src;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(source, writer);
        }
        if (message.s_decSpecified)
        {
            uint decrease = message.s_dec;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(decrease, writer);
        }
        // Fields stored by Read's default branch are written back after the known ones.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Follows the same loop-and-dispatch pattern as the MsgWeaveCard reader. The message is
    /// created on the first field, or after the loop when the input is empty.
    /// </summary>
    private static MsgWheelAttrib Read(MsgWheelAttrib message, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                {
                    if (message == null)
                    {
                        MsgWheelAttrib created = new MsgWheelAttrib();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Reading a field sets both the value and its Specified flag. After reading, a
                    // message therefore writes back exactly the fields it received.
                    uint idx = reader.ReadUInt32();
                    message.idx = idx;
                    message.idxSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (message == null)
                    {
                        MsgWheelAttrib created = new MsgWheelAttrib();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A repeated field 2 in the input overwrites the earlier value, so the last
                    // occurrence wins.
                    uint source = reader.ReadUInt32();
                    message.s_src = source;
                    message.s_srcSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (message == null)
                    {
                        MsgWheelAttrib created = new MsgWheelAttrib();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    uint decrease = reader.ReadUInt32();
                    message.s_dec = decrease;
                    message.s_decSpecified = true;
                    continue;
                }
                // Field numbers above 3 are preserved as extension data, not rejected.
                default:
                {
                    if (message == null)
                    {
                        MsgWheelAttrib created = new MsgWheelAttrib();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                    continue;
                }
            }
        if (message == null)
        {
            MsgWheelAttrib created = new MsgWheelAttrib();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes the enum as field 1 followed by its wire integer. The switch, not a numeric cast of
    /// the enum, chooses the integer. Values outside the listed cases throw.
    /// </summary>
    private static void Write(TAchievementConditionType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // -1 has no named member here, so it is matched through a cast and written as the
            // varint for -1. That keeps it readable by the -1 case in Read.
            case (TAchievementConditionType) (-1):
                ProtoWriter.WriteInt32(-1, writer);
                break;
            case TAchievementConditionType.AC_NONE:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TAchievementConditionType.AC_PROGRESS:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TAchievementConditionType.AC_COUNTER:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TAchievementConditionType.AC_COUNTER_PER:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TAchievementConditionType.AC_SERIAL:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                // ThrowEnumException raises an error for any enum value that has no wire mapping,
                // so nothing is written after the header for such values.
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the integer value. The field header must already have been consumed by the
    /// caller, and the value parameter is not used. Each known integer maps to one member; any
    /// other integer throws.
    /// </summary>
    private static TAchievementConditionType Read(
        TAchievementConditionType value,
        ProtoReader reader)
    {
        TAchievementConditionType achievementConditionType = new TAchievementConditionType();
        int num = reader.ReadInt32();
        switch (num)
        {
            case -1:
                // unchecked allows the cast of the constant -1 to the enum type, which has no
                // named member for it in this switch.
                achievementConditionType = unchecked ((TAchievementConditionType)(-1));
                break;
            case 0:
                achievementConditionType = TAchievementConditionType.AC_NONE;
                break;
            case 1:
                achievementConditionType = TAchievementConditionType.AC_PROGRESS;
                break;
            case 2:
                achievementConditionType = TAchievementConditionType.AC_COUNTER;
                break;
            case 3:
                achievementConditionType = TAchievementConditionType.AC_COUNTER_PER;
                break;
            case 4:
                achievementConditionType = TAchievementConditionType.AC_SERIAL;
                break;
            default:
                // An unrecognised integer, such as 5, reaches this branch and throws. The default
                // value assigned above is never returned for an unknown input.
                reader.ThrowEnumException(typeof (TAchievementConditionType), num);
                break;
        }
        return achievementConditionType;
    }

    /// <summary>
    /// Writes field header 1 and then the state as 0 to 3. Any other enum value throws, so only the
    /// four listed states can be serialized.
    /// </summary>
    private static void Write(TAchievementState value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TAchievementState.TAS_ACTIVATING:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TAchievementState.TAS_ACTIVATED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TAchievementState.TAS_DEACTIVATING:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TAchievementState.TAS_DEACTIVATED:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Maps the integers 0 to 3 back to the four states. Any other integer throws before the method
    /// returns.
    /// </summary>
    private static TAchievementState Read(TAchievementState value, ProtoReader reader)
    {
        TAchievementState achievementState = new TAchievementState();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                achievementState = TAchievementState.TAS_ACTIVATING;
                break;
            case 1:
                achievementState = TAchievementState.TAS_ACTIVATED;
                break;
            case 2:
                achievementState = TAchievementState.TAS_DEACTIVATING;
                break;
            case 3:
                achievementState = TAchievementState.TAS_DEACTIVATED;
                break;
            default:
                reader.ThrowEnumException(typeof (TAchievementState), num);
                break;
        }
        return achievementState;
    }

    /// <summary>
    /// The wire values are 0 and the single powers of two 1, 2, 4, 8, 16 and 32. Only those exact
    /// members are accepted, so an enum value combining bits falls to the default branch and
    /// throws.
    /// </summary>
    private static void Write(TAmerceState value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TAmerceState.TAMS_NORMAL:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TAmerceState.TAMS_NORMAL_AMCER:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TAmerceState.TAMS_VIRTUAL_AMCER:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TAmerceState.TAMS_BREAK:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TAmerceState.TAMS_AMERCE:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case TAmerceState.TAMS_LIMIT_PAIR:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case TAmerceState.TAMS_SPECIAL_OP:
                ProtoWriter.WriteInt32(32, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Accepts only the exact integers listed. A combined value such as 3 (1 | 2) or 12 (4 | 8) is
    /// not split into flags; it throws as an unknown value.
    /// </summary>
    private static TAmerceState Read(TAmerceState value, ProtoReader reader)
    {
        TAmerceState tamerceState = new TAmerceState();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                tamerceState = TAmerceState.TAMS_NORMAL;
                break;
            case 1:
                tamerceState = TAmerceState.TAMS_NORMAL_AMCER;
                break;
            case 2:
                tamerceState = TAmerceState.TAMS_VIRTUAL_AMCER;
                break;
            case 4:
                tamerceState = TAmerceState.TAMS_BREAK;
                break;
            case 8:
                tamerceState = TAmerceState.TAMS_AMERCE;
                break;
            case 16:
                tamerceState = TAmerceState.TAMS_LIMIT_PAIR;
                break;
            case 32:
                tamerceState = TAmerceState.TAMS_SPECIAL_OP;
                break;
            default:
                reader.ThrowEnumException(typeof (TAmerceState), num);
                break;
        }
        return tamerceState;
    }

    /// <summary>
    /// Maps the eight bar states to consecutive wire integers 0 through 7 under field header 1.
    /// </summary>
    private static void Write(TBarState value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TBarState.TBS_READY:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TBarState.TBS_RANDOM:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TBarState.TBS_FIRST:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TBarState.TBS_PLAYING:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TBarState.TBS_CHECK:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TBarState.TBS_SCORING:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case TBarState.TBS_ANIMATION:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case TBarState.TBS_OVER:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads an integer from 0 to 7 back into a bar state. For example, 5 gives TBS_SCORING and 8
    /// throws.
    /// </summary>
    private static TBarState Read(TBarState value, ProtoReader reader)
    {
        TBarState tbarState = new TBarState();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                tbarState = TBarState.TBS_READY;
                break;
            case 1:
                tbarState = TBarState.TBS_RANDOM;
                break;
            case 2:
                tbarState = TBarState.TBS_FIRST;
                break;
            case 3:
                tbarState = TBarState.TBS_PLAYING;
                break;
            case 4:
                tbarState = TBarState.TBS_CHECK;
                break;
            case 5:
                tbarState = TBarState.TBS_SCORING;
                break;
            case 6:
                tbarState = TBarState.TBS_ANIMATION;
                break;
            case 7:
                tbarState = TBarState.TBS_OVER;
                break;
            default:
                reader.ThrowEnumException(typeof (TBarState), num);
                break;
        }
        return tbarState;
    }

    /// <summary>
    /// Maps nine states to 0 through 8. TBKS_INSURE takes 7 and TBKS_OVER takes 8, so the wire
    /// integer for OVER differs from the bar-state mapping above.
    /// </summary>
    private static void Write(TBlackJackState value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TBlackJackState.TBKS_READY:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TBlackJackState.TBKS_RANDOM:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TBlackJackState.TBKS_FIRST:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TBlackJackState.TBKS_PLAYING:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TBlackJackState.TBKS_CHECK:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TBlackJackState.TBKS_SCORING:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case TBlackJackState.TBKS_ANIMATION:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case TBlackJackState.TBKS_INSURE:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case TBlackJackState.TBKS_OVER:
                ProtoWriter.WriteInt32(8, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// The reverse mapping accepts 0 to 8. For example, 7 reads as TBKS_INSURE, and 9 or a negative
    /// number throws.
    /// </summary>
    private static TBlackJackState Read(TBlackJackState value, ProtoReader reader)
    {
        TBlackJackState tblackJackState = new TBlackJackState();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                tblackJackState = TBlackJackState.TBKS_READY;
                break;
            case 1:
                tblackJackState = TBlackJackState.TBKS_RANDOM;
                break;
            case 2:
                tblackJackState = TBlackJackState.TBKS_FIRST;
                break;
            case 3:
                tblackJackState = TBlackJackState.TBKS_PLAYING;
                break;
            case 4:
                tblackJackState = TBlackJackState.TBKS_CHECK;
                break;
            case 5:
                tblackJackState = TBlackJackState.TBKS_SCORING;
                break;
            case 6:
                tblackJackState = TBlackJackState.TBKS_ANIMATION;
                break;
            case 7:
                tblackJackState = TBlackJackState.TBKS_INSURE;
                break;
            case 8:
                tblackJackState = TBlackJackState.TBKS_OVER;
                break;
            default:
                reader.ThrowEnumException(typeof (TBlackJackState), num);
                break;
        }
        return tblackJackState;
    }

    /// <summary>
    /// Writes the five card-type members as wire integers 0 to 4. Any other value throws.
    /// </summary>
    private static void Write(TCardsType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TCardsType.TCTYPE_NONE:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TCardsType.TCTYPE_FIVE:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TCardsType.TCTYPE_SIX:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TCardsType.TCTYPE_SEVEN:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TCardsType.TCTYPE_EIGHT:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads wire integers 0 to 4 back. For example, 3 gives TCTYPE_SEVEN, so the wire integer is
    /// not the card count in the member name.
    /// </summary>
    private static TCardsType Read(TCardsType value, ProtoReader reader)
    {
        TCardsType tcardsType = new TCardsType();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                tcardsType = TCardsType.TCTYPE_NONE;
                break;
            case 1:
                tcardsType = TCardsType.TCTYPE_FIVE;
                break;
            case 2:
                tcardsType = TCardsType.TCTYPE_SIX;
                break;
            case 3:
                tcardsType = TCardsType.TCTYPE_SEVEN;
                break;
            case 4:
                tcardsType = TCardsType.TCTYPE_EIGHT;
                break;
            default:
                reader.ThrowEnumException(typeof (TCardsType), num);
                break;
        }
        return tcardsType;
    }

    /// <summary>
    /// Maps the seven TCCCardType members to 0 through 6. Unlisted values throw, so no undefined
    /// value can reach the output.
    /// </summary>
    private static void Write(TCCCardType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TCCCardType.TCC_CT_NONE:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case TCCCardType.TCC_CT_KING_HK_BOMB:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TCCCardType.TCC_CT_BIDA_BOMB:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TCCCardType.TCC_CT_REDTEN_BOMB:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case TCCCardType.TCC_CT_BIG_BOMB:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TCCCardType.TCC_CT_SMALL_BOMB:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case TCCCardType.TCC_CT_COMMON_BOMB:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Accepts 0 to 6 only. For example, 4 reads as TCC_CT_BIG_BOMB, and 7 throws.
    /// </summary>
    private static TCCCardType Read(TCCCardType value, ProtoReader reader)
    {
        TCCCardType tccCardType = new TCCCardType();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                tccCardType = TCCCardType.TCC_CT_NONE;
                break;
            case 1:
                tccCardType = TCCCardType.TCC_CT_KING_HK_BOMB;
                break;
            case 2:
                tccCardType = TCCCardType.TCC_CT_BIDA_BOMB;
                break;
            case 3:
                tccCardType = TCCCardType.TCC_CT_REDTEN_BOMB;
                break;
            case 4:
                tccCardType = TCCCardType.TCC_CT_BIG_BOMB;
                break;
            case 5:
                tccCardType = TCCCardType.TCC_CT_SMALL_BOMB;
                break;
            case 6:
                tccCardType = TCCCardType.TCC_CT_COMMON_BOMB;
                break;
            default:
                reader.ThrowEnumException(typeof (TCCCardType), num);
                break;
        }
        return tccCardType;
    }

    /// <summary>
    /// Uses single-bit wire values from 1 to 4096 and has no zero member in this mapping. An enum
    /// value of 0, or any combination of bits, throws here.
    /// </summary>
    private static void Write(TCCHappyType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TCCHappyType.TCC_HTYPE_HONGZHONG:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TCCHappyType.TCC_HTYPE_DIAMONDS:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TCCHappyType.TCC_HTYPE_WIND:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TCCHappyType.TCC_HTYPE_KING_BOARD:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case TCCHappyType.TCC_HTYPE_BIDA:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case TCCHappyType.TCC_HTYPE_MIXED:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case TCCHappyType.TCC_HTYPE_BIG_THREE:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case TCCHappyType.TCC_HTYPE_SMALL_THREE:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case TCCHappyType.TCC_HTYPE_BIG_SPEC:
                ProtoWriter.WriteInt32(256, writer);
                break;
            case TCCHappyType.TCC_HTYPE_SMALL_SPEC:
                ProtoWriter.WriteInt32(512, writer);
                break;
            case TCCHappyType.TCC_HTYPE_HEAVEN:
                ProtoWriter.WriteInt32(1024, writer);
                break;
            case TCCHappyType.TCC_HTYPE_KING_SHANGLOU:
                ProtoWriter.WriteInt32(2048, writer);
                break;
            case TCCHappyType.TCC_HTYPE_HAND_CARD_SHANGLOU:
                ProtoWriter.WriteInt32(4096, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Accepts only the thirteen single powers of two. A 0 read from the wire throws, and so does a
    /// combined value such as 6 (2 | 4).
    /// </summary>
    private static TCCHappyType Read(TCCHappyType value, ProtoReader reader)
    {
        TCCHappyType tccHappyType = new TCCHappyType();
        int num = reader.ReadInt32();
        switch (num)
        {
            case 1:
                tccHappyType = TCCHappyType.TCC_HTYPE_HONGZHONG;
                break;
            case 2:
                tccHappyType = TCCHappyType.TCC_HTYPE_DIAMONDS;
                break;
            case 4:
                tccHappyType = TCCHappyType.TCC_HTYPE_WIND;
                break;
            case 8:
                tccHappyType = TCCHappyType.TCC_HTYPE_KING_BOARD;
                break;
            case 16:
                tccHappyType = TCCHappyType.TCC_HTYPE_BIDA;
                break;
            case 32:
                tccHappyType = TCCHappyType.TCC_HTYPE_MIXED;
                break;
            case 64:
                tccHappyType = TCCHappyType.TCC_HTYPE_BIG_THREE;
                break;
            case 128:
                tccHappyType = TCCHappyType.TCC_HTYPE_SMALL_THREE;
                break;
            case 256:
                tccHappyType = TCCHappyType.TCC_HTYPE_BIG_SPEC;
                break;
            case 512:
                tccHappyType = TCCHappyType.TCC_HTYPE_SMALL_SPEC;
                break;
            case 1024:
                tccHappyType = TCCHappyType.TCC_HTYPE_HEAVEN;
                break;
            case 2048:
                tccHappyType = TCCHappyType.TCC_HTYPE_KING_SHANGLOU;
                break;
            case 4096:
                tccHappyType = TCCHappyType.TCC_HTYPE_HAND_CARD_SHANGLOU;
                break;
            default:
                reader.ThrowEnumException(typeof (TCCHappyType), num);
                break;
        }
        return tccHappyType;
    }

    /// <summary>
    /// Maps fifteen player states to single-bit wire values from 1 up to 16384. Any value outside
    /// these members, including 0 or a combination of bits, throws after the field 1 header is
    /// written.
    /// </summary>
    private static void Write(TCCPlayerState value, ProtoBuf.ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TCCPlayerState.TCC_WAIT_START:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case TCCPlayerState.TCC_WAIT_PLAY:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case TCCPlayerState.TCC_WAIT_FOLLOW:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case TCCPlayerState.TCC_SNATCH_BOARD:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case TCCPlayerState.TCC_PLAY:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case TCCPlayerState.TCC_FOLLOW:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case TCCPlayerState.TCC_PLAY_SINGLE:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case TCCPlayerState.TCC_ANIMATION:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case TCCPlayerState.TCC_DISCARD:
                ProtoWriter.WriteInt32(256, writer);
                break;
            case TCCPlayerState.TCC_WEAVE_CARD:
                ProtoWriter.WriteInt32(512, writer);
                break;
            case TCCPlayerState.TCC_START_HAND:
                ProtoWriter.WriteInt32(1024, writer);
                break;
            case TCCPlayerState.TCC_START_DING:
                ProtoWriter.WriteInt32(2048, writer);
                break;
            case TCCPlayerState.TCC_LOOK_CARDS:
                ProtoWriter.WriteInt32(4096, writer);
                break;
            case TCCPlayerState.TCC_SEND_BING:
                ProtoWriter.WriteInt32(8192, writer);
                break;
            case TCCPlayerState.TCC_SPOTE_BING:
                ProtoWriter.WriteInt32(16384, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
}

}
