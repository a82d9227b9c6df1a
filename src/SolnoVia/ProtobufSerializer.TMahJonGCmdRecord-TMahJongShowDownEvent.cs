/*
 * Encodes three game enums, TMahJonGCmdRecord, TMahJongRoleState and TMahJongShowDownEvent, with
 * protobuf-net by mapping each member to a fixed integer, and decodes the first two back. Each
 * Write overload emits field 1 as a varint that holds the member's number. Each Read overload
 * decodes a varint and picks the member whose number matches. Both directions walk linear if/else
 * chains, so a member or an integer with no branch ends in ThrowEnumException rather than a silent
 * cast. The number a Read branch tests must equal the number Write emits for the same member, or a
 * value changes identity on a round trip.
 */
using ProtoBuf;

namespace SolnoVia
{
    public sealed partial class ProtobufSerializer
    {
        /// <summary>
        /// Writes a TMahJonGCmdRecord as field 1 of the current message: the header first, then a
        /// number from 0 to 17. Each branch compares the value for equality against one named
        /// member in turn, so eMahJongGameCmdReshuffle is matched only after seventeen failed
        /// tests.
        /// </summary>
        private static void Write(TMahJonGCmdRecord a, ProtoBuf.ProtoWriter b) {
            // Field 1 with wire type Variant gives the tag byte (1 << 3) | 0 = 8. The header must
            // precede the value, because WriteInt32 encodes according to the wire type declared
            // here, which is a varint in this case.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Numbers run from 0 to 17 in branch order. For example, eMahJongGameCmdGang writes 4
			// and eMahJongGameCmdReshuffle writes 17. Each number is below 128, so each fits in
			// one varint byte. eMahJonGameCmdInit is the only member written as 0, and it still
			// produces an explicit field of tag 8 followed by value byte 0.
			if (a == TMahJonGCmdRecord.eMahJonGameCmdInit) ProtoBuf.ProtoWriter.WriteInt32((int)0, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdOption) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdBugangIndex) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdShowDiCard) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdGang) ProtoBuf.ProtoWriter.WriteInt32((int)4, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdMoCard) ProtoBuf.ProtoWriter.WriteInt32((int)5, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdMoSpecialCard) ProtoBuf.ProtoWriter.WriteInt32((int)6, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdChupai) ProtoBuf.ProtoWriter.WriteInt32((int)7, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdGuoHu) ProtoBuf.ProtoWriter.WriteInt32((int)8, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdJiaBei) ProtoBuf.ProtoWriter.WriteInt32((int)9, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdAddGang) ProtoBuf.ProtoWriter.WriteInt32((int)10, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdHu) ProtoBuf.ProtoWriter.WriteInt32((int)11, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdGang2) ProtoBuf.ProtoWriter.WriteInt32((int)12, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdMopai) ProtoBuf.ProtoWriter.WriteInt32((int)13, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdChupai2) ProtoBuf.ProtoWriter.WriteInt32((int)14, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdMostartcard) ProtoBuf.ProtoWriter.WriteInt32((int)15, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdDoubleBanker) ProtoBuf.ProtoWriter.WriteInt32((int)16, b);
			else if (a == TMahJonGCmdRecord.eMahJongGameCmdReshuffle) ProtoBuf.ProtoWriter.WriteInt32((int)17, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        }

        /// <summary>
        /// Turns the number that the matching Write produced back into a TMahJonGCmdRecord member.
        /// ReadInt32 reads only the value, using the wire type from the last field header the
        /// reader consumed. The caller must therefore already have read the field 1 header before
        /// calling this.
        /// </summary>
        private static TMahJonGCmdRecord Read(TMahJonGCmdRecord a, ProtoBuf.ProtoReader b) {
            // Starts from the enum's default so r is definitely assigned on the throwing branch.
            // The C# compiler requires this because it cannot see that ThrowEnumException does not
            // return normally.
            TMahJonGCmdRecord r = default(TMahJonGCmdRecord);
			// A decoded integer outside 0..17, such as 18 or -1, matches no branch below. It goes
			// to ThrowEnumException together with the enum type, so the error names both the type
			// and the raw number.
			int i = b.ReadInt32();
			// Branch order mirrors Write, so a round trip holds for each member: Write of
			// eMahJongGameCmdHu emits 11, and 11 here yields eMahJongGameCmdHu again. A new member
			// needs a branch in both methods with the same number, one not already used in either
			// chain.
			if (i == (int)0) r = TMahJonGCmdRecord.eMahJonGameCmdInit;
			else if (i == (int)1) r = TMahJonGCmdRecord.eMahJongGameCmdOption;
			else if (i == (int)2) r = TMahJonGCmdRecord.eMahJongGameCmdBugangIndex;
			else if (i == (int)3) r = TMahJonGCmdRecord.eMahJongGameCmdShowDiCard;
			else if (i == (int)4) r = TMahJonGCmdRecord.eMahJongGameCmdGang;
			else if (i == (int)5) r = TMahJonGCmdRecord.eMahJongGameCmdMoCard;
			else if (i == (int)6) r = TMahJonGCmdRecord.eMahJongGameCmdMoSpecialCard;
			else if (i == (int)7) r = TMahJonGCmdRecord.eMahJongGameCmdChupai;
			else if (i == (int)8) r = TMahJonGCmdRecord.eMahJongGameCmdGuoHu;
			else if (i == (int)9) r = TMahJonGCmdRecord.eMahJongGameCmdJiaBei;
			else if (i == (int)10) r = TMahJonGCmdRecord.eMahJongGameCmdAddGang;
			else if (i == (int)11) r = TMahJonGCmdRecord.eMahJongGameCmdHu;
			else if (i == (int)12) r = TMahJonGCmdRecord.eMahJongGameCmdGang2;
			else if (i == (int)13) r = TMahJonGCmdRecord.eMahJongGameCmdMopai;
			else if (i == (int)14) r = TMahJonGCmdRecord.eMahJongGameCmdChupai2;
			else if (i == (int)15) r = TMahJonGCmdRecord.eMahJongGameCmdMostartcard;
			else if (i == (int)16) r = TMahJonGCmdRecord.eMahJongGameCmdDoubleBanker;
			else if (i == (int)17) r = TMahJonGCmdRecord.eMahJongGameCmdReshuffle;
			else b.ThrowEnumException(typeof(TMahJonGCmdRecord), i);
            // Every accepted integer has assigned r by this point. For an unmatched integer,
            // protobuf-net's ThrowEnumException raises an exception, so the default set above is
            // not returned.
            return r;
        }

        /// <summary>
        /// Writes TMahJongRoleState in the same layout, but each member maps to a single bit, from
        /// 1 &lt;&lt; 0 up to 1 &lt;&lt; 23, in branch order.
        /// </summary>
        private static void Write(TMahJongRoleState a, ProtoBuf.ProtoWriter b) {
            // Uses the same field 1 varint header as the other overloads, tag byte 8, so the field
            // layout is identical for all three enums and only the value range differs.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Each member maps to exactly one power of two. For example, GAME_USER_STATE_CHUPAI is
			// 128 = 1 << 7 and GAME_USER_STATE_SELFGANGQINGYISE is 8388608 = 1 << 23. Matching is
			// by equality, so a value that combines bits, such as 3 (READY with OPTION), matches
			// no branch and reaches ThrowEnumException; so does 0. Varint size grows with the bit:
			// up to 64 takes one byte, 128 to 8192 two, 16384 to 1048576 three, and 2097152 and
			// above four.
			if (a == TMahJongRoleState.GAME_USER_STATE_READY) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_OPTION) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_BUGANG) ProtoBuf.ProtoWriter.WriteInt32((int)4, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_SHOWDI) ProtoBuf.ProtoWriter.WriteInt32((int)8, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_GANG) ProtoBuf.ProtoWriter.WriteInt32((int)16, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_MO) ProtoBuf.ProtoWriter.WriteInt32((int)32, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_MOSPECIAL) ProtoBuf.ProtoWriter.WriteInt32((int)64, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_CHUPAI) ProtoBuf.ProtoWriter.WriteInt32((int)128, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_GUOHU) ProtoBuf.ProtoWriter.WriteInt32((int)256, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_JIABEI) ProtoBuf.ProtoWriter.WriteInt32((int)512, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_ADDGANG) ProtoBuf.ProtoWriter.WriteInt32((int)1024, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_HU) ProtoBuf.ProtoWriter.WriteInt32((int)2048, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_GANG2) ProtoBuf.ProtoWriter.WriteInt32((int)4096, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_MOPAI) ProtoBuf.ProtoWriter.WriteInt32((int)8192, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_CHUPAI2) ProtoBuf.ProtoWriter.WriteInt32((int)16384, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_MOSTARTCARD) ProtoBuf.ProtoWriter.WriteInt32((int)32768, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_FIRSTLISTENCED) ProtoBuf.ProtoWriter.WriteInt32((int)65536, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_SECONDLISTENCED) ProtoBuf.ProtoWriter.WriteInt32((int)131072, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_SMALLHUOHU) ProtoBuf.ProtoWriter.WriteInt32((int)262144, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_BIGHUOHU) ProtoBuf.ProtoWriter.WriteInt32((int)524288, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_SELFGANGBIGHUOHU) ProtoBuf.ProtoWriter.WriteInt32((int)1048576, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_201HUNYISE) ProtoBuf.ProtoWriter.WriteInt32((int)2097152, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_201QINGYISE) ProtoBuf.ProtoWriter.WriteInt32((int)4194304, b);
			else if (a == TMahJongRoleState.GAME_USER_STATE_SELFGANGQINGYISE) ProtoBuf.ProtoWriter.WriteInt32((int)8388608, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        }

        /// <summary>
        /// Maps a decoded power of two back to its TMahJongRoleState member. The caller must
        /// already have read the field header, as with the TMahJonGCmdRecord reader.
        /// </summary>
        private static TMahJongRoleState Read(TMahJongRoleState a, ProtoBuf.ProtoReader b) {
            // The default keeps r definitely assigned for the throwing branch. Its underlying
            // value is 0, and the integer 0 has no branch below, so this value is never returned
            // as a result.
            TMahJongRoleState r = default(TMahJongRoleState);
			// Only exact single-bit integers are accepted. 4 gives GAME_USER_STATE_BUGANG, while 6
			// (4 | 2) or 3 falls through to ThrowEnumException, so neither this reader nor its
			// Write accepts a combined value.
			int i = b.ReadInt32();
			// Branches test powers of two in ascending order and must match Write's table exactly.
			// If one side were shifted by a bit, for instance 256 in place of 512, then JIABEI
			// written by Write would read back here as GAME_USER_STATE_GUOHU.
			if (i == (int)1) r = TMahJongRoleState.GAME_USER_STATE_READY;
			else if (i == (int)2) r = TMahJongRoleState.GAME_USER_STATE_OPTION;
			else if (i == (int)4) r = TMahJongRoleState.GAME_USER_STATE_BUGANG;
			else if (i == (int)8) r = TMahJongRoleState.GAME_USER_STATE_SHOWDI;
			else if (i == (int)16) r = TMahJongRoleState.GAME_USER_STATE_GANG;
			else if (i == (int)32) r = TMahJongRoleState.GAME_USER_STATE_MO;
			else if (i == (int)64) r = TMahJongRoleState.GAME_USER_STATE_MOSPECIAL;
			else if (i == (int)128) r = TMahJongRoleState.GAME_USER_STATE_CHUPAI;
			else if (i == (int)256) r = TMahJongRoleState.GAME_USER_STATE_GUOHU;
			else if (i == (int)512) r = TMahJongRoleState.GAME_USER_STATE_JIABEI;
			else if (i == (int)1024) r = TMahJongRoleState.GAME_USER_STATE_ADDGANG;
			else if (i == (int)2048) r = TMahJongRoleState.GAME_USER_STATE_HU;
			else if (i == (int)4096) r = TMahJongRoleState.GAME_USER_STATE_GANG2;
			else if (i == (int)8192) r = TMahJongRoleState.GAME_USER_STATE_MOPAI;
			else if (i == (int)16384) r = TMahJongRoleState.GAME_USER_STATE_CHUPAI2;
			else if (i == (int)32768) r = TMahJongRoleState.GAME_USER_STATE_MOSTARTCARD;
			else if (i == (int)65536) r = TMahJongRoleState.GAME_USER_STATE_FIRSTLISTENCED;
			else if (i == (int)131072) r = TMahJongRoleState.GAME_USER_STATE_SECONDLISTENCED;
			else if (i == (int)262144) r = TMahJongRoleState.GAME_USER_STATE_SMALLHUOHU;
			else if (i == (int)524288) r = TMahJongRoleState.GAME_USER_STATE_BIGHUOHU;
			else if (i == (int)1048576) r = TMahJongRoleState.GAME_USER_STATE_SELFGANGBIGHUOHU;
			else if (i == (int)2097152) r = TMahJongRoleState.GAME_USER_STATE_201HUNYISE;
			else if (i == (int)4194304) r = TMahJongRoleState.GAME_USER_STATE_201QINGYISE;
			else if (i == (int)8388608) r = TMahJongRoleState.GAME_USER_STATE_SELFGANGQINGYISE;
			else b.ThrowEnumException(typeof(TMahJongRoleState), i);
            // For each of the twenty-four accepted integers, the single power of two 1 << k with k
            // from 0 to 23, the matching branch above has set r.
            return r;
        }

        /// <summary>
        /// Writes TMahJongShowDownEvent members as 1 through 120, in branch order, under the same
        /// field 1 varint header. Matching compares equality one member at a time, so the last
        /// member needs up to 120 comparisons.
        /// </summary>
        private static void Write(TMahJongShowDownEvent a, ProtoBuf.ProtoWriter b) {
            // The tag byte is 8 again. Every value is below 128, so each encoded event takes
            // exactly two bytes: the tag and a single value byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			// Numbering starts at 1, not 0, and rises by one per branch with no gaps. For example,
			// GAME_SHOWDOWN_HU_EVENT writes 1, GAME_SHOWDOWN_LIUJU_EVENT writes 12 and
			// GAME_SHOWDOWN_GA112X7U_EVENT writes 120. A value that is none of these 120 named
			// members, such as an arbitrary integer cast to the enum, matches no branch and ends
			// in ThrowEnumException. In that case the header has already been written, but no
			// value follows it.
			if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_HU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)1, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ANGANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)2, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GUOHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)3, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_MINGGANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)4, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BAOZHONGBAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)5, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_QIANGGANGHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)6, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ANGANGOTHERHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)7, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ANGANGLET_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)8, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CALLYELL_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)9, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GANGYELL_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)10, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)11, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_LIUJU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)12, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CHUPAI_SAME_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)13, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_QIANGGANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)14, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GUOHU_PSYCHIC_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)15, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SIGUIYI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)16, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BAOTING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)17, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_WUZI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)18, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_WUQUEYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)19, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CHUPAI_BAOTING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)20, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_WULIAN6_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)21, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TING2_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)22, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TING3_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)23, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TING4_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)24, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GA112ZN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)25, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GXD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)26, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SMALLHUOHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)27, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BIGHUOHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)28, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SELFGANGBIGHUOHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)29, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_201HUNYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)30, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_201QINGYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)31, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SELFGANGQINGYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)32, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_HU2_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)33, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ROLLDICEHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)34, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ROLLDICEGANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)35, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ROLLDICEMOPAI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)36, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ERQUEYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)37, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SANQUEYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)38, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SIQUEYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)39, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_WUQUEYISE2_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)40, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_JIUQUEYISE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)41, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SHISANYAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)42, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_LIAN6_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)43, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SELFHUAGANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)44, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_PINGHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)45, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YIZHUA2_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)46, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YIZHUA3_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)47, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YIZHUA4_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)48, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YIZHUA5_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)49, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ANGANGSCORE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)50, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_MINGGANGSCORE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)51, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YAOJIU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)52, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GUOHUCHUPAI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)53, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_JIANGJIANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)54, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YELL_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)55, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CHAIJIANG_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)56, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_HUBYSELFTING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)57, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_HUBYSELFMING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)58, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GANGSHANGHUA_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)59, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_USEGANGCARD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)60, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GETBIRD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)61, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GETREPEATBIRD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)62, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SETMASHIN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)63, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SETBIRD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)64, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GETBIRDDIAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)65, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ABSMASTER_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)66, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_MASTER_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)67, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ADDGENGBIRD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)68, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ADDMASHBIRD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)69, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_QWOWANGZHA_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)70, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CHANGTIAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)71, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BUQIUREN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)72, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SELFDRAW_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)73, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_FIRSTLISTENCED_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)74, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SECONDLISTENCED_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)75, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ROBOTHU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)76, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BUSH_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)77, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_EXCHANGE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)78, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_URSELF_TO_DRAW_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)79, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_PING_HU_13_DA8_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)80, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_PING_HU_7_DUI_8_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)81, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_PA_DA_8_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)82, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_YA_DA_8_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)83, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_GUO_HU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)84, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_FENG_DING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)85, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_GUI_BAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)86, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_YI_BAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)87, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_ER_BAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)88, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_AN_AN_GANG_DING_DAI_KAI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)89, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_BA_QIAN_ZHUAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)90, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_MEN_QIAN_QING_SHUANG_SHI_YAO_JI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)91, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_BIAN_SHI_YAO_JI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)92, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_BAO_TING_BAO_JIU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)93, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_SHI_BA_LUO_HAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)94, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ZI_MO_QI_XING_BU_KAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)95, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_PING_HU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)96, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_WENG_HU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)97, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BA_DUI_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)98, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_BAO_TING_YING_1_FEN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)99, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_QING_YI_SE_4_FAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)100, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_HUN_YI_SE_2_FAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)101, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_ZI_MO_1_FAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)102, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_QUAN_QIU_REN_2_FAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)103, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_BAO_ZHONG_BAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)104, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_TYPE_GANG_SHANG_PAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)105, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ERGODIC_INSERT_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)106, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_FENG_YI_SE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)107, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_FENG_DING_8_FAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)108, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_CHAO_SHI_18_LUOHAN_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)109, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_OPEN_CARD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)110, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_HUN_QING_YI_SE_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)111, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_FAN_GANG_SHANG_PAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)112, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SEND13_DA_8_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)113, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_MEN_QIAN_QING_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)114, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SMP_SEND_CAR_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)115, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BAO_JIAO_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)116, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_ROLLCARD_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)117, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_SIXAFTER4BU_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)118, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_BIGX7B_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)119, b);
			else if (a == TMahJongShowDownEvent.GAME_SHOWDOWN_GA112X7U_EVENT) ProtoBuf.ProtoWriter.WriteInt32((int)120, b);
			else ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        }
    }
}
