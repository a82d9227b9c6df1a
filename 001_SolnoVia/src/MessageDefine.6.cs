namespace SolnoVia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

	/// <summary>
	/// Every Value here is the number written on the wire by protobuf-net. The C# name and the Name
	/// string can change without affecting stored or sent data, but changing a Value breaks peers
	/// built against the old numbers. The same applies to every enum in this file.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TSystemType")]
	public enum TSystemType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_ANDROID", Value=0)]
		SYSTEM_ANDROID = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_IOS", Value=1)]
		SYSTEM_IOS = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_TV", Value=2)]
		SYSTEM_TV = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_XBOX", Value=3)]
		SYSTEM_XBOX = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM_PC", Value=4)]
		SYSTEM_PC = 4
	}
	
	/// <summary>
	/// The two flags sit at opposite ends of a byte (1 and 128), so both can be set in one control
	/// byte. For example, 1 | 128 = 129. Every member must keep its exact number, since the
	/// receiving side reads the raw value.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TUdpControlFlag")]
	public enum TUdpControlFlag
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD", Value=1)]
		PROTO_CMD = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_NEED_ACK", Value=128)]
		PROTO_NEED_ACK = 128
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"TUdpControlCmd")]
	public enum TUdpControlCmd
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD_ACK", Value=1)]
		PROTO_CMD_ACK = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"PROTO_CMD_HEARTBEAT", Value=2)]
		PROTO_CMD_HEARTBEAT = 2
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"TSex")]
	public enum TSex
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"MALE", Value=0)]
		MALE = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"FEMALE", Value=1)]
		FEMALE = 1
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"TShopLabelType")]
	public enum TShopLabelType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_NULL", Value=0)]
		SHOP_LABEL_NULL = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_Promotion", Value=1)]
		SHOP_LABEL_Promotion = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_LABEL_Hot", Value=2)]
		SHOP_LABEL_Hot = 2
	}
	
	/// <summary>
	/// No member is 0, while a C# enum field defaults to 0. An unset TViewState is therefore
	/// neither VIEW_NONE nor VIEW_HAVE and should be checked for.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TViewState")]
	public enum TViewState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"VIEW_NONE", Value=1)]
		VIEW_NONE = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"VIEW_HAVE", Value=2)]
		VIEW_HAVE = 2
	}
	
	/// <summary>
	/// Ids 0 to 17 are contiguous. New kinds of sync data take 18 and up, so existing ids keep
	/// their meaning.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TSyncDataType")]
	public enum TSyncDataType
	{
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"SYNC_BUILD_LEVEL", Value=17)]
		SYNC_BUILD_LEVEL = 17
	}
	
	/// <summary>
	/// Each member is a distinct power of two, 1 up to 32768, so one integer can hold several
	/// states OR'd together. For example, 1 | 32 = 33 marks a ready player who is also the owner.
	/// The type has no Flags attribute, so a combined value is not one of the named members. Any
	/// new state needs the next unused bit, 65536, and must not be a sum of existing bits.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWPlayerState")]
	public enum TTWPlayerState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_READY", Value=1)]
		TTW_PS_READY = 1,
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_BIGSETTLE", Value=4096)]
		TTW_PS_BIGSETTLE = 4096,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_CONTIUE_GAME", Value=8192)]
		TTW_PS_CONTIUE_GAME = 8192,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_C_TEMPOWNER", Value=16384)]
		TTW_PS_C_TEMPOWNER = 16384,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_PS_SPECIAL", Value=32768)]
		TTW_PS_SPECIAL = 32768
	}
	
	/// <summary>
	/// Hand categories appear in ascending numeric order from Single to FiveSame. Code that ranks
	/// hands by comparing these numbers relies on that order. A new type inserted in the middle
	/// would need renumbering, and renumbering changes the wire values. TTW_CT_ERROR is 0, so an
	/// unset field reads as an invalid hand.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWCardType")]
	public enum TTWCardType
	{
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_Bomb", Value=8)]
		TTW_CT_Bomb = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_ShunQing", Value=9)]
		TTW_CT_ShunQing = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_CT_FiveSame", Value=10)]
		TTW_CT_FiveSame = 10
	}
	
	/// <summary>
	/// Starts at 1 with no zero member, so a default-initialised field matches no special hand. The
	/// last entry uses the ST prefix instead of HT. The name is used as it stands, because renaming
	/// would also change the schema Name.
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_ST_ExtremeDragon", Value=14)]
		TTW_ST_ExtremeDragon = 14
	}
	
	/// <summary>
	/// Values 0 to 8 follow the order of a round, from waiting to the final showdown. RelieveRoom
	/// (7) sits between the two showdowns, so "later in the round" cannot be read purely from a
	/// larger number.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTWRoomState")]
	public enum TTWRoomState
	{
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_Action", Value=5)]
		TTW_RS_Action = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_SmallShowDown", Value=6)]
		TTW_RS_SmallShowDown = 6,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_RelieveRoom", Value=7)]
		TTW_RS_RelieveRoom = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TTW_RS_BigShowDown", Value=8)]
		TTW_RS_BigShowDown = 8
	}

	/// <summary>
	/// 0 is reserved as invalid, so an unset event never dispatches to a game. Each game keeps its
	/// own number. Add new games after 8.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRobotLuaEvent")]
	public enum TRobotLuaEvent
	{
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"ROBOT_EVENT_FISH", Value=8)]
		ROBOT_EVENT_FISH = 8
	}
	
	/// <summary>
	/// CT_RF_ERROR is 0, so an unset or unrecognised play defaults to an error type. The numbers
	/// run from simple plays up to the bomb kinds. Code that compares them as strength relies on
	/// this order.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastCT")]
	public enum TRunFastCT
	{
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_RUAN", Value=9)]
		CT_RF_ZHADAN_RUAN = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_YING", Value=10)]
		CT_RF_ZHADAN_YING = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_ZHADAN_LAIZI", Value=11)]
		CT_RF_ZHADAN_LAIZI = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_FOUR_KING", Value=12)]
		CT_RF_FOUR_KING = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"CT_RF_TONG_HUA_SHU", Value=13)]
		CT_RF_TONG_HUA_SHU = 13
	}
	
	/// <summary>
	/// Bit values like TTWPlayerState: 1 through 2048, one bit each, so several states can be
	/// combined in one integer. For example, STATE_RF_READY | STATE_RF_OFFLINE = 1025. The bit
	/// numbers are separate from TTWPlayerState. The same meaning, such as LEAVE, sits on a
	/// different bit here (256 against 128), so values from the two enums must not be mixed.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastPlayerState")]
	public enum TRunFastPlayerState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_READY", Value=1)]
		STATE_RF_READY = 1,
		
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"STATE_RF_TRUST", Value=2048)]
		STATE_RF_TRUST = 2048
	}
	
	/// <summary>
	/// Powers of two starting at 1, so the options offered to a player can be combined. For
	/// example, ASK_BUCHU | ASK_CHUPAI = 12. ASK_RF_NULL uses bit 1 rather than 0, so "nothing
	/// offered" is a set bit and cannot be tested by comparing the whole value to zero.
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
		ASK_CHUPAI = 8
	}
	
	/// <summary>
	/// States 0 to 7 follow the course of a round. RelieveRoom is last, as 7, and is reached
	/// outside the normal flow.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TRunFastState")]
	public enum TRunFastState
	{
		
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
		TRunFastStateRelieveRoom = 7
	}

	/// <summary>
	/// Starts at 1, so 0 is not a valid showdown result.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TShowDownState")]
	public enum TShowDownState
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_ShuangXia", Value=1)]
		TShowDown_ShuangXia = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_DanXia", Value=2)]
		TShowDown_DanXia = 2,
		
		[global::ProtoBuf.ProtoEnum(Name=@"TShowDown_DuiMenXia", Value=3)]
		TShowDown_DuiMenXia = 3
	}
	
	/// <summary>
	/// Each street has the pattern start, action, end: preflop 1 to 3, flop 4 to 6, turn 7 to 9,
	/// river 10 to 12. Showdown and cleanup follow at 13 to 17. A new phase added inside a street
	/// would shift numbers that the other side also uses.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TTexasPokerState")]
	public enum TTexasPokerState
	{
		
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
		TexasPokerStateOver = 17
	}

	/// <summary>
	/// Stages run from sign-up (0) to the win (4) in the order of a tournament. Sign-up is 0, so it
	/// is also the value of an unset field.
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
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingType_Win", Value=4)]
		en_QualifyingType_Win = 4
	}
	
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
		/// Declared last but valued 1, so it fills the gap between None (0) and Cancel (2).
		/// Declaration order has no effect on the wire; only the Value numbers matter. Put a new
		/// member after the highest number, 8, instead of reusing 1.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"State_QualifyingWaitReview", Value=1)]
		State_QualifyingWaitReview = 1
	}
	
	/// <summary>
	/// Cost kinds 0 to 2 are used by number. HZ is 0, so an unset cost type reads as HZ rather than
	/// as "no cost".
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enQualifyingCostType")]
	public enum enQualifyingCostType
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostHZ", Value=0)]
		en_QualifyingCostHZ = 0,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostGold", Value=1)]
		en_QualifyingCostGold = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"en_QualifyingCostItem", Value=2)]
		en_QualifyingCostItem = 2
	}
	
	/// <summary>
	/// Even numbers mean accept and odd numbers mean cancel: apply is 0 and 1, join is 2 and 3. A
	/// new action pair should keep that pattern if callers test the low bit.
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
		en_QualifyingJoin_Cancel = 3
	}
	
	/// <summary>
	/// Starts at 1. A zero result is neither a loss nor a win and means no result was set.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"enQualifyingResult")]
	public enum enQualifyingResult
	{
		
		[global::ProtoBuf.ProtoEnum(Name=@"Result_Lost", Value=1)]
		Result_Lost = 1,
		
		[global::ProtoBuf.ProtoEnum(Name=@"Result_Win", Value=2)]
		Result_Win = 2
	}
}
