/*
 * Declares the integer codes that protobuf-net messages carry for several fields, as enums marked
 * ProtoContract whose members are mapped to wire integers by ProtoEnum. Every enum except TSex
 * lays two or more name families over the same numbers, so after a round trip only the integer
 * survives and all names for it compare equal. The player-state and request enums use single-bit
 * powers of two that can be combined with |, while the room and match state enums count upward
 * from 0 or 1. Nothing here has methods or shared state; other code compares, switches on, casts
 * or serializes these values.
 */
namespace SolnoVia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

	/// <summary>
	/// Values run 0 to 4 and each is held by two or three names; SYSTEM_PC, MARKET and SHOP_INFO
	/// are all 4. On the wire only the integer travels, so a value written as MARKET reads back
	/// equal to SYSTEM_PC. ToString on it may print any of the three names, because .NET does not
	/// promise which alias it picks for a shared value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TSystemType")]
	public enum TSystemType
	{
		
		/// <summary>
		/// SYSTEM_ANDROID is 0, the C# default of the enum, so a new or unset TSystemType value
		/// equals it and, through the second family, GUEST as well.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_ANDROID", Value=0)]
		SYSTEM_ANDROID = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_IOS", Value=1)]
		SYSTEM_IOS = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_TV", Value=2)]
		SYSTEM_TV = 2,
		
		/// <summary>
		/// SYSTEM_XBOX is 3 and so equals ROBOT below; any test written against one name is also
		/// true for the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_XBOX", Value=3)]
		SYSTEM_XBOX = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_PC", Value=4)]
		SYSTEM_PC = 4,
		/// <summary>
		/// The second family restarts at 0 and pairs by number with the SYSTEM_ names: GUEST ==
		/// SYSTEM_ANDROID, COMMON == SYSTEM_IOS, GM == SYSTEM_TV, ROBOT == SYSTEM_XBOX. A switch
		/// over TSystemType can hold only one case label per number, because a second label with an
		/// equal constant is a compile error.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"GUEST", Value=0)]
		GUEST = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"COMMON", Value=1)]
		COMMON = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"GM", Value=2)]
		GM = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT", Value=3)]
		ROBOT = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"MARKET", Value=4)]
		MARKET = 4,
		// The shop request (MARKET): MsgSystem carries only 0 to 4.
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_INFO", Value=4)]
		SHOP_INFO = 4,
	}
	
	/// <summary>
	/// PROTO_CMD (1) and PROTO_NEED_ACK (128) occupy different bits, so OR-ing them gives 1 | 128 =
	/// 129, which no member names. A test such as (v &amp; PROTO_NEED_ACK) != 0 still finds the 128
	/// bit in 129, while v == PROTO_NEED_ACK does not.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TUdpControlFlag")]
	public enum TUdpControlFlag
	{
		
		/// <summary>
		/// PROTO_CMD shares the value 1 with ID_CONTROL_FLAG_CHANGE_SECURE_MODE, so a mask test for
		/// either bit is true for both names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD", Value=1)]
		PROTO_CMD = 1,
		
		/// <summary>
		/// As a protobuf varint, 128 needs two bytes (0x80 0x01), while 0 and 1 fit in one byte
		/// each.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_NEED_ACK", Value=128)]
		PROTO_NEED_ACK = 128,
		/// <summary>
		/// ID_CONTROL_FLAG_DISABLE_TIMEOUT is 0, the enum default. ANDing any value with 0 gives 0,
		/// so this member can only be found with == 0 and not with a mask test.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ID_CONTROL_FLAG_DISABLE_TIMEOUT", Value=0)]
		ID_CONTROL_FLAG_DISABLE_TIMEOUT = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_CONTROL_FLAG_CHANGE_SECURE_MODE", Value=1)]
		ID_CONTROL_FLAG_CHANGE_SECURE_MODE = 1,
	}
	
	/// <summary>
	/// ID_SEND_CONNECTION_ZW is 0 and is therefore the default. PROTO_CMD_ACK and
	/// ID_CLOSE_CONNECTION_ZW are both 1, and PROTO_CMD_HEARTBEAT at 2 is the only name for its
	/// value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TUdpControlCmd")]
	public enum TUdpControlCmd
	{
		
		/// <summary>
		/// Because the PROTO_CMD_ names start at 1, an unset TUdpControlCmd compares equal to
		/// ID_SEND_CONNECTION_ZW and to no PROTO_CMD_ member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD_ACK", Value=1)]
		PROTO_CMD_ACK = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD_HEARTBEAT", Value=2)]
		PROTO_CMD_HEARTBEAT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_SEND_CONNECTION_ZW", Value=0)]
		ID_SEND_CONNECTION_ZW = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_CLOSE_CONNECTION_ZW", Value=1)]
		ID_CLOSE_CONNECTION_ZW = 1,
	}
	
	/// <summary>
	/// This is the only enum in the file whose members all have distinct values, so ToString maps
	/// each value back to a single name.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TSex")]
	public enum TSex
	{
		
		/// <summary>
		/// MALE is 0, so default(TSex) and any value left at zero read as MALE.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"MALE", Value=0)]
		MALE = 0,
		
		/// <summary>
		/// FEMALE is 1. A cast from any other integer, such as (TSex)2, gives a value that
		/// Enum.IsDefined rejects.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"FEMALE", Value=1)]
		FEMALE = 1
	}
	
	/// <summary>
	/// Three name families cover 0 to 2: SHOP_LABEL_, TSHOPLABELn and TSHOP_LT_. In TSHOPLABELn the
	/// digit equals the value, for example TSHOPLABEL2 == SHOP_LABEL_Hot == TSHOP_LT_POPULAR == 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TShopLabelType")]
	public enum TShopLabelType
	{
		
		/// <summary>
		/// 0 is the default and is also TSHOPLABEL0 and TSHOP_LT_NONE, so a label left at its
		/// default compares equal to all three.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_NULL", Value=0)]
		SHOP_LABEL_NULL = 0,
		
		/// <summary>
		/// SHOP_LABEL_Promotion is 1 and equals TSHOPLABEL1 and TSHOP_LT_RECOMMEND.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_Promotion", Value=1)]
		SHOP_LABEL_Promotion = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_Hot", Value=2)]
		SHOP_LABEL_Hot = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOPLABEL0", Value=0)]
		TSHOPLABEL0 = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOP_LT_NONE", Value=0)]
		TSHOP_LT_NONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOPLABEL1", Value=1)]
		TSHOPLABEL1 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOP_LT_RECOMMEND", Value=1)]
		TSHOP_LT_RECOMMEND = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOPLABEL2", Value=2)]
		TSHOPLABEL2 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TSHOP_LT_POPULAR", Value=2)]
		TSHOP_LT_POPULAR = 2,
	}
	
	/// <summary>
	/// No member is 0, so default(TViewState) is a value with no name: Enum.IsDefined returns false
	/// for it and ToString prints "0". VIEW_NONE and ID_VIEW_STATE_STAY_HERE are both 1, and
	/// VIEW_HAVE and ID_VIEW_STATE_STAY_AWAY are both 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TViewState")]
	public enum TViewState
	{
		
		/// <summary>
		/// Code that treats 1 as the first valid value has to handle 0 apart, because a
		/// zero-initialised field holds 0 here and not VIEW_NONE.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"VIEW_NONE", Value=1)]
		VIEW_NONE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"VIEW_HAVE", Value=2)]
		VIEW_HAVE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_VIEW_STATE_STAY_HERE", Value=1)]
		ID_VIEW_STATE_STAY_HERE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_VIEW_STATE_STAY_AWAY", Value=2)]
		ID_VIEW_STATE_STAY_AWAY = 2,
	}
	
	/// <summary>
	/// Two families, SYNC_ and the names ending in Type, each run 0 to 17 and pair by number:
	/// SYNC_MONEY == IntType == 4, SYNC_BUILD_LEVEL == UInt128Type == 17. Renumbering a member in
	/// one family changes which member of the other it equals. The largest value is 17, below 128,
	/// so each value is one varint byte.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TSyncDataType")]
	public enum TSyncDataType
	{
		
		/// <summary>
		/// SYNC_LEADER_HERO_ID is 0 and equals DatetimeType, so both names match the default value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_LEADER_HERO_ID", Value=0)]
		SYNC_LEADER_HERO_ID = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ROLE_NAME", Value=1)]
		SYNC_ROLE_NAME = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ROLE_LEVEL", Value=2)]
		SYNC_ROLE_LEVEL = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_FRIEND_FIGHT_COUNT", Value=3)]
		SYNC_FRIEND_FIGHT_COUNT = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_MONEY", Value=4)]
		SYNC_MONEY = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ADD_MONEY", Value=5)]
		SYNC_ADD_MONEY = 5,
		
		/// <summary>
		/// SYNC_LEVEL (6) and SYNC_ROLE_LEVEL (2) are different numbers; a switch that handles one
		/// does not handle the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_LEVEL", Value=6)]
		SYNC_LEVEL = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ARENA_COUNT", Value=7)]
		SYNC_ARENA_COUNT = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_FRIEND_COUNT", Value=8)]
		SYNC_FRIEND_COUNT = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ADD_RMB", Value=9)]
		SYNC_ADD_RMB = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ADD_FRIEND", Value=10)]
		SYNC_ADD_FRIEND = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ADD_BLACK", Value=11)]
		SYNC_ADD_BLACK = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_DEL_FRIEND", Value=12)]
		SYNC_DEL_FRIEND = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_DEL_BLACK", Value=13)]
		SYNC_DEL_BLACK = 13,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_PVP_SCORE", Value=14)]
		SYNC_PVP_SCORE = 14,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ROLE_STATE", Value=15)]
		SYNC_ROLE_STATE = 15,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_ARENA_RANKING", Value=16)]
		SYNC_ARENA_RANKING = 16,
		
		/// <summary>
		/// SYNC_BUILD_LEVEL is the highest value at 17 and is the last SYNC_ member; a new SYNC_
		/// value at 18 would have no partner among the Type names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_BUILD_LEVEL", Value=17)]
		SYNC_BUILD_LEVEL = 17,
		/// <summary>
		/// DatetimeType restarts the count at 0, so each Type name below equals the SYNC_ member
		/// declared in the same position above.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DatetimeType", Value=0)]
		DatetimeType = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"StringType", Value=1)]
		StringType = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"CharType", Value=2)]
		CharType = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ByteType", Value=3)]
		ByteType = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"IntType", Value=4)]
		IntType = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"LongType", Value=5)]
		LongType = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"ShortType", Value=6)]
		ShortType = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"FloatType", Value=7)]
		FloatType = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"DoubleType", Value=8)]
		DoubleType = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"BooleanType", Value=9)]
		BooleanType = 9,
		/// <summary>
		/// UintType is 10 and equals SYNC_ADD_FRIEND; a switch case on one of these names also
		/// catches the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"UintType", Value=10)]
		UintType = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"UshortType", Value=11)]
		UshortType = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"UlongType", Value=12)]
		UlongType = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"SbyteType", Value=13)]
		SbyteType = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"DecimalType", Value=14)]
		DecimalType = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TimeSpanType", Value=15)]
		TimeSpanType = 15,
		/// <summary>
		/// Int128Type is 16 and UInt128Type is 17; they equal SYNC_ARENA_RANKING and
		/// SYNC_BUILD_LEVEL.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Int128Type", Value=16)]
		Int128Type = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"UInt128Type", Value=17)]
		UInt128Type = 17,
	}
	
	/// <summary>
	/// Sixteen single-bit values run from 1 (bit 0) to 32768 (bit 15), and the TTW_PS_ names and
	/// the second family pair bit for bit, for example TTW_PS_OWNER == CalBanker == 32. States
	/// combine with |: TTW_PS_READY | TTW_PS_OWNER = 1 | 32 = 33. No member is 33, so IsDefined(33)
	/// is false and ToString prints "33". Test a single state with (s &amp; TTW_PS_OWNER) != 0 or
	/// HasFlag. All sixteen bits set gives 65535.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWPlayerState")]
	public enum TTWPlayerState
	{
		
		/// <summary>
		/// No member is 0, so default(TTWPlayerState) means no state bit is set.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_READY", Value=1)]
		TTW_PS_READY = 1,
		
		/// <summary>
		/// TTW_PS_DEAL is bit 1 (2); clearing it with s &amp; ~TTW_PS_DEAL leaves the other bits as
		/// they were.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_DEAL", Value=2)]
		TTW_PS_DEAL = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_LOCKCARD", Value=4)]
		TTW_PS_LOCKCARD = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_SMALLSETTLE", Value=8)]
		TTW_PS_SMALLSETTLE = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_NEWROLE", Value=16)]
		TTW_PS_NEWROLE = 16,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_OWNER", Value=32)]
		TTW_PS_OWNER = 32,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_RELIEVE", Value=64)]
		TTW_PS_RELIEVE = 64,
		
		/// <summary>
		/// TTW_PS_LEAVE at 128 is the first value whose varint takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_LEAVE", Value=128)]
		TTW_PS_LEAVE = 128,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_LIMIT", Value=256)]
		TTW_PS_LIMIT = 256,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_OFFLINE", Value=512)]
		TTW_PS_OFFLINE = 512,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_SUBMIT", Value=1024)]
		TTW_PS_SUBMIT = 1024,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_ABANDON", Value=2048)]
		TTW_PS_ABANDON = 2048,
		
		/// <summary>
		/// TTW_PS_BIGSETTLE is 4096 and equals Auto below, so setting one also sets the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_BIGSETTLE", Value=4096)]
		TTW_PS_BIGSETTLE = 4096,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_CONTIUE_GAME", Value=8192)]
		TTW_PS_CONTIUE_GAME = 8192,
		
		/// <summary>
		/// 16384 = 2^14 is the first value that needs a three-byte varint; any combination up to
		/// 65535 also fits in three bytes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_C_TEMPOWNER", Value=16384)]
		TTW_PS_C_TEMPOWNER = 16384,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_SPECIAL", Value=32768)]
		TTW_PS_SPECIAL = 32768,
		/// <summary>
		/// The second family starts at Nil = 1, the same bit as TTW_PS_READY, and doubles each step
		/// up to TurnCardOk = 32768 == TTW_PS_SPECIAL. Several of these names also appear in
		/// TRunFastPlayerState with other values: WaitTurn is 1024 here and 128 there. A lookup by
		/// name in the two enums therefore gives different numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Nil", Value=1)]
		Nil = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Shopping", Value=2)]
		Shopping = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowDown", Value=4)]
		ShowDown = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitReady", Value=8)]
		WaitReady = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ReadyStart", Value=16)]
		ReadyStart = 16,
		/// <summary>
		/// CalBanker here is 32, the TTW_PS_OWNER bit, while TTWRoomState.CalBanker is 3; the two
		/// share only the name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CalBanker", Value=32)]
		CalBanker = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"Banker", Value=64)]
		Banker = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitBottonBet", Value=128)]
		WaitBottonBet = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"BottomBet", Value=256)]
		BottomBet = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitDeal", Value=512)]
		WaitDeal = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitTurn", Value=1024)]
		WaitTurn = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitSettle", Value=2048)]
		WaitSettle = 2048,
		/// <summary>
		/// Auto is 4096 here but 2048 in TRunFastPlayerState, so a value cast from one enum to the
		/// other does not keep the Auto meaning.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Auto", Value=4096)]
		Auto = 4096,
		[global::ProtoBuf.ProtoEnum(Name=@"Robber", Value=8192)]
		Robber = 8192,
		[global::ProtoBuf.ProtoEnum(Name=@"TurnCard", Value=16384)]
		TurnCard = 16384,
		[global::ProtoBuf.ProtoEnum(Name=@"TurnCardOk", Value=32768)]
		TurnCardOk = 32768,
	}
	
	/// <summary>
	/// Eleven values from 0 to 10 carry four names each, from the TTW_CT_, NIUNIU, TWCARDTYPE_ and
	/// em..._TYPE families. The relational operators &lt; and &gt; compare the integers, so
	/// whichever name wrote a value, comparisons between values give the same result.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWCardType")]
	public enum TTWCardType
	{
		
		/// <summary>
		/// 0 is TTW_CT_ERROR, NIUNIUNONE, TWCARDTYPE_REPTILE and emNT_BOMB_TYPE, and it is also the
		/// default value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_ERROR", Value=0)]
		TTW_CT_ERROR = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Single", Value=1)]
		TTW_CT_Single = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Double", Value=2)]
		TTW_CT_Double = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_TwoDouble", Value=3)]
		TTW_CT_TwoDouble = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Three", Value=4)]
		TTW_CT_Three = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_ShunZi", Value=5)]
		TTW_CT_ShunZi = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Qing", Value=6)]
		TTW_CT_Qing = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Calabash", Value=7)]
		TTW_CT_Calabash = 7,
		
		/// <summary>
		/// TTW_CT_Bomb is 8, equal to NIUNIU8, TWCARDTYPE_THREE and emKING_BOMB_TYPE.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Bomb", Value=8)]
		TTW_CT_Bomb = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_ShunQing", Value=9)]
		TTW_CT_ShunQing = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_FiveSame", Value=10)]
		TTW_CT_FiveSame = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIUNONE", Value=0)]
		NIUNIUNONE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_REPTILE", Value=0)]
		TWCARDTYPE_REPTILE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"emNT_BOMB_TYPE", Value=0)]
		emNT_BOMB_TYPE = 0,
		/// <summary>
		/// NIUNIUn equals n for n from 1 to 10, for example NIUNIU7 == TTW_CT_Calabash ==
		/// TWCARDTYPE_FOUR == emTHREE_CARD_TYPE == 7. A number word in a TWCARDTYPE_ name does not
		/// give its value: TWCARDTYPE_FOUR is 7, TWCARDTYPE_TWO is 9 and TWCARDTYPE_ONE is 10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU1", Value=1)]
		NIUNIU1 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_SHUSHI", Value=1)]
		TWCARDTYPE_SHUSHI = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"emUT_BOMB_TYPE", Value=1)]
		emUT_BOMB_TYPE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU2", Value=2)]
		NIUNIU2 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_ALONG", Value=2)]
		TWCARDTYPE_ALONG = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"emNT_FOUREBACK_TYPE", Value=2)]
		emNT_FOUREBACK_TYPE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU3", Value=3)]
		NIUNIU3 = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_TWINS", Value=3)]
		TWCARDTYPE_TWINS = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"emUT_FOUREBACK_TYPE", Value=3)]
		emUT_FOUREBACK_TYPE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU4", Value=4)]
		NIUNIU4 = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_PAIR", Value=4)]
		TWCARDTYPE_PAIR = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"emBLADE_TYPE", Value=4)]
		emBLADE_TYPE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU5", Value=5)]
		NIUNIU5 = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_SINGLE", Value=5)]
		TWCARDTYPE_SINGLE = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"emSPIKE_TYPE", Value=5)]
		emSPIKE_TYPE = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU6", Value=6)]
		NIUNIU6 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_FIVE", Value=6)]
		TWCARDTYPE_FIVE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"emEIGHT_CARD_TYPE", Value=6)]
		emEIGHT_CARD_TYPE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU7", Value=7)]
		NIUNIU7 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_FOUR", Value=7)]
		TWCARDTYPE_FOUR = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"emTHREE_CARD_TYPE", Value=7)]
		emTHREE_CARD_TYPE = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU8", Value=8)]
		NIUNIU8 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_THREE", Value=8)]
		TWCARDTYPE_THREE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"emKING_BOMB_TYPE", Value=8)]
		emKING_BOMB_TYPE = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU9", Value=9)]
		NIUNIU9 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_TWO", Value=9)]
		TWCARDTYPE_TWO = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"emSINGLE_TYPE", Value=9)]
		emSINGLE_TYPE = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"NIUNIU10", Value=10)]
		NIUNIU10 = 10,
		/// <summary>
		/// The highest value, 10, is shared by TTW_CT_FiveSame, NIUNIU10, TWCARDTYPE_ONE and
		/// emDOUBLE_TYPE.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TWCARDTYPE_ONE", Value=10)]
		TWCARDTYPE_ONE = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"emDOUBLE_TYPE", Value=10)]
		emDOUBLE_TYPE = 10,
	}
	
	/// <summary>
	/// The TTW_ names run 1 to 14 and the ID_ERR_ names 0 to 13, so the two families overlap only
	/// on 1 to 13; for example TTW_HT_ThreeFlower == ID_ERR_MSG_TYPE_UNKNOWN == 1. 0 has only
	/// ID_ERR_UNKNOWN, which is also the default, and 14 has only TTW_ST_ExtremeDragon.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWSpecialType")]
	public enum TTWSpecialType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_ThreeFlower", Value=1)]
		TTW_HT_ThreeFlower = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_ThreeOrder", Value=2)]
		TTW_HT_ThreeOrder = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_SixBouble", Value=3)]
		TTW_HT_SixBouble = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_FiveDouble", Value=4)]
		TTW_HT_FiveDouble = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_FourThree", Value=5)]
		TTW_HT_FourThree = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_OneColor", Value=6)]
		TTW_HT_OneColor = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_AllSmall", Value=7)]
		TTW_HT_AllSmall = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_AllBig", Value=8)]
		TTW_HT_AllBig = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_SixSame", Value=9)]
		TTW_HT_SixSame = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_WarFLow", Value=10)]
		TTW_HT_WarFLow = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_ThreeShunQing", Value=11)]
		TTW_HT_ThreeShunQing = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_TwelveRoyal", Value=12)]
		TTW_HT_TwelveRoyal = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_HT_OneDragon", Value=13)]
		TTW_HT_OneDragon = 13,
		
		/// <summary>
		/// This name uses the ST prefix instead of HT but is still value 14 of the same enum. A
		/// search for "TTW_HT_" misses it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_ST_ExtremeDragon", Value=14)]
		TTW_ST_ExtremeDragon = 14,
		/// <summary>
		/// ID_ERR_UNKNOWN is the only member equal to the default 0, so ToString on an unset value
		/// prints this name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_UNKNOWN", Value=0)]
		ID_ERR_UNKNOWN = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_TYPE_UNKNOWN", Value=1)]
		ID_ERR_MSG_TYPE_UNKNOWN = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_TIMEOUT", Value=2)]
		ID_ERR_MSG_TIMEOUT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_DENIED", Value=3)]
		ID_ERR_MSG_DENIED = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_CRC_CHECK_FAILED", Value=4)]
		ID_ERR_MSG_CRC_CHECK_FAILED = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_AUTH_FAILED", Value=5)]
		ID_ERR_MSG_AUTH_FAILED = 5,
		/// <summary>
		/// Value 6 is shared by this name and TTW_HT_OneColor.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE", Value=6)]
		ID_ERR_MSG_USING_UNMAPPED_OR_UNALLOCATED_RESOURCE = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_DIRECTORY_NOT_EXIST", Value=7)]
		ID_ERR_MAP_DIRECTORY_NOT_EXIST = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_CREATE_DUPLICATE_MAP", Value=8)]
		ID_ERR_MAP_CREATE_DUPLICATE_MAP = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_SERVER_INIT_FAILED", Value=9)]
		ID_ERR_MAP_SERVER_INIT_FAILED = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL", Value=10)]
		ID_ERR_MAP_ACTOR_EXTRA_DATA_FULL = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL", Value=11)]
		ID_ERR_MAP_ACTOR_UPDATE_DATA_FULL = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_MAX_SUB_QUEUE", Value=12)]
		ID_ERR_MAP_MAX_SUB_QUEUE = 12,
		/// <summary>
		/// ID_ERR_MAP_FINAL_LEAVE is 13 and equals TTW_HT_OneDragon; no ID_ERR_ name reaches 14.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ID_ERR_MAP_FINAL_LEAVE", Value=13)]
		ID_ERR_MAP_FINAL_LEAVE = 13,
	}
	
	/// <summary>
	/// Nine values from 0 to 8 carry four names each: TTW_RS_, the TWROOM/TWRROM_STATE_ names and
	/// two more families. A switch can use one name per number, so case TTW_RS_Action and case
	/// Dealing cannot both appear because both are 5. Enum.GetValues lists members sorted by value,
	/// not in declaration order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWRoomState")]
	public enum TTWRoomState
	{
		
		/// <summary>
		/// TTW_RS_Wait is 0 and equals ROOM_UNINITIALIZED, RoomNull and TWROOM_STATE_NORMAL, so all
		/// four match a zero-initialised value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_Wait", Value=0)]
		TTW_RS_Wait = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_CheckStartGame", Value=1)]
		TTW_RS_CheckStartGame = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_StartGame", Value=2)]
		TTW_RS_StartGame = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_StartDeal", Value=3)]
		TTW_RS_StartDeal = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_LockCard", Value=4)]
		TTW_RS_LockCard = 4,
		
		/// <summary>
		/// TTW_RS_Action is 5, equal to COMPARE_CARD, Dealing and TWROOM_STATE_END.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_Action", Value=5)]
		TTW_RS_Action = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_SmallShowDown", Value=6)]
		TTW_RS_SmallShowDown = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_RelieveRoom", Value=7)]
		TTW_RS_RelieveRoom = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_BigShowDown", Value=8)]
		TTW_RS_BigShowDown = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM_UNINITIALIZED", Value=0)]
		ROOM_UNINITIALIZED = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomNull", Value=0)]
		RoomNull = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_NORMAL", Value=0)]
		TWROOM_STATE_NORMAL = 0,
		/// <summary>
		/// ROOM_CANCLE, TWROOM_STATE_READY and Waite are all 1, the same as TTW_RS_CheckStartGame.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM_CANCLE", Value=1)]
		ROOM_CANCLE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_READY", Value=1)]
		TWROOM_STATE_READY = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Waite", Value=1)]
		Waite = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PerpareStart", Value=2)]
		PerpareStart = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM_TICK", Value=2)]
		ROOM_TICK = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_START", Value=2)]
		TWROOM_STATE_START = 2,
		/// <summary>
		/// CalBanker is 3 here, equal to TTW_RS_StartDeal, while TTWPlayerState.CalBanker is 32.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CalBanker", Value=3)]
		CalBanker = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM_START", Value=3)]
		ROOM_START = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_COMPARE", Value=3)]
		TWROOM_STATE_COMPARE = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Bet", Value=4)]
		Bet = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"SEAT_CARD", Value=4)]
		SEAT_CARD = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_SHOWDOWN", Value=4)]
		TWROOM_STATE_SHOWDOWN = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"COMPARE_CARD", Value=5)]
		COMPARE_CARD = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Dealing", Value=5)]
		Dealing = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TWROOM_STATE_END", Value=5)]
		TWROOM_STATE_END = 5,
		/// <summary>
		/// Playing is 6 here and 5 in TRunFastState, so the same name stands for different numbers
		/// across the two enums.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Playing", Value=6)]
		Playing = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TIMES", Value=6)]
		TIMES = 6,
		/// <summary>
		/// The TWRROM_STATE_ names, spelled with RROM, are separate identifiers from TWROOM_STATE_;
		/// a search for "TWROOM_STATE" misses values 6 to 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TWRROM_STATE_ENTER", Value=6)]
		TWRROM_STATE_ENTER = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"SHOW_DOWN", Value=7)]
		SHOW_DOWN = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Settle", Value=7)]
		Settle = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TWRROM_STATE_CAN_QUIT", Value=7)]
		TWRROM_STATE_CAN_QUIT = 7,
		/// <summary>
		/// 8 is the highest value and carries TTW_RS_BigShowDown, Discard, GAME_OVER and
		/// TWRROM_STATE_QUIT.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Discard", Value=8)]
		Discard = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"GAME_OVER", Value=8)]
		GAME_OVER = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TWRROM_STATE_QUIT", Value=8)]
		TWRROM_STATE_QUIT = 8,
	}

	/// <summary>
	/// ROBOT_EVENT_ names and a second family from ScriptRun to TableTrusteeshipChange both run 0
	/// to 8 and pair by number, for example ROBOT_EVENT_NIUNIU == RolePositionhange == 6. An unset
	/// value is 0, which equals both ROBOT_EVENT_INVALID and ScriptRun.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRobotLuaEvent")]
	public enum TRobotLuaEvent
	{
		
		/// <summary>
		/// ROBOT_EVENT_INVALID shares 0 with ScriptRun, so a check for == ROBOT_EVENT_INVALID is
		/// also true for a value written as ScriptRun.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_INVALID", Value=0)]
		ROBOT_EVENT_INVALID = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_REGSTEREVENT", Value=1)]
		ROBOT_EVENT_REGSTEREVENT = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_BLACKJACK", Value=2)]
		ROBOT_EVENT_BLACKJACK = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_TEXASPOKER", Value=3)]
		ROBOT_EVENT_TEXASPOKER = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_SLOT", Value=4)]
		ROBOT_EVENT_SLOT = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_MAHJONG", Value=5)]
		ROBOT_EVENT_MAHJONG = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_NIUNIU", Value=6)]
		ROBOT_EVENT_NIUNIU = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_HORSERACE", Value=7)]
		ROBOT_EVENT_HORSERACE = 7,
		
		/// <summary>
		/// ROBOT_EVENT_FISH is the highest at 8 and equals TableTrusteeshipChange.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_FISH", Value=8)]
		ROBOT_EVENT_FISH = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"ScriptRun", Value=0)]
		ScriptRun = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"UpdateGameMsg", Value=1)]
		UpdateGameMsg = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"TableSit", Value=2)]
		TableSit = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TableOut", Value=3)]
		TableOut = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"RoleInChange", Value=4)]
		RoleInChange = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"RoleMoneyChange", Value=5)]
		RoleMoneyChange = 5,
		/// <summary>
		/// The ProtoEnum Name string is the schema name and keeps the identifier's spelling.
		/// Renaming the C# member alone leaves that string and the wire value 6 unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RolePositionhange", Value=6)]
		RolePositionhange = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TableStateChange", Value=7)]
		TableStateChange = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TableTrusteeshipChange", Value=8)]
		TableTrusteeshipChange = 8,
	}
	
	/// <summary>
	/// CT_RF_ names and a short-name family from HLS to NT both run 0 to 13, one pair per number,
	/// for example CT_RF_FEIJI == HD == 8. Every value is below 128 and fits in one varint byte.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastCT")]
	public enum TRunFastCT
	{
		
		/// <summary>
		/// CT_RF_ERROR is 0, equal to HLS and to the default value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ERROR", Value=0)]
		CT_RF_ERROR = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_SINGLE", Value=1)]
		CT_RF_SINGLE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_DOUBLE", Value=2)]
		CT_RF_DOUBLE = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_THREE_TIAO", Value=3)]
		CT_RF_THREE_TIAO = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_THREE_TIAO_WITH_ONE", Value=4)]
		CT_RF_THREE_TIAO_WITH_ONE = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_THREE_TIAO_WITH_DOUBLE", Value=5)]
		CT_RF_THREE_TIAO_WITH_DOUBLE = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_SHUN_ZI", Value=6)]
		CT_RF_SHUN_ZI = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_LIAN_DUI", Value=7)]
		CT_RF_LIAN_DUI = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_FEIJI", Value=8)]
		CT_RF_FEIJI = 8,
		
		/// <summary>
		/// CT_RF_ZHADAN_RUAN (9), CT_RF_ZHADAN_YING (10) and CT_RF_ZHADAN_LAIZI (11) are
		/// consecutive, and they pair with San, Si and T.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_RUAN", Value=9)]
		CT_RF_ZHADAN_RUAN = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_YING", Value=10)]
		CT_RF_ZHADAN_YING = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_LAIZI", Value=11)]
		CT_RF_ZHADAN_LAIZI = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_FOUR_KING", Value=12)]
		CT_RF_FOUR_KING = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_TONG_HUA_SHU", Value=13)]
		CT_RF_TONG_HUA_SHU = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"HLS", Value=0)]
		HLS = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"SHL", Value=1)]
		SHL = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"LSH", Value=2)]
		LSH = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"DZ", Value=3)]
		DZ = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"SZ", Value=4)]
		SZ = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"HZ", Value=5)]
		HZ = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"ZD", Value=6)]
		ZD = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"SD", Value=7)]
		SD = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"HD", Value=8)]
		HD = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"San", Value=9)]
		San = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"Si", Value=10)]
		Si = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"T", Value=11)]
		T = 11,
		/// <summary>
		/// Boom is 12, equal to CT_RF_FOUR_KING, and NT is 13, equal to CT_RF_TONG_HUA_SHU, the
		/// highest value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Boom", Value=12)]
		Boom = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"NT", Value=13)]
		NT = 13,
	}
	
	/// <summary>
	/// Twelve single bits from 1 to 2048 are each named by a STATE_ member and by one or two plain
	/// names. Bits combine with |: STATE_RF_READY | STATE_RF_ROOM_OWNER = 1 | 64 = 65, which names
	/// no member. No member is 0, so default(TRunFastPlayerState) has no bit set. All twelve bits
	/// together give 4095.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastPlayerState")]
	public enum TRunFastPlayerState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_READY", Value=1)]
		STATE_RF_READY = 1,
		
		/// <summary>
		/// STATE_BAODAN is bit 1 (2) and equals Ready and Shopping.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_BAODAN", Value=2)]
		STATE_BAODAN = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_GUOPAI", Value=4)]
		STATE_GUOPAI = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_BAOPEI", Value=8)]
		STATE_BAOPEI = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_GUANMEN", Value=16)]
		STATE_GUANMEN = 16,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_NEWROLE", Value=32)]
		STATE_RF_NEWROLE = 32,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_ROOM_OWNER", Value=64)]
		STATE_RF_ROOM_OWNER = 64,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_RELIEVE", Value=128)]
		STATE_RF_RELIEVE = 128,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_LEAVE", Value=256)]
		STATE_RF_LEAVE = 256,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_LIMIT", Value=512)]
		STATE_RF_LIMIT = 512,
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_OFFLINE", Value=1024)]
		STATE_RF_OFFLINE = 1024,
		
		/// <summary>
		/// STATE_RF_TRUST is the top bit at 2048 and equals Abandon and Auto. Everything from
		/// STATE_RF_LEAVE (256) upward takes two varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_TRUST", Value=2048)]
		STATE_RF_TRUST = 2048,
		/// <summary>
		/// The plain names pair on each bit: Nil/Wait on 1, Ready/Shopping on 2, ShowDown/TakeCard
		/// on 4, and so on up to Abandon/Auto on 2048. Several names match TTWPlayerState only in
		/// spelling: WaitDeal is 64 here and 512 there. Nil, Shopping, ShowDown and WaitReady have
		/// the same value in both enums.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Nil", Value=1)]
		Nil = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Wait", Value=1)]
		Wait = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Ready", Value=2)]
		Ready = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Shopping", Value=2)]
		Shopping = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ShowDown", Value=4)]
		ShowDown = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TakeCard", Value=4)]
		TakeCard = 4,
		/// <summary>
		/// OutCard and WaitReady are both 8, equal to STATE_BAOPEI.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"OutCard", Value=8)]
		OutCard = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitReady", Value=8)]
		WaitReady = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"CmpCard", Value=16)]
		CmpCard = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Shuffle", Value=16)]
		Shuffle = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Give", Value=32)]
		Give = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitSet", Value=32)]
		WaitSet = 32,
		[global::ProtoBuf.ProtoEnum(Name=@"Fold", Value=64)]
		Fold = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitDeal", Value=64)]
		WaitDeal = 64,
		[global::ProtoBuf.ProtoEnum(Name=@"Pass", Value=128)]
		Pass = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitTurn", Value=128)]
		WaitTurn = 128,
		[global::ProtoBuf.ProtoEnum(Name=@"Resolve", Value=256)]
		Resolve = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitSettle", Value=256)]
		WaitSettle = 256,
		[global::ProtoBuf.ProtoEnum(Name=@"Changing", Value=512)]
		Changing = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"WaitLaunch", Value=512)]
		WaitLaunch = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"Changed", Value=1024)]
		Changed = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"Discard", Value=1024)]
		Discard = 1024,
		[global::ProtoBuf.ProtoEnum(Name=@"Abandon", Value=2048)]
		Abandon = 2048,
		[global::ProtoBuf.ProtoEnum(Name=@"Auto", Value=2048)]
		Auto = 2048,
		// The client's names for STATE_RF_LIMIT, STATE_RF_NEWROLE and STATE_RF_RELIEVE.
		[global::ProtoBuf.ProtoEnum(Name=@"PLAYER_LIMIT_START", Value=512)]
		PLAYER_LIMIT_START = 512,
		[global::ProtoBuf.ProtoEnum(Name=@"RF_ps_NewPlayer", Value=32)]
		RF_ps_NewPlayer = 32,
		/// <summary>
		/// STATE_WAIT_RELIEVE_ROOM is 128 here but 7 in TRunFastState, so copying the name from one
		/// enum to the other changes the number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_WAIT_RELIEVE_ROOM", Value=128)]
		STATE_WAIT_RELIEVE_ROOM = 128,
	}
	
	/// <summary>
	/// Four single bits, 1, 2, 4 and 8, are named by ASK_ members and PlayerWik members paired by
	/// value, for example ASK_BUCHU == PlayerWikTime == 4. No member is 0. Combinations such as
	/// ASK_TISHI | ASK_CHUPAI = 2 | 8 = 10 have no name, and all four together give 15.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastPlayerWik")]
	public enum TRunFastPlayerWik
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"ASK_RF_NULL", Value=1)]
		ASK_RF_NULL = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ASK_TISHI", Value=2)]
		ASK_TISHI = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ASK_BUCHU", Value=4)]
		ASK_BUCHU = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"ASK_CHUPAI", Value=8)]
		ASK_CHUPAI = 8,
		/// <summary>
		/// PlayerWikGame is 1, the same bit as ASK_RF_NULL, so testing one bit tests both.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerWikGame", Value=1)]
		PlayerWikGame = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerWikAuto", Value=2)]
		PlayerWikAuto = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerWikTime", Value=4)]
		PlayerWikTime = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"PlayerWikDismiss", Value=8)]
		PlayerWikDismiss = 8,
	}
	
	/// <summary>
	/// Eight values run 0 to 7. The TRunFastState family is declared in numeric order, while the
	/// names after it are not. Some values carry five names: 2 is TRunFastStateStartGame, Start,
	/// RF_STATE_SEND, Send and eStart, and 7 is TRunFastStateRelieveRoom, Discard,
	/// STATE_WAIT_RELIEVE_ROOM, Summarize and eRelieve.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastState")]
	public enum TRunFastState
	{
		
		/// <summary>
		/// TRunFastStateWait is 0 and equals RoomNull, FreeListening and eWait, the four names for
		/// the default.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateWait", Value=0)]
		TRunFastStateWait = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateCheckStartGame", Value=1)]
		TRunFastStateCheckStartGame = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateStartGame", Value=2)]
		TRunFastStateStartGame = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateSendCard", Value=3)]
		TRunFastStateSendCard = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateAction", Value=4)]
		TRunFastStateAction = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateOutCard", Value=5)]
		TRunFastStateOutCard = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateShowDown", Value=6)]
		TRunFastStateShowDown = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TRunFastStateRelieveRoom", Value=7)]
		TRunFastStateRelieveRoom = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomNull", Value=0)]
		RoomNull = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"Waite", Value=1)]
		Waite = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Start", Value=2)]
		Start = 2,
		/// <summary>
		/// Shuffle is 3 here, equal to TRunFastStateSendCard, while TRunFastPlayerState.Shuffle is
		/// 16. Dealing is 4 here and in TTexasPokerState but 5 in TTWRoomState.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Shuffle", Value=3)]
		Shuffle = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Dealing", Value=4)]
		Dealing = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Playing", Value=5)]
		Playing = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Settle", Value=6)]
		Settle = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"Discard", Value=7)]
		Discard = 7,
		// The table view's names (in its switch order) and the timer keys name the same eight states.
		[global::ProtoBuf.ProtoEnum(Name=@"FreeListening", Value=0)]
		FreeListening = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"GetCard", Value=3)]
		GetCard = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=1)]
		Open = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PutCard", Value=4)]
		PutCard = 4,
		/// <summary>
		/// RF_STATE_PLAY, PutCard and eAction are all 4, equal to TRunFastStateAction.
		/// RF_STATE_SEND is 2, equal to TRunFastStateStartGame and not to TRunFastStateSendCard
		/// (3).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"RF_STATE_PLAY", Value=4)]
		RF_STATE_PLAY = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"RF_STATE_SEND", Value=2)]
		RF_STATE_SEND = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_WAIT_RELIEVE_ROOM", Value=7)]
		STATE_WAIT_RELIEVE_ROOM = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"SelectCard", Value=5)]
		SelectCard = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"Send", Value=2)]
		Send = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Summarize", Value=7)]
		Summarize = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"eAction", Value=4)]
		eAction = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"eOut", Value=5)]
		eOut = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"eRelieve", Value=7)]
		eRelieve = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"eShow", Value=6)]
		eShow = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"eStart", Value=2)]
		eStart = 2,
		/// <summary>
		/// The e-names take 0, 2, 4, 5, 6 and 7; none of them is 1 or 3, so a switch using only
		/// e-names has no case for those two values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"eWait", Value=0)]
		eWait = 0,
	}

	/// <summary>
	/// Values 1 to 3 are each named twice, for example TShowDown_DanXia == PVP == 2. No member is
	/// 0, so default(TShowDownState) has no name and ToString prints "0".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TShowDownState")]
	public enum TShowDownState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_ShuangXia", Value=1)]
		TShowDown_ShuangXia = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_DanXia", Value=2)]
		TShowDown_DanXia = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_DuiMenXia", Value=3)]
		TShowDown_DuiMenXia = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"PEVE", Value=1)]
		PEVE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PVP", Value=2)]
		PVP = 2,
		/// <summary>
		/// Shopping is 3 here but 2 in TTWPlayerState and TRunFastPlayerState.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Shopping", Value=3)]
		Shopping = 3,
	}
	
	/// <summary>
	/// Eighteen values from 0 to 17 carry exactly five names each, 90 members in all, from five
	/// families whose numbers line up only by position. A switch can take one name per value.
	/// Enum.GetValues lists members sorted by value, so a value's aliases come out next to each
	/// other.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTexasPokerState")]
	public enum TTexasPokerState
	{
		
		/// <summary>
		/// 0 is TexasPokerStateStartGame, RoomNull, TTEXASPOKERSTATE_FREE, eTexasPokerState_None
		/// and washCard, so all five equal a zero-initialised value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateStartGame", Value=0)]
		TexasPokerStateStartGame = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateStartPerflop", Value=1)]
		TexasPokerStateStartPerflop = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateOneAction", Value=2)]
		TexasPokerStateOneAction = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateEndPerflop", Value=3)]
		TexasPokerStateEndPerflop = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateStartflop", Value=4)]
		TexasPokerStateStartflop = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateTwoAction", Value=5)]
		TexasPokerStateTwoAction = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateEndFlop", Value=6)]
		TexasPokerStateEndFlop = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateStartTurn", Value=7)]
		TexasPokerStateStartTurn = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateThreeAction", Value=8)]
		TexasPokerStateThreeAction = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateEndTurn", Value=9)]
		TexasPokerStateEndTurn = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateStartRiver", Value=10)]
		TexasPokerStateStartRiver = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateFourAction", Value=11)]
		TexasPokerStateFourAction = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateEndRiver", Value=12)]
		TexasPokerStateEndRiver = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateShowdownInterim", Value=13)]
		TexasPokerStateShowdownInterim = 13,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateShowdown", Value=14)]
		TexasPokerStateShowdown = 14,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TeXasPokerStateCleanJunk", Value=15)]
		TeXasPokerStateCleanJunk = 15,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateCloseRoom", Value=16)]
		TexasPokerStateCloseRoom = 16,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TexasPokerStateOver", Value=17)]
		TexasPokerStateOver = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"RoomNull", Value=0)]
		RoomNull = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_FREE", Value=0)]
		TTEXASPOKERSTATE_FREE = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_None", Value=0)]
		eTexasPokerState_None = 0,
		/// <summary>
		/// Poker words across families do not share numbers: preflop is 5, TTEXASPOKERSTATE_PREFLOP
		/// is 7 and TexasPokerStateStartPerflop is 1. Likewise flop is 6 and TTEXASPOKERSTATE_FLOP
		/// is 8, and river is 8 and TTEXASPOKERSTATE_RIVER is 10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"washCard", Value=0)]
		washCard = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_PREPARE", Value=1)]
		TTEXASPOKERSTATE_PREPARE = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"Waite", Value=1)]
		Waite = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"cutCard", Value=1)]
		cutCard = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_Ready", Value=1)]
		eTexasPokerState_Ready = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"PerpareStart", Value=2)]
		PerpareStart = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_SHUFFLING_CARD", Value=2)]
		TTEXASPOKERSTATE_SHUFFLING_CARD = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PrepareFirst", Value=2)]
		eTexasPokerState_PrepareFirst = 2,
		/// <summary>
		/// start (2) and Start (3) differ only in case. C# keeps them as separate members, but
		/// Enum.Parse with ignoreCase set to true on "start" meets two members with different
		/// values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"start", Value=2)]
		start = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"Start", Value=3)]
		Start = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_SMALL_BLIND", Value=3)]
		TTEXASPOKERSTATE_SMALL_BLIND = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PayFirst", Value=3)]
		eTexasPokerState_PayFirst = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"settlement", Value=3)]
		settlement = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"Dealing", Value=4)]
		Dealing = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_BIG_BLIND", Value=4)]
		TTEXASPOKERSTATE_BIG_BLIND = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_FirstTurn", Value=4)]
		eTexasPokerState_FirstTurn = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"prepareNewRound", Value=4)]
		prepareNewRound = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"Playing", Value=5)]
		Playing = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_BET", Value=5)]
		TTEXASPOKERSTATE_BET = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PrepareSecond", Value=5)]
		eTexasPokerState_PrepareSecond = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"preflop", Value=5)]
		preflop = 5,
		/// <summary>
		/// Bet1 to Bet5 are 6 to 10, so each digit is the value minus 5. Bankrupt1 to Bankrupt4 are
		/// 11 to 14, so each digit is the value minus 10.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Bet1", Value=6)]
		Bet1 = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_SEND_CARD", Value=6)]
		TTEXASPOKERSTATE_SEND_CARD = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PaySecond", Value=6)]
		eTexasPokerState_PaySecond = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"flop", Value=6)]
		flop = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"Bet2", Value=7)]
		Bet2 = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_PREFLOP", Value=7)]
		TTEXASPOKERSTATE_PREFLOP = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_SecondTurn", Value=7)]
		eTexasPokerState_SecondTurn = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"turn", Value=7)]
		turn = 7,
		[global::ProtoBuf.ProtoEnum(Name=@"Bet3", Value=8)]
		Bet3 = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_FLOP", Value=8)]
		TTEXASPOKERSTATE_FLOP = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PrepareThird", Value=8)]
		eTexasPokerState_PrepareThird = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"river", Value=8)]
		river = 8,
		[global::ProtoBuf.ProtoEnum(Name=@"Bet4", Value=9)]
		Bet4 = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_TURN", Value=9)]
		TTEXASPOKERSTATE_TURN = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PayThird", Value=9)]
		eTexasPokerState_PayThird = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"playerRaiseDecision", Value=9)]
		playerRaiseDecision = 9,
		[global::ProtoBuf.ProtoEnum(Name=@"Bet5", Value=10)]
		Bet5 = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_RIVER", Value=10)]
		TTEXASPOKERSTATE_RIVER = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"addRoleHandCard", Value=10)]
		addRoleHandCard = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_ThirdTurn", Value=10)]
		eTexasPokerState_ThirdTurn = 10,
		[global::ProtoBuf.ProtoEnum(Name=@"Bankrupt1", Value=11)]
		Bankrupt1 = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_COMPARECARD", Value=11)]
		TTEXASPOKERSTATE_COMPARECARD = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PreparerFourth", Value=11)]
		eTexasPokerState_PreparerFourth = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"prepareFirstCutCard", Value=11)]
		prepareFirstCutCard = 11,
		[global::ProtoBuf.ProtoEnum(Name=@"Bankrupt2", Value=12)]
		Bankrupt2 = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_RUNNING", Value=12)]
		TTEXASPOKERSTATE_RUNNING = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PayFourth", Value=12)]
		eTexasPokerState_PayFourth = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"prepareFirstRaise", Value=12)]
		prepareFirstRaise = 12,
		[global::ProtoBuf.ProtoEnum(Name=@"Bankrupt3", Value=13)]
		Bankrupt3 = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_TALLY", Value=13)]
		TTEXASPOKERSTATE_TALLY = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_FourthTurn", Value=13)]
		eTexasPokerState_FourthTurn = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"prepareFirstWashCard", Value=13)]
		prepareFirstWashCard = 13,
		[global::ProtoBuf.ProtoEnum(Name=@"Bankrupt4", Value=14)]
		Bankrupt4 = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_LOGIN", Value=14)]
		TTEXASPOKERSTATE_LOGIN = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"allShowState", Value=14)]
		allShowState = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PrepareOver", Value=14)]
		eTexasPokerState_PrepareOver = 14,
		[global::ProtoBuf.ProtoEnum(Name=@"Settle", Value=15)]
		Settle = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_LOGOUT", Value=15)]
		TTEXASPOKERSTATE_LOGOUT = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PayOver", Value=15)]
		eTexasPokerState_PayOver = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"waitOtherAddChips", Value=15)]
		waitOtherAddChips = 15,
		[global::ProtoBuf.ProtoEnum(Name=@"Return", Value=16)]
		Return = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_DEAD", Value=16)]
		TTEXASPOKERSTATE_DEAD = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_OverTurn", Value=16)]
		eTexasPokerState_OverTurn = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"waitLittleBlind", Value=16)]
		waitLittleBlind = 16,
		[global::ProtoBuf.ProtoEnum(Name=@"Discard", Value=17)]
		Discard = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"TTEXASPOKERSTATE_END", Value=17)]
		TTEXASPOKERSTATE_END = 17,
		[global::ProtoBuf.ProtoEnum(Name=@"eTexasPokerState_PrepareNext", Value=17)]
		eTexasPokerState_PrepareNext = 17,
		/// <summary>
		/// smallBlind is 17, while TTEXASPOKERSTATE_SMALL_BLIND is 3, and waitLittleBlind is 16.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"smallBlind", Value=17)]
		smallBlind = 17,
	}

	/// <summary>
	/// Values run 0 to 4 across three families: en_QualifyingType_ from Sign to Win, eQ_type_ from
	/// null to season, and qualifyingType_ from grand_prix to primary. eQualifyingType_None is
	/// added at 0, so 0 has four names and is the default. qualifyingType_grand_prix is 0 here,
	/// while rf_qualifying_grand_prix in enRfQualifyingState is 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enQualifyingType")]
	public enum enQualifyingType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_Sign", Value=0)]
		en_QualifyingType_Sign = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_Begin", Value=1)]
		en_QualifyingType_Begin = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_UpLevel", Value=2)]
		en_QualifyingType_UpLevel = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_Finals", Value=3)]
		en_QualifyingType_Finals = 3,
		
		/// <summary>
		/// en_QualifyingType_Win is 4 and equals eQ_type_season and qualifyingType_primary.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_Win", Value=4)]
		en_QualifyingType_Win = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"eQ_type_null", Value=0)]
		eQ_type_null = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"qualifyingType_grand_prix", Value=0)]
		qualifyingType_grand_prix = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"eQ_type_single", Value=1)]
		eQ_type_single = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"qualifyingType_major", Value=1)]
		qualifyingType_major = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"eQ_type_night", Value=2)]
		eQ_type_night = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"qualifyingType_intermediate", Value=2)]
		qualifyingType_intermediate = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"eQ_type_week", Value=3)]
		eQ_type_week = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"qualifyingType_cultivating", Value=3)]
		qualifyingType_cultivating = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"eQ_type_season", Value=4)]
		eQ_type_season = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"qualifyingType_primary", Value=4)]
		qualifyingType_primary = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"eQualifyingType_None", Value=0)]
		eQualifyingType_None = 0,
	}
	
	/// <summary>
	/// Values run 0 to 8, with State_ names and rf_qualifying_ names paired by number, for example
	/// State_QualifyingGaming == rf_qualifying_wait_grand_prix == 6. Default 0 is
	/// State_QualifyingNone and rf_qualifying_none.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enRfQualifyingState")]
	public enum enRfQualifyingState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingNone", Value=0)]
		State_QualifyingNone = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingCancel", Value=2)]
		State_QualifyingCancel = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingAction", Value=3)]
		State_QualifyingAction = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingFinal", Value=4)]
		State_QualifyingFinal = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingMatch", Value=5)]
		State_QualifyingMatch = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingGaming", Value=6)]
		State_QualifyingGaming = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingOver", Value=7)]
		State_QualifyingOver = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"State_NoneReview", Value=8)]
		State_NoneReview = 8,
		
		/// <summary>
		/// State_QualifyingWaitReview is 1 but is declared last in its family, so the State_ names
		/// in numeric order read None 0, WaitReview 1, Cancel 2, Action 3 and on to NoneReview 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingWaitReview", Value=1)]
		State_QualifyingWaitReview = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_none", Value=0)]
		rf_qualifying_none = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_rank_practice", Value=1)]
		rf_qualifying_rank_practice = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_mock_qualifying", Value=2)]
		rf_qualifying_mock_qualifying = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_grand_prix", Value=3)]
		rf_qualifying_grand_prix = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_wait_mock_qualifying", Value=4)]
		rf_qualifying_wait_mock_qualifying = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_wait_confirmation", Value=5)]
		rf_qualifying_wait_confirmation = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_wait_grand_prix", Value=6)]
		rf_qualifying_wait_grand_prix = 6,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_end", Value=7)]
		rf_qualifying_end = 7,
		/// <summary>
		/// rf_qualifying_over and State_NoneReview share the highest value, 8.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifying_over", Value=8)]
		rf_qualifying_over = 8,
	}
	
	/// <summary>
	/// Values 0 to 2 are named by en_QualifyingCost members and by QualifyingCostType_n, where n
	/// equals the value, for example QualifyingCostType_1 == en_QualifyingCostGold. The default 0
	/// equals en_QualifyingCostHZ.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enQualifyingCostType")]
	public enum enQualifyingCostType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostHZ", Value=0)]
		en_QualifyingCostHZ = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostGold", Value=1)]
		en_QualifyingCostGold = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostItem", Value=2)]
		en_QualifyingCostItem = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"QualifyingCostType_0", Value=0)]
		QualifyingCostType_0 = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"QualifyingCostType_1", Value=1)]
		QualifyingCostType_1 = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"QualifyingCostType_2", Value=2)]
		QualifyingCostType_2 = 2,
	}
	
	/// <summary>
	/// Values 0 to 3 are each named twice, for example en_QualifyingJoin_Ok ==
	/// enRfActionOrder_rank_effect == 2. The default 0 is en_QualifyingApplyAction_Ok and
	/// enRfActionOrder_update.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enRfQualifyingActionOrder")]
	public enum enRfQualifyingActionOrder
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingApplyAction_Ok", Value=0)]
		en_QualifyingApplyAction_Ok = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingApplyAction_Cancel", Value=1)]
		en_QualifyingApplyAction_Cancel = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingJoin_Ok", Value=2)]
		en_QualifyingJoin_Ok = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingJoin_Cancel", Value=3)]
		en_QualifyingJoin_Cancel = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"enRfActionOrder_update", Value=0)]
		enRfActionOrder_update = 0,
		[global::ProtoBuf.ProtoEnum(Name=@"enRfActionOrder_buff_effect", Value=1)]
		enRfActionOrder_buff_effect = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"enRfActionOrder_rank_effect", Value=2)]
		enRfActionOrder_rank_effect = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"enRfActionOrder_qualifying_result", Value=3)]
		enRfActionOrder_qualifying_result = 3,
	}
	
	/// <summary>
	/// Result_Lost, NO_INIT and rf_qualifyingResult_qualifying are all 1. Result_Win, END and
	/// rf_qualifyingResult_unqualified are all 2.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enQualifyingResult")]
	public enum enQualifyingResult
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Result_Lost", Value=1)]
		Result_Lost = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"Result_Win", Value=2)]
		Result_Win = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"NO_INIT", Value=1)]
		NO_INIT = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifyingResult_qualifying", Value=1)]
		rf_qualifyingResult_qualifying = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"END", Value=2)]
		END = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"rf_qualifyingResult_unqualified", Value=2)]
		rf_qualifyingResult_unqualified = 2,
		/// <summary>
		/// eQualifyingResult_None is the only member at 0 and is declared last, so
		/// default(enQualifyingResult) prints as this name and is neither win nor loss.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"eQualifyingResult_None", Value=0)]
		eQualifyingResult_None = 0,
	}
}
