/*
 * Converts several enums to and from protobuf-net wire integers. Each Write method first emits a
 * field header for field 1 with the varint wire type, then writes the integer fixed for the given
 * member. Each Read method takes the next Int32 from the reader and maps it back to a member,
 * reading only the value and leaving the field header to the caller. Both switches use literal
 * integers rather than casts of the enum, so the wire form depends only on these tables, and each
 * Write must stay in step with its matching Read. A value missing from a table goes to
 * ThrowEnumException instead of being written or returned.
 */
using ProtoBuf;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Wire numbers for this enum run from -1 through 45 and then from 256 through 291. No
        /// member is written as any number from 46 to 255, so adding a member means choosing a free
        /// number and putting it in both this switch and the Read switch below.
        /// </summary>
        private static void Write(global::SolnoVia.TMoneyFlow value, global::ProtoBuf.ProtoWriter writer)
        {
            // The tag byte is (1 << 3) | 0 = 0x08, meaning field 1 as a varint. It is written
            // before the switch runs, so on the default branch the header is already in the
            // writer's output when the exception is raised.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // As a varint, a negative Int32 is sign-extended to 64 bits, so -1 takes ten
                // bytes: nine 0xFF bytes then 0x01. It is the only negative number in any table
                // here and the longest encoding; every other entry up to 45 fits in one byte
                // because it is below 128.
                case global::SolnoVia.TMoneyFlow.tmt_none: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, writer); break;
                // tmflow_none writes 0, which is distinct from tmt_none at -1, so the two members
                // do not share a wire value and each comes back as itself on Read.
                case global::SolnoVia.TMoneyFlow.tmflow_none: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_ready_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_ready_cast: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_start: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_end: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_user_freezed: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_user_award: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_user_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer); break;
                // Numbers 9 to 12 cover the admin_ members and 13 to 21 the active_ members, with
                // no gaps, so the table stays contiguous from -1 up to 45.
                case global::SolnoVia.TMoneyFlow.tmflow_user_refund: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_admin_transfer: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_admin_branch: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_admin_itemdesc: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_admin_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_timing: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_register: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_winning: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_gift: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_invite: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_comeback: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_attmentsina: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_bindsmsgift: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_active_levelss: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer); break;
                // From here the numbers fall in blocks of six, in the order gain, fee, sys, bet,
                // win, winback: 22 to 27 for niuniu, then 28 to 33, 34 to 39 and 40 to 45 for the
                // next three prefixes.
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_niuniu_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, writer); break;
                // Numbering jumps from 45 to 256 here. From 128 up a varint needs two bytes: 256
                // has low seven bits 0 with a continuation bit, giving 0x80, then 256 >> 7 = 2,
                // giving 0x02. The whole field for tmflow_goldenflower_gain is therefore 08 80 02.
                case global::SolnoVia.TMoneyFlow.tmflow_goldenflower_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)256, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_goldenflower_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)257, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_goldenflower_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)258, writer); break;
                // This block breaks the six-entry pattern: after gain, fee and sys it has two
                // other members at 259 and 260, and no bet, win or winback.
                case global::SolnoVia.TMoneyFlow.tmflow_goldenflower_SubChipRetGold: global::ProtoBuf.ProtoWriter.WriteInt32((int)259, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_goldenflower_SubChipLostGold: global::ProtoBuf.ProtoWriter.WriteInt32((int)260, writer); break;
                // This block holds thirteen entries, 261 to 273, with the pass_ and bet_ members
                // and sys_sled placed between bet and win. It still ends with win then winback,
                // like the six-entry blocks.
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)261, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)262, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)263, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)264, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_off: global::ProtoBuf.ProtoWriter.WriteInt32((int)265, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)266, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_up: global::ProtoBuf.ProtoWriter.WriteInt32((int)267, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_xg: global::ProtoBuf.ProtoWriter.WriteInt32((int)268, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet_off: global::ProtoBuf.ProtoWriter.WriteInt32((int)269, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)270, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_sys_sled: global::ProtoBuf.ProtoWriter.WriteInt32((int)271, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)272, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)273, writer); break;
                // The six-entry order gain, fee, sys, bet, win, winback resumes here at 274 to
                // 279, then continues at 280 to 285 and 286 to 291 for the last two prefixes.
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)274, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)275, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)276, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)277, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)278, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)279, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)280, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)281, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)282, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)283, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)284, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)285, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_gain: global::ProtoBuf.ProtoWriter.WriteInt32((int)286, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_fee: global::ProtoBuf.ProtoWriter.WriteInt32((int)287, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_sys: global::ProtoBuf.ProtoWriter.WriteInt32((int)288, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_bet: global::ProtoBuf.ProtoWriter.WriteInt32((int)289, writer); break;
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_win: global::ProtoBuf.ProtoWriter.WriteInt32((int)290, writer); break;
                // 291 is the highest number in this table. It encodes as 0xA3 0x02, because 291
                // has low seven bits 35 plus the continuation bit, giving 0xA3, and 291 >> 7 = 2.
                case global::SolnoVia.TMoneyFlow.tmflow_redballshake_winback: global::ProtoBuf.ProtoWriter.WriteInt32((int)291, writer); break;
                // Reached by any value that equals no listed member, such as an integer cast to
                // the enum that names no member. protobuf-net's ThrowEnumException raises an
                // exception, so no value bytes follow the header already written.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// Reverses the Write above. One varint is read as an Int32 and matched against the same
        /// numbers, so the member returned depends only on the integer taken from the reader.
        /// </summary>
        private static TMoneyFlow Read(TMoneyFlow value, ProtoBuf.ProtoReader source)
        {
            // This starting value only satisfies definite assignment. Every matched case
            // overwrites it and the default branch throws, so unknown input does not come back as
            // default(TMoneyFlow).
            TMoneyFlow result = default(TMoneyFlow);
            // ReadInt32 reads the value of the field whose header the caller has already read. The
            // ten-byte sequence of nine 0xFF bytes and 0x01 written for tmt_none comes back here
            // as -1.
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                // Maps -1 back to tmt_none, while 0 on the next case maps to tmflow_none. A sender
                // that writes the enum's default with some other numbering would land on whichever
                // member owns that number in this table.
                case (int)-1: result = global::SolnoVia.TMoneyFlow.tmt_none; break;
                case (int)0: result = global::SolnoVia.TMoneyFlow.tmflow_none; break;
                case (int)1: result = global::SolnoVia.TMoneyFlow.tmflow_ready_gain; break;
                case (int)2: result = global::SolnoVia.TMoneyFlow.tmflow_ready_cast; break;
                case (int)3: result = global::SolnoVia.TMoneyFlow.tmflow_start; break;
                case (int)4: result = global::SolnoVia.TMoneyFlow.tmflow_end; break;
                case (int)5: result = global::SolnoVia.TMoneyFlow.tmflow_user_freezed; break;
                case (int)6: result = global::SolnoVia.TMoneyFlow.tmflow_user_award; break;
                case (int)7: result = global::SolnoVia.TMoneyFlow.tmflow_user_fee; break;
                case (int)8: result = global::SolnoVia.TMoneyFlow.tmflow_user_refund; break;
                case (int)9: result = global::SolnoVia.TMoneyFlow.tmflow_admin_transfer; break;
                case (int)10: result = global::SolnoVia.TMoneyFlow.tmflow_admin_branch; break;
                case (int)11: result = global::SolnoVia.TMoneyFlow.tmflow_admin_itemdesc; break;
                case (int)12: result = global::SolnoVia.TMoneyFlow.tmflow_admin_gain; break;
                case (int)13: result = global::SolnoVia.TMoneyFlow.tmflow_active_timing; break;
                case (int)14: result = global::SolnoVia.TMoneyFlow.tmflow_active_register; break;
                case (int)15: result = global::SolnoVia.TMoneyFlow.tmflow_active_winning; break;
                case (int)16: result = global::SolnoVia.TMoneyFlow.tmflow_active_gift; break;
                case (int)17: result = global::SolnoVia.TMoneyFlow.tmflow_active_invite; break;
                case (int)18: result = global::SolnoVia.TMoneyFlow.tmflow_active_comeback; break;
                case (int)19: result = global::SolnoVia.TMoneyFlow.tmflow_active_attmentsina; break;
                case (int)20: result = global::SolnoVia.TMoneyFlow.tmflow_active_bindsmsgift; break;
                case (int)21: result = global::SolnoVia.TMoneyFlow.tmflow_active_levelss; break;
                case (int)22: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_gain; break;
                case (int)23: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_fee; break;
                case (int)24: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_sys; break;
                case (int)25: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_bet; break;
                case (int)26: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_win; break;
                case (int)27: result = global::SolnoVia.TMoneyFlow.tmflow_niuniu_winback; break;
                case (int)28: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_gain; break;
                case (int)29: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_fee; break;
                case (int)30: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_sys; break;
                case (int)31: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_bet; break;
                case (int)32: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_win; break;
                case (int)33: result = global::SolnoVia.TMoneyFlow.tmflow_zhajinhua_winback; break;
                case (int)34: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_gain; break;
                case (int)35: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_fee; break;
                case (int)36: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_sys; break;
                case (int)37: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_bet; break;
                case (int)38: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_win; break;
                case (int)39: result = global::SolnoVia.TMoneyFlow.tmflow_bairenniuniu_winback; break;
                case (int)40: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_gain; break;
                case (int)41: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_fee; break;
                case (int)42: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_sys; break;
                case (int)43: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_bet; break;
                case (int)44: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_win; break;
                case (int)45: result = global::SolnoVia.TMoneyFlow.tmflow_hundredredwar_winback; break;
                // Numbers 46 to 255 have no case between the previous line and this one, so they
                // fall to the default branch and throw rather than mapping to a member.
                case (int)256: result = global::SolnoVia.TMoneyFlow.tmflow_goldenflower_gain; break;
                case (int)257: result = global::SolnoVia.TMoneyFlow.tmflow_goldenflower_fee; break;
                case (int)258: result = global::SolnoVia.TMoneyFlow.tmflow_goldenflower_sys; break;
                case (int)259: result = global::SolnoVia.TMoneyFlow.tmflow_goldenflower_SubChipRetGold; break;
                case (int)260: result = global::SolnoVia.TMoneyFlow.tmflow_goldenflower_SubChipLostGold; break;
                case (int)261: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_gain; break;
                case (int)262: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_fee; break;
                case (int)263: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_sys; break;
                case (int)264: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet; break;
                case (int)265: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_off; break;
                case (int)266: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_bet; break;
                case (int)267: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_up; break;
                case (int)268: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_pass_xg; break;
                case (int)269: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet_off; break;
                case (int)270: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_bet_bet; break;
                case (int)271: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_sys_sled; break;
                case (int)272: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_win; break;
                case (int)273: result = global::SolnoVia.TMoneyFlow.tmflow_saoleiparty_winback; break;
                case (int)274: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_gain; break;
                case (int)275: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_fee; break;
                case (int)276: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_sys; break;
                case (int)277: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_bet; break;
                case (int)278: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_win; break;
                case (int)279: result = global::SolnoVia.TMoneyFlow.tmflow_threecardpoker_winback; break;
                case (int)280: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_gain; break;
                case (int)281: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_fee; break;
                case (int)282: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_sys; break;
                case (int)283: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_bet; break;
                case (int)284: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_win; break;
                case (int)285: result = global::SolnoVia.TMoneyFlow.tmflow_Tigerbao_winback; break;
                case (int)286: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_gain; break;
                case (int)287: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_fee; break;
                case (int)288: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_sys; break;
                case (int)289: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_bet; break;
                case (int)290: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_win; break;
                case (int)291: result = global::SolnoVia.TMoneyFlow.tmflow_redballshake_winback; break;
                // Covers every integer not listed, such as 46, 255, 292 or any negative other than
                // -1. The enum type and the raw number are passed together so the exception can
                // name both.
                default: source.ThrowEnumException(typeof(global::SolnoVia.TMoneyFlow), wireValue); break;
            }
            return result;
        }

        /// <summary>
        /// Channel numbers skip 2: tmc_online writes 1 and tmc_offline writes 3. All five values
        /// fit in one varint byte, so each field is two bytes, for example 08 05 for tmc_push.
        /// </summary>
        private static void Write(global::SolnoVia.TMsgChannel value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::SolnoVia.TMsgChannel.tmc_none: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case global::SolnoVia.TMsgChannel.tmc_online: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                // tmc_offline is written as 3, not 2, so any change to this number must also be
                // made in the matching case of the Read below.
                case global::SolnoVia.TMsgChannel.tmc_offline: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case global::SolnoVia.TMsgChannel.tmc_products: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case global::SolnoVia.TMsgChannel.tmc_push: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                // Any channel value outside the five listed members ends here and throws after the
                // field header has been written.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// Accepts only 0, 1, 3, 4 and 5. A wire value of 2, any negative and anything above 5 fall
        /// to the default branch and throw.
        /// </summary>
        private static TMsgChannel Read(TMsgChannel value, ProtoBuf.ProtoReader source)
        {
            // Only satisfies definite assignment; each accepted number overwrites it and the
            // default branch throws.
            TMsgChannel result = default(TMsgChannel);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case (int)0: result = global::SolnoVia.TMsgChannel.tmc_none; break;
                case (int)1: result = global::SolnoVia.TMsgChannel.tmc_online; break;
                // 3 maps to tmc_offline, matching the gap left by Write, so the round trip keeps
                // the skip at 2.
                case (int)3: result = global::SolnoVia.TMsgChannel.tmc_offline; break;
                case (int)4: result = global::SolnoVia.TMsgChannel.tmc_products; break;
                case (int)5: result = global::SolnoVia.TMsgChannel.tmc_push; break;
                default: source.ThrowEnumException(typeof(global::SolnoVia.TMsgChannel), wireValue); break;
            }
            return result;
        }

        /// <summary>
        /// Numbers start at 1, so tnn_A through tnn_D write 1 through 4 and no member is written as
        /// 0.
        /// </summary>
        private static void Write(global::SolnoVia.TNiuNiuPlayer value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::SolnoVia.TNiuNiuPlayer.tnn_A: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case global::SolnoVia.TNiuNiuPlayer.tnn_B: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case global::SolnoVia.TNiuNiuPlayer.tnn_C: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case global::SolnoVia.TNiuNiuPlayer.tnn_D: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// A wire value of 0 has no case and throws, so a zero in the stream is rejected rather
        /// than read as a player. The same holds for any value above 4 or below 1.
        /// </summary>
        private static TNiuNiuPlayer Read(TNiuNiuPlayer value, ProtoBuf.ProtoReader source)
        {
            // Starts as default(TNiuNiuPlayer), but that value is not what a zero on the wire
            // yields, because 0 reaches the default branch and throws before the return.
            TNiuNiuPlayer result = default(TNiuNiuPlayer);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case (int)1: result = global::SolnoVia.TNiuNiuPlayer.tnn_A; break;
                case (int)2: result = global::SolnoVia.TNiuNiuPlayer.tnn_B; break;
                case (int)3: result = global::SolnoVia.TNiuNiuPlayer.tnn_C; break;
                case (int)4: result = global::SolnoVia.TNiuNiuPlayer.tnn_D; break;
                default: source.ThrowEnumException(typeof(global::SolnoVia.TNiuNiuPlayer), wireValue); break;
            }
            return result;
        }

        /// <summary>
        /// Two members only: PT_Normal writes 1 and PT_Shadow writes 2, each as one varint byte
        /// after the 0x08 tag.
        /// </summary>
        private static void Write(global::SolnoVia.TNiuNiuPlayerType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::SolnoVia.TNiuNiuPlayerType.PT_Normal: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case global::SolnoVia.TNiuNiuPlayerType.PT_Shadow: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// Accepts only 1 and 2. A zero or any other number throws, so the enum's default value has
        /// no wire form in this pair.
        /// </summary>
        private static TNiuNiuPlayerType Read(TNiuNiuPlayerType value, ProtoBuf.ProtoReader source)
        {
            // Overwritten by either accepted case; the default branch throws before this can be
            // returned.
            TNiuNiuPlayerType result = default(TNiuNiuPlayerType);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case (int)1: result = global::SolnoVia.TNiuNiuPlayerType.PT_Normal; break;
                case (int)2: result = global::SolnoVia.TNiuNiuPlayerType.PT_Shadow; break;
                default: source.ThrowEnumException(typeof(global::SolnoVia.TNiuNiuPlayerType), wireValue); break;
            }
            return result;
        }

        /// <summary>
        /// States 0 through 7 are contiguous in the order the cases list them, so each state and
        /// its field header fit in two bytes, for example 08 04 for tnns_Calc.
        /// </summary>
        private static void Write(global::SolnoVia.TNiuNiuState value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::SolnoVia.TNiuNiuState.tnns_None: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_Ready: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_Play: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_HandOff: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_Calc: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                // tnns_EndRaceResoult takes 5, between tnns_Calc at 4 and tnns_End at 6.
                // Reordering these numbers would change what older streams decode to, because Read
                // maps by number alone.
                case global::SolnoVia.TNiuNiuState.tnns_EndRaceResoult: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_End: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer); break;
                case global::SolnoVia.TNiuNiuState.tnns_fnish: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer); break;
                // A state outside the eight listed members throws here after the header has been
                // written.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
        /// <summary>
        /// Accepts 0 through 7 and maps each back to the state Write gave that number; 8 or any
        /// negative reaches the default branch.
        /// </summary>
        private static TNiuNiuState Read(TNiuNiuState value, ProtoBuf.ProtoReader source)
        {
            // Only needed for definite assignment; each case from 0 to 7 replaces it.
            TNiuNiuState result = default(TNiuNiuState);
            int wireValue = source.ReadInt32();
            switch (wireValue)
            {
                case (int)0: result = global::SolnoVia.TNiuNiuState.tnns_None; break;
                case (int)1: result = global::SolnoVia.TNiuNiuState.tnns_Ready; break;
                case (int)2: result = global::SolnoVia.TNiuNiuState.tnns_Play; break;
                case (int)3: result = global::SolnoVia.TNiuNiuState.tnns_HandOff; break;
                case (int)4: result = global::SolnoVia.TNiuNiuState.tnns_Calc; break;
                case (int)5: result = global::SolnoVia.TNiuNiuState.tnns_EndRaceResoult; break;
                case (int)6: result = global::SolnoVia.TNiuNiuState.tnns_End; break;
                case (int)7: result = global::SolnoVia.TNiuNiuState.tnns_fnish; break;
                default: source.ThrowEnumException(typeof(global::SolnoVia.TNiuNiuState), wireValue); break;
            }
            return result;
        }

        /// <summary>
        /// Each member writes a distinct power of two from 1 to 32768, with 2 unused. The switch
        /// compares the whole value against single members only, so a value that equals none of
        /// them, such as a combination of members that matches no single member, goes to the
        /// default branch instead of being written bit by bit.
        /// </summary>
        private static void Write(global::SolnoVia.TNNRCPlayerState value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // PS_Inited writes 1 and PS_Playing writes 4, so no member is written as 2. Each
                // later member doubles the number before it.
                case global::SolnoVia.TNNRCPlayerState.PS_Inited: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_Playing: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_Comparing: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_HandingOff: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer); break;
                // Values 1 through 64 fit in one varint byte; the next case, at 128, is the first
                // that needs a continuation byte.
                case global::SolnoVia.TNNRCPlayerState.PS_HandOff: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_END: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, writer); break;
                // 128 encodes as 0x80 0x01: the low seven bits are 0 with the continuation bit
                // set, then 128 >> 7 = 1.
                case global::SolnoVia.TNNRCPlayerState.PS_Wait: global::ProtoBuf.ProtoWriter.WriteInt32((int)128, writer); break;
                // 256 through 8192 each take two varint bytes. 16384 is the first value in this
                // table to need three, because two varint bytes hold at most 16383.
                case global::SolnoVia.TNNRCPlayerState.PS_Ready: global::ProtoBuf.ProtoWriter.WriteInt32((int)256, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_Paying: global::ProtoBuf.ProtoWriter.WriteInt32((int)512, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_Payed: global::ProtoBuf.ProtoWriter.WriteInt32((int)1024, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_Gaining: global::ProtoBuf.ProtoWriter.WriteInt32((int)2048, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_HandOffCuo: global::ProtoBuf.ProtoWriter.WriteInt32((int)4096, writer); break;
                case global::SolnoVia.TNNRCPlayerState.PS_CollectChips: global::ProtoBuf.ProtoWriter.WriteInt32((int)8192, writer); break;
                // 16384 encodes as 80 80 01: two bytes with zero low bits and continuation set,
                // then 16384 >> 14 = 1.
                case global::SolnoVia.TNNRCPlayerState.PS_PlayLeaved: global::ProtoBuf.ProtoWriter.WriteInt32((int)16384, writer); break;
                // PS_PlayInited, the largest at 32768, encodes as 80 80 02, so its whole field is
                // 08 80 80 02, four bytes.
                case global::SolnoVia.TNNRCPlayerState.PS_PlayInited: global::ProtoBuf.ProtoWriter.WriteInt32((int)32768, writer); break;
                // Reached by any value that is not exactly one of the fifteen members listed
                // above; it throws after the 0x08 header has already gone to the writer.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }
    }
}
