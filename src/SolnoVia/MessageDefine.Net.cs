/*
 * Defines TDotType, an enumeration registered with protobuf-net so it can be sent and stored as a
 * protobuf enum. Each member carries a ProtoEnum attribute whose Value matches the C# constant and
 * whose Name matches the identifier. In the binary format only the number travels, so the numbers
 * are the real contract. The values rise strictly from 0 to 368 with no duplicates, but they leave
 * gaps (107–199, 203–299, 302–309, 312–349, 352–359, 362–364). Most members follow a stem plus
 * either CONSUME_ROOMITEM or SHOWDOWN_INFO; a handful of later groups break that pattern.
 */
namespace SolnoVia
{
	/// <summary>
	/// The contract Name sets the type name used in protobuf-net schema output. The enum declares
	/// no underlying type, so it is int. Each value is encoded as a varint, and the range used here
	/// means no member ever needs more than two bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"TDotType")]
	public enum TDotType
	{
		
		/// <summary>
		/// Zero is what default(TDotType) yields, and it is the value of any uninitialised field of
		/// this type. Code that finds DOT_INVALID has been given no other member. Moving another
		/// meaning onto 0 would make unset fields indistinguishable from it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_INVALID", Value=0)]
		DOT_INVALID = 0,
		
		/// <summary>
		/// Values 1 through 49 are all CONSUME_ROOMITEM entries except 2, 5, 6 (SHOWDOWN_INFO) and
		/// 20, which follows neither suffix.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LSF_CONSUME_ROOMITEM", Value=1)]
		DOT_LSF_CONSUME_ROOMITEM = 1,
		
		/// <summary>
		/// This SHOWDOWN_INFO sits next to a CONSUME_ROOMITEM at 1. Only some of the early stems
		/// have such a partner, and no later entry repeats this stem.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LSF_SHOWDOWN_INFO", Value=2)]
		DOT_LSF_SHOWDOWN_INFO = 2,
		
		/// <summary>
		/// The stems at 3 and 4 get their SHOWDOWN_INFO partners at 5 and 6. A consume entry and
		/// its showdown entry are therefore not always one apart, even in this early block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JINYUANZI_CONSUME_ROOMITEM", Value=3)]
		DOT_JINYUANZI_CONSUME_ROOMITEM = 3,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_CHANGKAITOU_CONSUME_ROOMITEM", Value=4)]
		DOT_CHANGKAITOU_CONSUME_ROOMITEM = 4,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JINYUANZI_SHOWDOWN_INFO", Value=5)]
		DOT_JINYUANZI_SHOWDOWN_INFO = 5,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_CHANGKAITOU_SHOWDOWN_INFO", Value=6)]
		DOT_CHANGKAITOU_SHOWDOWN_INFO = 6,
		
		/// <summary>
		/// From here to 19 every entry ends in CONSUME_ROOMITEM, and none of 7–19 has a
		/// SHOWDOWN_INFO entry with an identical stem.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_RENQIUMAJIANG_CONSUME_ROOMITEM", Value=7)]
		DOT_RENQIUMAJIANG_CONSUME_ROOMITEM = 7,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_SHANDONGMAJIANG_CONSUME_ROOMITEM", Value=8)]
		DOT_SHANDONGMAJIANG_CONSUME_ROOMITEM = 8,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_SUZHOUMAJIANG_CONSUME_ROOMITEM", Value=9)]
		DOT_SUZHOUMAJIANG_CONSUME_ROOMITEM = 9,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_GUANMAJIANG_CONSUME_ROOMITEM", Value=10)]
		DOT_GUANMAJIANG_CONSUME_ROOMITEM = 10,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PAODEKUAI_CONSUME_ROOMITEM", Value=11)]
		DOT_PAODEKUAI_CONSUME_ROOMITEM = 11,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HEJIANMAJIANG_CONSUME_ROOMITEM", Value=12)]
		DOT_HEJIANMAJIANG_CONSUME_ROOMITEM = 12,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_CANGZHOUMAJIANG_CONSUME_ROOMITEM", Value=13)]
		DOT_CANGZHOUMAJIANG_CONSUME_ROOMITEM = 13,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BAODINGMAJIANG_CONSUME_ROOMITEM", Value=14)]
		DOT_BAODINGMAJIANG_CONSUME_ROOMITEM = 14,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HANGZHOUMAJIANG_CONSUME_ROOMITEM", Value=15)]
		DOT_HANGZHOUMAJIANG_CONSUME_ROOMITEM = 15,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NANFENGMAJIANG_CONSUME_ROOMITEM", Value=16)]
		DOT_NANFENGMAJIANG_CONSUME_ROOMITEM = 16,
		
		/// <summary>
		/// The spelling MAHJIANG begins at this member, while several others (including 22) keep
		/// MAJIANG. Any lookup by string name, such as Enum.Parse, must use the exact spelling of
		/// the member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YANTAIMAHJIANG_CONSUME_ROOMITEM", Value=17)]
		DOT_YANTAIMAHJIANG_CONSUME_ROOMITEM = 17,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PINGHUMAHJIANG_CONSUME_ROOMITEM", Value=18)]
		DOT_PINGHUMAHJIANG_CONSUME_ROOMITEM = 18,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XUZHOUMAHJIANG_CONSUME_ROOMITEM", Value=19)]
		DOT_XUZHOUMAHJIANG_CONSUME_ROOMITEM = 19,
		
		/// <summary>
		/// The only member in 1–49 whose name carries neither suffix. It sits between consume
		/// entries, so neighbouring values say nothing about a member's kind.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QUALIFYING_SAVE", Value=20)]
		DOT_QUALIFYING_SAVE = 20,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QUZHOUMAHJIANG_CONSUME_ROOMITEM", Value=21)]
		DOT_QUZHOUMAHJIANG_CONSUME_ROOMITEM = 21,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WUXIMAJIANG_CONSUME_ROOMITEM", Value=22)]
		DOT_WUXIMAJIANG_CONSUME_ROOMITEM = 22,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YUNCHENGMAHJIANG_CONSUME_ROOMITEM", Value=23)]
		DOT_YUNCHENGMAHJIANG_CONSUME_ROOMITEM = 23,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_SHENYANGMAHJIANG_CONSUME_ROOMITEM", Value=24)]
		DOT_SHENYANGMAHJIANG_CONSUME_ROOMITEM = 24,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XIONGXIANMAHJIANG_CONSUME_ROOMITEM", Value=25)]
		DOT_XIONGXIANMAHJIANG_CONSUME_ROOMITEM = 25,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JINANMAHJIANG_CONSUME_ROOMITEM", Value=26)]
		DOT_JINANMAHJIANG_CONSUME_ROOMITEM = 26,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BAZHOUMAHJIANG_CONSUME_ROOMITEM", Value=27)]
		DOT_BAZHOUMAHJIANG_CONSUME_ROOMITEM = 27,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_CANGXIANMAHJIANG_CONSUME_ROOMITEM", Value=28)]
		DOT_CANGXIANMAHJIANG_CONSUME_ROOMITEM = 28,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QIDONGMAHJIANG_CONSUME_ROOMITEM", Value=29)]
		DOT_QIDONGMAHJIANG_CONSUME_ROOMITEM = 29,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HUANGHUANGMAHJIANG_CONSUME_ROOMITEM", Value=30)]
		DOT_HUANGHUANGMAHJIANG_CONSUME_ROOMITEM = 30,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HONGZHONGMAHJIANG_CONSUME_ROOMITEM", Value=31)]
		DOT_HONGZHONGMAHJIANG_CONSUME_ROOMITEM = 31,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_ZHUANZHUANMAHJIANG_CONSUME_ROOMITEM", Value=32)]
		DOT_ZHUANZHUANMAHJIANG_CONSUME_ROOMITEM = 32,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_MAZIDA_CONSUME_ROOMITEM", Value=33)]
		DOT_MAZIDA_CONSUME_ROOMITEM = 33,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WUXIHUI_CONSUME_ROOMITEM", Value=34)]
		DOT_WUXIHUI_CONSUME_ROOMITEM = 34,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XUZHOUTDH_CONSUME_ROOMITEM", Value=35)]
		DOT_XUZHOUTDH_CONSUME_ROOMITEM = 35,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PEIXIANTDH_CONSUME_ROOMITEM", Value=36)]
		DOT_PEIXIANTDH_CONSUME_ROOMITEM = 36,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JIAWANGTDH_CONSUME_ROOMITEM", Value=37)]
		DOT_JIAWANGTDH_CONSUME_ROOMITEM = 37,
		
		/// <summary>
		/// Values 38–42 use short stems ending in PDK. Later SHOWDOWN_INFO entries for related
		/// stems use different stems (for example RUN at 57–60 and 64), so they cannot be matched
		/// to these by name.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WXPDK_CONSUME_ROOMITEM", Value=38)]
		DOT_WXPDK_CONSUME_ROOMITEM = 38,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QDPDK_CONSUME_ROOMITEM", Value=39)]
		DOT_QDPDK_CONSUME_ROOMITEM = 39,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NJPDK_CONSUME_ROOMITEM", Value=40)]
		DOT_NJPDK_CONSUME_ROOMITEM = 40,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XZPDK_CONSUME_ROOMITEM", Value=41)]
		DOT_XZPDK_CONSUME_ROOMITEM = 41,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HHHZPDK_CONSUME_ROOMITEM", Value=42)]
		DOT_HHHZPDK_CONSUME_ROOMITEM = 42,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NTCP_CONSUME_ROOMITEM", Value=43)]
		DOT_NTCP_CONSUME_ROOMITEM = 43,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XIANGSHAN_CONSUME_ROOMITEM", Value=44)]
		DOT_XIANGSHAN_CONSUME_ROOMITEM = 44,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_MAOMING_CONSUME_ROOMITEM", Value=45)]
		DOT_MAOMING_CONSUME_ROOMITEM = 45,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NIUNIU_CONSUME_ROOMITEM", Value=46)]
		DOT_NIUNIU_CONSUME_ROOMITEM = 46,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_GDYPOKER_CONSUME_ROOMITEM", Value=47)]
		DOT_GDYPOKER_CONSUME_ROOMITEM = 47,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BIJI_CONSUME_ROOMITEM", Value=48)]
		DOT_BIJI_CONSUME_ROOMITEM = 48,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LAOJIUCAI_CONSUME_ROOMITEM", Value=49)]
		DOT_LAOJIUCAI_CONSUME_ROOMITEM = 49,
		
		/// <summary>
		/// Values 50 through 73 are all SHOWDOWN_INFO. Their stems drop the MAHJIANG/MAJIANG part:
		/// 19 is XUZHOUMAHJIANG_CONSUME_ROOMITEM, but this entry is XUZHOU_SHOWDOWN_INFO. Deriving
		/// one member's name from another by swapping the suffix fails for such pairs.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XUZHOU_SHOWDOWN_INFO", Value=50)]
		DOT_XUZHOU_SHOWDOWN_INFO = 50,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QIDONG_SHOWDOWN_INFO", Value=51)]
		DOT_QIDONG_SHOWDOWN_INFO = 51,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HUANGHUANG_SHOWDOWN_INFO", Value=52)]
		DOT_HUANGHUANG_SHOWDOWN_INFO = 52,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HONGZHONG_SHOWDOWN_INFO", Value=53)]
		DOT_HONGZHONG_SHOWDOWN_INFO = 53,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_ZHUANZHUAN_SHOWDOWN_INFO", Value=54)]
		DOT_ZHUANZHUAN_SHOWDOWN_INFO = 54,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WUXI_SHOWDOWN_INFO", Value=55)]
		DOT_WUXI_SHOWDOWN_INFO = 55,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WUXIHUI_SHOWDOWN_INFO", Value=56)]
		DOT_WUXIHUI_SHOWDOWN_INFO = 56,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WUXIRUN_SHOWDOWN_INFO", Value=57)]
		DOT_WUXIRUN_SHOWDOWN_INFO = 57,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_QIDONGRUN_SHOWDOWN_INFO", Value=58)]
		DOT_QIDONGRUN_SHOWDOWN_INFO = 58,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NANJINGRUN_SHOWDOWN_INFO", Value=59)]
		DOT_NANJINGRUN_SHOWDOWN_INFO = 59,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XUZHOURUN_SHOWDOWN_INFO", Value=60)]
		DOT_XUZHOURUN_SHOWDOWN_INFO = 60,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XUZHOUTDH_SHOWDOWN_INFO", Value=61)]
		DOT_XUZHOUTDH_SHOWDOWN_INFO = 61,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PEIXIANTDH_SHOWDOWN_INFO", Value=62)]
		DOT_PEIXIANTDH_SHOWDOWN_INFO = 62,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JIAWANGTDH_SHOWDOWN_INFO", Value=63)]
		DOT_JIAWANGTDH_SHOWDOWN_INFO = 63,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HHHZRUN_SHOWDOWN_INFO", Value=64)]
		DOT_HHHZRUN_SHOWDOWN_INFO = 64,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NTCP_SHOWDOWN_INFO", Value=65)]
		DOT_NTCP_SHOWDOWN_INFO = 65,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_XIANGSHAN_SHOWDOWN_INFO", Value=66)]
		DOT_XIANGSHAN_SHOWDOWN_INFO = 66,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_MAOMING_SHOWDOWN_INFO", Value=67)]
		DOT_MAOMING_SHOWDOWN_INFO = 67,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BAODING_SHOWDOWN_INFO", Value=68)]
		DOT_BAODING_SHOWDOWN_INFO = 68,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_NIUNIU_SHOWDOWN_INFO", Value=69)]
		DOT_NIUNIU_SHOWDOWN_INFO = 69,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BIJI_SHOWDOWN_INFO", Value=70)]
		DOT_BIJI_SHOWDOWN_INFO = 70,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LAOJIUCAI_SHOWDOWN_INFO", Value=71)]
		DOT_LAOJIUCAI_SHOWDOWN_INFO = 71,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_MAZIDA_SHOWDOWN_INFO", Value=72)]
		DOT_MAZIDA_SHOWDOWN_INFO = 72,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YANCHENG_SHOWDOWN_INFO", Value=73)]
		DOT_YANCHENG_SHOWDOWN_INFO = 73,
		
		/// <summary>
		/// From 74 onward consume and showdown entries are mostly placed in adjacent pairs, as here
		/// with 74 and 75.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_SHANGHAI_CONSUME_ROOMITEM", Value=74)]
		DOT_SHANGHAI_CONSUME_ROOMITEM = 74,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_SHANGHAI_SHOWDOWN_INFO", Value=75)]
		DOT_SHANGHAI_SHOWDOWN_INFO = 75,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LANGFANG_CONSUME_ROOMITEM", Value=76)]
		DOT_LANGFANG_CONSUME_ROOMITEM = 76,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LANGFANG_SHOWDOWN_INFO", Value=77)]
		DOT_LANGFANG_SHOWDOWN_INFO = 77,
		
		/// <summary>
		/// 78 and 79 are showdown entries whose consume counterparts by name lie elsewhere (47 for
		/// the GDYPOKER stem). No stem exactly matches this one.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_THIRTEENWATER_SHOWDOWN_INFO", Value=78)]
		DOT_THIRTEENWATER_SHOWDOWN_INFO = 78,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_GDYPOKER_SHOWDOWN_INFO", Value=79)]
		DOT_GDYPOKER_SHOWDOWN_INFO = 79,
		
		/// <summary>
		/// 80–85 interleave: WENAN consumes at 80 but shows down at 84, and GAOCHUN at 83 and 85.
		/// No rule of "showdown = consume + 1" holds across the enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WENAN_CONSUME_ROOMITEM", Value=80)]
		DOT_WENAN_CONSUME_ROOMITEM = 80,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YIXING_CONSUME_ROOMITEM", Value=81)]
		DOT_YIXING_CONSUME_ROOMITEM = 81,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YIXING_SHOWDOWN_INFO", Value=82)]
		DOT_YIXING_SHOWDOWN_INFO = 82,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_GAOCHUN_CONSUME_ROOMITEM", Value=83)]
		DOT_GAOCHUN_CONSUME_ROOMITEM = 83,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_WENAN_SHOWDOWN_INFO", Value=84)]
		DOT_WENAN_SHOWDOWN_INFO = 84,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_GAOCHUN_SHOWDOWN_INFO", Value=85)]
		DOT_GAOCHUN_SHOWDOWN_INFO = 85,
		
		/// <summary>
		/// 86–99 return to strict adjacent pairs: even value for CONSUME_ROOMITEM, the next odd
		/// value for SHOWDOWN_INFO of the same stem.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JURONG_CONSUME_ROOMITEM", Value=86)]
		DOT_JURONG_CONSUME_ROOMITEM = 86,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JURONG_SHOWDOWN_INFO", Value=87)]
		DOT_JURONG_SHOWDOWN_INFO = 87,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JIANHU_CONSUME_ROOMITEM", Value=88)]
		DOT_JIANHU_CONSUME_ROOMITEM = 88,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_JIANHU_SHOWDOWN_INFO", Value=89)]
		DOT_JIANHU_SHOWDOWN_INFO = 89,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_DONGTAI_CONSUME_ROOMITEM", Value=90)]
		DOT_DONGTAI_CONSUME_ROOMITEM = 90,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_DONGTAI_SHOWDOWN_INFO", Value=91)]
		DOT_DONGTAI_SHOWDOWN_INFO = 91,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BINHAI_CONSUME_ROOMITEM", Value=92)]
		DOT_BINHAI_CONSUME_ROOMITEM = 92,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_BINHAI_SHOWDOWN_INFO", Value=93)]
		DOT_BINHAI_SHOWDOWN_INFO = 93,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YIXIAN_CONSUME_ROOMITEM", Value=94)]
		DOT_YIXIAN_CONSUME_ROOMITEM = 94,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YIXIAN_SHOWDOWN_INFO", Value=95)]
		DOT_YIXIAN_SHOWDOWN_INFO = 95,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LAOWUDUI_CONSUME_ROOMITEM", Value=96)]
		DOT_LAOWUDUI_CONSUME_ROOMITEM = 96,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_LAOWUDUI_SHOWDOWN_INFO", Value=97)]
		DOT_LAOWUDUI_SHOWDOWN_INFO = 97,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PIZHOU_CONSUME_ROOMITEM", Value=98)]
		DOT_PIZHOU_CONSUME_ROOMITEM = 98,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_PIZHOU_SHOWDOWN_INFO", Value=99)]
		DOT_PIZHOU_SHOWDOWN_INFO = 99,
		
		/// <summary>
		/// 100–106 form a block of COUPON entries with neither room suffix. The next member jumps
		/// to 200, leaving 107–199 unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_SPLIT_GIFT_REWARD", Value=100)]
		DOT_COUPON_SPLIT_GIFT_REWARD = 100,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_SPLIT_GIFT_SNATCH", Value=101)]
		DOT_COUPON_SPLIT_GIFT_SNATCH = 101,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_FISH_DROP", Value=102)]
		DOT_COUPON_FISH_DROP = 102,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_MISSION", Value=103)]
		DOT_COUPON_MISSION = 103,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_BUY_VIP", Value=104)]
		DOT_COUPON_BUY_VIP = 104,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_CHALLENGE", Value=105)]
		DOT_COUPON_CHALLENGE = 105,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_ONE_BET_GROUP", Value=106)]
		DOT_COUPON_ONE_BET_GROUP = 106,
		
		/// <summary>
		/// The first value past 127: 200 encodes as the two varint bytes 0xC8 0x01, while every
		/// member up to 106 fits in one byte. Values 203–299 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_BUY_SKILL", Value=200)]
		DOT_COUPON_BUY_SKILL = 200,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_UNLOCK_BULLET", Value=201)]
		DOT_COUPON_UNLOCK_BULLET = 201,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_COUPON_ROULETTE", Value=202)]
		DOT_COUPON_ROULETTE = 202,
		
		/// <summary>
		/// 300 and 301 carry neither the COUPON prefix nor a room suffix. 302–309 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_MISSION_ITEM", Value=300)]
		DOT_MISSION_ITEM = 300,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_RETURN_ITEM", Value=301)]
		DOT_RETURN_ITEM = 301,
		
		/// <summary>
		/// A consume/showdown pair at 310 and 311. 312–349 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HMCP_CONSUME_ROOMITEM", Value=310)]
		DOT_HMCP_CONSUME_ROOMITEM = 310,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HMCP_SHOWDOWN_INFO", Value=311)]
		DOT_HMCP_SHOWDOWN_INFO = 311,
		
		/// <summary>
		/// 350 and 351 are both CONSUME_ROOMITEM. Their stems are not spelled identically to the
		/// showdown entries at 73 and 78, so neither name nor value ties these members together.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YANCHENGMAHJIANG_CONSUME_ROOMITEM", Value=350)]
		DOT_YANCHENGMAHJIANG_CONSUME_ROOMITEM = 350,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_THIRTENWATER_CONSUME_ROOMITEM", Value=351)]
		DOT_THIRTENWATER_CONSUME_ROOMITEM = 351,
		
		/// <summary>
		/// 360 and 361 follow the adjacent pair layout. 352–359 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_DDZF_CONSUME_ROOMITEM", Value=360)]
		DOT_DDZF_CONSUME_ROOMITEM = 360,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_DDZF_SHOWDOWN_INFO", Value=361)]
		DOT_DDZF_SHOWDOWN_INFO = 361,
		
		/// <summary>
		/// 365 and 366 are another adjacent pair. 362–364 are unused.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HAIANMAJIANG_CONSUME_ROOMITEM", Value=365)]
		DOT_HAIANMAJIANG_CONSUME_ROOMITEM = 365,
		
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_HAIANMAJIANG_SHOWDOWN_INFO", Value=366)]
		DOT_HAIANMAJIANG_SHOWDOWN_INFO = 366,
		
		/// <summary>
		/// This CONSUME_ROOMITEM and the SHOWDOWN_INFO at 368 have different stems (PDK versus
		/// RUN), following the naming seen at 38–42 and 57–60.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YCPDK_CONSUME_ROOMITEM", Value=367)]
		DOT_YCPDK_CONSUME_ROOMITEM = 367,
		
		/// <summary>
		/// The last member has no trailing comma, so adding a member means adding one here. A new
		/// member should get a value above 368 or an unused gap value; reusing a number would
		/// change the meaning of any value already encoded with it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"DOT_YCRUN_SHOWDOWN_INFO", Value=368)]
		DOT_YCRUN_SHOWDOWN_INFO = 368
	}
}
