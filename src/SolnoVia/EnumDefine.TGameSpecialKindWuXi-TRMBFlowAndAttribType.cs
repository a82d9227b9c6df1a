/*
 * Declares the integer codes that protobuf-net reads and writes for game, mail, mission,
 * money-flow and item-attribute fields. On each member, ProtoEnum Value is the number on the wire
 * and Name is the label used in the schema; ProtoContract Name does the same for the type. Many
 * enums give one value several names, so members from different naming sets compare equal and
 * convert without mapping. Others use single powers of two, so members can be OR-ed into one
 * integer. Apart from ATTRIB_TYPE's extension hook, nothing here holds state or depends on call
 * order.
 */
namespace SolnoVia
{
	/// <summary>
	/// Three members numbered 0 to 2 with no gaps. A variable of this type left at its C# default
	/// holds 0, which is TGameSpecialKindWuXiHuOrXiJi, so that member cannot be told apart from a
	/// value never assigned.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindWuXi")]
	public enum TGameSpecialKindWuXi
	{
		/// <summary>
		/// Name and the C# identifier are separate. Name only labels the member in the schema
		/// protobuf-net describes, while binary data carries Value alone. Renaming the identifier
		/// therefore leaves the wire format as it is, but editing Value changes what is sent and
		/// read.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindWuXiHuOrXiJi", Value=0)]
		TGameSpecialKindWuXiHuOrXiJi = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindWuXiShenChong", Value=1)]
		TGameSpecialKindWuXiShenChong = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindWuXiZhiChi", Value=2)]
		TGameSpecialKindWuXiZhiChi = 2,
	}

	/// <summary>
	/// Five members, 0 to 4. A number outside that range, such as (TGameSpecialKindYanTai)5, is
	/// still a legal C# value, but Enum.IsDefined returns false for it and ToString prints the
	/// digit.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindYanTai")]
	public enum TGameSpecialKindYanTai
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTaiBaoZhong", Value=0)]
		TGameSpecialKindYanTaiBaoZhong = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTaiTeSe", Value=1)]
		TGameSpecialKindYanTaiTeSe = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTaiPuZhi", Value=2)]
		TGameSpecialKindYanTaiPuZhi = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTaiZaoShuangDao", Value=3)]
		TGameSpecialKindYanTaiZaoShuangDao = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTaiZhengChi", Value=4)]
		TGameSpecialKindYanTaiZhengChi = 4,
	}

	/// <summary>
	/// Only 0 and 1 are named here. Every member of the WuXi, YanTai and YunCheng enums is below
	/// 128, so each is written as one varint byte.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindYunCheng")]
	public enum TGameSpecialKindYunCheng
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYunChengDongShong", Value=0)]
		TGameSpecialKindYunChengDongShong = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYunChengXiApPaiMeng", Value=1)]
		TGameSpecialKindYunChengXiApPaiMeng = 1,
	}

	/// <summary>
	/// Thirty-four members on seventeen values, 0 to 16. Each value has a _POKER_CT_n name, with n
	/// equal to the value plus one, and a CT_ name; for example, 3 is both _POKER_CT_4 and CT_BOMB.
	/// Enum.GetName or ToString on 3 yields one of the pair with no guaranteed choice, so the
	/// integer, not the name, is what identifies a kind.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGDYPoskerCT")]
	public enum TGDYPoskerCT
	{
		/// <summary>
		/// CT_SINGLE and _POKER_CT_1 are the same constant, so a switch cannot give them separate
		/// case labels; the compiler rejects the second as a duplicate.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_1", Value=0)]
		_POKER_CT_1 = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_SINGLE", Value=0)]
		CT_SINGLE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_2", Value=1)]
		_POKER_CT_2 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_DOUBLE", Value=1)]
		CT_DOUBLE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_3", Value=2)]
		_POKER_CT_3 = 2,
		/// <summary>
		/// Enum.Parse accepts either spelling of a pair, so both "CT_THREE" and "_POKER_CT_3" yield
		/// 2.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_THREE", Value=2)]
		CT_THREE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_4", Value=3)]
		_POKER_CT_4 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_BOMB", Value=3)]
		CT_BOMB = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_5", Value=4)]
		_POKER_CT_5 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_BOMB_TONGHUA", Value=4)]
		CT_BOMB_TONGHUA = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_6", Value=5)]
		_POKER_CT_6 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_BOMB_TONGHUASHUN", Value=5)]
		CT_BOMB_TONGHUASHUN = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_7", Value=6)]
		_POKER_CT_7 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_BOMB_FIVE", Value=6)]
		CT_BOMB_FIVE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_8", Value=7)]
		_POKER_CT_8 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_BOMB_BUST", Value=7)]
		CT_BOMB_BUST = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_9", Value=8)]
		_POKER_CT_9 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_DOUBLE_THREE", Value=8)]
		CT_DOUBLE_THREE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_10", Value=9)]
		_POKER_CT_10 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_THREE_LINE_TWO", Value=9)]
		CT_THREE_LINE_TWO = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_11", Value=10)]
		_POKER_CT_11 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_TRACTOR", Value=10)]
		CT_TRACTOR = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_12", Value=11)]
		_POKER_CT_12 = 11,
		/// <summary>
		/// CT_ERROR takes 11 in the middle of the range rather than at an end, so ordering tests
		/// treat it like any other kind. For example, CT_ERROR &gt; CT_TRACTOR holds because 11
		/// &gt; 10, and value &lt;= CT_FOUR_BRING_TWO includes it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_ERROR", Value=11)]
		CT_ERROR = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_13", Value=12)]
		_POKER_CT_13 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_ONE_LONG_THREE", Value=12)]
		CT_ONE_LONG_THREE = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_14", Value=13)]
		_POKER_CT_14 = 13,
		/// <summary>
		/// CT_EFFECTIVE_TRACTOR (13) and CT_TRACTOR (10) are distinct values, so a check for one
		/// never matches the other despite the shared word.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_EFFECTIVE_TRACTOR", Value=13)]
		CT_EFFECTIVE_TRACTOR = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_15", Value=14)]
		_POKER_CT_15 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_PLANE_TAKE_WING", Value=14)]
		CT_PLANE_TAKE_WING = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_16", Value=15)]
		_POKER_CT_16 = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"CT_THREE_BRING_ONE", Value=15)]
		CT_THREE_BRING_ONE = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_CT_17", Value=16)]
		_POKER_CT_17 = 16,
		/// <summary>
		/// The top value is 16, so 0 to 16 lines up with TGuanDanCT one for one by number. Casting
		/// CT_FOUR_BRING_TWO to TGuanDanCT gives _C_17.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_FOUR_BRING_TWO", Value=16)]
		CT_FOUR_BRING_TWO = 16,
	}

	/// <summary>
	/// Three members, 0 to 2. _POKER_NONELAIZI is 0, the value any unset variable of this type
	/// holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGDYPoskerLaiZiCT")]
	public enum TGDYPoskerLaiZiCT
	{
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_NONELAIZI", Value=0)]
		_POKER_NONELAIZI = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_SDLAIZI", Value=1)]
		_POKER_SDLAIZI = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_POKER_SLLAIZI", Value=2)]
		_POKER_SLLAIZI = 2,
	}

	/// <summary>
	/// Twelve members, each a single bit, from 1 (bit 0) up to 2048 (bit 11), so several fit in one
	/// integer. For example, _PS_PLAY | _PS_MYTURN is 8 | 2048 = 2056, and (state &amp; _PS_MYTURN)
	/// != 0 tests one of them. There is no [Flags] attribute, so ToString on 2056 prints "2056"
	/// rather than two names. No member is 0, so a cleared state has no name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGDYPoskerPlayerState")]
	public enum TGDYPoskerPlayerState
	{
		/// <summary>
		/// Any combination fits in bits 0 to 11, so it is at most 4095 and takes at most two varint
		/// bytes. For example, 2056 is written as 0x88 0x10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_AUTO", Value=1)]
		_PS_AUTO = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_WAITNEXTINNINGS", Value=2)]
		_PS_WAITNEXTINNINGS = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_FINISH", Value=4)]
		_PS_FINISH = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_PLAY", Value=8)]
		_PS_PLAY = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_PAPPASCARD", Value=16)]
		_PS_PAPPASCARD = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_MYNOPPASCARD", Value=32)]
		_PS_MYNOPPASCARD = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_CLOCKLEFT", Value=64)]
		_PS_CLOCKLEFT = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_PLAYNOTMYROUND", Value=128)]
		_PS_PLAYNOTMYROUND = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_PLAYERFINISH", Value=256)]
		_PS_PLAYERFINISH = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_OOHHAIFENXIANFA", Value=512)]
		_PS_OOHHAIFENXIANFA = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_WAITSHOWLAIZI", Value=1024)]
		_PS_WAITSHOWLAIZI = 1024,
		/// <summary>
		/// The values double with no gap or reuse up to 2048 here. A new state must take the next
		/// free power, 4096; a bit that is already taken would make two states indistinguishable
		/// inside a combined value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"_PS_MYTURN", Value=2048)]
		_PS_MYTURN = 2048,
	}

	/// <summary>
	/// Five single bits, 1 to 16. _PW_NONE is itself a bit (value 1), not zero, so a mask with
	/// nothing set has no name and (x &amp; _PW_NONE) != 0 tests a real bit. All five together make
	/// 31, which is one varint byte.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGDYPoskerPlayerWik")]
	public enum TGDYPoskerPlayerWik
	{
		[global::ProtoBuf.ProtoEnum(Name=@"_PW_NONE", Value=1)]
		_PW_NONE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_PW_WIN", Value=2)]
		_PW_WIN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"_PW_DOUBLETUOGUAN", Value=4)]
		_PW_DOUBLETUOGUAN = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_PW_SINGLETUOGUAN", Value=8)]
		_PW_SINGLETUOGUAN = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"_PW_KOU", Value=16)]
		_PW_KOU = 16,
	}

	/// <summary>
	/// Sixteen members on eight values, 0 to 7, each pairing a short name with a _PKS_ name; for
	/// example, 6 is both Outcard and _PKS_SENDCARD. Discard and _PKS_INDENTYY share 0, the C#
	/// default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGDYPoskerState")]
	public enum TGDYPoskerState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Discard", Value=0)]
		Discard = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_INDENTYY", Value=0)]
		_PKS_INDENTYY = 0,
		/// <summary>
		/// Ready is 1 here, whereas TPokerRoleState.Ready is 2. Identifiers repeated across enums
		/// are unrelated numbers, so a cast between the two types keeps the integer, not the name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Ready", Value=1)]
		Ready = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_INNING_STARTING", Value=1)]
		_PKS_INNING_STARTING = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=2)]
		Open = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_INNING_TOTALSCORE", Value=2)]
		_PKS_INNING_TOTALSCORE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"DealFinish", Value=3)]
		DealFinish = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_INNING_SCORE", Value=3)]
		_PKS_INNING_SCORE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Idle", Value=4)]
		Idle = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_INNING_NEXTONE", Value=4)]
		_PKS_INNING_NEXTONE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Banker", Value=5)]
		Banker = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_SHUFFLE", Value=5)]
		_PKS_SHUFFLE = 5,
		/// <summary>
		/// Outcard, with a lower-case c, is 6 in this enum, while OutCard is 8 in TNNRCPlayerState
		/// and TPokerRoleState. The identifiers differ only in case, and the values do not match.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Outcard", Value=6)]
		Outcard = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_SENDCARD", Value=6)]
		_PKS_SENDCARD = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"GameOver", Value=7)]
		GameOver = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"_PKS_PLAY", Value=7)]
		_PKS_PLAY = 7,
	}

	/// <summary>
	/// Seventeen members in which _C_n is n - 1, from _C_1 = 0 up to _C_17 = 16. A one-based number
	/// n therefore maps to (TGuanDanCT)(n - 1); for example, n = 5 gives _C_5, value 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGuanDanCT")]
	public enum TGuanDanCT
	{
		[global::ProtoBuf.ProtoEnum(Name=@"_C_1", Value=0)]
		_C_1 = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_2", Value=1)]
		_C_2 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_3", Value=2)]
		_C_3 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_4", Value=3)]
		_C_4 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_5", Value=4)]
		_C_5 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_6", Value=5)]
		_C_6 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_7", Value=6)]
		_C_7 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_8", Value=7)]
		_C_8 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_9", Value=8)]
		_C_9 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_10", Value=9)]
		_C_10 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_11", Value=10)]
		_C_11 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_12", Value=11)]
		_C_12 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_13", Value=12)]
		_C_13 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_14", Value=13)]
		_C_14 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_15", Value=14)]
		_C_15 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"_C_16", Value=15)]
		_C_16 = 15,
		/// <summary>
		/// _C_17, at 16, is the top value. Casting 17 gives a value that Enum.IsDefined rejects.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"_C_17", Value=16)]
		_C_17 = 16,
	}

	/// <summary>
	/// Only 1 is declared. A field of this type that is never set holds 0, which has no name, so a
	/// comparison with _GS_TANGUANGAMESTART is false until 1 is assigned.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGuanDanGameState")]
	public enum TGuanDanGameState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"_GS_TANGUANGAMESTART", Value=1)]
		_GS_TANGUANGAMESTART = 1,
	}

	/// <summary>
	/// Three members, 0 to 2. TM_ROOMKIND_ORDINARY is 0, so it is also what an unset value reads
	/// as.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMahJongRoomKind")]
	public enum TMahJongRoomKind
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TM_ROOMKIND_ORDINARY", Value=0)]
		TM_ROOMKIND_ORDINARY = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_ROOMKIND_JINYUANZI", Value=1)]
		TM_ROOMKIND_JINYUANZI = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_ROOMKIND_CHANGKAITOU", Value=2)]
		TM_ROOMKIND_CHANGKAITOU = 2,
	}

	/// <summary>
	/// One hundred and twenty members, 1 to 120, with no gaps or aliases and no member at 0. The
	/// top value 120 is below 128, so every event is one varint byte (120 is 0x78). A loop over
	/// every event runs from 1 to 120 inclusive.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMahJongShowDownEvent")]
	public enum TMahJongShowDownEvent
	{
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_HU_EVENT", Value=1)]
		GAME_SHOWDOWN_HU_EVENT = 1,
		/// <summary>
		/// Shared stems do not mean shared values. GAME_SHOWDOWN_ANGANG_EVENT (2) and
		/// GAME_SHOWDOWN_ANGANGSCORE_EVENT (50) are separate numbers, as are
		/// GAME_SHOWDOWN_GUOHU_EVENT (3) and GAME_SHOWDOWN_GUOHU_PSYCHIC_EVENT (15), so a check for
		/// one never covers the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ANGANG_EVENT", Value=2)]
		GAME_SHOWDOWN_ANGANG_EVENT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GUOHU_EVENT", Value=3)]
		GAME_SHOWDOWN_GUOHU_EVENT = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_MINGGANG_EVENT", Value=4)]
		GAME_SHOWDOWN_MINGGANG_EVENT = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BAOZHONGBAO_EVENT", Value=5)]
		GAME_SHOWDOWN_BAOZHONGBAO_EVENT = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_QIANGGANGHU_EVENT", Value=6)]
		GAME_SHOWDOWN_QIANGGANGHU_EVENT = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ANGANGOTHERHU_EVENT", Value=7)]
		GAME_SHOWDOWN_ANGANGOTHERHU_EVENT = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ANGANGLET_EVENT", Value=8)]
		GAME_SHOWDOWN_ANGANGLET_EVENT = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CALLYELL_EVENT", Value=9)]
		GAME_SHOWDOWN_CALLYELL_EVENT = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GANGYELL_EVENT", Value=10)]
		GAME_SHOWDOWN_GANGYELL_EVENT = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TING_EVENT", Value=11)]
		GAME_SHOWDOWN_TING_EVENT = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_LIUJU_EVENT", Value=12)]
		GAME_SHOWDOWN_LIUJU_EVENT = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CHUPAI_SAME_EVENT", Value=13)]
		GAME_SHOWDOWN_CHUPAI_SAME_EVENT = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_QIANGGANG_EVENT", Value=14)]
		GAME_SHOWDOWN_QIANGGANG_EVENT = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GUOHU_PSYCHIC_EVENT", Value=15)]
		GAME_SHOWDOWN_GUOHU_PSYCHIC_EVENT = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SIGUIYI_EVENT", Value=16)]
		GAME_SHOWDOWN_SIGUIYI_EVENT = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BAOTING_EVENT", Value=17)]
		GAME_SHOWDOWN_BAOTING_EVENT = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_WUZI_EVENT", Value=18)]
		GAME_SHOWDOWN_WUZI_EVENT = 18,
		/// <summary>
		/// GAME_SHOWDOWN_WUQUEYISE_EVENT (19) and GAME_SHOWDOWN_WUQUEYISE2_EVENT (40) are distinct
		/// members despite the common stem, and comparisons by value treat them as unrelated.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_WUQUEYISE_EVENT", Value=19)]
		GAME_SHOWDOWN_WUQUEYISE_EVENT = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CHUPAI_BAOTING_EVENT", Value=20)]
		GAME_SHOWDOWN_CHUPAI_BAOTING_EVENT = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_WULIAN6_EVENT", Value=21)]
		GAME_SHOWDOWN_WULIAN6_EVENT = 21,
		/// <summary>
		/// TING2 to TING4 sit at 22 to 24, and YIZHUA2 to YIZHUA5 sit at 46 to 49. Within each run
		/// the value is a base plus the digit: GAME_SHOWDOWN_TING3_EVENT = 20 + 3 = 23, and
		/// GAME_SHOWDOWN_YIZHUA4_EVENT = 44 + 4 = 48. Giving a member inside either run another
		/// number would break that arithmetic.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TING2_EVENT", Value=22)]
		GAME_SHOWDOWN_TING2_EVENT = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TING3_EVENT", Value=23)]
		GAME_SHOWDOWN_TING3_EVENT = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TING4_EVENT", Value=24)]
		GAME_SHOWDOWN_TING4_EVENT = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GA112ZN_EVENT", Value=25)]
		GAME_SHOWDOWN_GA112ZN_EVENT = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GXD_EVENT", Value=26)]
		GAME_SHOWDOWN_GXD_EVENT = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SMALLHUOHU_EVENT", Value=27)]
		GAME_SHOWDOWN_SMALLHUOHU_EVENT = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BIGHUOHU_EVENT", Value=28)]
		GAME_SHOWDOWN_BIGHUOHU_EVENT = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SELFGANGBIGHUOHU_EVENT", Value=29)]
		GAME_SHOWDOWN_SELFGANGBIGHUOHU_EVENT = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_201HUNYISE_EVENT", Value=30)]
		GAME_SHOWDOWN_201HUNYISE_EVENT = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_201QINGYISE_EVENT", Value=31)]
		GAME_SHOWDOWN_201QINGYISE_EVENT = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SELFGANGQINGYISE_EVENT", Value=32)]
		GAME_SHOWDOWN_SELFGANGQINGYISE_EVENT = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_HU2_EVENT", Value=33)]
		GAME_SHOWDOWN_HU2_EVENT = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ROLLDICEHU_EVENT", Value=34)]
		GAME_SHOWDOWN_ROLLDICEHU_EVENT = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ROLLDICEGANG_EVENT", Value=35)]
		GAME_SHOWDOWN_ROLLDICEGANG_EVENT = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ROLLDICEMOPAI_EVENT", Value=36)]
		GAME_SHOWDOWN_ROLLDICEMOPAI_EVENT = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ERQUEYISE_EVENT", Value=37)]
		GAME_SHOWDOWN_ERQUEYISE_EVENT = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SANQUEYISE_EVENT", Value=38)]
		GAME_SHOWDOWN_SANQUEYISE_EVENT = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SIQUEYISE_EVENT", Value=39)]
		GAME_SHOWDOWN_SIQUEYISE_EVENT = 39,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_WUQUEYISE2_EVENT", Value=40)]
		GAME_SHOWDOWN_WUQUEYISE2_EVENT = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_JIUQUEYISE_EVENT", Value=41)]
		GAME_SHOWDOWN_JIUQUEYISE_EVENT = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SHISANYAO_EVENT", Value=42)]
		GAME_SHOWDOWN_SHISANYAO_EVENT = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_LIAN6_EVENT", Value=43)]
		GAME_SHOWDOWN_LIAN6_EVENT = 43,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SELFHUAGANG_EVENT", Value=44)]
		GAME_SHOWDOWN_SELFHUAGANG_EVENT = 44,
		/// <summary>
		/// GAME_SHOWDOWN_PINGHU_EVENT is 45 and GAME_SHOWDOWN_PING_HU_EVENT is 96. The identifiers
		/// differ only by an underscore, so typing one for the other still compiles but selects the
		/// other number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_PINGHU_EVENT", Value=45)]
		GAME_SHOWDOWN_PINGHU_EVENT = 45,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YIZHUA2_EVENT", Value=46)]
		GAME_SHOWDOWN_YIZHUA2_EVENT = 46,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YIZHUA3_EVENT", Value=47)]
		GAME_SHOWDOWN_YIZHUA3_EVENT = 47,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YIZHUA4_EVENT", Value=48)]
		GAME_SHOWDOWN_YIZHUA4_EVENT = 48,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YIZHUA5_EVENT", Value=49)]
		GAME_SHOWDOWN_YIZHUA5_EVENT = 49,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ANGANGSCORE_EVENT", Value=50)]
		GAME_SHOWDOWN_ANGANGSCORE_EVENT = 50,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_MINGGANGSCORE_EVENT", Value=51)]
		GAME_SHOWDOWN_MINGGANGSCORE_EVENT = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YAOJIU_EVENT", Value=52)]
		GAME_SHOWDOWN_YAOJIU_EVENT = 52,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GUOHUCHUPAI_EVENT", Value=53)]
		GAME_SHOWDOWN_GUOHUCHUPAI_EVENT = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_JIANGJIANG_EVENT", Value=54)]
		GAME_SHOWDOWN_JIANGJIANG_EVENT = 54,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YELL_EVENT", Value=55)]
		GAME_SHOWDOWN_YELL_EVENT = 55,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CHAIJIANG_EVENT", Value=56)]
		GAME_SHOWDOWN_CHAIJIANG_EVENT = 56,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_HUBYSELFTING_EVENT", Value=57)]
		GAME_SHOWDOWN_HUBYSELFTING_EVENT = 57,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_HUBYSELFMING_EVENT", Value=58)]
		GAME_SHOWDOWN_HUBYSELFMING_EVENT = 58,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GANGSHANGHUA_EVENT", Value=59)]
		GAME_SHOWDOWN_GANGSHANGHUA_EVENT = 59,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_USEGANGCARD_EVENT", Value=60)]
		GAME_SHOWDOWN_USEGANGCARD_EVENT = 60,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GETBIRD_EVENT", Value=61)]
		GAME_SHOWDOWN_GETBIRD_EVENT = 61,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GETREPEATBIRD_EVENT", Value=62)]
		GAME_SHOWDOWN_GETREPEATBIRD_EVENT = 62,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SETMASHIN_EVENT", Value=63)]
		GAME_SHOWDOWN_SETMASHIN_EVENT = 63,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SETBIRD_EVENT", Value=64)]
		GAME_SHOWDOWN_SETBIRD_EVENT = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GETBIRDDIAN_EVENT", Value=65)]
		GAME_SHOWDOWN_GETBIRDDIAN_EVENT = 65,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ABSMASTER_EVENT", Value=66)]
		GAME_SHOWDOWN_ABSMASTER_EVENT = 66,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_MASTER_EVENT", Value=67)]
		GAME_SHOWDOWN_MASTER_EVENT = 67,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ADDGENGBIRD_EVENT", Value=68)]
		GAME_SHOWDOWN_ADDGENGBIRD_EVENT = 68,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ADDMASHBIRD_EVENT", Value=69)]
		GAME_SHOWDOWN_ADDMASHBIRD_EVENT = 69,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_QWOWANGZHA_EVENT", Value=70)]
		GAME_SHOWDOWN_QWOWANGZHA_EVENT = 70,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CHANGTIAN_EVENT", Value=71)]
		GAME_SHOWDOWN_CHANGTIAN_EVENT = 71,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BUQIUREN_EVENT", Value=72)]
		GAME_SHOWDOWN_BUQIUREN_EVENT = 72,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SELFDRAW_EVENT", Value=73)]
		GAME_SHOWDOWN_SELFDRAW_EVENT = 73,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_FIRSTLISTENCED_EVENT", Value=74)]
		GAME_SHOWDOWN_FIRSTLISTENCED_EVENT = 74,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SECONDLISTENCED_EVENT", Value=75)]
		GAME_SHOWDOWN_SECONDLISTENCED_EVENT = 75,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ROBOTHU_EVENT", Value=76)]
		GAME_SHOWDOWN_ROBOTHU_EVENT = 76,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BUSH_EVENT", Value=77)]
		GAME_SHOWDOWN_BUSH_EVENT = 77,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_EXCHANGE_EVENT", Value=78)]
		GAME_SHOWDOWN_EXCHANGE_EVENT = 78,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_URSELF_TO_DRAW_EVENT", Value=79)]
		GAME_SHOWDOWN_URSELF_TO_DRAW_EVENT = 79,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_PING_HU_13_DA8_EVENT", Value=80)]
		GAME_SHOWDOWN_ZI_MO_PING_HU_13_DA8_EVENT = 80,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_PING_HU_7_DUI_8_EVENT", Value=81)]
		GAME_SHOWDOWN_ZI_MO_PING_HU_7_DUI_8_EVENT = 81,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_PA_DA_8_EVENT", Value=82)]
		GAME_SHOWDOWN_PA_DA_8_EVENT = 82,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_YA_DA_8_EVENT", Value=83)]
		GAME_SHOWDOWN_YA_DA_8_EVENT = 83,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_GUO_HU_EVENT", Value=84)]
		GAME_SHOWDOWN_ZI_MO_GUO_HU_EVENT = 84,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_FENG_DING_EVENT", Value=85)]
		GAME_SHOWDOWN_ZI_MO_FENG_DING_EVENT = 85,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_GUI_BAO_EVENT", Value=86)]
		GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_GUI_BAO_EVENT = 86,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_YI_BAO_EVENT", Value=87)]
		GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_YI_BAO_EVENT = 87,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_ER_BAO_EVENT", Value=88)]
		GAME_SHOWDOWN_ZI_MO_HUANG_ZHUANG_ER_BAO_EVENT = 88,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_AN_AN_GANG_DING_DAI_KAI_EVENT", Value=89)]
		GAME_SHOWDOWN_ZI_MO_AN_AN_GANG_DING_DAI_KAI_EVENT = 89,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_BA_QIAN_ZHUAN_EVENT", Value=90)]
		GAME_SHOWDOWN_ZI_MO_BA_QIAN_ZHUAN_EVENT = 90,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_MEN_QIAN_QING_SHUANG_SHI_YAO_JI_EVENT", Value=91)]
		GAME_SHOWDOWN_ZI_MO_MEN_QIAN_QING_SHUANG_SHI_YAO_JI_EVENT = 91,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_BIAN_SHI_YAO_JI_EVENT", Value=92)]
		GAME_SHOWDOWN_ZI_MO_BIAN_SHI_YAO_JI_EVENT = 92,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_BAO_TING_BAO_JIU_EVENT", Value=93)]
		GAME_SHOWDOWN_ZI_MO_BAO_TING_BAO_JIU_EVENT = 93,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_SHI_BA_LUO_HAN_EVENT", Value=94)]
		GAME_SHOWDOWN_ZI_MO_SHI_BA_LUO_HAN_EVENT = 94,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ZI_MO_QI_XING_BU_KAO_EVENT", Value=95)]
		GAME_SHOWDOWN_ZI_MO_QI_XING_BU_KAO_EVENT = 95,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_PING_HU_EVENT", Value=96)]
		GAME_SHOWDOWN_PING_HU_EVENT = 96,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_WENG_HU_EVENT", Value=97)]
		GAME_SHOWDOWN_WENG_HU_EVENT = 97,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BA_DUI_EVENT", Value=98)]
		GAME_SHOWDOWN_BA_DUI_EVENT = 98,
		/// <summary>
		/// The seven TYPE_ members occupy 99 to 105 without a gap, so the range test 99 &lt;= value
		/// &lt;= 105 selects exactly them.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_BAO_TING_YING_1_FEN_EVENT", Value=99)]
		GAME_SHOWDOWN_TYPE_BAO_TING_YING_1_FEN_EVENT = 99,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_QING_YI_SE_4_FAN_EVENT", Value=100)]
		GAME_SHOWDOWN_TYPE_QING_YI_SE_4_FAN_EVENT = 100,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_HUN_YI_SE_2_FAN_EVENT", Value=101)]
		GAME_SHOWDOWN_TYPE_HUN_YI_SE_2_FAN_EVENT = 101,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_ZI_MO_1_FAN_EVENT", Value=102)]
		GAME_SHOWDOWN_TYPE_ZI_MO_1_FAN_EVENT = 102,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_QUAN_QIU_REN_2_FAN_EVENT", Value=103)]
		GAME_SHOWDOWN_TYPE_QUAN_QIU_REN_2_FAN_EVENT = 103,
		/// <summary>
		/// GAME_SHOWDOWN_TYPE_BAO_ZHONG_BAO_EVENT (104) and GAME_SHOWDOWN_BAOZHONGBAO_EVENT (5) are
		/// different values, so one cannot stand in for the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_BAO_ZHONG_BAO_EVENT", Value=104)]
		GAME_SHOWDOWN_TYPE_BAO_ZHONG_BAO_EVENT = 104,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_TYPE_GANG_SHANG_PAO_EVENT", Value=105)]
		GAME_SHOWDOWN_TYPE_GANG_SHANG_PAO_EVENT = 105,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ERGODIC_INSERT_EVENT", Value=106)]
		GAME_SHOWDOWN_ERGODIC_INSERT_EVENT = 106,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_FENG_YI_SE_EVENT", Value=107)]
		GAME_SHOWDOWN_FENG_YI_SE_EVENT = 107,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_FENG_DING_8_FAN_EVENT", Value=108)]
		GAME_SHOWDOWN_FENG_DING_8_FAN_EVENT = 108,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_CHAO_SHI_18_LUOHAN_EVENT", Value=109)]
		GAME_SHOWDOWN_CHAO_SHI_18_LUOHAN_EVENT = 109,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_OPEN_CARD_EVENT", Value=110)]
		GAME_SHOWDOWN_OPEN_CARD_EVENT = 110,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_HUN_QING_YI_SE_EVENT", Value=111)]
		GAME_SHOWDOWN_HUN_QING_YI_SE_EVENT = 111,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_FAN_GANG_SHANG_PAO_EVENT", Value=112)]
		GAME_SHOWDOWN_FAN_GANG_SHANG_PAO_EVENT = 112,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SEND13_DA_8_EVENT", Value=113)]
		GAME_SHOWDOWN_SEND13_DA_8_EVENT = 113,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_MEN_QIAN_QING_EVENT", Value=114)]
		GAME_SHOWDOWN_MEN_QIAN_QING_EVENT = 114,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SMP_SEND_CAR_EVENT", Value=115)]
		GAME_SHOWDOWN_SMP_SEND_CAR_EVENT = 115,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BAO_JIAO_EVENT", Value=116)]
		GAME_SHOWDOWN_BAO_JIAO_EVENT = 116,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_ROLLCARD_EVENT", Value=117)]
		GAME_SHOWDOWN_ROLLCARD_EVENT = 117,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_SIXAFTER4BU_EVENT", Value=118)]
		GAME_SHOWDOWN_SIXAFTER4BU_EVENT = 118,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_BIGX7B_EVENT", Value=119)]
		GAME_SHOWDOWN_BIGX7B_EVENT = 119,
		/// <summary>
		/// 120 is the highest value. Because the sequence has no holes, the next appended event
		/// would be 121, and values stay one varint byte up to 127.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SHOWDOWN_GA112X7U_EVENT", Value=120)]
		GAME_SHOWDOWN_GA112X7U_EVENT = 120,
	}

	/// <summary>
	/// Two naming sets cover 0 to 45. The Zw_ members take each of those values once, in order, and
	/// a second group of names reuses 0 to 36 with several aliases per value; 46 to 63 then have
	/// one name each. All names for one number are the same constant. For example,
	/// Zw_StateCatchCard, TMahJongState_MoundDice, GAME_STATE_MAKE_MOUND, MAHJONG_STATE_MAKE_MOUND
	/// and TM_PILE_STATE all equal 4 and convert without mapping.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMahJongState")]
	public enum TMahJongState
	{
		/// <summary>
		/// Zw_StateIdle is 0, the C# default. It shares that value with TMahJongState_Wait,
		/// GAME_STATE_WAITTING and MAHJONG_STATE_WAIT, so an unset state compares equal to all
		/// four.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateIdle", Value=0)]
		Zw_StateIdle = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePutInCards", Value=1)]
		Zw_StatePutInCards = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateLockCards", Value=2)]
		Zw_StateLockCards = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateGoldPrepare", Value=3)]
		Zw_StateGoldPrepare = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateCatchCard", Value=4)]
		Zw_StateCatchCard = 4,
		/// <summary>
		/// Zw_StatePut is 5, the same constant as TMahJongState_FirstBrand, kSTATE_FIRST_BRAND and
		/// TM_DEAL_STATE. Enum.GetName(5) may return any of the four, so logs should carry the
		/// number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePut", Value=5)]
		Zw_StatePut = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListenPrepare", Value=6)]
		Zw_StateListenPrepare = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListenPut", Value=7)]
		Zw_StateListenPut = 7,
		/// <summary>
		/// Zw_StateListenGang takes 8, which six names share in all. A switch can give 8 only one
		/// case label, whichever of the six spellings it uses.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListenGang", Value=8)]
		Zw_StateListenGang = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListenGangFinish", Value=9)]
		Zw_StateListenGangFinish = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateChiCardPrepare", Value=10)]
		Zw_StateChiCardPrepare = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateChiCard", Value=11)]
		Zw_StateChiCard = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePengCardPrepare", Value=12)]
		Zw_StatePengCardPrepare = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePengCard", Value=13)]
		Zw_StatePengCard = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateUserListenOverTime", Value=14)]
		Zw_StateUserListenOverTime = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateCalculate", Value=15)]
		Zw_StateCalculate = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateJiangMaPrepare", Value=16)]
		Zw_StateJiangMaPrepare = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateJiangMaing", Value=17)]
		Zw_StateJiangMaing = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateShowJiangMa", Value=18)]
		Zw_StateShowJiangMa = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateGangBegin", Value=19)]
		Zw_StateGangBegin = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateGangEnd", Value=20)]
		Zw_StateGangEnd = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePengBegin", Value=21)]
		Zw_StatePengBegin = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StatePengEnd", Value=22)]
		Zw_StatePengEnd = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateChiBegin", Value=23)]
		Zw_StateChiBegin = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateChiEnd", Value=24)]
		Zw_StateChiEnd = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateEnd", Value=25)]
		Zw_StateEnd = 25,
		/// <summary>
		/// Zw_PiaoOpStatePrepare is 26, the value with the most names here, seven in all.
		/// TMahJongState_ShowDown, GAME_STAET_SHOWDOWN, MAHJONG_STATE_SHOWDOWN, STATE_SHOWDOWN,
		/// STATE_HUPAI and TM_SHOW_DOWN_STATE are the same constant.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_PiaoOpStatePrepare", Value=26)]
		Zw_PiaoOpStatePrepare = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_PiaoOpStateing", Value=27)]
		Zw_PiaoOpStateing = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_WindOpStatePrepare", Value=28)]
		Zw_WindOpStatePrepare = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_WindOpStateing", Value=29)]
		Zw_WindOpStateing = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_FlowerOpStatePrepare", Value=30)]
		Zw_FlowerOpStatePrepare = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_FlowerOpStateing", Value=31)]
		Zw_FlowerOpStateing = 31,
		/// <summary>
		/// Zw_ListGangStateGangNone (32) and Zw_ListGangStateNone (33) differ by one word and by
		/// one. 32 is also TMahJongState_Summary, and 33 is also TMahJongState_Dissolve and
		/// TMahJongStateDissolve.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ListGangStateGangNone", Value=32)]
		Zw_ListGangStateGangNone = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ListGangStateNone", Value=33)]
		Zw_ListGangStateNone = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ListGangStateIsReady", Value=34)]
		Zw_ListGangStateIsReady = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListGangStateGangLianActioning", Value=35)]
		Zw_StateListGangStateGangLianActioning = 35,
		/// <summary>
		/// Zw_GetCoin, at 36, is the last value the second naming group reuses, as
		/// MAHJONG_STATE_SubSettlement. From 37 up to 45, the Zw_ names are the only ones.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_GetCoin", Value=36)]
		Zw_GetCoin = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_PUT_CARD", Value=37)]
		Zw_ZhuoWuZi_PUT_CARD = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_BATCH_PUT_CARD", Value=38)]
		Zw_ZhuoWuZi_BATCH_PUT_CARD = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_PASS", Value=39)]
		Zw_ZhuoWuZi_PASS = 39,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_LIAN_ZHUANG", Value=40)]
		Zw_ZhuoWuZi_LIAN_ZHUANG = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_NEXT_ROUND", Value=41)]
		Zw_ZhuoWuZi_NEXT_ROUND = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_GANG_OF_MaoPian", Value=42)]
		Zw_ZhuoWuZi_GANG_OF_MaoPian = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_ZhuoWuZi_PENg_OF_MaoPian", Value=43)]
		Zw_ZhuoWuZi_PENg_OF_MaoPian = 43,
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateListenGangOfXueZhan", Value=44)]
		Zw_StateListenGangOfXueZhan = 44,
		/// <summary>
		/// Zw_StateGangOfXueZhan, at 45, closes the Zw_ run. The single-named values resume at 46,
		/// so no number from 0 to 63 is left unnamed.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Zw_StateGangOfXueZhan", Value=45)]
		Zw_StateGangOfXueZhan = 45,
		// The client's names share the server's numbers 0..45: the names that stand for one state share one value.
		// The table relies on the order: Action and every state after it are in-play, and each state below 32 owns one bit of the executed-state mask.
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Wait", Value=0)]
		TMahJongState_Wait = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_WAITTING", Value=0)]
		GAME_STATE_WAITTING = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_WAIT", Value=0)]
		MAHJONG_STATE_WAIT = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_StartGame", Value=1)]
		TMahJongState_StartGame = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_GAME_START", Value=1)]
		GAME_STATE_GAME_START = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_START_GAME", Value=1)]
		MAHJONG_STATE_START_GAME = 1,
		/// <summary>
		/// Value 1 carries five names, including Zw_StatePutInCards declared above.
		/// TM_BEGIN_GAME_STATE equals TMahJongState_StartGame, so either spelling works in
		/// comparisons.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BEGIN_GAME_STATE", Value=1)]
		TM_BEGIN_GAME_STATE = 1,
		/// <summary>
		/// Value 2 has only three names: Zw_StateLockCards, TMahJongState_Cathitic and
		/// kSTATE_CATHECTIC. The GAME_STATE_, MAHJONG_STATE_ and TM_ sets have no member for 2.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Cathitic", Value=2)]
		TMahJongState_Cathitic = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_CATHECTIC", Value=2)]
		kSTATE_CATHECTIC = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_BankerDice", Value=3)]
		TMahJongState_BankerDice = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_MAKE_BANKER", Value=3)]
		GAME_STATE_MAKE_BANKER = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_MAKE_BANKER", Value=3)]
		MAHJONG_STATE_MAKE_BANKER = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BANKER_STATE", Value=3)]
		TM_BANKER_STATE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_MoundDice", Value=4)]
		TMahJongState_MoundDice = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_MAKE_MOUND", Value=4)]
		GAME_STATE_MAKE_MOUND = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_MAKE_MOUND", Value=4)]
		MAHJONG_STATE_MAKE_MOUND = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_PILE_STATE", Value=4)]
		TM_PILE_STATE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_FirstBrand", Value=5)]
		TMahJongState_FirstBrand = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_FIRST_BRAND", Value=5)]
		kSTATE_FIRST_BRAND = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_DEAL_STATE", Value=5)]
		TM_DEAL_STATE = 5,
		/// <summary>
		/// Value 6 has no TMahJongState_ name. STATE_HAND_MEN_FLOWER, kSTATE_HANG_MEND_FLOWER and
		/// TM_BUILD_FLOWER_STATE all equal Zw_StateListenPrepare.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_HAND_MEN_FLOWER", Value=6)]
		STATE_HAND_MEN_FLOWER = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_HANG_MEND_FLOWER", Value=6)]
		kSTATE_HANG_MEND_FLOWER = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BUILD_FLOWER_STATE", Value=6)]
		TM_BUILD_FLOWER_STATE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Flower", Value=7)]
		TMahJongState_Flower = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_HOLD_MEND_FLOWER", Value=7)]
		kSTATE_HOLD_MEND_FLOWER = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SEND_CARDS_STATE", Value=7)]
		TM_SEND_CARDS_STATE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Relieve", Value=8)]
		TMahJongState_Relieve = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_RELIEVE", Value=8)]
		GAME_STATE_RELIEVE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_RELIEVE", Value=8)]
		MAHJONG_STATE_RELIEVE = 8,
		/// <summary>
		/// eMahJongState_RelieveRoom is one of the six names for 8, so Enum.Parse on any of those
		/// six strings returns the same number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"eMahJongState_RelieveRoom", Value=8)]
		eMahJongState_RelieveRoom = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_LIUJU_TYPE_STATE", Value=8)]
		TM_LIUJU_TYPE_STATE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Action", Value=9)]
		TMahJongState_Action = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_ACTION", Value=9)]
		kSTATE_ACTION = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SEND_CARD_COMPLETE_STATE", Value=9)]
		TM_SEND_CARD_COMPLETE_STATE = 9,
		/// <summary>
		/// From 10 to 13, each value has five names: one each from the TMahJongState_, GAME_STATE_,
		/// MAHJONG_STATE_ and TM_ sets, plus its Zw_ name. The kSTATE_ set has none in this
		/// stretch.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_OutCard", Value=10)]
		TMahJongState_OutCard = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_OUT_CARD", Value=10)]
		GAME_STATE_OUT_CARD = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_OUT_CARD", Value=10)]
		MAHJONG_STATE_OUT_CARD = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_PLAY_CARD_STATE", Value=10)]
		TM_PLAY_CARD_STATE = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_RoleChoice", Value=11)]
		TMahJongState_RoleChoice = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_ROLE_CHOICE", Value=11)]
		GAME_STATE_ROLE_CHOICE = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_ROLE_CHOICE", Value=11)]
		MAHJONG_STATE_ROLE_CHOICE = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SELECT_STATE", Value=11)]
		TM_SELECT_STATE = 11,
		/// <summary>
		/// TMahJongState_WeaveCard and GAME_STATE_TOUCH_CARD are worded differently but are both
		/// 12, equal to Zw_StatePengCardPrepare. The identifiers alone do not show which members
		/// coincide.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_WeaveCard", Value=12)]
		TMahJongState_WeaveCard = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_TOUCH_CARD", Value=12)]
		GAME_STATE_TOUCH_CARD = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_TOUCH_CARD", Value=12)]
		MAHJONG_STATE_TOUCH_CARD = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_TOUCH_CARD_STATE", Value=12)]
		TM_TOUCH_CARD_STATE = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_WeaveCardFinish", Value=13)]
		TMahJongState_WeaveCardFinish = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_TOUCH_FINISH", Value=13)]
		GAME_STATE_TOUCH_FINISH = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_TOUCH_FINISH", Value=13)]
		MAHJONG_STATE_TOUCH_FINISH = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_TOUCH_CARD_COMPLETE_STATE", Value=13)]
		TM_TOUCH_CARD_COMPLETE_STATE = 13,
		/// <summary>
		/// 14 and 15 have kSTATE_ and TM_ names but no GAME_STATE_ or MAHJONG_STATE_ name. Code
		/// written only with the GAME_STATE_ spellings therefore has no way to name these two
		/// values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Bar", Value=14)]
		TMahJongState_Bar = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_BAR_CARD", Value=14)]
		kSTATE_BAR_CARD = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BAR_CARD_STATE", Value=14)]
		TM_BAR_CARD_STATE = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_BarFinish", Value=15)]
		TMahJongState_BarFinish = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_BAR_FINISH", Value=15)]
		kSTATE_BAR_FINISH = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BAR_CARD_COMPLETE_STATE", Value=15)]
		TM_BAR_CARD_COMPLETE_STATE = 15,
		/// <summary>
		/// 16 and 17 have TMahJongState_ and kSTATE_ names but no TM_ name. The TM_ set stops at 15
		/// and resumes at 24.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_EatCard", Value=16)]
		TMahJongState_EatCard = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_EAT_CARD", Value=16)]
		kSTATE_EAT_CARD = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_EatCardFinish", Value=17)]
		TMahJongState_EatCardFinish = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_EAT_FINISH", Value=17)]
		kSTATE_EAT_FINISH = 17,
		/// <summary>
		/// 18 to 23 form three name and name-Finish pairs in the TMahJongState_, GAME_STATE_ and
		/// MAHJONG_STATE_ sets, each Finish one above its partner. For example,
		/// TMahJongState_SiXiFeng is 22 and TMahJongState_SiXiFengFinish is 23.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_ZuanCard", Value=18)]
		TMahJongState_ZuanCard = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_ZUAN_CARD", Value=18)]
		GAME_STATE_ZUAN_CARD = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_ZUAN_CARD", Value=18)]
		MAHJONG_STATE_ZUAN_CARD = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_ZuanCardFinish", Value=19)]
		TMahJongState_ZuanCardFinish = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_ZUAN_CARD_FINISH", Value=19)]
		GAME_STATE_ZUAN_CARD_FINISH = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_ZUAN_CARD_FINISH", Value=19)]
		MAHJONG_STATE_ZUAN_CARD_FINISH = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_SanZhiJian", Value=20)]
		TMahJongState_SanZhiJian = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_SAN_ZHI_JIAN", Value=20)]
		GAME_STATE_SAN_ZHI_JIAN = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SAN_ZHI_JIAN", Value=20)]
		MAHJONG_STATE_SAN_ZHI_JIAN = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_SanZhiJianFinish", Value=21)]
		TMahJongState_SanZhiJianFinish = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_SAN_ZHI_JIAN_FINISH", Value=21)]
		GAME_STATE_SAN_ZHI_JIAN_FINISH = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SAN_ZHI_JIAN_FINISH", Value=21)]
		MAHJONG_STATE_SAN_ZHI_JIAN_FINISH = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_SiXiFeng", Value=22)]
		TMahJongState_SiXiFeng = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_SI_XI_FENG", Value=22)]
		GAME_STATE_SI_XI_FENG = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SI_XI_FENG", Value=22)]
		MAHJONG_STATE_SI_XI_FENG = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_SiXiFengFinish", Value=23)]
		TMahJongState_SiXiFengFinish = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STATE_SI_XI_FENG_FINISH", Value=23)]
		GAME_STATE_SI_XI_FENG_FINISH = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SI_XI_FENG_FINISH", Value=23)]
		MAHJONG_STATE_SI_XI_FENG_FINISH = 23,
		/// <summary>
		/// Value 24 has no TMahJongState_, GAME_STATE_ or MAHJONG_STATE_ name. kSTATE_DIAN_PAO_HU
		/// and TM_OTHERS_TYPE_STATE are the same constant as Zw_StateChiEnd.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_DIAN_PAO_HU", Value=24)]
		kSTATE_DIAN_PAO_HU = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_OTHERS_TYPE_STATE", Value=24)]
		TM_OTHERS_TYPE_STATE = 24,
		/// <summary>
		/// STATE_LIUJU_HU and kSTATE_LIU_JU_HU are both 25, as are TM_END_STATE and Zw_StateEnd.
		/// All four compare equal.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_LIUJU_HU", Value=25)]
		STATE_LIUJU_HU = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_LIU_JU_HU", Value=25)]
		kSTATE_LIU_JU_HU = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_END_STATE", Value=25)]
		TM_END_STATE = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_ShowDown", Value=26)]
		TMahJongState_ShowDown = 26,
		/// <summary>
		/// GAME_STAET_SHOWDOWN is spelled this way in both the identifier and Name, so code and
		/// schema must use that exact spelling. A search for GAME_STATE_SHOWDOWN finds no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_STAET_SHOWDOWN", Value=26)]
		GAME_STAET_SHOWDOWN = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SHOWDOWN", Value=26)]
		MAHJONG_STATE_SHOWDOWN = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_SHOWDOWN", Value=26)]
		STATE_SHOWDOWN = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_HUPAI", Value=26)]
		STATE_HUPAI = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SHOW_DOWN_STATE", Value=26)]
		TM_SHOW_DOWN_STATE = 26,
		/// <summary>
		/// 27 has three names outside the Zw_ set, TMahJongState_LeaveGame, GAME_ST_LEAVE and
		/// kSTATE_LEAVE_GAME, all equal to Zw_PiaoOpStateing.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_LeaveGame", Value=27)]
		TMahJongState_LeaveGame = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_ST_LEAVE", Value=27)]
		GAME_ST_LEAVE = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_LEAVE_GAME", Value=27)]
		kSTATE_LEAVE_GAME = 27,
		/// <summary>
		/// From 28 to 32, each value has exactly one name besides its Zw_ one. For example,
		/// STATE_INFO is 28, the same as Zw_WindOpStatePrepare.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_INFO", Value=28)]
		STATE_INFO = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_ReadyEND", Value=29)]
		TMahJongState_ReadyEND = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_BonusSettlement", Value=30)]
		TMahJongState_BonusSettlement = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Settlement", Value=31)]
		TMahJongState_Settlement = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Summary", Value=32)]
		TMahJongState_Summary = 32,
		/// <summary>
		/// 33 is the only value from 28 to 36 with two non-Zw_ names, TMahJongState_Dissolve and
		/// TMahJongStateDissolve, which differ only by the underscore.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Dissolve", Value=33)]
		TMahJongState_Dissolve = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongStateDissolve", Value=33)]
		TMahJongStateDissolve = 33,
		/// <summary>
		/// MAHJONG_STATE_Match, MAHJONG_STATE_Game and MAHJONG_STATE_SubSettlement (34 to 36) end
		/// the aliased group. They equal Zw_ListGangStateIsReady,
		/// Zw_StateListGangStateGangLianActioning and Zw_GetCoin, in that order.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_Match", Value=34)]
		MAHJONG_STATE_Match = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_Game", Value=35)]
		MAHJONG_STATE_Game = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONG_STATE_SubSettlement", Value=36)]
		MAHJONG_STATE_SubSettlement = 36,
		// Local timer keys and no-state values; they never travel, so they sit above 45.
		[global::ProtoBuf.ProtoEnum(Name=@"COLOR_DISCARD", Value=46)]
		COLOR_DISCARD = 46,
		/// <summary>
		/// Each member from 46 to 63 has one name, and those values run without gaps. The type as a
		/// whole therefore covers 0 to 63 with no undefined number between, and every value is one
		/// varint byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"QIANGGANGHUDISCARD", Value=47)]
		QIANGGANGHUDISCARD = 47,
		[global::ProtoBuf.ProtoEnum(Name=@"USER_CHOICE", Value=48)]
		USER_CHOICE = 48,
		/// <summary>
		/// WAIT_START_GAME (49), TMahJongState_StartGame (1) and MAHJONGSTATE_WAITGAMING (52) are
		/// three different numbers; similar words in the names do not mean equal values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"WAIT_START_GAME", Value=49)]
		WAIT_START_GAME = 49,
		[global::ProtoBuf.ProtoEnum(Name=@"TMahJongState_Cancel", Value=50)]
		TMahJongState_Cancel = 50,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONGSTATE_ACTIONTIME", Value=51)]
		MAHJONGSTATE_ACTIONTIME = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONGSTATE_WAITGAMING", Value=52)]
		MAHJONGSTATE_WAITGAMING = 52,
		/// <summary>
		/// MAHJONGSTATE_QIANGGANGHU (53) has no underscore after MAHJONG, unlike the MAHJONG_STATE_
		/// set, and is not an alias of any lower value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MAHJONGSTATE_QIANGGANGHU", Value=53)]
		MAHJONGSTATE_QIANGGANGHU = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_PRETREATED", Value=54)]
		STATE_PRETREATED = 54,
		/// <summary>
		/// STATE_NULL is 55 and kSTATE_INVALID is 56, not 0. default(TMahJongState) therefore reads
		/// as Zw_StateIdle and its aliases, never as either of these.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_NULL", Value=55)]
		STATE_NULL = 55,
		[global::ProtoBuf.ProtoEnum(Name=@"kSTATE_INVALID", Value=56)]
		kSTATE_INVALID = 56,
		/// <summary>
		/// The TM_ names resume here. After TM_SHOW_DOWN_STATE at 26 they skip 27 to 56 and take 57
		/// to 63, so the TM_ set on its own has no names for 0, 2, 16 to 23 and 27 to 56.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SELF_SELECT_STATE", Value=57)]
		TM_SELF_SELECT_STATE = 57,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_QIANG_SELECT_STATE", Value=58)]
		TM_QIANG_SELECT_STATE = 58,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_FINE_GOLD_STATE", Value=59)]
		TM_FINE_GOLD_STATE = 59,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_FINE_GOLD_STATE_COMPLETE_STATE", Value=60)]
		TM_FINE_GOLD_STATE_COMPLETE_STATE = 60,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_SELF_TYPE_STATE", Value=61)]
		TM_SELF_TYPE_STATE = 61,
		[global::ProtoBuf.ProtoEnum(Name=@"TM_QIANG_TYP_STATE", Value=62)]
		TM_QIANG_TYP_STATE = 62,
		/// <summary>
		/// TM_BAR_OTHER_TYPE_STATE, at 63, is the largest value. Enum.GetValues returns the type
		/// sorted by number, so aliases come out together wherever they are declared.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TM_BAR_OTHER_TYPE_STATE", Value=63)]
		TM_BAR_OTHER_TYPE_STATE = 63,
	}

	/// <summary>
	/// Ten members on five values, 0 to 4, with two names per value; NOMAIL and MT_System share 0,
	/// the default. Enum.GetName returns one name of a pair with no guarantee which, so the integer
	/// is what identifies a mail type.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMailType")]
	public enum TMailType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"NOMAIL", Value=0)]
		NOMAIL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"MT_System", Value=0)]
		MT_System = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=1)]
		COMMON = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"MT_RecData", Value=1)]
		MT_RecData = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"BACKPACK", Value=2)]
		BACKPACK = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"MT_RecGift", Value=2)]
		MT_RecGift = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"FLOW_BONUS", Value=3)]
		FLOW_BONUS = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"MT_Reward", Value=3)]
		MT_Reward = 3,
		/// <summary>
		/// For 4, the MT_ name is declared first, unlike the other pairs. Declaration order has no
		/// effect on value or equality.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MT_Chat", Value=4)]
		MT_Chat = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_COMPENSATE", Value=4)]
		SYSTEM_COMPENSATE = 4,
	}

	/// <summary>
	/// Two members, 0 and 1. TMissionState_HasReward is 0, so a state that was never set compares
	/// equal to it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMissionState")]
	public enum TMissionState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TMissionState_HasReward", Value=0)]
		TMissionState_HasReward = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TMissionState_Invalid", Value=1)]
		TMissionState_Invalid = 1,
	}

	/// <summary>
	/// Values run from -1 through 45 without gaps, then jump to 256 through 291. Protobuf writes
	/// the negative tmt_none as a ten-byte varint, because int32 values are sign-extended to 64
	/// bits. Enum.GetValues lists tmt_none last, because it sorts by the unsigned value,
	/// 0xFFFFFFFF.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMoneyFlow")]
	public enum TMoneyFlow
	{
		/// <summary>
		/// tmt_none (-1) and tmflow_none (0) are different values, not aliases. An unset TMoneyFlow
		/// holds tmflow_none.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmt_none", Value=-1)]
		tmt_none = -1,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_none", Value=0)]
		tmflow_none = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_ready_gain", Value=1)]
		tmflow_ready_gain = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_ready_cast", Value=2)]
		tmflow_ready_cast = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_start", Value=3)]
		tmflow_start = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_end", Value=4)]
		tmflow_end = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_user_freezed", Value=5)]
		tmflow_user_freezed = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_user_award", Value=6)]
		tmflow_user_award = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_user_fee", Value=7)]
		tmflow_user_fee = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_user_refund", Value=8)]
		tmflow_user_refund = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_admin_transfer", Value=9)]
		tmflow_admin_transfer = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_admin_branch", Value=10)]
		tmflow_admin_branch = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_admin_itemdesc", Value=11)]
		tmflow_admin_itemdesc = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_admin_gain", Value=12)]
		tmflow_admin_gain = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_timing", Value=13)]
		tmflow_active_timing = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_register", Value=14)]
		tmflow_active_register = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_winning", Value=15)]
		tmflow_active_winning = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_gift", Value=16)]
		tmflow_active_gift = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_invite", Value=17)]
		tmflow_active_invite = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_comeback", Value=18)]
		tmflow_active_comeback = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_attmentsina", Value=19)]
		tmflow_active_attmentsina = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_bindsmsgift", Value=20)]
		tmflow_active_bindsmsgift = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_active_levelss", Value=21)]
		tmflow_active_levelss = 21,
		/// <summary>
		/// 22 to 45 hold four runs of six members, each in the order gain, fee, sys, bet, win,
		/// winback, starting at 22, 28, 34 and 40. Within a run, a member is its _gain value plus 0
		/// to 5; for example, tmflow_bairenniuniu_win = 34 + 4 = 38.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_gain", Value=22)]
		tmflow_niuniu_gain = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_fee", Value=23)]
		tmflow_niuniu_fee = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_sys", Value=24)]
		tmflow_niuniu_sys = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_bet", Value=25)]
		tmflow_niuniu_bet = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_win", Value=26)]
		tmflow_niuniu_win = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_niuniu_winback", Value=27)]
		tmflow_niuniu_winback = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_gain", Value=28)]
		tmflow_zhajinhua_gain = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_fee", Value=29)]
		tmflow_zhajinhua_fee = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_sys", Value=30)]
		tmflow_zhajinhua_sys = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_bet", Value=31)]
		tmflow_zhajinhua_bet = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_win", Value=32)]
		tmflow_zhajinhua_win = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_zhajinhua_winback", Value=33)]
		tmflow_zhajinhua_winback = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_gain", Value=34)]
		tmflow_bairenniuniu_gain = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_fee", Value=35)]
		tmflow_bairenniuniu_fee = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_sys", Value=36)]
		tmflow_bairenniuniu_sys = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_bet", Value=37)]
		tmflow_bairenniuniu_bet = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_win", Value=38)]
		tmflow_bairenniuniu_win = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_bairenniuniu_winback", Value=39)]
		tmflow_bairenniuniu_winback = 39,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_gain", Value=40)]
		tmflow_hundredredwar_gain = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_fee", Value=41)]
		tmflow_hundredredwar_fee = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_sys", Value=42)]
		tmflow_hundredredwar_sys = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_bet", Value=43)]
		tmflow_hundredredwar_bet = 43,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_win", Value=44)]
		tmflow_hundredredwar_win = 44,
		/// <summary>
		/// tmflow_hundredredwar_winback, at 45, is the last value below the gap; 46 to 255 have no
		/// name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_hundredredwar_winback", Value=45)]
		tmflow_hundredredwar_winback = 45,
		/// <summary>
		/// Every value from here on is at least 256, so each takes two varint bytes. For example,
		/// 256 is written as 0x80 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_goldenflower_gain", Value=256)]
		tmflow_goldenflower_gain = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_goldenflower_fee", Value=257)]
		tmflow_goldenflower_fee = 257,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_goldenflower_sys", Value=258)]
		tmflow_goldenflower_sys = 258,
		/// <summary>
		/// The goldenflower run has only five members, 256 to 260, and its last two stand where
		/// bet, win and winback sit in the six-member runs. Offset arithmetic taken from those runs
		/// selects other members here: 256 + 3 is tmflow_goldenflower_SubChipRetGold.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_goldenflower_SubChipRetGold", Value=259)]
		tmflow_goldenflower_SubChipRetGold = 259,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_goldenflower_SubChipLostGold", Value=260)]
		tmflow_goldenflower_SubChipLostGold = 260,
		/// <summary>
		/// saoleiparty takes thirteen values, 261 to 273. Its _win and _winback are at 272 and 273,
		/// eleven and twelve above its _gain rather than four and five.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_gain", Value=261)]
		tmflow_saoleiparty_gain = 261,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_fee", Value=262)]
		tmflow_saoleiparty_fee = 262,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_sys", Value=263)]
		tmflow_saoleiparty_sys = 263,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_bet", Value=264)]
		tmflow_saoleiparty_bet = 264,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_pass_off", Value=265)]
		tmflow_saoleiparty_pass_off = 265,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_pass_bet", Value=266)]
		tmflow_saoleiparty_pass_bet = 266,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_pass_up", Value=267)]
		tmflow_saoleiparty_pass_up = 267,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_pass_xg", Value=268)]
		tmflow_saoleiparty_pass_xg = 268,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_bet_off", Value=269)]
		tmflow_saoleiparty_bet_off = 269,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_bet_bet", Value=270)]
		tmflow_saoleiparty_bet_bet = 270,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_sys_sled", Value=271)]
		tmflow_saoleiparty_sys_sled = 271,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_win", Value=272)]
		tmflow_saoleiparty_win = 272,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_saoleiparty_winback", Value=273)]
		tmflow_saoleiparty_winback = 273,
		/// <summary>
		/// threecardpoker (274), Tigerbao (280) and redballshake (286) return to the six-member
		/// order. For example, tmflow_redballshake_winback = 286 + 5 = 291, written as 0xA3 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_gain", Value=274)]
		tmflow_threecardpoker_gain = 274,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_fee", Value=275)]
		tmflow_threecardpoker_fee = 275,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_sys", Value=276)]
		tmflow_threecardpoker_sys = 276,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_bet", Value=277)]
		tmflow_threecardpoker_bet = 277,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_win", Value=278)]
		tmflow_threecardpoker_win = 278,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_threecardpoker_winback", Value=279)]
		tmflow_threecardpoker_winback = 279,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_gain", Value=280)]
		tmflow_Tigerbao_gain = 280,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_fee", Value=281)]
		tmflow_Tigerbao_fee = 281,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_sys", Value=282)]
		tmflow_Tigerbao_sys = 282,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_bet", Value=283)]
		tmflow_Tigerbao_bet = 283,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_win", Value=284)]
		tmflow_Tigerbao_win = 284,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_Tigerbao_winback", Value=285)]
		tmflow_Tigerbao_winback = 285,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_gain", Value=286)]
		tmflow_redballshake_gain = 286,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_fee", Value=287)]
		tmflow_redballshake_fee = 287,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_sys", Value=288)]
		tmflow_redballshake_sys = 288,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_bet", Value=289)]
		tmflow_redballshake_bet = 289,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_win", Value=290)]
		tmflow_redballshake_win = 290,
		[global::ProtoBuf.ProtoEnum(Name=@"tmflow_redballshake_winback", Value=291)]
		tmflow_redballshake_winback = 291,
	}

	/// <summary>
	/// Five members: 0, 1, 3, 4 and 5. 2 has no name, so (TMsgChannel)2 is a legal value that
	/// Enum.IsDefined rejects and ToString prints as "2".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TMsgChannel")]
	public enum TMsgChannel
	{
		[global::ProtoBuf.ProtoEnum(Name=@"tmc_none", Value=0)]
		tmc_none = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"tmc_online", Value=1)]
		tmc_online = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"tmc_offline", Value=3)]
		tmc_offline = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"tmc_products", Value=4)]
		tmc_products = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"tmc_push", Value=5)]
		tmc_push = 5,
	}

	/// <summary>
	/// Four members, 1 to 4, with no 0, so an unset value has no name. Used as a zero-based
	/// position, a value needs one subtracted; for example, tnn_C (3) becomes 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNiuNiuPlayer")]
	public enum TNiuNiuPlayer
	{
		[global::ProtoBuf.ProtoEnum(Name=@"tnn_A", Value=1)]
		tnn_A = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"tnn_B", Value=2)]
		tnn_B = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"tnn_C", Value=3)]
		tnn_C = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"tnn_D", Value=4)]
		tnn_D = 4,
	}

	/// <summary>
	/// Two members, 1 and 2. The default 0 matches neither PT_Normal nor PT_Shadow.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNiuNiuPlayerType")]
	public enum TNiuNiuPlayerType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PT_Normal", Value=1)]
		PT_Normal = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PT_Shadow", Value=2)]
		PT_Shadow = 2,
	}

	/// <summary>
	/// Eight members, 0 to 7, with no gaps. tnns_None is 0, so it is what an unset state holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNiuNiuState")]
	public enum TNiuNiuState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_None", Value=0)]
		tnns_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_Ready", Value=1)]
		tnns_Ready = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_Play", Value=2)]
		tnns_Play = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_HandOff", Value=3)]
		tnns_HandOff = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_Calc", Value=4)]
		tnns_Calc = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_EndRaceResoult", Value=5)]
		tnns_EndRaceResoult = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_End", Value=6)]
		tnns_End = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"tnns_fnish", Value=7)]
		tnns_fnish = 7,
	}

	/// <summary>
	/// Thirty members on fifteen values, each a single bit: 1, then every power of two from 4 to
	/// 32768, with 2 left unnamed. Each value pairs a PS_ name with a short one; for example, 8 is
	/// both OutCard and PS_Comparing. Values can be OR-ed and tested bit by bit, but ToString on a
	/// combination prints digits because there is no [Flags].
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNNRCPlayerState")]
	public enum TNNRCPlayerState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Inited", Value=1)]
		PS_Inited = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Wait", Value=1)]
		Wait = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Playing", Value=4)]
		PS_Playing = 4,
		/// <summary>
		/// TakeCard and PS_Playing are the same bit, 4. No member holds 2, so bit 1 of a combined
		/// value never matches a name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TakeCard", Value=4)]
		TakeCard = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"OutCard", Value=8)]
		OutCard = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Comparing", Value=8)]
		PS_Comparing = 8,
		/// <summary>
		/// CmpCard is 16 here and in TPokerRoleState, but 8 in TNNRCState. A cast from this type to
		/// TNNRCState keeps 16, for which TNNRCState has no member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CmpCard", Value=16)]
		CmpCard = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_HandingOff", Value=16)]
		PS_HandingOff = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Give", Value=32)]
		Give = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_HandOff", Value=32)]
		PS_HandOff = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"Fold", Value=64)]
		Fold = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_END", Value=64)]
		PS_END = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Wait", Value=128)]
		PS_Wait = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"Pass", Value=128)]
		Pass = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Ready", Value=256)]
		PS_Ready = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"Resolve", Value=256)]
		Resolve = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Paying", Value=512)]
		PS_Paying = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"Reveal", Value=512)]
		Reveal = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"Abandon", Value=1024)]
		Abandon = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Payed", Value=1024)]
		PS_Payed = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"AllongCash", Value=2048)]
		AllongCash = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_Gaining", Value=2048)]
		PS_Gaining = 2048,
		/// <summary>
		/// ABCEFGHZ and PS_HandOffCuo are the same bit, 4096.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ABCEFGHZ", Value=4096)]
		ABCEFGHZ = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_HandOffCuo", Value=4096)]
		PS_HandOffCuo = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_CollectChips", Value=8192)]
		PS_CollectChips = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"ReadeToFollow", Value=8192)]
		ReadeToFollow = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"Follow", Value=16384)]
		Follow = 16384,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_PlayLeaved", Value=16384)]
		PS_PlayLeaved = 16384,
		/// <summary>
		/// Back and PS_PlayInited hold bit 15, 32768, the highest. A value with this bit set takes
		/// three varint bytes; 32768 is written as 0x80 0x80 0x02. All fifteen bits together make
		/// 65533.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Back", Value=32768)]
		Back = 32768,
		[global::ProtoBuf.ProtoEnum(Name=@"PS_PlayInited", Value=32768)]
		PS_PlayInited = 32768,
	}

	/// <summary>
	/// Thirty members on ten values, 0 to 9, with three names per value: one short name, one
	/// NNRC_STATE_ name and one TNNRC_ name. Deal, NNRC_STATE_NONE and TNNRC_NONE all equal 0, the
	/// default.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNNRCState")]
	public enum TNNRCState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Deal", Value=0)]
		Deal = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_NONE", Value=0)]
		NNRC_STATE_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_NONE", Value=0)]
		TNNRC_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_READY", Value=1)]
		NNRC_STATE_READY = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Start", Value=1)]
		Start = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_READY", Value=1)]
		TNNRC_STATE_READY = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Bets", Value=2)]
		Bets = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_GROUP", Value=2)]
		NNRC_STATE_GROUP = 2,
		/// <summary>
		/// TNNRC_STATE_BANKER is 2, while NNRC_STATE_BANKER, declared next, is 3. The two sets do
		/// not line up word for word, so translating between them by matching names gives the wrong
		/// number; compare values instead.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_BANKER", Value=2)]
		TNNRC_STATE_BANKER = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_BANKER", Value=3)]
		NNRC_STATE_BANKER = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Show1", Value=3)]
		Show1 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_JETTON", Value=3)]
		TNNRC_STATE_JETTON = 3,
		/// <summary>
		/// Deal1 (4) and Bets1 (6) are separate values from Deal (0) and Bets (2), and Show1, Show2
		/// and Show are 3, 5 and 7. A trailing digit is part of the identifier, not an offset.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Deal1", Value=4)]
		Deal1 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_CHOICE", Value=4)]
		NNRC_STATE_CHOICE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_DEAL", Value=4)]
		TNNRC_STATE_DEAL = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_OUTPOUR", Value=5)]
		NNRC_STATE_OUTPOUR = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Show2", Value=5)]
		Show2 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_DEYI", Value=5)]
		TNNRC_STATE_DEYI = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Bets1", Value=6)]
		Bets1 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_PLAYING", Value=6)]
		NNRC_STATE_PLAYING = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_TANPAI", Value=6)]
		TNNRC_STATE_TANPAI = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_PAUSE", Value=7)]
		NNRC_STATE_PAUSE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Show", Value=7)]
		Show = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_COMPARE", Value=7)]
		TNNRC_STATE_COMPARE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"CmpCard", Value=8)]
		CmpCard = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_WAIT", Value=8)]
		NNRC_STATE_WAIT = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_SCORE", Value=8)]
		TNNRC_STATE_SCORE = 8,
		/// <summary>
		/// Bill, NNRC_STATE_EXIT and TNNRC_STATE_REPORT take 9, the top value; no number from 10 up
		/// has a name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Bill", Value=9)]
		Bill = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"NNRC_STATE_EXIT", Value=9)]
		NNRC_STATE_EXIT = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TNNRC_STATE_REPORT", Value=9)]
		TNNRC_STATE_REPORT = 9,
	}

	/// <summary>
	/// Fifteen members, 0 to 14, with no gaps. The RCH names take 0 to 5, BW is 6, and NN through
	/// NN7 take 7 to 14, so NNk equals 7 + k for k from 1 to 7; for example, NN5 is 12.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TNNRCType")]
	public enum TNNRCType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"RCH", Value=0)]
		RCH = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"RCH10", Value=1)]
		RCH10 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"RCHJ", Value=2)]
		RCHJ = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RCHQ", Value=3)]
		RCHQ = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"RCHK", Value=4)]
		RCHK = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"RCHA", Value=5)]
		RCHA = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"BW", Value=6)]
		BW = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"NN", Value=7)]
		NN = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"NN1", Value=8)]
		NN1 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"NN2", Value=9)]
		NN2 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"NN3", Value=10)]
		NN3 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"NN4", Value=11)]
		NN4 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"NN5", Value=12)]
		NN5 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"NN6", Value=13)]
		NN6 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"NN7", Value=14)]
		NN7 = 14,
	}

	/// <summary>
	/// Values are small ordinals, not single-bit masks: members cover 0 to 4, 10 to 16 and 64.
	/// OR-ing two members does not keep both, because Bright | Normal = 10 | 11 = 11, which is
	/// Normal alone.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TPlayerFlagBit")]
	public enum TPlayerFlagBit
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Highest", Value=0)]
		Highest = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Field", Value=1)]
		Field = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Win", Value=2)]
		Win = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Botpool", Value=3)]
		Botpool = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"King", Value=4)]
		King = 4,
		/// <summary>
		/// 5 to 9 have no name; Bright resumes at 10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Bright", Value=10)]
		Bright = 10,
		/// <summary>
		/// Normal is 11 here, while TPokerModle.Normal is 1. The identifiers match, but the numbers
		/// do not.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=11)]
		Normal = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"ReadyBit", Value=12)]
		ReadyBit = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayingBit", Value=13)]
		PlayingBit = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"AIBit", Value=14)]
		AIBit = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitBit", Value=15)]
		WaitBit = 15,
		/// <summary>
		/// HighCardBit (64) is declared before PLAYER_SET_SHIP_BIND_TEL (16), but declaration order
		/// does not set values. Enum.GetValues returns 16 ahead of 64 because it sorts by number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"HighCardBit", Value=64)]
		HighCardBit = 64,
		// A bit number of FLAGBIT (1 << value), so it must be below 64 and unused.
		[global::ProtoBuf.ProtoEnum(Name=@"PLAYER_SET_SHIP_BIND_TEL", Value=16)]
		PLAYER_SET_SHIP_BIND_TEL = 16,
	}

	/// <summary>
	/// Eleven members, 0 to 10, without gaps. None is 0, the value of an unset field, and Race, at
	/// 10, is the top.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TPokerModle")]
	public enum TPokerModle
	{
		[global::ProtoBuf.ProtoEnum(Name=@"None", Value=0)]
		None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
		Normal = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Booming", Value=2)]
		Booming = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"DealCard", Value=3)]
		DealCard = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ComposeCard", Value=4)]
		ComposeCard = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Follow2V2", Value=5)]
		Follow2V2 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"King_Prize", Value=6)]
		King_Prize = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"King_Acquire", Value=7)]
		King_Acquire = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowControlSingle", Value=8)]
		FollowControlSingle = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"FollowControlLeast", Value=9)]
		FollowControlLeast = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"Race", Value=10)]
		Race = 10,
	}

	/// <summary>
	/// Eight single bits from 1 to 128, each used once, so any combination fits in 0 to 255.
	/// Combinations from 128 up take two varint bytes; 128 is written as 0x80 0x01. Names and
	/// numbers match TNNRCPlayerState's short names up to 128, except that Ready (2) exists only
	/// here, so a cast between the types keeps Wait, TakeCard, OutCard, CmpCard, Give, Fold and
	/// Pass aligned.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TPokerRoleState")]
	public enum TPokerRoleState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Wait", Value=1)]
		Wait = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Ready", Value=2)]
		Ready = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeCard", Value=4)]
		TakeCard = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"OutCard", Value=8)]
		OutCard = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"CmpCard", Value=16)]
		CmpCard = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Give", Value=32)]
		Give = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"Fold", Value=64)]
		Fold = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"Pass", Value=128)]
		Pass = 128,
	}

	/// <summary>
	/// Named values are 0 to 8, 256 to 259, 292 and 293; everything between is unnamed. For the
	/// first three of the upper run, the number is a lower member plus 256: NewNoviceBirthCoin = 0
	/// + 256, NewNoviceSign = 1 + 256 and NewNoviceFirstPayment = 2 + 256.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRMBFlow")]
	public enum TRMBFlow
	{
		[global::ProtoBuf.ProtoEnum(Name=@"BirthCoin", Value=0)]
		BirthCoin = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Sign", Value=1)]
		Sign = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"FirstPayment", Value=2)]
		FirstPayment = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Diamond", Value=3)]
		Diamond = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Gift", Value=4)]
		Gift = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Task", Value=5)]
		Task = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"GiveMoney", Value=6)]
		GiveMoney = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"Referrer", Value=7)]
		Referrer = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Referred", Value=8)]
		Referred = 8,
		/// <summary>
		/// Values from 256 up take two varint bytes; 256 is written as 0x80 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceBirthCoin", Value=256)]
		NewNoviceBirthCoin = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceSign", Value=257)]
		NewNoviceSign = 257,
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceFirstPayment", Value=258)]
		NewNoviceFirstPayment = 258,
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceAchievement", Value=259)]
		NewNoviceAchievement = 259,
		/// <summary>
		/// 292 and 293 follow a gap from 260 to 291. 293 is written as 0xA5 0x02.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceOldPlayerBack", Value=292)]
		NewNoviceOldPlayerBack = 292,
		[global::ProtoBuf.ProtoEnum(Name=@"NewNoviceSuperGift", Value=293)]
		NewNoviceSuperGift = 293,
	}
}

// ATTRIB_TYPE stands in the global namespace: the client names it without a using of SolnoVia.
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ATTRIB_TYPE")]
public partial class ATTRIB_TYPE : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// This is a public parameterless constructor. By default, protobuf-net builds instances
	/// through such a constructor before filling them when it reads data.
	/// </summary>
	public ATTRIB_TYPE() {}
	/// <summary>
	/// The enum is nested, so code names it ATTRIB_TYPE.TAttribType. It has sixty-three members
	/// numbered 0 to 62 with no gaps or aliases, all within one varint byte.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TAttribType")]
	public enum TAttribType
	{
		/// <summary>
		/// ATTRIB_DELAYTIME is 0, which is also what an unset TAttribType holds, so a zero read
		/// from data cannot be told apart from this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_DELAYTIME", Value=0)]
		ATTRIB_DELAYTIME = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_ISLOOP", Value=1)]
		ATTRIB_ISLOOP = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_ITMEEXCHANGEPRICE", Value=2)]
		ATTRIB_ITMEEXCHANGEPRICE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_RESOURCENAME", Value=3)]
		ATTRIB_RESOURCENAME = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_DESCRIPTION", Value=4)]
		ATTRIB_UNITPRO_DESCRIPTION = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_ICON", Value=5)]
		ATTRIB_UNITPRO_ICON = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_ITEMICONATLAS", Value=6)]
		ATTRIB_UNITPRO_ITEMICONATLAS = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_MAXCOUNT", Value=7)]
		ATTRIB_UNITPRO_MAXCOUNT = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_NAME", Value=8)]
		ATTRIB_UNITPRO_NAME = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_QUALITYID", Value=9)]
		ATTRIB_UNITPRO_QUALITYID = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_QUALITYIMAGE", Value=10)]
		ATTRIB_UNITPRO_QUALITYIMAGE = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_UNITPRO_TYPEID", Value=11)]
		ATTRIB_UNITPRO_TYPEID = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"EAT_LEVEL", Value=12)]
		EAT_LEVEL = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"EAT_UIEXP", Value=13)]
		EAT_UIEXP = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_ACTIVATION_PACK", Value=14)]
		ITEM_ACTIVATION_PACK = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_ADD_ITEM", Value=15)]
		ITEM_ADD_ITEM = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_FIRST_RECHARGE_MONEY", Value=16)]
		ITEM_FIRST_RECHARGE_MONEY = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_FIRST_RECHARGE_RMB", Value=17)]
		ITEM_FIRST_RECHARGE_RMB = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_FIRST_RECHARGE_TYPE", Value=18)]
		ITEM_FIRST_RECHARGE_TYPE = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_HAVE_VIP", Value=19)]
		ITEM_HAVE_VIP = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_ICON", Value=20)]
		ITEM_ICON = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_INCREASE_MONEY", Value=21)]
		ITEM_INCREASE_MONEY = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_INCREASE_RMB", Value=22)]
		ITEM_INCREASE_RMB = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_INCREASE_VIP", Value=23)]
		ITEM_INCREASE_VIP = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_NAME", Value=24)]
		ITEM_NAME = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_PUTAWAY", Value=25)]
		ITEM_PUTAWAY = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_RECOMMEND", Value=26)]
		ITEM_RECOMMEND = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_SALE_LIMIT", Value=27)]
		ITEM_SALE_LIMIT = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_SALE_PRICE", Value=28)]
		ITEM_SALE_PRICE = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_SALE_TYPE", Value=29)]
		ITEM_SALE_TYPE = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_START_PUTAWAY_TIME", Value=30)]
		ITEM_START_PUTAWAY_TIME = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_SUB_DESCRIPTION", Value=31)]
		ITEM_SUB_DESCRIPTION = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_TAG", Value=32)]
		ITEM_TAG = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_TAG_ICON", Value=33)]
		ITEM_TAG_ICON = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"ITEM_TIME", Value=34)]
		ITEM_TIME = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_ITEM_ABLE_BAG", Value=35)]
		PROTO_ITEM_ABLE_BAG = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_ITEM_NAME", Value=36)]
		PROTO_ITEM_NAME = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_ITEM_SPINE", Value=37)]
		PROTO_ITEM_SPINE = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_CONTENT", Value=38)]
		SHARE_CONTENT = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_HANDTYPE", Value=39)]
		SHARE_HANDTYPE = 39,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_HASPIC", Value=40)]
		SHARE_HASPIC = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_ID", Value=41)]
		SHARE_ID = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_INTERFACE", Value=42)]
		SHARE_INTERFACE = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_JOINDES", Value=43)]
		SHARE_JOINDES = 43,
		[global::ProtoBuf.ProtoEnum(Name=@"SHARE_WORDDES", Value=44)]
		SHARE_WORDDES = 44,
		[global::ProtoBuf.ProtoEnum(Name=@"SIGN_IN_SEVEN_DAYS", Value=45)]
		SIGN_IN_SEVEN_DAYS = 45,
		[global::ProtoBuf.ProtoEnum(Name=@"TAKEUP", Value=46)]
		TAKEUP = 46,
		[global::ProtoBuf.ProtoEnum(Name=@"TYPE_ID", Value=47)]
		TYPE_ID = 47,
		/// <summary>
		/// The twelve at* members, atArmor through atSpellPower, take 48 to 59 consecutively.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"atArmor", Value=48)]
		atArmor = 48,
		[global::ProtoBuf.ProtoEnum(Name=@"atAttack", Value=49)]
		atAttack = 49,
		[global::ProtoBuf.ProtoEnum(Name=@"atAttackModulus", Value=50)]
		atAttackModulus = 50,
		[global::ProtoBuf.ProtoEnum(Name=@"atAttackSpeed", Value=51)]
		atAttackSpeed = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"atCrit", Value=52)]
		atCrit = 52,
		[global::ProtoBuf.ProtoEnum(Name=@"atDodge", Value=53)]
		atDodge = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"atLifeMax", Value=54)]
		atLifeMax = 54,
		[global::ProtoBuf.ProtoEnum(Name=@"atPropertyPoint", Value=55)]
		atPropertyPoint = 55,
		[global::ProtoBuf.ProtoEnum(Name=@"atShield", Value=56)]
		atShield = 56,
		[global::ProtoBuf.ProtoEnum(Name=@"atSpeed", Value=57)]
		atSpeed = 57,
		[global::ProtoBuf.ProtoEnum(Name=@"atSpellMode", Value=58)]
		atSpellMode = 58,
		[global::ProtoBuf.ProtoEnum(Name=@"atSpellPower", Value=59)]
		atSpellPower = 59,
		[global::ProtoBuf.ProtoEnum(Name=@"chestigator_talentskill_1", Value=60)]
		chestigator_talentskill_1 = 60,
		/// <summary>
		/// 61 and 62 are declared after chestigator_talentskill_1, out of the ordinal name order
		/// that members 0 to 60 follow. Every Value is explicit, so position in the list does not
		/// matter; what matters is that no number is reused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_STORE_ITEM_IS_GIFT", Value=61)]
		ATTRIB_STORE_ITEM_IS_GIFT = 61,
		[global::ProtoBuf.ProtoEnum(Name=@"ATTRIB_STORE_ITEM_ITEM_TEMPLATE_ID", Value=62)]
		ATTRIB_STORE_ITEM_ITEM_TEMPLATE_ID = 62,
	}
	/// <summary>
	/// This is a compile-time int copy of member 61, made through a cast, so it follows the enum
	/// whenever both are compiled together. It can go where only a constant int fits, such as a
	/// case label in a switch over an int. It shares the enum member's identifier but has type int:
	/// ATTRIB_TYPE.ATTRIB_STORE_ITEM_IS_GIFT is 61, while
	/// ATTRIB_TYPE.TAttribType.ATTRIB_STORE_ITEM_IS_GIFT is the enum value.
	/// </summary>
	public const int ATTRIB_STORE_ITEM_IS_GIFT = (int)TAttribType.ATTRIB_STORE_ITEM_IS_GIFT;
	/// <summary>
	/// The same pattern applies to 62. A const value is copied into each caller at compile time, so
	/// code built against an earlier assembly keeps the number it saw then.
	/// </summary>
	public const int ATTRIB_STORE_ITEM_ITEM_TEMPLATE_ID = (int)TAttribType.ATTRIB_STORE_ITEM_ITEM_TEMPLATE_ID;
	/// <summary>
	/// The field starts null and is filled lazily. protobuf-net keeps fields it reads but the
	/// contract does not map in this object, so writing the instance back out carries them along.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;
	/// <summary>
	/// This is an explicit implementation, reachable only through IExtensible. It passes the field
	/// by ref to Extensible.GetExtensionObject, which returns the current object, first creating
	/// and storing one when createIfMissing is true and none exists.
	/// </summary>
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
