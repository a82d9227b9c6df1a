/*
 * Defines the integer codes used for game results, room and player states, card kinds, seat
 * directions, room kinds and rule options, each enum marked with protobuf-net attributes so it can
 * serve as a message field. Protocol Buffers encodes an enum as its integer, so only the numbers
 * go on the wire: renaming a C# member changes nothing there, but changing a number does. Every
 * ProtoEnum attribute repeats its member's constant as Value, and the Name strings give the schema
 * identifiers, so an edit to a number must change both the constant and the attribute. Many enums
 * give several names to one number, merging separate naming sets into one type. Aliases compare
 * equal to each other and to the same integer, and ToString may return any of them. Some enums are
 * plain sequences, while others use single-bit values that can be ORed into one field.
 */
namespace SolnoVia
{
	/// <summary>
	/// Outcome codes 0 to 4 with one name each. None at 0 is also default(BlackJackEndingState), so
	/// a result that was never filled in reads as None rather than as any outcome.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"BlackJackEndingState")]
	public enum BlackJackEndingState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"BlackJackEndingState_None", Value=0)]
		BlackJackEndingState_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"BlackJackEndingState_Win", Value=1)]
		BlackJackEndingState_Win = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"BlackJackEndingState_Lose", Value=2)]
		BlackJackEndingState_Lose = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"BlackJackEndingState_Draw", Value=3)]
		BlackJackEndingState_Draw = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"BlackJackEndingState_BlackJack", Value=4)]
		BlackJackEndingState_BlackJack = 4,
	}

	/// <summary>
	/// Three codes with Type_None at 0. C# keeps an integer outside 0 to 2 unchanged when it is
	/// cast to this type, and such a value matches no member, so Enum.IsDefined is the way to
	/// reject it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EnumBonusGameEndType")]
	public enum EnumBonusGameEndType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"Type_None", Value=0)]
		Type_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Type_Center", Value=1)]
		Type_Center = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Type_Tiger", Value=2)]
		Type_Tiger = 2,
	}

	/// <summary>
	/// Three codes with ItemUseType_None at 0. That is also the value an unset field of this type
	/// holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EnumItemUseType")]
	public enum EnumItemUseType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"ItemUseType_None", Value=0)]
		ItemUseType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ItemUseType_btn", Value=1)]
		ItemUseType_btn = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ItemUseType_select", Value=2)]
		ItemUseType_select = 2,
	}

	/// <summary>
	/// Only two codes. RoomState_None is 0, so it doubles as the default of every field of this
	/// type.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EnumRoomState")]
	public enum EnumRoomState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"RoomState_None", Value=0)]
		RoomState_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomState_Free_Battle", Value=1)]
		RoomState_Free_Battle = 1,
	}

	/// <summary>
	/// Four naming sets share the numbers 0 to 4, and each number carries four names; for example,
	/// 2 is Bonus, LINEK, SlotsWinTypeFreeGameEndWin and WinType_BigWin. Names that look alike do
	/// not agree across sets: WinType_BigWin is 2 while SlotsWinTypeBigWin is 3. A test written
	/// with a name from the wrong set therefore matches a different result. ToString returns one of
	/// a value's four aliases with no promise about which, so its text cannot tell the sets apart.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"EnumSlotsWinType")]
	public enum EnumSlotsWinType
	{
		/// <summary>
		/// Zero carries four names, so a default or unset field equals NORMAL, Normal,
		/// SlotsWinTypeNormalWin and WinType_None all at once.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=0)]
		NORMAL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
		Normal = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"SlotsWinTypeNormalWin", Value=0)]
		SlotsWinTypeNormalWin = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"WinType_None", Value=0)]
		WinType_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"BONUS_GAME", Value=1)]
		BONUS_GAME = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Free", Value=1)]
		Free = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"SlotsWinTypeFreeGameTrigger", Value=1)]
		SlotsWinTypeFreeGameTrigger = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"WinType_SmallWin", Value=1)]
		WinType_SmallWin = 1,
		/// <summary>
		/// This Bonus (2) is not EnumBonusGameEndType and not WinType_BonusGame (4). Within this
		/// enum, 2 and 4 are different results.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Bonus", Value=2)]
		Bonus = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"LINEK", Value=2)]
		LINEK = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"SlotsWinTypeFreeGameEndWin", Value=2)]
		SlotsWinTypeFreeGameEndWin = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"WinType_BigWin", Value=2)]
		WinType_BigWin = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Jackpot", Value=3)]
		Jackpot = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"SlotsWinTypeBigWin", Value=3)]
		SlotsWinTypeBigWin = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"WHEEL", Value=3)]
		WHEEL = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"WinType_SuperWin", Value=3)]
		WinType_SuperWin = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"FullWild", Value=4)]
		FullWild = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"MINI", Value=4)]
		MINI = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"SlotsWinTypeNormalEnd", Value=4)]
		SlotsWinTypeNormalEnd = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"WinType_BonusGame", Value=4)]
		WinType_BonusGame = 4,
	}

	/// <summary>
	/// Condition kinds 0 to 4 with one name each. AC_NONE at 0 is the default value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TAchievementConditionType")]
	public enum TAchievementConditionType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"AC_NONE", Value=0)]
		AC_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"AC_PROGRESS", Value=1)]
		AC_PROGRESS = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"AC_COUNTER", Value=2)]
		AC_COUNTER = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"AC_COUNTER_PER", Value=3)]
		AC_COUNTER_PER = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"AC_SERIAL", Value=4)]
		AC_SERIAL = 4,
	}

	/// <summary>
	/// Two naming sets over 0 to 3, paired by position. For example, TAS_DEACTIVATING and
	/// enAchievementState_Awarded are both 2, so code written against either set reads the same
	/// stored number.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TAchievementState")]
	public enum TAchievementState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_ACTIVATING", Value=0)]
		TAS_ACTIVATING = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enAchievementState_None", Value=0)]
		enAchievementState_None = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_ACTIVATED", Value=1)]
		TAS_ACTIVATED = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enAchievementState_Active", Value=1)]
		enAchievementState_Active = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_DEACTIVATING", Value=2)]
		TAS_DEACTIVATING = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enAchievementState_Awarded", Value=2)]
		enAchievementState_Awarded = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_DEACTIVATED", Value=3)]
		TAS_DEACTIVATED = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enAchievementState_Done", Value=3)]
		enAchievementState_Done = 3,
	}

	/// <summary>
	/// Every non-zero value is a single bit (1, 2, 4, 8, 16, 32) with two names, so states can be
	/// combined with | and tested with &amp;. Example: AMERCE_STATE_APPLY |
	/// AMERCE_STATE_OFFLINE_MONEY is 1 + 8 = 9, which no member names. Without a [Flags] attribute,
	/// ToString on 9 prints the digits rather than a list of names. Zero means no bit set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TAmerceState")]
	public enum TAmerceState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_OFFLINE", Value=0)]
		AMERCE_STATE_OFFLINE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_NORMAL", Value=0)]
		TAMS_NORMAL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_APPLY", Value=1)]
		AMERCE_STATE_APPLY = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_NORMAL_AMCER", Value=1)]
		TAMS_NORMAL_AMCER = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_SUB", Value=2)]
		AMERCE_STATE_SUB = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_VIRTUAL_AMCER", Value=2)]
		TAMS_VIRTUAL_AMCER = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_PROCESSING", Value=4)]
		AMERCE_STATE_PROCESSING = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_BREAK", Value=4)]
		TAMS_BREAK = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_OFFLINE_MONEY", Value=8)]
		AMERCE_STATE_OFFLINE_MONEY = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_AMERCE", Value=8)]
		TAMS_AMERCE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_UN_LOGIN", Value=16)]
		AMERCE_STATE_UN_LOGIN = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_LIMIT_PAIR", Value=16)]
		TAMS_LIMIT_PAIR = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"AMERCE_STATE_NOT_ALLOW_PROCESS", Value=32)]
		AMERCE_STATE_NOT_ALLOW_PROCESS = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"TAMS_SPECIAL_OP", Value=32)]
		TAMS_SPECIAL_OP = 32,
		// The client's three fine kinds; MsgAmerce carries only 0 and the bits 1 to 32.
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_CL", Value=4)]
		TAS_CL = 4,
		/// <summary>
		/// These reuse numbers already named above. TAS_ZH_JDZM is the same value as
		/// AMERCE_STATE_APPLY, TAS_ZH_YPBC the same as AMERCE_STATE_SUB, and TAS_CL the same as
		/// TAMS_BREAK. A switch over this type therefore cannot have case labels for two names of
		/// one value, because C# rejects duplicate case constants.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_ZH_JDZM", Value=1)]
		TAS_ZH_JDZM = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TAS_ZH_YPBC", Value=2)]
		TAS_ZH_YPBC = 2,
	}

	/// <summary>
	/// Sequential round states 0 to 7 with one name each. TBlackJackState uses the same TBKS_ names
	/// for 0 to 6 but inserts TBKS_INSURE at 7, so casting a TBarState straight to TBlackJackState
	/// is off from 7 on: TBS_OVER (7) becomes TBKS_INSURE, not TBKS_OVER (8).
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TBarState")]
	public enum TBarState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_READY", Value=0)]
		TBS_READY = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_RANDOM", Value=1)]
		TBS_RANDOM = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_FIRST", Value=2)]
		TBS_FIRST = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_PLAYING", Value=3)]
		TBS_PLAYING = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_CHECK", Value=4)]
		TBS_CHECK = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_SCORING", Value=5)]
		TBS_SCORING = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_ANIMATION", Value=6)]
		TBS_ANIMATION = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TBS_OVER", Value=7)]
		TBS_OVER = 7,
	}

	/// <summary>
	/// Two naming sets over 0 to 8, paired by position, from TBKS_READY with TBjStateUnstart at 0
	/// to TBKS_OVER with TBjStateWait at 8. Because each pair is one number, an ordering test such
	/// as state &gt;= TBKS_CHECK also holds for TBjStatePlayerOp and every later TBj state.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TBlackJackState")]
	public enum TBlackJackState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_READY", Value=0)]
		TBKS_READY = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateUnstart", Value=0)]
		TBjStateUnstart = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_RANDOM", Value=1)]
		TBKS_RANDOM = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateRoundInit", Value=1)]
		TBjStateRoundInit = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_FIRST", Value=2)]
		TBKS_FIRST = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStatePourWait", Value=2)]
		TBjStatePourWait = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_PLAYING", Value=3)]
		TBKS_PLAYING = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateHandCard", Value=3)]
		TBjStateHandCard = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_CHECK", Value=4)]
		TBKS_CHECK = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStatePlayerOp", Value=4)]
		TBjStatePlayerOp = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_SCORING", Value=5)]
		TBKS_SCORING = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateMakeOp", Value=5)]
		TBjStateMakeOp = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_ANIMATION", Value=6)]
		TBKS_ANIMATION = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateRoundClear", Value=6)]
		TBjStateRoundClear = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_INSURE", Value=7)]
		TBKS_INSURE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateSettle", Value=7)]
		TBjStateSettle = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TBKS_OVER", Value=8)]
		TBKS_OVER = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TBjStateWait", Value=8)]
		TBjStateWait = 8,
	}

	/// <summary>
	/// Three naming sets share 0 to 4: the CARDS_ suits with CAEDS_LITTLE_JOKER at 4, the TCTYPE_
	/// names, and the scoring names. Because 0 is CARDS_DIAMOND as well as TCTYPE_NONE and
	/// TwoToScore, a field that was never set reads as the diamond suit when viewed through the
	/// suit names.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCardsType")]
	public enum TCardsType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CARDS_DIAMOND", Value=0)]
		CARDS_DIAMOND = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TCTYPE_NONE", Value=0)]
		TCTYPE_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TwoToScore", Value=0)]
		TwoToScore = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"CARDS_HEART", Value=1)]
		CARDS_HEART = 1,
		/// <summary>
		/// This Normal is 1 and belongs only to TCardsType. It is a separate constant from
		/// EnumSlotsWinType.Normal, which is 0, so the two agree neither in type nor in number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=1)]
		Normal = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TCTYPE_FIVE", Value=1)]
		TCTYPE_FIVE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"AllWKKindScore", Value=2)]
		AllWKKindScore = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CARDS_SPADES", Value=2)]
		CARDS_SPADES = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCTYPE_SIX", Value=2)]
		TCTYPE_SIX = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CARDS_CLUB", Value=3)]
		CARDS_CLUB = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Flower", Value=3)]
		Flower = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TCTYPE_SEVEN", Value=3)]
		TCTYPE_SEVEN = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CAEDS_LITTLE_JOKER", Value=4)]
		CAEDS_LITTLE_JOKER = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Other", Value=4)]
		Other = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TCTYPE_EIGHT", Value=4)]
		TCTYPE_EIGHT = 4,
	}

	/// <summary>
	/// Three naming sets over 0 to 6: the CS_ names, the TCC_CT_ names and the remaining TCC_
	/// names. Zero is TCC_ERROR as well as CS_PPP and TCC_CT_NONE, so an unset field cannot be told
	/// apart from an explicit CS_PPP. Each set tops out at 6.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCCCardType")]
	public enum TCCCardType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"CS_PPP", Value=0)]
		CS_PPP = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_NONE", Value=0)]
		TCC_CT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_ERROR", Value=0)]
		TCC_ERROR = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_DAIXI", Value=1)]
		CS_DAIXI = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_KING_HK_BOMB", Value=1)]
		TCC_CT_KING_HK_BOMB = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_SINGLE_CARD", Value=1)]
		TCC_SINGLE_CARD = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_DAIBAO", Value=2)]
		CS_DAIBAO = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_BIDA_BOMB", Value=2)]
		TCC_CT_BIDA_BOMB = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_DOUBLE", Value=2)]
		TCC_DOUBLE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_DAIJIANG", Value=3)]
		CS_DAIJIANG = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_REDTEN_BOMB", Value=3)]
		TCC_CT_REDTEN_BOMB = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_THREE", Value=3)]
		TCC_THREE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_TIAOJIN", Value=4)]
		CS_TIAOJIN = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_BIG_BOMB", Value=4)]
		TCC_CT_BIG_BOMB = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_THREEWITHONE", Value=4)]
		TCC_THREEWITHONE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_TURN", Value=5)]
		CS_TURN = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_SMALL_BOMB", Value=5)]
		TCC_CT_SMALL_BOMB = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_THREEWITHTWO", Value=5)]
		TCC_THREEWITHTWO = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"CS_UNKNOWN", Value=6)]
		CS_UNKNOWN = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_CT_COMMON_BOMB", Value=6)]
		TCC_CT_COMMON_BOMB = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_FOURWITHTWO", Value=6)]
		TCC_FOURWITHTWO = 6,
	}

	/// <summary>
	/// Thirteen single-bit values from 1 (1 &lt;&lt; 0) to 4096 (1 &lt;&lt; 12), with no member for
	/// 0. A field holding several of them is their sum; for example, TCC_HTYPE_WIND |
	/// TCC_HTYPE_BIDA is 4 + 16 = 20, and all thirteen together make 8191. Zero is the type's
	/// default but has no name, so an empty set prints as 0 and Enum.IsDefined returns false for
	/// it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCCHappyType")]
	public enum TCCHappyType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_HONGZHONG", Value=1)]
		TCC_HTYPE_HONGZHONG = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_DIAMONDS", Value=2)]
		TCC_HTYPE_DIAMONDS = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_WIND", Value=4)]
		TCC_HTYPE_WIND = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_KING_BOARD", Value=8)]
		TCC_HTYPE_KING_BOARD = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_BIDA", Value=16)]
		TCC_HTYPE_BIDA = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_MIXED", Value=32)]
		TCC_HTYPE_MIXED = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_BIG_THREE", Value=64)]
		TCC_HTYPE_BIG_THREE = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_SMALL_THREE", Value=128)]
		TCC_HTYPE_SMALL_THREE = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_BIG_SPEC", Value=256)]
		TCC_HTYPE_BIG_SPEC = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_SMALL_SPEC", Value=512)]
		TCC_HTYPE_SMALL_SPEC = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_HEAVEN", Value=1024)]
		TCC_HTYPE_HEAVEN = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_KING_SHANGLOU", Value=2048)]
		TCC_HTYPE_KING_SHANGLOU = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_HTYPE_HAND_CARD_SHANGLOU", Value=4096)]
		TCC_HTYPE_HAND_CARD_SHANGLOU = 4096,
	}

	/// <summary>
	/// Two sets of single-bit states from 1 to 16384 (1 &lt;&lt; 14), paired by bit: TCC_WAIT_START
	/// and WAIT_READY are 1, READY and TCC_WAIT_PLAY are 2, and so on. As in TCCHappyType, no
	/// member is 0. A test such as (state &amp; TCC_PLAY) != 0 also matches OPERATING_STATE,
	/// because both are 16.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCCPlayerState")]
	public enum TCCPlayerState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_WAIT_START", Value=1)]
		TCC_WAIT_START = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"WAIT_READY", Value=1)]
		WAIT_READY = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"READY", Value=2)]
		READY = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_WAIT_PLAY", Value=2)]
		TCC_WAIT_PLAY = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_WAIT_FOLLOW", Value=4)]
		TCC_WAIT_FOLLOW = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"WAIT_DRAW_CARD", Value=4)]
		WAIT_DRAW_CARD = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_SNATCH_BOARD", Value=8)]
		TCC_SNATCH_BOARD = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"WAIT_OUT_CARD", Value=8)]
		WAIT_OUT_CARD = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"OPERATING_STATE", Value=16)]
		OPERATING_STATE = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_PLAY", Value=16)]
		TCC_PLAY = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_FOLLOW", Value=32)]
		TCC_FOLLOW = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"WAIT_OPERATE", Value=32)]
		WAIT_OPERATE = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_PLAY_SINGLE", Value=64)]
		TCC_PLAY_SINGLE = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"TING", Value=64)]
		TING = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"RICHI", Value=128)]
		RICHI = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_ANIMATION", Value=128)]
		TCC_ANIMATION = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_DISCARD", Value=256)]
		TCC_DISCARD = 256,
		/// <summary>
		/// Each TEMPORARY_ name sits one bit below its plain name: TEMPORARY_JUEZHANG 256 and
		/// JUEZHANG 512, TEMPORARY_GUO 1024 and GUO 2048, TEMPORARY_LIANGGUO 4096 and LIANGGUO
		/// 8192. The plain bit is the temporary one shifted left by one. TEMPORARY_FIRING at 16384
		/// has no plain partner here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_JUEZHANG", Value=256)]
		TEMPORARY_JUEZHANG = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"JUEZHANG", Value=512)]
		JUEZHANG = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_WEAVE_CARD", Value=512)]
		TCC_WEAVE_CARD = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_START_HAND", Value=1024)]
		TCC_START_HAND = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_GUO", Value=1024)]
		TEMPORARY_GUO = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"GUO", Value=2048)]
		GUO = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_START_DING", Value=2048)]
		TCC_START_DING = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_LOOK_CARDS", Value=4096)]
		TCC_LOOK_CARDS = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_LIANGGUO", Value=4096)]
		TEMPORARY_LIANGGUO = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"LIANGGUO", Value=8192)]
		LIANGGUO = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_SEND_BING", Value=8192)]
		TCC_SEND_BING = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"TCC_SPOTE_BING", Value=16384)]
		TCC_SPOTE_BING = 16384,
		[global::ProtoBuf.ProtoEnum(Name=@"TEMPORARY_FIRING", Value=16384)]
		TEMPORARY_FIRING = 16384,
	}

	/// <summary>
	/// Two naming sets over 0 to 9, paired by position; for example, FIRST_DEAL and RoomStateWait
	/// are both 2, and DESTROYED and RoomStateGameOver are both 9. The default 0 is READING as well
	/// as RoomStateUnknow.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCCRoomState")]
	public enum TCCRoomState
	{
		[global::ProtoBuf.ProtoEnum(Name=@"READING", Value=0)]
		READING = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateUnknow", Value=0)]
		RoomStateUnknow = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"FIRST_DICE", Value=1)]
		FIRST_DICE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateReady", Value=1)]
		RoomStateReady = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"FIRST_DEAL", Value=2)]
		FIRST_DEAL = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateWait", Value=2)]
		RoomStateWait = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateDispatch", Value=3)]
		RoomStateDispatch = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"SECOND_DICE", Value=3)]
		SECOND_DICE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"PLAYING_TING", Value=4)]
		PLAYING_TING = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateRob", Value=4)]
		RoomStateRob = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"FIRING", Value=5)]
		FIRING = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateLocate", Value=5)]
		RoomStateLocate = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"PRE_SETTLE", Value=6)]
		PRE_SETTLE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateCompleteMark", Value=6)]
		RoomStateCompleteMark = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStatePlay", Value=7)]
		RoomStatePlay = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"SETTLE", Value=7)]
		SETTLE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"MATCH_OVER", Value=8)]
		MATCH_OVER = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateWait2", Value=8)]
		RoomStateWait2 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"DESTROYED", Value=9)]
		DESTROYED = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomStateGameOver", Value=9)]
		RoomStateGameOver = 9,
	}

	/// <summary>
	/// Values 0 to 4 run in sequence, then DEPRECATED jumps to 10. An int from 5 to 9 cast to
	/// TChannel stays a bare number that no named case in a switch would catch.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TChannel")]
	public enum TChannel
	{
		[global::ProtoBuf.ProtoEnum(Name=@"LOBBY", Value=0)]
		LOBBY = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM", Value=1)]
		ROOM = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"GM", Value=2)]
		GM = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RANK", Value=3)]
		RANK = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ACTIVITY", Value=4)]
		ACTIVITY = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"DEPRECATED", Value=10)]
		DEPRECATED = 10,
	}

	/// <summary>
	/// One name per number from 0 to 55 with no gaps or aliases, making 56 members. QINGQIDUI, the
	/// highest, equals the member count minus one.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TConditionType")]
	public enum TConditionType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"JIN", Value=0)]
		JIN = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"DE_GUO", Value=1)]
		DE_GUO = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"JIHU", Value=2)]
		JIHU = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PING_HU", Value=3)]
		PING_HU = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ZI_MO", Value=4)]
		ZI_MO = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"MING_GANG", Value=5)]
		MING_GANG = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"LIUJUHUANGZHUANG", Value=6)]
		LIUJUHUANGZHUANG = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"GANG", Value=7)]
		GANG = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_HONGZHONG", Value=8)]
		KAIGANG_HONGZHONG = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_BAIBAN", Value=9)]
		KAIGANG_BAIBAN = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_YITIAO", Value=10)]
		KAIGANGMEI_YITIAO = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TIAOZI", Value=11)]
		KAIGANGMEI_TIAOZI = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TONGZI", Value=12)]
		KAIGANGMEI_TONGZI = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"LIANG_JIN", Value=13)]
		LIANG_JIN = 13,
		/// <summary>
		/// The suffixed variants follow their bases in blocks of three, in the same order as the
		/// bases at 8 to 12. A base at value b has _SHANG, _ZHONG and _XIA at 14 + 3 × (b − 8) plus
		/// 0, 1 and 2. Example: KAIGANGMEI_TIAOZI is 11, so its block starts at 14 + 3 × 3 = 23,
		/// matching _SHANG 23, _ZHONG 24 and _XIA 25.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_HONGZHONG_SHANG", Value=14)]
		KAIGANG_HONGZHONG_SHANG = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_HONGZHONG_ZHONG", Value=15)]
		KAIGANG_HONGZHONG_ZHONG = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_HONGZHONG_XIA", Value=16)]
		KAIGANG_HONGZHONG_XIA = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_BAIBAN_SHANG", Value=17)]
		KAIGANG_BAIBAN_SHANG = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_BAIBAN_ZHONG", Value=18)]
		KAIGANG_BAIBAN_ZHONG = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG_BAIBAN_XIA", Value=19)]
		KAIGANG_BAIBAN_XIA = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_YITIAO_SHANG", Value=20)]
		KAIGANGMEI_YITIAO_SHANG = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_YITIAO_ZHONG", Value=21)]
		KAIGANGMEI_YITIAO_ZHONG = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_YITIAO_XIA", Value=22)]
		KAIGANGMEI_YITIAO_XIA = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TIAOZI_SHANG", Value=23)]
		KAIGANGMEI_TIAOZI_SHANG = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TIAOZI_ZHONG", Value=24)]
		KAIGANGMEI_TIAOZI_ZHONG = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TIAOZI_XIA", Value=25)]
		KAIGANGMEI_TIAOZI_XIA = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TONGZI_SHANG", Value=26)]
		KAIGANGMEI_TONGZI_SHANG = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TONGZI_ZHONG", Value=27)]
		KAIGANGMEI_TONGZI_ZHONG = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANGMEI_TONGZI_XIA", Value=28)]
		KAIGANGMEI_TONGZI_XIA = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"KAIGANG", Value=29)]
		KAIGANG = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"XIA_YU", Value=30)]
		XIA_YU = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"ZI_MO_JIN", Value=31)]
		ZI_MO_JIN = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"LIANG_GUO", Value=32)]
		LIANG_GUO = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"BU_YILONG", Value=33)]
		BU_YILONG = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"BU_YILONG_HUA", Value=34)]
		BU_YILONG_HUA = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"HAOZI", Value=35)]
		HAOZI = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"HAODALAO", Value=36)]
		HAODALAO = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"PING_HU_CHADAJIAO", Value=37)]
		PING_HU_CHADAJIAO = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"QIANGANG", Value=38)]
		QIANGANG = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"XIA_YU_KAI_HUA", Value=39)]
		XIA_YU_KAI_HUA = 39,
		[global::ProtoBuf.ProtoEnum(Name=@"XIA_YU_KAI_WU_HUA", Value=40)]
		XIA_YU_KAI_WU_HUA = 40,
		[global::ProtoBuf.ProtoEnum(Name=@"GANG_KAI_HUA", Value=41)]
		GANG_KAI_HUA = 41,
		[global::ProtoBuf.ProtoEnum(Name=@"GANG_KAI_WU_HUA", Value=42)]
		GANG_KAI_WU_HUA = 42,
		[global::ProtoBuf.ProtoEnum(Name=@"XIA_YU_MANTIAN_HUA", Value=43)]
		XIA_YU_MANTIAN_HUA = 43,
		[global::ProtoBuf.ProtoEnum(Name=@"XIA_YU_MANTIAN_WU_HUA", Value=44)]
		XIA_YU_MANTIAN_WU_HUA = 44,
		[global::ProtoBuf.ProtoEnum(Name=@"GANG_KAI_MANTIAN_HUA", Value=45)]
		GANG_KAI_MANTIAN_HUA = 45,
		[global::ProtoBuf.ProtoEnum(Name=@"GANG_KAI_MANTIAN_WU_HUA", Value=46)]
		GANG_KAI_MANTIAN_WU_HUA = 46,
		[global::ProtoBuf.ProtoEnum(Name=@"SI_HUA", Value=47)]
		SI_HUA = 47,
		[global::ProtoBuf.ProtoEnum(Name=@"SI_HUA_MIAN", Value=48)]
		SI_HUA_MIAN = 48,
		[global::ProtoBuf.ProtoEnum(Name=@"JINSANZHANG", Value=49)]
		JINSANZHANG = 49,
		[global::ProtoBuf.ProtoEnum(Name=@"JINWUZHANG", Value=50)]
		JINWUZHANG = 50,
		[global::ProtoBuf.ProtoEnum(Name=@"QIXIAOHU", Value=51)]
		QIXIAOHU = 51,
		[global::ProtoBuf.ProtoEnum(Name=@"HAOHUAQIDUI", Value=52)]
		HAOHUAQIDUI = 52,
		[global::ProtoBuf.ProtoEnum(Name=@"HAODALAOCHADASHUANG", Value=53)]
		HAODALAOCHADASHUANG = 53,
		[global::ProtoBuf.ProtoEnum(Name=@"PENGPENGHUCHADASHUANG", Value=54)]
		PENGPENGHUCHADASHUANG = 54,
		[global::ProtoBuf.ProtoEnum(Name=@"QINGQIDUI", Value=55)]
		QINGQIDUI = 55,
	}

	/// <summary>
	/// Three cost codes with one name each. GP at 0 is also the default, so an unset cost type
	/// reads as GP.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TCostType")]
	public enum TCostType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"GP", Value=0)]
		GP = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"YB", Value=1)]
		YB = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ZTMJ_TC", Value=2)]
		ZTMJ_TC = 2,
	}

	/// <summary>
	/// Two seat numberings one step apart share this type. EAST to NORTH run 0 to 3 with ERROR at
	/// 4, while TD_EAST to TD_NORTH run 1 to 4 with TD_SELECT at 0. The same number therefore names
	/// a different wind in each set: 1 is SOUTH and also TD_EAST, and 4 is ERROR and also TD_NORTH.
	/// Moving a seat from the first set to the second adds 1, so WEST (2) becomes 3, which is
	/// TD_WEST.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TDirection")]
	public enum TDirection
	{
		[global::ProtoBuf.ProtoEnum(Name=@"EAST", Value=0)]
		EAST = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TD_SELECT", Value=0)]
		TD_SELECT = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"SOUTH", Value=1)]
		SOUTH = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TD_EAST", Value=1)]
		TD_EAST = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TD_SOUTH", Value=2)]
		TD_SOUTH = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"WEST", Value=2)]
		WEST = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NORTH", Value=3)]
		NORTH = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TD_WEST", Value=3)]
		TD_WEST = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ERROR", Value=4)]
		ERROR = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TD_NORTH", Value=4)]
		TD_NORTH = 4,
		// The client's names for TD_EAST, TD_NORTH and TD_SELECT (no seat yet): the seat wind counts from 1.
		[global::ProtoBuf.ProtoEnum(Name=@"DIRECTION_EAST", Value=1)]
		DIRECTION_EAST = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"DIRECTION_NORTH", Value=4)]
		DIRECTION_NORTH = 4,
		/// <summary>
		/// These are two more names for 0, the type's default, which the other sets call EAST and
		/// TD_SELECT. An unset direction field therefore reads as EAST through the first naming.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ENUM_DIRECTION_NO", Value=0)]
		ENUM_DIRECTION_NO = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TDirection_Invalid", Value=0)]
		TDirection_Invalid = 0,
	}

	/// <summary>
	/// Ten single bits from 1 to 512 with NONE at 0, so one integer can name any subset; all ten
	/// together make 1023. Example: G_USERPHONE | G_LOCATION is 4 + 16 = 20, and 20 &amp;
	/// G_USERNAME is 0, so that set does not include G_USERNAME.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameOtherInfo")]
	public enum TGameOtherInfo
	{
		[global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
		NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"G_WXOPENID", Value=1)]
		G_WXOPENID = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"G_USERIDCARD", Value=2)]
		G_USERIDCARD = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"G_USERPHONE", Value=4)]
		G_USERPHONE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"G_USERNAME", Value=8)]
		G_USERNAME = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"G_LOCATION", Value=16)]
		G_LOCATION = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"G_LOGINTYPE", Value=32)]
		G_LOGINTYPE = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"G_DEVICENUM", Value=64)]
		G_DEVICENUM = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"G_PHONEBRAND", Value=128)]
		G_PHONEBRAND = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"G_PHONEMODE", Value=256)]
		G_PHONEMODE = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"G_SYSTEMVERSION", Value=512)]
		G_SYSTEMVERSION = 512,
	}

	/// <summary>
	/// Three naming sets share the low numbers. Values 0 to 14 and 19 each carry three names, while
	/// 15 to 18 and 20 to 38 carry two, because the TGRK_ set has nothing between TGRK_Fission (14)
	/// and TGRK_FreeMatch (19). From 100 up, each number has a single name. For a low value,
	/// ToString returns one of its aliases with no promise about which.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameRoomKind")]
	public enum TGameRoomKind
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_LaizhiWinOrLose", Value=0)]
		TGRK_LaizhiWinOrLose = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"EGLBC_InTest", Value=0)]
		EGLBC_InTest = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindBeginner", Value=0)]
		TGameRoomKindBeginner = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_Laizhi", Value=1)]
		TGRK_Laizhi = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Two_Eight", Value=1)]
		GLBC_Two_Eight = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindIntermediate", Value=1)]
		TGameRoomKindIntermediate = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_LaizhiSingleComplete", Value=2)]
		TGRK_LaizhiSingleComplete = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Two_Eight_LianZhuang", Value=2)]
		GLBC_Two_Eight_LianZhuang = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindAdvanced", Value=2)]
		TGameRoomKindAdvanced = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_Kouwangshuo", Value=3)]
		TGRK_Kouwangshuo = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Two_Eight_Fei", Value=3)]
		GLBC_Two_Eight_Fei = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindMaster", Value=3)]
		TGameRoomKindMaster = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_KouwangshuoSecond", Value=4)]
		TGRK_KouwangshuoSecond = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_BaRenBaoShang", Value=4)]
		GLBC_BaRenBaoShang = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindKing", Value=4)]
		TGameRoomKindKing = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_KouwangshuoThird", Value=5)]
		TGRK_KouwangshuoThird = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Two_Eight_SingleNum", Value=5)]
		GLBC_Two_Eight_SingleNum = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindWangZhe", Value=5)]
		TGameRoomKindWangZhe = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_KouWangshuoLaizhi", Value=6)]
		TGRK_KouWangshuoLaizhi = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_ShiSanShui", Value=6)]
		GLBC_ShiSanShui = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindLIANSAITEST", Value=6)]
		TGameRoomKindLIANSAITEST = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_KouWangshuoLaizhiSecond", Value=7)]
		TGRK_KouWangshuoLaizhiSecond = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_ZhaJinHua", Value=7)]
		GLBC_ZhaJinHua = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindLIANSAI", Value=7)]
		TGameRoomKindLIANSAI = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_KouWangshuoLaizhiThird", Value=8)]
		TGRK_KouWangshuoLaizhiThird = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_ZhaJinHua_PK", Value=8)]
		GLBC_ZhaJinHua_PK = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindLIANSAIADVANCED", Value=8)]
		TGameRoomKindLIANSAIADVANCED = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NormalSelect", Value=9)]
		TGRK_NormalSelect = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_PaiJiu", Value=9)]
		GLBC_PaiJiu = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindLIANSAIMASTRT", Value=9)]
		TGameRoomKindLIANSAIMASTRT = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_VendettaSelect", Value=10)]
		TGRK_VendettaSelect = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_BanKinBet", Value=10)]
		GLBC_BanKinBet = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind010", Value=10)]
		TGameRoomKind010 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_ChallengeSelect", Value=11)]
		TGRK_ChallengeSelect = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_BanKinFreely", Value=11)]
		GLBC_BanKinFreely = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind011", Value=11)]
		TGameRoomKind011 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_ALLIN", Value=12)]
		TGRK_ALLIN = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_HongHei", Value=12)]
		GLBC_HongHei = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind012", Value=12)]
		TGameRoomKind012 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_Title", Value=13)]
		TGRK_Title = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_HongBao", Value=13)]
		GLBC_HongBao = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind013", Value=13)]
		TGameRoomKind013 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_Fission", Value=14)]
		TGRK_Fission = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_LongHuDou", Value=14)]
		GLBC_LongHuDou = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind014", Value=14)]
		TGameRoomKind014 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_SanGong_ZhuangJiaSan", Value=15)]
		GLBC_SanGong_ZhuangJiaSan = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindYanTai", Value=15)]
		TGameRoomKindYanTai = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_SanGong", Value=16)]
		GLBC_SanGong = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKindTest", Value=16)]
		TGameRoomKindTest = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_SanGong_YunJie", Value=17)]
		GLBC_SanGong_YunJie = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind021_1", Value=17)]
		TGameRoomKind021_1 = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_SanGong_Banker", Value=18)]
		GLBC_SanGong_Banker = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind028_1", Value=18)]
		TGameRoomKind028_1 = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_FreeMatch", Value=19)]
		TGRK_FreeMatch = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_ShengShengHuBei", Value=19)]
		GLBC_ShengShengHuBei = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind028_5", Value=19)]
		TGameRoomKind028_5 = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Paodekuai", Value=20)]
		GLBC_Paodekuai = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind022_1", Value=20)]
		TGameRoomKind022_1 = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_QiangZhuang", Value=21)]
		GLBC_DouNiu_QiangZhuang = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind023_1", Value=21)]
		TGameRoomKind023_1 = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_QiangZhuang2", Value=22)]
		GLBC_DouNiu_QiangZhuang2 = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind030_1", Value=22)]
		TGameRoomKind030_1 = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_GuDingZhuang", Value=23)]
		GLBC_DouNiu_GuDingZhuang = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind031_1", Value=23)]
		TGameRoomKind031_1 = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_GuDingXianJiaRen", Value=24)]
		GLBC_DouNiu_GuDingXianJiaRen = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind032_1", Value=24)]
		TGameRoomKind032_1 = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_TongBi", Value=25)]
		GLBC_DouNiu_TongBi = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind033_1", Value=25)]
		TGameRoomKind033_1 = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_ZiYouQiangZhuang", Value=26)]
		GLBC_DouNiu_ZiYouQiangZhuang = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind034_1", Value=26)]
		TGameRoomKind034_1 = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_MingPaiQiangZhuang", Value=27)]
		GLBC_DouNiu_MingPaiQiangZhuang = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind035_1", Value=27)]
		TGameRoomKind035_1 = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_ErBaGang", Value=28)]
		GLBC_ErBaGang = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind036_1", Value=28)]
		TGameRoomKind036_1 = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_TuiTongZi", Value=29)]
		GLBC_TuiTongZi = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind037_1", Value=29)]
		TGameRoomKind037_1 = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_LiangZhuang", Value=30)]
		GLBC_DouNiu_LiangZhuang = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind038_1", Value=30)]
		TGameRoomKind038_1 = 30,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_HuanZhuang", Value=31)]
		GLBC_DouNiu_HuanZhuang = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind039_1", Value=31)]
		TGameRoomKind039_1 = 31,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_QVE232", Value=32)]
		GLBC_DouNiu_QVE232 = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind040_1", Value=32)]
		TGameRoomKind040_1 = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_QVE332", Value=33)]
		GLBC_DouNiu_QVE332 = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind041_1", Value=33)]
		TGameRoomKind041_1 = 33,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_DouNiu_QVE333", Value=34)]
		GLBC_DouNiu_QVE333 = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind042_1", Value=34)]
		TGameRoomKind042_1 = 34,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_WHMJ", Value=35)]
		GLBC_WHMJ = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind043_1", Value=35)]
		TGameRoomKind043_1 = 35,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_WHMJHZ", Value=36)]
		GLBC_WHMJHZ = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind044_1", Value=36)]
		TGameRoomKind044_1 = 36,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_XZMJ5", Value=37)]
		GLBC_XZMJ5 = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind049_1", Value=37)]
		TGameRoomKind049_1 = 37,
		[global::ProtoBuf.ProtoEnum(Name=@"GLBC_Niu9", Value=38)]
		GLBC_Niu9 = 38,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind080_1", Value=38)]
		TGameRoomKind080_1 = 38,
		/// <summary>
		/// From here the numbers are sparse: 100, then 211 to 491 mostly ending in 1 (285 does
		/// not), then 801 to 804. An int falling between them has no name, so a range test such as
		/// kind &gt; TGRK_NinecardCredits also admits unnamed values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinetounionGame", Value=100)]
		TGRK_NinetounionGame = 100,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCredits", Value=211)]
		TGRK_NinecardCredits = 211,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsVendetta", Value=221)]
		TGRK_NinecardCreditsVendetta = 221,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsGrant", Value=231)]
		TGRK_NinecardCreditsGrant = 231,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsFriend", Value=281)]
		TGRK_NinecardCreditsFriend = 281,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsNormal", Value=285)]
		TGRK_NinecardCreditsNormal = 285,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsIndividual", Value=301)]
		TGRK_NinecardCreditsIndividual = 301,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsTitle", Value=311)]
		TGRK_NinecardCreditsTitle = 311,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardCreditsChallenge_Not_Limited", Value=321)]
		TGRK_NinecardCreditsChallenge_Not_Limited = 321,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStar", Value=331)]
		TGRK_NinecardStar = 331,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarFriend", Value=341)]
		TGRK_NinecardStarFriend = 341,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarNormal", Value=351)]
		TGRK_NinecardStarNormal = 351,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarVendetta", Value=361)]
		TGRK_NinecardStarVendetta = 361,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarGrant", Value=371)]
		TGRK_NinecardStarGrant = 371,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarIndividual", Value=381)]
		TGRK_NinecardStarIndividual = 381,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarTitle", Value=391)]
		TGRK_NinecardStarTitle = 391,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardStarChallenge_Not_Limited", Value=401)]
		TGRK_NinecardStarChallenge_Not_Limited = 401,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIron", Value=411)]
		TGRK_NinecardIron = 411,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIronFriend", Value=421)]
		TGRK_NinecardIronFriend = 421,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIronNormal", Value=431)]
		TGRK_NinecardIronNormal = 431,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIronVendetta", Value=441)]
		TGRK_NinecardIronVendetta = 441,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIronGrant", Value=491)]
		TGRK_NinecardIronGrant = 491,
		[global::ProtoBuf.ProtoEnum(Name=@"TGRK_NinecardIronIndividual", Value=801)]
		TGRK_NinecardIronIndividual = 801,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_ROOM_KIND_TEN", Value=802)]
		GAME_ROOM_KIND_TEN = 802,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind_ChangKaiTou", Value=803)]
		TGameRoomKind_ChangKaiTou = 803,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomKind_ScoreJinYuanZi", Value=804)]
		TGameRoomKind_ScoreJinYuanZi = 804,
	}

	/// <summary>
	/// Two naming sets over 0 to 3, paired by position: PUBLIC with TGameRoomRegular at 0 through
	/// TDK with TGameRoomMatch at 3. The default 0 is PUBLIC.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameRoomType")]
	public enum TGameRoomType
	{
		[global::ProtoBuf.ProtoEnum(Name=@"PUBLIC", Value=0)]
		PUBLIC = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomRegular", Value=0)]
		TGameRoomRegular = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"VIP", Value=1)]
		VIP = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomSpecial", Value=1)]
		TGameRoomSpecial = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TRY_PLAY", Value=2)]
		TRY_PLAY = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomSkill", Value=2)]
		TGameRoomSkill = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TDK", Value=3)]
		TDK = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameRoomMatch", Value=3)]
		TGameRoomMatch = 3,
	}

	/// <summary>
	/// One number can be read two ways in this type. It can be a sequence from 0 to 30 (None, named
	/// kinds, then TGameSpecialKind091 onward), or a set of bit values. The two readings collide on
	/// small bits: 1 is TGameSpecialKindJiaXing and GAME_HU_ZiMo_1, 2 is TGameSpecialKindQuZhou and
	/// GAME_SP_QuDaShuangJiang_1, 4 is TGameSpecialKindWuXi and the 2MENG bit, 8 is
	/// TGameSpecialKindShenYang and the 4MENG bit, and 16 is TGameSpecialKind161 and
	/// GAME_SP_TuiDao_3. Masking a sequential value with a bit name gives spurious hits; for
	/// example, TGameSpecialKindYunCheng (5) &amp; GAME_HU_ZiMo_1 is 1.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKind")]
	public enum TGameSpecialKind
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindNone", Value=0)]
		TGameSpecialKindNone = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindJiaXing", Value=1)]
		TGameSpecialKindJiaXing = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindQuZhou", Value=2)]
		TGameSpecialKindQuZhou = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYanTai", Value=3)]
		TGameSpecialKindYanTai = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindWuXi", Value=4)]
		TGameSpecialKindWuXi = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindYunCheng", Value=5)]
		TGameSpecialKindYunCheng = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindBaZhou", Value=6)]
		TGameSpecialKindBaZhou = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShandong", Value=7)]
		TGameSpecialKindShandong = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYang", Value=8)]
		TGameSpecialKindShenYang = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind091", Value=9)]
		TGameSpecialKind091 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind101", Value=10)]
		TGameSpecialKind101 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind111", Value=11)]
		TGameSpecialKind111 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind121", Value=12)]
		TGameSpecialKind121 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind131", Value=13)]
		TGameSpecialKind131 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind141", Value=14)]
		TGameSpecialKind141 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind151", Value=15)]
		TGameSpecialKind151 = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind161", Value=16)]
		TGameSpecialKind161 = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind171", Value=17)]
		TGameSpecialKind171 = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind181", Value=18)]
		TGameSpecialKind181 = 18,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind191", Value=19)]
		TGameSpecialKind191 = 19,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind201", Value=20)]
		TGameSpecialKind201 = 20,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind211", Value=21)]
		TGameSpecialKind211 = 21,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind221", Value=22)]
		TGameSpecialKind221 = 22,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind231", Value=23)]
		TGameSpecialKind231 = 23,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind241", Value=24)]
		TGameSpecialKind241 = 24,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind251", Value=25)]
		TGameSpecialKind251 = 25,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind261", Value=26)]
		TGameSpecialKind261 = 26,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind271", Value=27)]
		TGameSpecialKind271 = 27,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind281", Value=28)]
		TGameSpecialKind281 = 28,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind291", Value=29)]
		TGameSpecialKind291 = 29,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKind301", Value=30)]
		TGameSpecialKind301 = 30,
		// The client's rule names are bits ORed into the uint special_kind (GAME_HU_ZiMo_1 one of hukind). AA pay 8192,
		// DuanCha (with xi cards) 1024 and ChaDaDiao (buy banker) 0x800000 are the bits the share and table code test;
		// a JiMeng value is twice its meng count, as the detail view shows special_kind / 2.
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_HU_ZiMo_1", Value=1)]
		GAME_HU_ZiMo_1 = 1,
		/// <summary>
		/// 8192 is 1 &lt;&lt; 13 and carries two names, GAME_SP_AAZhiFu_9 and SPECIAL_KIND_AANZIFU.
		/// GAME_SP_ChaDaDiao_4 at 1 &lt;&lt; 23 is far above every other bit here, which all fit in
		/// 14 bits.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_AAZhiFu_9", Value=8192)]
		GAME_SP_AAZhiFu_9 = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_ChaDaDiao_4", Value=8388608)]
		GAME_SP_ChaDaDiao_4 = 8388608,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_DuanCha_11", Value=1024)]
		GAME_SP_DuanCha_11 = 1024,
		/// <summary>
		/// Zero has three names: GAME_SP_NULL, _GAME_SPECIAL_KIND_JIMENG_NONE and
		/// TGameSpecialKindNone. An empty rule set and the sequential None are therefore the same
		/// stored value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_NULL", Value=0)]
		GAME_SP_NULL = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_QuDaShuangJiang_1", Value=2)]
		GAME_SP_QuDaShuangJiang_1 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_SP_TuiDao_3", Value=16)]
		GAME_SP_TuiDao_3 = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_AANZIFU", Value=8192)]
		SPECIAL_KIND_AANZIFU = 8192,
		/// <summary>
		/// The bits from 32 to 2048 (FIFTEEN_CARD 32, HEI_BI_CHU 128, LAI_ZI 256, REASON_ANALYISE
		/// 512, DuanCha 1024, SHOW_CARDNUM 2048) all lie above 30, so none of them collides with a
		/// sequential name. Example: SPECIAL_KIND_FIFTEEN_CARD | SPECIAL_KIND_LAI_ZI is 32 + 256 =
		/// 288, which ToString prints as a number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_FIFTEEN_CARD", Value=32)]
		SPECIAL_KIND_FIFTEEN_CARD = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_HEI_BI_CHU", Value=128)]
		SPECIAL_KIND_HEI_BI_CHU = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_LAI_ZI", Value=256)]
		SPECIAL_KIND_LAI_ZI = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_REASON_ANALYISE", Value=512)]
		SPECIAL_KIND_REASON_ANALYISE = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_KIND_SHOW_CARDNUM", Value=2048)]
		SPECIAL_KIND_SHOW_CARDNUM = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"_GAME_SPECIAL_KIND_JIMENG_2MENG", Value=4)]
		_GAME_SPECIAL_KIND_JIMENG_2MENG = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"_GAME_SPECIAL_KIND_JIMENG_4MENG", Value=8)]
		_GAME_SPECIAL_KIND_JIMENG_4MENG = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"_GAME_SPECIAL_KIND_JIMENG_NONE", Value=0)]
		_GAME_SPECIAL_KIND_JIMENG_NONE = 0,
	}

	/// <summary>
	/// Three options numbered from 0, with no None member. A default field of this type therefore
	/// equals TGameSpecialKindBaZhouHongTaiYang, the first named option.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindBaZhou")]
	public enum TGameSpecialKindBaZhou
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindBaZhouHongTaiYang", Value=0)]
		TGameSpecialKindBaZhouHongTaiYang = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindBaZhouZaoShuangDao", Value=1)]
		TGameSpecialKindBaZhouZaoShuangDao = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindBaZhouZhengChi", Value=2)]
		TGameSpecialKindBaZhouZhengChi = 2,
	}

	/// <summary>
	/// Options 0 to 2. As with the other sub-kind enums, 0 is a real option
	/// (TGameSpecialKindJiaXingDouDiZhu) rather than an empty marker, so an unset field selects it.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindJiaXing")]
	public enum TGameSpecialKindJiaXing
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindJiaXingDouDiZhu", Value=0)]
		TGameSpecialKindJiaXingDouDiZhu = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindJiaXingMangKeShi", Value=1)]
		TGameSpecialKindJiaXingMangKeShi = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindJiaXingKaiXinNiuIYE", Value=2)]
		TGameSpecialKindJiaXingKaiXinNiuIYE = 2,
	}

	/// <summary>
	/// Only two options, 0 and 1. Any other integer cast to this type keeps its value but matches
	/// no member.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindQuZhou")]
	public enum TGameSpecialKindQuZhou
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindQuZhouPiZhou", Value=0)]
		TGameSpecialKindQuZhouPiZhou = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindQuZhouQuZhou", Value=1)]
		TGameSpecialKindQuZhouQuZhou = 1,
	}

	/// <summary>
	/// Five options, 0 to 4. TGameSpecialKindShanDongJiNing at 0 is what an unset field of this
	/// type holds.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindShanDong")]
	public enum TGameSpecialKindShanDong
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShanDongJiNing", Value=0)]
		TGameSpecialKindShanDongJiNing = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShanDongHUAYIN", Value=1)]
		TGameSpecialKindShanDongHUAYIN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShanDongYANGXIAN", Value=2)]
		TGameSpecialKindShanDongYANGXIAN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShanDongYutai", Value=3)]
		TGameSpecialKindShanDongYutai = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShanDongJIANYANG", Value=4)]
		TGameSpecialKindShanDongJIANYANG = 4,
	}

	/// <summary>
	/// Eight options from 0 to 7, one name each. TGameSpecialKindShenYangTian at 0 is also the
	/// default value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TGameSpecialKindShenYang")]
	public enum TGameSpecialKindShenYang
	{
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangTian", Value=0)]
		TGameSpecialKindShenYangTian = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangJu", Value=1)]
		TGameSpecialKindShenYangJu = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangRen", Value=2)]
		TGameSpecialKindShenYangRen = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangGU", Value=3)]
		TGameSpecialKindShenYangGU = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangMING", Value=4)]
		TGameSpecialKindShenYangMING = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangSHEN", Value=5)]
		TGameSpecialKindShenYangSHEN = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangLong", Value=6)]
		TGameSpecialKindShenYangLong = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TGameSpecialKindShenYangDi", Value=7)]
		TGameSpecialKindShenYangDi = 7,
	}
}
