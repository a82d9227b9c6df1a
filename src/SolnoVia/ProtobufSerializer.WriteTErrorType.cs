/*
 * Encodes a TErrorType value as protobuf field 1. It translates each enum member into a fixed
 * integer code and writes that code as a varint through a ProtoWriter. The partial class derives
 * from TypeModel, so this static helper sits beside other serializer members that write into the
 * same dest writer. The method writes the field header first and then, on success, one value, so
 * the caller must have positioned dest where field 1 belongs. The wire codes come only from the
 * literals in the switch, never from the enum's own numeric values, and a member without a case
 * reaches the default branch, which raises an enum exception instead of writing a number.
 */
namespace SolnoVia
{
    using System.Runtime.CompilerServices;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using ProtoBuf.Serializers;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes the header and code for one TErrorType into dest. It keeps no state between
        /// calls, and everything it produces goes straight into dest, so the output order is the
        /// order in which the caller makes its calls. For example, the value BASE produces the tag
        /// byte 0x08 followed by 0x00, two bytes in all.
        /// </summary>
        private static void Write(TErrorType value, ProtoWriter dest)
        {
            // The tag for field number 1 with wire type Variant is (1 << 3) | 0, the single byte
            // 0x08. The header is written before the switch runs, so an unmapped value still
            // leaves the header in dest when the exception is raised. The wire type must stay
            // Variant because every branch writes with WriteInt32, which protobuf encodes as a
            // varint; changing one without the other would make readers misparse the following
            // bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);

            // Each case maps one enum member to a hard-coded code, so renumbering TErrorType
            // members leaves the bytes unchanged, but editing any literal here changes them. The
            // codes mix decimal and hex (20, 0x15, 30, 0x1f and so on); both notations are plain
            // int values, and the codes rise through the cases. Adding a member needs a new case
            // here, otherwise that member falls to default and throws.
            switch (value)
            {
                // BASE maps to code 0. Protobuf readers usually treat 0 as the default for a
                // varint field, but this method still writes the header and the zero byte, so a
                // BASE value always appears in the stream.
                case TErrorType.BASE:

                    ProtoWriter.WriteInt32((int) 0, dest);
                    break;

                // Up to 15 the codes are decimal and rise by one per case, so SERVICE_MESSAGE is
                // 1, MAX_TIMEINDEX_OVERFLOW is 2, and so on.
                case TErrorType.SERVICE_MESSAGE:

                    ProtoWriter.WriteInt32((int) 1, dest);
                    break;

                case TErrorType.MAX_TIMEINDEX_OVERFLOW:

                    ProtoWriter.WriteInt32((int) 2, dest);
                    break;

                case TErrorType.DRAW_FACTOR:

                    ProtoWriter.WriteInt32((int) 3, dest);
                    break;

                case TErrorType.BLACKDOOR_COMMUNITY_CARD_NULL_ERROR:

                    ProtoWriter.WriteInt32((int) 4, dest);
                    break;

                case TErrorType.MIN_REFRESH_USEBLE:

                    ProtoWriter.WriteInt32((int) 5, dest);
                    break;

                case TErrorType.REFRESH_MAX_TIME:

                    ProtoWriter.WriteInt32((int) 6, dest);
                    break;

                // Codes 7 to 14 continue the same run. Every code up to 127 fits in one varint
                // byte, so each write in this early range costs two bytes including the tag.
                case TErrorType.CLIENT_COMMAND_ERROR:

                    ProtoWriter.WriteInt32((int) 7, dest);
                    break;

                case TErrorType.ILLEGALITY_CLIENT_COMMAND_ERROR:

                    ProtoWriter.WriteInt32((int) 8, dest);
                    break;

                case TErrorType.CLIENT_ROOM_ID_ERROR:

                    ProtoWriter.WriteInt32((int) 9, dest);
                    break;

                case TErrorType.No_LOGIN:

                    ProtoWriter.WriteInt32((int) 10, dest);
                    break;

                case TErrorType.NO_IN_ROOM:

                    ProtoWriter.WriteInt32((int) 11, dest);
                    break;

                case TErrorType.NO_IN_SEAT:

                    ProtoWriter.WriteInt32((int) 12, dest);
                    break;

                case TErrorType.TIME_FULL_CLONE:

                    ProtoWriter.WriteInt32((int) 13, dest);
                    break;

                case TErrorType.ERROR_GAME_ROOM_TYPE:

                    ProtoWriter.WriteInt32((int) 14, dest);
                    break;

                case TErrorType.ERROR_RAKE_RATE:

                    ProtoWriter.WriteInt32((int) 15, dest);
                    break;

                // From 0x10 on, most literals are hex. 0x10 is 16, directly after ERROR_RAKE_RATE
                // at 15, so the run stays contiguous across the change of notation.
                case TErrorType.ERROR_MONEYEND:

                    ProtoWriter.WriteInt32((int) 0x10, dest);
                    break;

                case TErrorType.ERROR_ROOM_STATE:

                    ProtoWriter.WriteInt32((int) 0x11, dest);
                    break;

                case TErrorType.ERROR_NOTICE_INDEX:

                    ProtoWriter.WriteInt32((int) 0x12, dest);
                    break;

                case TErrorType.ERROR_SEAT_INDEX:

                    ProtoWriter.WriteInt32((int) 0x13, dest);
                    break;

                // The 20 here is decimal and equals 0x14, which sits between 0x13 and 0x15. The
                // same holds later for 30 (0x1e), 40 (0x28), 60 (0x3c), 70 (0x46), 80 (0x50), 90
                // (0x5a), 97 (0x61), 100 (0x64), 120 (0x78), 130 (0x82), 140 (0x8c), 150 (0x96),
                // 158 (0x9e) and 160 (0xa0).
                case TErrorType.ERROR_SEAT_MONEY:

                    ProtoWriter.WriteInt32((int) 20, dest);
                    break;

                case TErrorType.ERROR_HAND_CARD:

                    ProtoWriter.WriteInt32((int) 0x15, dest);
                    break;

                case TErrorType.ERROR_ROBBANKER_STATE:

                    ProtoWriter.WriteInt32((int) 0x16, dest);
                    break;

                case TErrorType.ERROR_ROOM_INITSEATMONEY:

                    ProtoWriter.WriteInt32((int) 0x17, dest);
                    break;

                case TErrorType.ERROR_ROOM_BETSINGLE:

                    ProtoWriter.WriteInt32((int) 0x18, dest);
                    break;

                case TErrorType.ERROR_ROOM_SENDCARDNUMTYPE:

                    ProtoWriter.WriteInt32((int) 0x19, dest);
                    break;

                case TErrorType.ERROR_ROOM_BETTIMES:

                    ProtoWriter.WriteInt32((int) 0x1a, dest);
                    break;

                case TErrorType.ERROR_ROOM_ROBTYPE:

                    ProtoWriter.WriteInt32((int) 0x1b, dest);
                    break;

                case TErrorType.ERROR_MONEY_LIMIT:

                    ProtoWriter.WriteInt32((int) 0x1c, dest);
                    break;

                case TErrorType.ERROR_ROOM_AVERAGE:

                    ProtoWriter.WriteInt32((int) 0x1d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BASICBET:

                    ProtoWriter.WriteInt32((int) 30, dest);
                    break;

                case TErrorType.ERROR_ROBBANKER_TIMES:

                    ProtoWriter.WriteInt32((int) 0x1f, dest);
                    break;

                case TErrorType.ERROR_ROBBANKER_ODDSSELET:

                    ProtoWriter.WriteInt32((int) 0x20, dest);
                    break;

                // BASIC_CODE_ERROR is 0x21 (33), and the following SEAT_ALREADY_SELECT_BET,
                // SEAT_ALREADY_SELECT_ROBBANKER and SEAT_AWARD_RATIO cases take 0x22 to 0x24.
                case TErrorType.BASIC_CODE_ERROR:

                    ProtoWriter.WriteInt32((int) 0x21, dest);
                    break;

                case TErrorType.SEAT_ALREADY_SELECT_BET:

                    ProtoWriter.WriteInt32((int) 0x22, dest);
                    break;

                case TErrorType.SEAT_ALREADY_SELECT_ROBBANKER:

                    ProtoWriter.WriteInt32((int) 0x23, dest);
                    break;

                case TErrorType.SEAT_AWARD_RATIO:

                    ProtoWriter.WriteInt32((int) 0x24, dest);
                    break;

                // Codes 0x25 to 0x29 (37 to 41) cover the five ERROR_BASE_* members in order.
                case TErrorType.ERROR_BASE_IP_LOGIN_MONEY:

                    ProtoWriter.WriteInt32((int) 0x25, dest);
                    break;

                case TErrorType.ERROR_BASE_PAWN_ORDER_DEAL:

                    ProtoWriter.WriteInt32((int) 0x26, dest);
                    break;

                case TErrorType.ERROR_BASE_PAWN_ORDER_LIST:

                    ProtoWriter.WriteInt32((int) 0x27, dest);
                    break;

                case TErrorType.ERROR_BASE_PAWN_ORDER_SET:

                    ProtoWriter.WriteInt32((int) 40, dest);
                    break;

                case TErrorType.ERROR_BASE_SAVEMONEY:

                    ProtoWriter.WriteInt32((int) 0x29, dest);
                    break;

                // From 0x2a the cases alternate between an ERROR_ROOM_BANKn member and the
                // matching ERROR_MONEY_COST_LIMITn member. For pair n the bank member's code is
                // 0x28 + 2n and the limit member's code is 0x29 + 2n; for example, n = 1 gives
                // 0x2a and 0x2b, and n = 4 gives 0x30 and 0x31.
                case TErrorType.ERROR_ROOM_BANK1:

                    ProtoWriter.WriteInt32((int) 0x2a, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT1:

                    ProtoWriter.WriteInt32((int) 0x2b, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK2:

                    ProtoWriter.WriteInt32((int) 0x2c, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT2:

                    ProtoWriter.WriteInt32((int) 0x2d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK3:

                    ProtoWriter.WriteInt32((int) 0x2e, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT3:

                    ProtoWriter.WriteInt32((int) 0x2f, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK4:

                    ProtoWriter.WriteInt32((int) 0x30, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT4:

                    ProtoWriter.WriteInt32((int) 0x31, dest);
                    break;

                // The pair formula still holds here: ERROR_MONEY_COST_LIMIT5 is 0x29 + 10 = 0x33.
                // No case in this switch produces code 0x32 (50), and ERROR_ROOM_BANK6 follows at
                // 0x28 + 12 = 0x34.
                case TErrorType.ERROR_MONEY_COST_LIMIT5:

                    ProtoWriter.WriteInt32((int) 0x33, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK6:

                    ProtoWriter.WriteInt32((int) 0x34, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT6:

                    ProtoWriter.WriteInt32((int) 0x35, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK7:

                    ProtoWriter.WriteInt32((int) 0x36, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT7:

                    ProtoWriter.WriteInt32((int) 0x37, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK8:

                    ProtoWriter.WriteInt32((int) 0x38, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT8:

                    ProtoWriter.WriteInt32((int) 0x39, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK9:

                    ProtoWriter.WriteInt32((int) 0x3a, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT9:

                    ProtoWriter.WriteInt32((int) 0x3b, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK10:

                    // Pair 10 is written in decimal: 0x28 + 20 = 60 for the bank member and 61
                    // (0x3d) for its limit.
                    ProtoWriter.WriteInt32((int) 60, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT10:

                    ProtoWriter.WriteInt32((int) 0x3d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK11:

                    ProtoWriter.WriteInt32((int) 0x3e, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT11:

                    ProtoWriter.WriteInt32((int) 0x3f, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK12:

                    ProtoWriter.WriteInt32((int) 0x40, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT12:

                    ProtoWriter.WriteInt32((int) 0x41, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK13:

                    ProtoWriter.WriteInt32((int) 0x42, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT13:

                    ProtoWriter.WriteInt32((int) 0x43, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK14:

                    ProtoWriter.WriteInt32((int) 0x44, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT14:

                    ProtoWriter.WriteInt32((int) 0x45, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK15:

                    // Pair 15 gives 0x28 + 30 = 70, written in decimal, and its limit follows at
                    // 0x47 (71).
                    ProtoWriter.WriteInt32((int) 70, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT15:

                    ProtoWriter.WriteInt32((int) 0x47, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK16:

                    ProtoWriter.WriteInt32((int) 0x48, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT16:

                    ProtoWriter.WriteInt32((int) 0x49, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK17:

                    ProtoWriter.WriteInt32((int) 0x4a, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT17:

                    ProtoWriter.WriteInt32((int) 0x4b, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK18:

                    ProtoWriter.WriteInt32((int) 0x4c, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT18:

                    ProtoWriter.WriteInt32((int) 0x4d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK19:

                    ProtoWriter.WriteInt32((int) 0x4e, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT19:

                    ProtoWriter.WriteInt32((int) 0x4f, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK20:

                    // Pair 20 gives 80 and 0x51 (81).
                    ProtoWriter.WriteInt32((int) 80, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT20:

                    ProtoWriter.WriteInt32((int) 0x51, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK21:

                    ProtoWriter.WriteInt32((int) 0x52, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT21:

                    ProtoWriter.WriteInt32((int) 0x53, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK22:

                    ProtoWriter.WriteInt32((int) 0x54, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT22:

                    ProtoWriter.WriteInt32((int) 0x55, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK23:

                    ProtoWriter.WriteInt32((int) 0x56, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT23:

                    ProtoWriter.WriteInt32((int) 0x57, dest);
                    break;

                // Pair 24 gives 0x28 + 48 = 0x58 (88) and 0x59 (89).
                case TErrorType.ERROR_ROOM_BANK24:

                    ProtoWriter.WriteInt32((int) 0x58, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT24:

                    ProtoWriter.WriteInt32((int) 0x59, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK25:

                    ProtoWriter.WriteInt32((int) 90, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT25:

                    ProtoWriter.WriteInt32((int) 0x5b, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK26:

                    ProtoWriter.WriteInt32((int) 0x5c, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT26:

                    ProtoWriter.WriteInt32((int) 0x5d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK27:

                    ProtoWriter.WriteInt32((int) 0x5e, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT27:

                    ProtoWriter.WriteInt32((int) 0x5f, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK28:

                    ProtoWriter.WriteInt32((int) 0x60, dest);
                    break;

                // 97 is decimal for 0x61, the limit code of pair 28 (0x29 + 56 = 97), although its
                // neighbours use hex.
                case TErrorType.ERROR_MONEY_COST_LIMIT28:

                    ProtoWriter.WriteInt32((int) 97, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK29:

                    ProtoWriter.WriteInt32((int) 0x62, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT29:

                    ProtoWriter.WriteInt32((int) 0x63, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK30:

                    ProtoWriter.WriteInt32((int) 100, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT30:

                    ProtoWriter.WriteInt32((int) 0x65, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK31:

                    ProtoWriter.WriteInt32((int) 0x66, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT31:

                    ProtoWriter.WriteInt32((int) 0x67, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK32:

                    ProtoWriter.WriteInt32((int) 0x68, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT32:

                    ProtoWriter.WriteInt32((int) 0x69, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK33:

                    ProtoWriter.WriteInt32((int) 0x6a, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT33:

                    ProtoWriter.WriteInt32((int) 0x6b, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK34:

                    ProtoWriter.WriteInt32((int) 0x6c, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT34:

                    ProtoWriter.WriteInt32((int) 0x6d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK35:

                    ProtoWriter.WriteInt32((int) 0x6e, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT35:

                    ProtoWriter.WriteInt32((int) 0x6f, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK36:

                    ProtoWriter.WriteInt32((int) 0x70, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT36:

                    ProtoWriter.WriteInt32((int) 0x71, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK37:

                    ProtoWriter.WriteInt32((int) 0x72, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT37:

                    ProtoWriter.WriteInt32((int) 0x73, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK38:

                    ProtoWriter.WriteInt32((int) 0x74, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT38:

                    ProtoWriter.WriteInt32((int) 0x75, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANK39:

                    ProtoWriter.WriteInt32((int) 0x76, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT39:

                    ProtoWriter.WriteInt32((int) 0x77, dest);
                    break;

                // Pair 40 is the last of this series, with 120 (0x78) and 0x79 (121); the cases
                // after it count up one at a time from 0x7a without the pair pattern.
                case TErrorType.ERROR_ROOM_BANK40:

                    ProtoWriter.WriteInt32((int) 120, dest);
                    break;

                case TErrorType.ERROR_MONEY_COST_LIMIT40:

                    ProtoWriter.WriteInt32((int) 0x79, dest);
                    break;

                // ERROR_MASK_BANKCODE through ERROR_ROOM_BANKERTYPE take single codes 0x7a to 0x7e
                // (122 to 126).
                case TErrorType.ERROR_MASK_BANKCODE:

                    ProtoWriter.WriteInt32((int) 0x7a, dest);
                    break;

                case TErrorType.ERROR_BANKCODE_COUNT:

                    ProtoWriter.WriteInt32((int) 0x7b, dest);
                    break;

                case TErrorType.ERROR_SCORES:

                    ProtoWriter.WriteInt32((int) 0x7c, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANKTIMES:

                    ProtoWriter.WriteInt32((int) 0x7d, dest);
                    break;

                case TErrorType.ERROR_ROOM_BANKERTYPE:

                    ProtoWriter.WriteInt32((int) 0x7e, dest);
                    break;

                // MONEYBOY_ROOM_BANK1 at 0x7f (127) is the largest code that fits in one varint
                // byte, so every code after it is written as two bytes. The MONEYBOY pairs use
                // 0x7d + 2n for the bank member and 0x7e + 2n for the limit member of pair n,
                // which puts pair 1 at 0x7f and 0x80.
                case TErrorType.MONEYBOY_ROOM_BANK1:

                    ProtoWriter.WriteInt32((int) 0x7f, dest);
                    break;

                // Worked varint for 0x80 = 128: the low seven bits are 0, and with the
                // continuation bit set this gives 0x80; then 128 >> 7 = 1 gives 0x01. This case
                // therefore emits 0x08, 0x80, 0x01.
                case TErrorType.MONEYBOY_MONEY_COST_LIMIT1:

                    ProtoWriter.WriteInt32((int) 0x80, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK2:

                    ProtoWriter.WriteInt32((int) 0x81, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT2:

                    ProtoWriter.WriteInt32((int) 130, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK3:

                    ProtoWriter.WriteInt32((int) 0x83, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT3:

                    ProtoWriter.WriteInt32((int) 0x84, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK4:

                    ProtoWriter.WriteInt32((int) 0x85, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT4:

                    ProtoWriter.WriteInt32((int) 0x86, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK5:

                    ProtoWriter.WriteInt32((int) 0x87, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT5:

                    ProtoWriter.WriteInt32((int) 0x88, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK6:

                    ProtoWriter.WriteInt32((int) 0x89, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT6:

                    ProtoWriter.WriteInt32((int) 0x8a, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK7:

                    ProtoWriter.WriteInt32((int) 0x8b, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT7:

                    ProtoWriter.WriteInt32((int) 140, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK8:

                    ProtoWriter.WriteInt32((int) 0x8d, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT8:

                    ProtoWriter.WriteInt32((int) 0x8e, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK9:

                    ProtoWriter.WriteInt32((int) 0x8f, dest);
                    break;

                // After MONEYBOY_ROOM_BANK9 at 0x8f, the next case is MONEYBOY_MONEY_COST_LIMIT12
                // at 150, which still matches 0x7e + 2 × 12. No case in this switch produces codes
                // 0x90 to 0x95 (144 to 149).
                case TErrorType.MONEYBOY_MONEY_COST_LIMIT12:

                    ProtoWriter.WriteInt32((int) 150, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK13:

                    ProtoWriter.WriteInt32((int) 0x97, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT13:

                    ProtoWriter.WriteInt32((int) 0x98, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK14:

                    ProtoWriter.WriteInt32((int) 0x99, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT14:

                    ProtoWriter.WriteInt32((int) 0x9a, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK15:

                    ProtoWriter.WriteInt32((int) 0x9b, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT15:

                    ProtoWriter.WriteInt32((int) 0x9c, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK16:

                    ProtoWriter.WriteInt32((int) 0x9d, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT16:

                    ProtoWriter.WriteInt32((int) 158, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK17:

                    ProtoWriter.WriteInt32((int) 0x9f, dest);
                    break;

                // 160 decimal equals 0xa0, the limit code of pair 17 (0x7e + 34).
                case TErrorType.MONEYBOY_MONEY_COST_LIMIT17:

                    ProtoWriter.WriteInt32((int) 160, dest);
                    break;

                case TErrorType.MONEYBOY_ROOM_BANK18:

                    ProtoWriter.WriteInt32((int) 0xa1, dest);
                    break;

                case TErrorType.MONEYBOY_MONEY_COST_LIMIT18:

                    ProtoWriter.WriteInt32((int) 0xa2, dest);
                    break;

                // MONEYBOY_ROOM_BANK19 at 0xa3 (163) is the highest code written. Its varint is
                // 0xa3, 0x01: 163 − 128 = 35 = 0x23, which with the continuation bit becomes 0xa3,
                // and 163 >> 7 = 1.
                case TErrorType.MONEYBOY_ROOM_BANK19:

                    ProtoWriter.WriteInt32((int) 0xa3, dest);
                    break;

                // Reached by any TErrorType value without a case above, including an integer cast
                // to the enum type that names no declared member.
                default:
                    // ThrowEnumException receives dest and the unmapped value. No code is written
                    // after the header for this field, so a caller that recovers from the
                    // exception is left with a dest that holds a field header without its value.
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
    }
}
