/*
 * Numbers the status codes that protobuf-net carries in messages as TErrorType, and each member
 * repeats its own identifier and constant in its ProtoEnum attribute. A first run counts up from
 * INVALID_TYPE at 0 to RFQ_ST_ER at 163. A second run restarts at BASE and NO_ERROR at 0 and gives
 * two more names to each number it uses, up to 163. From 164 to 219 each number has exactly one
 * name. No member has 50 or any of 144 to 149. Because aliases compare equal, code sees only the
 * integer, never which name set it.
 */
using ProtoBuf;

#pragma warning disable CS1591, CS0612
namespace SolnoVia
{
    /// <summary>
    /// The ProtoContract Name is the enum's name in any schema protobuf-net writes for it, so
    /// renaming the C# type alone leaves that text unchanged. The underlying type is the default
    /// int and no constant is negative, so each value is encoded as a plain varint. Every member
    /// below keeps its attribute Value equal to the constant beside it. Holding to that when
    /// editing keeps the number used in C# and the number protobuf-net handles the same.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TErrorType")]
    public enum TErrorType
    {

            /// <summary>
            /// Zero is default(TErrorType), the value of any TErrorType field or array slot that
            /// was never assigned. It is also the constant of BASE and NO_ERROR in the second run.
            /// A freshly built message, a field nobody set and an explicit NO_ERROR therefore all
            /// compare equal to INVALID_TYPE, and nothing in the value tells them apart.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TYPE", Value = 0)]
        INVALID_TYPE = 0,
            /// <summary>
            /// ACCOUNT_LOGGED shares 1 with PlayerCantLeave and SERVICE_MESSAGE, so all three are
            /// one and the same key. Calling Add on a Dictionary&lt;TErrorType, string&gt; with
            /// TErrorType.ACCOUNT_LOGGED and then with TErrorType.SERVICE_MESSAGE throws
            /// ArgumentException for a duplicate key. Setting both through the indexer leaves only
            /// the second text. A lookup table of messages therefore holds one entry per number,
            /// not one per name.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_LOGGED", Value = 1)]
        ACCOUNT_LOGGED = 1,
            /// <summary>
            /// SERVER_FULL shares 2 with MAX_TIMEINDEX_OVERFLOW and OwnerAlreadySitInTSeat.
            /// ToString on (TErrorType)2 returns one of those three names, and .NET does not
            /// promise which one when several members share a value. A log line can therefore print
            /// a name other than the one the sender chose. Compare values, or map numbers to text
            /// directly, rather than matching on ToString output.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_FULL", Value = 2)]
        SERVER_FULL = 2,
            /// <summary>
            /// Parsing by name keeps only the number:
            /// Enum.Parse&lt;TErrorType&gt;("SlotTokenNORight") and
            /// Enum.Parse&lt;TErrorType&gt;("DRAW_FACTOR") both give 3. That result is equal to
            /// SERVER_NOT_OPEN, so the original name cannot be recovered from the parsed value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_NOT_OPEN", Value = 3)]
        SERVER_NOT_OPEN = 3,
            /// <summary>
            /// TEXT_SUCESS is 4, the same number as BLACKDOOR_COMMUNITY_CARD_NULL_ERROR and
            /// PlayerCantDisbandRoom in the second run. A test such as code ==
            /// TErrorType.TEXT_SUCESS is therefore also true when the sender set either of those
            /// two members.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"TEXT_SUCESS", Value = 4)]
        TEXT_SUCESS = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"TEXT_FAIL", Value = 5)]
        TEXT_FAIL = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"PWD_ERROR", Value = 6)]
        PWD_ERROR = 6,
            /// <summary>
            /// PLAYER_ONLINE_TO_FES, CLIENT_COMMAND_ERROR and TableIsNotEmpty are all 7. A C#
            /// switch over TErrorType cannot list two of them as separate case labels, because the
            /// compiler rejects the second with CS0152 (duplicate case label). A single case for 7
            /// has to serve every name that shares it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_ONLINE_TO_FES", Value = 7)]
        PLAYER_ONLINE_TO_FES = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_EXISTS", Value = 8)]
        PLAYER_EXISTS = 8,
            /// <summary>
            /// The enum has no Flags attribute and its numbers run consecutively, so combining
            /// codes with a bitwise or gives an unrelated member. For example, PLAYER_RELOAD (9) |
            /// PLAYER_REMOVE (10) is binary 1001 | 1010 = 1011, which is 11 and equals
            /// GET_REWARD_TIME. A reply can therefore carry only one code at a time.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_RELOAD", Value = 9)]
        PLAYER_RELOAD = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_REMOVE", Value = 10)]
        PLAYER_REMOVE = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"GET_REWARD_TIME", Value = 11)]
        GET_REWARD_TIME = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_ERROR", Value = 12)]
        ACCOUNT_ERROR = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_ACCOUNT", Value = 13)]
        NOT_FOUND_ACCOUNT = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_PLAYER", Value = 14)]
        NOT_FOUND_PLAYER = 14,
            /// <summary>
            /// SUCESS is 15, which is also ERROR_RAKE_RATE and GameOver in the second run. A
            /// success check written against SUCESS also accepts those two, and a reply built with
            /// GameOver reads back equal to SUCESS.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SUCESS", Value = 15)]
        SUCESS = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_AUTH_TYPE", Value = 16)]
        NO_AUTH_TYPE = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"CONFIG_NOT_FOUND", Value = 17)]
        CONFIG_NOT_FOUND = 17,
            /// <summary>
            /// Each shortage name here has its own number. NOT_ENOUGH_MONEY is 18, NOT_ENOUGH_RMB
            /// 19, NOT_ENOUGH_COIN 22, NOT_ENOUGH_ITEM 69, BUY_ITEM_MONEY_NOT_ENOUGH 80,
            /// NOT_ENOUGH_COUPON 113, GAME_NOTENOUGH_COIN 142 and GOLD_NOT_ENOUGH 184. A check for
            /// one of them does not match any of the others.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_MONEY", Value = 18)]
        NOT_ENOUGH_MONEY = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_RMB", Value = 19)]
        NOT_ENOUGH_RMB = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"MAIL_NOT_FIND", Value = 20)]
        MAIL_NOT_FIND = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"CMAIL_NOTNEW_MAIL", Value = 21)]
        CMAIL_NOTNEW_MAIL = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_COIN", Value = 22)]
        NOT_ENOUGH_COIN = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_REC_CHAMPIONSHIP", Value = 23)]
        NOT_FOUND_REC_CHAMPIONSHIP = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"SYSTEM_DATED_MAIL", Value = 24)]
        SYSTEM_DATED_MAIL = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"COMMON_DATED_MAIL", Value = 25)]
        COMMON_DATED_MAIL = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"COMMON_EXIST_REWARD", Value = 26)]
        COMMON_EXIST_REWARD = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_APPLY_FAILE", Value = 27)]
        FRIEND_APPLY_FAILE = 27,
            /// <summary>
            /// FRIEND_APPLY_FAILE (27) and FRIEND_APPLY_SUCCEED (28) differ by one, and each also
            /// carries two second-run names. Value 27 is also AlreadyExistBanker and
            /// ERROR_ROOM_ROBTYPE, and 28 is also ERROR_MONEY_LIMIT and RobBankerError. Telling the
            /// two outcomes apart depends only on 27 versus 28, not on any of those aliases.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_APPLY_SUCCEED", Value = 28)]
        FRIEND_APPLY_SUCCEED = 28,
            [global::ProtoBuf.ProtoEnum(Name = @"TARGET_NO_EXIST", Value = 29)]
        TARGET_NO_EXIST = 29,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_RELATION", Value = 30)]
        FRIEND_RELATION = 30,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_ADD_FAILE", Value = 31)]
        FRIEND_ADD_FAILE = 31,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_REWARD_FAILE", Value = 32)]
        FRIEND_REWARD_FAILE = 32,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_REWARD_SUCCEED", Value = 33)]
        FRIEND_REWARD_SUCCEED = 33,
            [global::ProtoBuf.ProtoEnum(Name = @"COMMON_MAIL_MAX_COUNT", Value = 34)]
        COMMON_MAIL_MAX_COUNT = 34,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_TYPE_IS_FULL", Value = 35)]
        ROOM_TYPE_IS_FULL = 35,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_ROOM_FAILE", Value = 36)]
        JOIN_ROOM_FAILE = 36,
            [global::ProtoBuf.ProtoEnum(Name = @"TIPS_COUNT_OUT_OF_BOUNDS", Value = 37)]
        TIPS_COUNT_OUT_OF_BOUNDS = 37,
            [global::ProtoBuf.ProtoEnum(Name = @"WATCH_THE_ADS_FAIL", Value = 38)]
        WATCH_THE_ADS_FAIL = 38,
            [global::ProtoBuf.ProtoEnum(Name = @"REWARD_FRIEND_FAILE", Value = 39)]
        REWARD_FRIEND_FAILE = 39,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_TYPE_FAILE", Value = 40)]
        ROOM_TYPE_FAILE = 40,
            /// <summary>
            /// NEED_RELOGIN is 41, the same as ERROR_BASE_SAVEMONEY and GetSlotTokenInfoFailed.
            /// Code that reacts to NEED_RELOGIN also reacts when either of those names was set,
            /// because only 41 reaches it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NEED_RELOGIN", Value = 41)]
        NEED_RELOGIN = 41,
            [global::ProtoBuf.ProtoEnum(Name = @"GAIN_MAIL_COMMON_FAILE", Value = 42)]
        GAIN_MAIL_COMMON_FAILE = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"GAIN_MAIL_SYSTEM_FAILE", Value = 43)]
        GAIN_MAIL_SYSTEM_FAILE = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"REFRESH_MONEY", Value = 44)]
        REFRESH_MONEY = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_SEAT_FULL", Value = 45)]
        ROOM_SEAT_FULL = 45,
            [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_LIKE", Value = 46)]
        ALREADY_LIKE = 46,
            [global::ProtoBuf.ProtoEnum(Name = @"BONUS_GAME_ERROR", Value = 47)]
        BONUS_GAME_ERROR = 47,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_ROOM", Value = 48)]
        NOT_FOUND_ROOM = 48,
            /// <summary>
            /// FRIEND_NO_ONLINE at 49 is the last number before the gap at 50. It shares 49 with
            /// ERROR_MONEY_COST_LIMIT4 and SendDataScanCodeLoginGameServer5016.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_NO_ONLINE", Value = 49)]
        FRIEND_NO_ONLINE = 49,
            /// <summary>
            /// No member in either run uses 50, so the first run jumps from 49 to 51 here.
            /// (TErrorType)50 still compiles and can be stored, but
            /// Enum.IsDefined(typeof(TErrorType), 50) returns false and ToString gives "50".
            /// Enum.IsDefined(typeof(TErrorType), 51) is true, because INVITE_FRIEND_SUCCEED,
            /// CreateGameDataNodeForScanCode and ERROR_MONEY_COST_LIMIT5 are all 51.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"INVITE_FRIEND_SUCCEED", Value = 51)]
        INVITE_FRIEND_SUCCEED = 51,
            [global::ProtoBuf.ProtoEnum(Name = @"TP_APPLY_NO_MONEY", Value = 52)]
        TP_APPLY_NO_MONEY = 52,
            [global::ProtoBuf.ProtoEnum(Name = @"TP_APPLY_REGISTERED", Value = 53)]
        TP_APPLY_REGISTERED = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"TP_ENTER_CHALL_FAILE", Value = 54)]
        TP_ENTER_CHALL_FAILE = 54,
            [global::ProtoBuf.ProtoEnum(Name = @"TP_APPLY_GAME_PAST", Value = 55)]
        TP_APPLY_GAME_PAST = 55,
            [global::ProtoBuf.ProtoEnum(Name = @"TARGET_PLAYER_REC_GIFT_MAX", Value = 56)]
        TARGET_PLAYER_REC_GIFT_MAX = 56,
            /// <summary>
            /// SEND_MONEY_SUCESS is 57, the same number as ERROR_MONEY_COST_LIMIT8 and
            /// GameRoomInfoNotExist. A success test against it also passes for those two names.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_MONEY_SUCESS", Value = 57)]
        SEND_MONEY_SUCESS = 57,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_MONEY_LIMIT", Value = 58)]
        SEND_MONEY_LIMIT = 58,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_BACK_LIMIT", Value = 59)]
        BUY_BACK_LIMIT = 59,
            [global::ProtoBuf.ProtoEnum(Name = @"BLACK_LIST_RELATION", Value = 60)]
        BLACK_LIST_RELATION = 60,
            [global::ProtoBuf.ProtoEnum(Name = @"BLACK_LIST_NOT_IN", Value = 61)]
        BLACK_LIST_NOT_IN = 61,
            [global::ProtoBuf.ProtoEnum(Name = @"RENAME_TIME_LIMIT_FAILE", Value = 62)]
        RENAME_TIME_LIMIT_FAILE = 62,
            [global::ProtoBuf.ProtoEnum(Name = @"SELF_FRIEND_LIST_FULL", Value = 63)]
        SELF_FRIEND_LIST_FULL = 63,
            [global::ProtoBuf.ProtoEnum(Name = @"TARGET_FRIEND_LIST_FULL", Value = 64)]
        TARGET_FRIEND_LIST_FULL = 64,
            [global::ProtoBuf.ProtoEnum(Name = @"SAFE_BOX_PWD_ERROR", Value = 65)]
        SAFE_BOX_PWD_ERROR = 65,
            [global::ProtoBuf.ProtoEnum(Name = @"SAFE_BOX_PWD_IS_SET", Value = 66)]
        SAFE_BOX_PWD_IS_SET = 66,
            [global::ProtoBuf.ProtoEnum(Name = @"SAFE_BOX_IS_OPEN", Value = 67)]
        SAFE_BOX_IS_OPEN = 67,
            [global::ProtoBuf.ProtoEnum(Name = @"SAFE_BOX_NEED_OPEN", Value = 68)]
        SAFE_BOX_NEED_OPEN = 68,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_ITEM", Value = 69)]
        NOT_ENOUGH_ITEM = 69,
            [global::ProtoBuf.ProtoEnum(Name = @"LIMITUSE_FAILED", Value = 70)]
        LIMITUSE_FAILED = 70,
            /// <summary>
            /// The binding codes are spread over separate numbers. MOBILE_BIND_SUCESS is 71,
            /// MOBILE_BIND_ERROR 72 and MOBILE_BIND_TIMEOUT 93, while MOBILE_BIND_ERROR_1 to
            /// MOBILE_BIND_ERROR_4 are 195 to 198 and MOBILE_OUT_BIND is 199. A check for
            /// MOBILE_BIND_ERROR matches only 72.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_SUCESS", Value = 71)]
        MOBILE_BIND_SUCESS = 71,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR", Value = 72)]
        MOBILE_BIND_ERROR = 72,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_FRIEND_RELATION", Value = 73)]
        NO_FRIEND_RELATION = 73,
            /// <summary>
            /// ADD_ITEM_SUCCEED is 74, which is also CreateSlotTokenConfigInvalid and
            /// ERROR_ROOM_BANK17. ADD_ITEM_FAIL is 75, which is also CreateSlotTokenInfoFailed and
            /// ERROR_MONEY_COST_LIMIT17.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ADD_ITEM_SUCCEED", Value = 74)]
        ADD_ITEM_SUCCEED = 74,
            [global::ProtoBuf.ProtoEnum(Name = @"ADD_ITEM_FAIL", Value = 75)]
        ADD_ITEM_FAIL = 75,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_MAIL_NOT_FIND_ITEM", Value = 76)]
        SEND_MAIL_NOT_FIND_ITEM = 76,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_MAIL_ITEM_COUNT_FAIL", Value = 77)]
        SEND_MAIL_ITEM_COUNT_FAIL = 77,
            [global::ProtoBuf.ProtoEnum(Name = @"USE_ITEM_SUCESS", Value = 78)]
        USE_ITEM_SUCESS = 78,
            [global::ProtoBuf.ProtoEnum(Name = @"SCORE_CLEAR_POSITIVE", Value = 79)]
        SCORE_CLEAR_POSITIVE = 79,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_ITEM_MONEY_NOT_ENOUGH", Value = 80)]
        BUY_ITEM_MONEY_NOT_ENOUGH = 80,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_ITEM_RMB_NOT_ENOUGH", Value = 81)]
        BUY_ITEM_RMB_NOT_ENOUGH = 81,
            [global::ProtoBuf.ProtoEnum(Name = @"BUY_ITEM_VIP_LEVEL_NOT_ENOUGH", Value = 82)]
        BUY_ITEM_VIP_LEVEL_NOT_ENOUGH = 82,
            [global::ProtoBuf.ProtoEnum(Name = @"FREEZE_PLAYER", Value = 83)]
        FREEZE_PLAYER = 83,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_ITEM", Value = 84)]
        NOT_FOUND_ITEM = 84,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_TIP_ITEM_OUT_ROOM", Value = 85)]
        NOT_TIP_ITEM_OUT_ROOM = 85,
            [global::ProtoBuf.ProtoEnum(Name = @"SYNC_ITEM_CRC_EQUAL", Value = 86)]
        SYNC_ITEM_CRC_EQUAL = 86,
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_APPLY_REQUEST", Value = 87)]
        FRIEND_APPLY_REQUEST = 87,
            [global::ProtoBuf.ProtoEnum(Name = @"ICON_ALREADY_ACTIVATE", Value = 88)]
        ICON_ALREADY_ACTIVATE = 88,
            [global::ProtoBuf.ProtoEnum(Name = @"ICON_ALREADY_UNLOCK", Value = 89)]
        ICON_ALREADY_UNLOCK = 89,
            [global::ProtoBuf.ProtoEnum(Name = @"ICON_NOT_ACTIVATE_NOT_UNCLOCK", Value = 90)]
        ICON_NOT_ACTIVATE_NOT_UNCLOCK = 90,
            [global::ProtoBuf.ProtoEnum(Name = @"CURR_UNCLOCK_ICON_ID", Value = 91)]
        CURR_UNCLOCK_ICON_ID = 91,
            [global::ProtoBuf.ProtoEnum(Name = @"QUICK_UNCLOCK_ICON_ID_FAILE", Value = 92)]
        QUICK_UNCLOCK_ICON_ID_FAILE = 92,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_TIMEOUT", Value = 93)]
        MOBILE_BIND_TIMEOUT = 93,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_ITEM_SUCCESS", Value = 94)]
        SEND_ITEM_SUCCESS = 94,
            [global::ProtoBuf.ProtoEnum(Name = @"USER_READY_NOT_MONEY", Value = 95)]
        USER_READY_NOT_MONEY = 95,
            [global::ProtoBuf.ProtoEnum(Name = @"SAFE_BOX_PWD_SET_ERROR", Value = 96)]
        SAFE_BOX_PWD_SET_ERROR = 96,
            [global::ProtoBuf.ProtoEnum(Name = @"EXIST_FRIEND_APPLY", Value = 97)]
        EXIST_FRIEND_APPLY = 97,
            /// <summary>
            /// Private room outcomes have several distinct numbers. CREATE_PRIVATE_ROOM_FAILE is 98
            /// and ENTER_PRIVATE_ROOM_FAILE is 102. JOIN_PRIVATE_ROOM_FAILE is 103,
            /// CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR to CREATE_PRIVATE_ROOM_MAX_ERROR are 178 to 180,
            /// and the JOIN_PRIVATE_ROOM_*_ERROR names are 187 to 191. Handling one of these does
            /// not cover the rest.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CREATE_PRIVATE_ROOM_FAILE", Value = 98)]
        CREATE_PRIVATE_ROOM_FAILE = 98,
            [global::ProtoBuf.ProtoEnum(Name = @"HAVE_PRIVATE_ROOM", Value = 99)]
        HAVE_PRIVATE_ROOM = 99,
            [global::ProtoBuf.ProtoEnum(Name = @"NEED_ENTER_SELF_ROOM", Value = 100)]
        NEED_ENTER_SELF_ROOM = 100,
            [global::ProtoBuf.ProtoEnum(Name = @"PRIVATE_ROOM_NOTEXIST", Value = 101)]
        PRIVATE_ROOM_NOTEXIST = 101,
            [global::ProtoBuf.ProtoEnum(Name = @"ENTER_PRIVATE_ROOM_FAILE", Value = 102)]
        ENTER_PRIVATE_ROOM_FAILE = 102,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_FAILE", Value = 103)]
        JOIN_PRIVATE_ROOM_FAILE = 103,
            [global::ProtoBuf.ProtoEnum(Name = @"PRIVATE_ROOM_CONSUME_FALIE", Value = 104)]
        PRIVATE_ROOM_CONSUME_FALIE = 104,
            [global::ProtoBuf.ProtoEnum(Name = @"HORSE_ID_ERROR", Value = 105)]
        HORSE_ID_ERROR = 105,
            [global::ProtoBuf.ProtoEnum(Name = @"PRIVATE_ROOM_ITEM_FAILE", Value = 106)]
        PRIVATE_ROOM_ITEM_FAILE = 106,
            [global::ProtoBuf.ProtoEnum(Name = @"RELIEVE_ROOM_NOT_STARTGAME", Value = 107)]
        RELIEVE_ROOM_NOT_STARTGAME = 107,
            [global::ProtoBuf.ProtoEnum(Name = @"WEAPON_LEVEL_ERROR", Value = 108)]
        WEAPON_LEVEL_ERROR = 108,
            [global::ProtoBuf.ProtoEnum(Name = @"BULLET_ALREADY_UNLOCK", Value = 109)]
        BULLET_ALREADY_UNLOCK = 109,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_ENVELOPE_MONEY_LIMIT", Value = 110)]
        SEND_ENVELOPE_MONEY_LIMIT = 110,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_MORE_ENVELOPE", Value = 111)]
        NO_MORE_ENVELOPE = 111,
            [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_GOT_THIS_ENVELOPE", Value = 112)]
        ALREADY_GOT_THIS_ENVELOPE = 112,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_COUPON", Value = 113)]
        NOT_ENOUGH_COUPON = 113,
            [global::ProtoBuf.ProtoEnum(Name = @"DESK_ID_ERROR", Value = 114)]
        DESK_ID_ERROR = 114,
            [global::ProtoBuf.ProtoEnum(Name = @"NIUNIU_APOUR_ERROR", Value = 115)]
        NIUNIU_APOUR_ERROR = 115,
            [global::ProtoBuf.ProtoEnum(Name = @"RUNFAST_OUTCARD_TYPE_ERROR", Value = 116)]
        RUNFAST_OUTCARD_TYPE_ERROR = 116,
            [global::ProtoBuf.ProtoEnum(Name = @"RUNFAST_OUTCARD_NOTHEISAN", Value = 117)]
        RUNFAST_OUTCARD_NOTHEISAN = 117,
            [global::ProtoBuf.ProtoEnum(Name = @"RUNFAST_OUTCARD_GUANBUZHU", Value = 118)]
        RUNFAST_OUTCARD_GUANBUZHU = 118,
            [global::ProtoBuf.ProtoEnum(Name = @"OUTCARD_INVALID", Value = 119)]
        OUTCARD_INVALID = 119,
            [global::ProtoBuf.ProtoEnum(Name = @"GIFT_CARD_INVALID", Value = 120)]
        GIFT_CARD_INVALID = 120,
            [global::ProtoBuf.ProtoEnum(Name = @"RECV_GIFT_CARD_INVALID", Value = 121)]
        RECV_GIFT_CARD_INVALID = 121,
            [global::ProtoBuf.ProtoEnum(Name = @"GUANDAN_CANNOT_PASS_CARD", Value = 122)]
        GUANDAN_CANNOT_PASS_CARD = 122,
            [global::ProtoBuf.ProtoEnum(Name = @"MAHJONG_MODA_LIMIT_OUT_CARD", Value = 123)]
        MAHJONG_MODA_LIMIT_OUT_CARD = 123,
            [global::ProtoBuf.ProtoEnum(Name = @"MAHJONG_VERSION_FAILE", Value = 124)]
        MAHJONG_VERSION_FAILE = 124,
            [global::ProtoBuf.ProtoEnum(Name = @"RUNFAST_OUTCARD_FAILE", Value = 125)]
        RUNFAST_OUTCARD_FAILE = 125,
            [global::ProtoBuf.ProtoEnum(Name = @"COMPARE_REQUESRROOM_TIME", Value = 126)]
        COMPARE_REQUESRROOM_TIME = 126,
            /// <summary>
            /// GAME_STARTED at 127 is the largest value that fits in a single varint byte, 0x7F.
            /// Its aliases are MONEYBOY_ROOM_BANK1 and MarqueeExpired.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_STARTED", Value = 127)]
        GAME_STARTED = 127,
            /// <summary>
            /// At 128 the varint needs a second byte: 128 is written as 0x80 0x01, because the low
            /// seven bits are 0 with the continuation bit set and the next byte carries 1. Every
            /// code from here up to 219 therefore takes two bytes on the wire, and every code below
            /// takes one.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_LIMITSAMEIP", Value = 128)]
        GAME_LIMITSAMEIP = 128,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_SUBMITFALSE", Value = 129)]
        GAME_SUBMITFALSE = 129,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_GRABFALSE", Value = 130)]
        GAME_GRABFALSE = 130,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_OPENCARDFALSE", Value = 131)]
        GAME_OPENCARDFALSE = 131,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_REPORTSFALSE", Value = 132)]
        GAME_REPORTSFALSE = 132,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_REPORTSPLAYFALSE", Value = 133)]
        GAME_REPORTSPLAYFALSE = 133,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_OUTCARD_FAILE", Value = 134)]
        GAME_OUTCARD_FAILE = 134,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_NOTPLAYFALSE", Value = 135)]
        GAME_NOTPLAYFALSE = 135,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_NOTBOMB", Value = 136)]
        GAME_NOTBOMB = 136,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_GUANBUZHU", Value = 137)]
        GAME_GUANBUZHU = 137,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_FIRSTBIG", Value = 138)]
        GAME_FIRSTBIG = 138,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_CANNOTUSEBOMB", Value = 139)]
        GAME_CANNOTUSEBOMB = 139,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_THREEFALSE", Value = 140)]
        GAME_THREEFALSE = 140,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_MUSTGRABLL", Value = 141)]
        GAME_MUSTGRABLL = 141,
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_NOTENOUGH_COIN", Value = 142)]
        GAME_NOTENOUGH_COIN = 142,
            /// <summary>
            /// GAME_NOTENOUGH_DIAMOND at 143 ends the unbroken stretch of the first run, and it
            /// shares 143 with MONEYBOY_ROOM_BANK9 and UserInRealNameAuth.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_NOTENOUGH_DIAMOND", Value = 143)]
        GAME_NOTENOUGH_DIAMOND = 143,
            /// <summary>
            /// No member in either run uses 144 to 149, so the first run resumes at 150 with the
            /// RFQ_ names. Casting any of those six numbers gives a value for which Enum.IsDefined
            /// is false and ToString prints digits.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JNPL_MAX", Value = 150)]
        RFQ_JNPL_MAX = 150,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_NO_FIND", Value = 151)]
        RFQ_NO_FIND = 151,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_NO_ACTIME", Value = 152)]
        RFQ_NO_ACTIME = 152,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_AC_MAX", Value = 153)]
        RFQ_AC_MAX = 153,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JN_MAX", Value = 154)]
        RFQ_JN_MAX = 154,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_AC_ITEM", Value = 155)]
        RFQ_AC_ITEM = 155,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JN_ITEM", Value = 156)]
        RFQ_JN_ITEM = 156,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_AC_CANCEL", Value = 157)]
        RFQ_AC_CANCEL = 157,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JN_CANCEL", Value = 158)]
        RFQ_JN_CANCEL = 158,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_NO_JNTIME", Value = 159)]
        RFQ_NO_JNTIME = 159,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JN_RE", Value = 160)]
        RFQ_JN_RE = 160,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_JN_ER", Value = 161)]
        RFQ_JN_ER = 161,
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_ERR_STATE", Value = 162)]
        RFQ_ERR_STATE = 162,
            /// <summary>
            /// RFQ_ST_ER at 163 closes the first run. It shares 163 with MONEYBOY_ROOM_BANK19 and
            /// UnionIDNotMatch, the last pair of the second run.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_ST_ER", Value = 163)]
        RFQ_ST_ER = 163,
            /// <summary>
            /// The second run starts again at zero rather than continuing from 163. Its numbers are
            /// absolute, not offsets from the first run, so BASE is exactly the value of
            /// INVALID_TYPE and of any unassigned TErrorType.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"BASE", Value = 0)]
        BASE = 0,
            /// <summary>
            /// NO_ERROR is also 0, so the test code == TErrorType.NO_ERROR is true for
            /// INVALID_TYPE, for BASE and for a field that was never written.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"NO_ERROR", Value = 0)]
        NO_ERROR = 0,
            /// <summary>
            /// From here the second run declares two members per number, side by side:
            /// PlayerCantLeave and SERVICE_MESSAGE are both 1. Because every constant is written
            /// out, moving these lines changes no value. Editing a constant, however, moves that
            /// name onto another number and makes it equal to whatever already sits there.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"PlayerCantLeave", Value = 1)]
        PlayerCantLeave = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SERVICE_MESSAGE", Value = 1)]
        SERVICE_MESSAGE = 1,
            /// <summary>
            /// MAX_TIMEINDEX_OVERFLOW and OwnerAlreadySitInTSeat are 2, the same as SERVER_FULL.
            /// Each pair from here on lines up with the first-run member of the same constant in
            /// the same way.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MAX_TIMEINDEX_OVERFLOW", Value = 2)]
        MAX_TIMEINDEX_OVERFLOW = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"OwnerAlreadySitInTSeat", Value = 2)]
        OwnerAlreadySitInTSeat = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"DRAW_FACTOR", Value = 3)]
        DRAW_FACTOR = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"SlotTokenNORight", Value = 3)]
        SlotTokenNORight = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"BLACKDOOR_COMMUNITY_CARD_NULL_ERROR", Value = 4)]
        BLACKDOOR_COMMUNITY_CARD_NULL_ERROR = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"PlayerCantDisbandRoom", Value = 4)]
        PlayerCantDisbandRoom = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateTableForOtherAgentRequestIdMisMatch", Value = 5)]
        CreateTableForOtherAgentRequestIdMisMatch = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"MIN_REFRESH_USEBLE", Value = 5)]
        MIN_REFRESH_USEBLE = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"REFRESH_MAX_TIME", Value = 6)]
        REFRESH_MAX_TIME = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"TableIsFull", Value = 6)]
        TableIsFull = 6,
            /// <summary>
            /// CLIENT_COMMAND_ERROR is 7, so the switch restriction described at
            /// PLAYER_ONLINE_TO_FES applies here too. Only one of CLIENT_COMMAND_ERROR,
            /// TableIsNotEmpty and PLAYER_ONLINE_TO_FES may appear as a case label.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"CLIENT_COMMAND_ERROR", Value = 7)]
        CLIENT_COMMAND_ERROR = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"TableIsNotEmpty", Value = 7)]
        TableIsNotEmpty = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomIsExisted", Value = 8)]
        GameRoomIsExisted = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"ILLEGALITY_CLIENT_COMMAND_ERROR", Value = 8)]
        ILLEGALITY_CLIENT_COMMAND_ERROR = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"CLIENT_ROOM_ID_ERROR", Value = 9)]
        CLIENT_ROOM_ID_ERROR = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomIsMachTimeOut", Value = 9)]
        GameRoomIsMachTimeOut = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"GameDataMachineTimeOut", Value = 10)]
        GameDataMachineTimeOut = 10,
            /// <summary>
            /// No_LOGIN is 10, equal to PLAYER_REMOVE and GameDataMachineTimeOut. NEED_RELOGIN (41)
            /// and ALREADY_LOGIN_IN_OTHER_SERVER (165) are separate numbers.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"No_LOGIN", Value = 10)]
        No_LOGIN = 10,
            [global::ProtoBuf.ProtoEnum(Name = @"GameHasStarted", Value = 11)]
        GameHasStarted = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_IN_ROOM", Value = 11)]
        NO_IN_ROOM = 11,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomNotExisted", Value = 12)]
        GameRoomNotExisted = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_IN_SEAT", Value = 12)]
        NO_IN_SEAT = 12,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomHaveClosure", Value = 13)]
        GameRoomHaveClosure = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"TIME_FULL_CLONE", Value = 13)]
        TIME_FULL_CLONE = 13,
            [global::ProtoBuf.ProtoEnum(Name = @"CannotFindRedPlayersRecords", Value = 14)]
        CannotFindRedPlayersRecords = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_GAME_ROOM_TYPE", Value = 14)]
        ERROR_GAME_ROOM_TYPE = 14,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_RAKE_RATE", Value = 15)]
        ERROR_RAKE_RATE = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"GameOver", Value = 15)]
        GameOver = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEYEND", Value = 16)]
        ERROR_MONEYEND = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"GameNotStart", Value = 16)]
        GameNotStart = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_STATE", Value = 17)]
        ERROR_ROOM_STATE = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"NodeDataNotFindGameID", Value = 17)]
        NodeDataNotFindGameID = 17,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_NOTICE_INDEX", Value = 18)]
        ERROR_NOTICE_INDEX = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"NodeDataStackEpmty", Value = 18)]
        NodeDataStackEpmty = 18,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_SEAT_INDEX", Value = 19)]
        ERROR_SEAT_INDEX = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"MemberIDOrResultIsWrong", Value = 19)]
        MemberIDOrResultIsWrong = 19,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_SEAT_MONEY", Value = 20)]
        ERROR_SEAT_MONEY = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"IsNotBanker", Value = 20)]
        IsNotBanker = 20,
            [global::ProtoBuf.ProtoEnum(Name = @"BankerPositionIsError", Value = 21)]
        BankerPositionIsError = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_HAND_CARD", Value = 21)]
        ERROR_HAND_CARD = 21,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROBBANKER_STATE", Value = 22)]
        ERROR_ROBBANKER_STATE = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"RobbingTimeIsUp", Value = 22)]
        RobbingTimeIsUp = 22,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_INITSEATMONEY", Value = 23)]
        ERROR_ROOM_INITSEATMONEY = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"GameIDIsNull", Value = 23)]
        GameIDIsNull = 23,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BETSINGLE", Value = 24)]
        ERROR_ROOM_BETSINGLE = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"YouHadCallIn", Value = 24)]
        YouHadCallIn = 24,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_SENDCARDNUMTYPE", Value = 25)]
        ERROR_ROOM_SENDCARDNUMTYPE = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"YouNotBanker", Value = 25)]
        YouNotBanker = 25,
            [global::ProtoBuf.ProtoEnum(Name = @"BeyoundMaxChipMultiplier", Value = 26)]
        BeyoundMaxChipMultiplier = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BETTIMES", Value = 26)]
        ERROR_ROOM_BETTIMES = 26,
            [global::ProtoBuf.ProtoEnum(Name = @"AlreadyExistBanker", Value = 27)]
        AlreadyExistBanker = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_ROBTYPE", Value = 27)]
        ERROR_ROOM_ROBTYPE = 27,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_LIMIT", Value = 28)]
        ERROR_MONEY_LIMIT = 28,
            [global::ProtoBuf.ProtoEnum(Name = @"RobBankerError", Value = 28)]
        RobBankerError = 28,
            [global::ProtoBuf.ProtoEnum(Name = @"BankerNotFly", Value = 29)]
        BankerNotFly = 29,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_AVERAGE", Value = 29)]
        ERROR_ROOM_AVERAGE = 29,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BASICBET", Value = 30)]
        ERROR_ROOM_BASICBET = 30,
            [global::ProtoBuf.ProtoEnum(Name = @"MaxFlyIsNotEnough", Value = 30)]
        MaxFlyIsNotEnough = 30,
            [global::ProtoBuf.ProtoEnum(Name = @"AreadyFlyTime", Value = 31)]
        AreadyFlyTime = 31,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROBBANKER_TIMES", Value = 31)]
        ERROR_ROBBANKER_TIMES = 31,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROBBANKER_ODDSSELET", Value = 32)]
        ERROR_ROBBANKER_ODDSSELET = 32,
            [global::ProtoBuf.ProtoEnum(Name = @"MaxFlyIsError", Value = 32)]
        MaxFlyIsError = 32,
            /// <summary>
            /// BASIC_CODE_ERROR is 33, which equals FRIEND_REWARD_SUCCEED in the first run and
            /// NotEnoughChipForThisBet here.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"BASIC_CODE_ERROR", Value = 33)]
        BASIC_CODE_ERROR = 33,
            [global::ProtoBuf.ProtoEnum(Name = @"NotEnoughChipForThisBet", Value = 33)]
        NotEnoughChipForThisBet = 33,
            [global::ProtoBuf.ProtoEnum(Name = @"BetError", Value = 34)]
        BetError = 34,
            [global::ProtoBuf.ProtoEnum(Name = @"SEAT_ALREADY_SELECT_BET", Value = 34)]
        SEAT_ALREADY_SELECT_BET = 34,
            [global::ProtoBuf.ProtoEnum(Name = @"ChatTokenInvalid", Value = 35)]
        ChatTokenInvalid = 35,
            [global::ProtoBuf.ProtoEnum(Name = @"SEAT_ALREADY_SELECT_ROBBANKER", Value = 35)]
        SEAT_ALREADY_SELECT_ROBBANKER = 35,
            [global::ProtoBuf.ProtoEnum(Name = @"InvalidChatContent", Value = 36)]
        InvalidChatContent = 36,
            [global::ProtoBuf.ProtoEnum(Name = @"SEAT_AWARD_RATIO", Value = 36)]
        SEAT_AWARD_RATIO = 36,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BASE_IP_LOGIN_MONEY", Value = 37)]
        ERROR_BASE_IP_LOGIN_MONEY = 37,
            [global::ProtoBuf.ProtoEnum(Name = @"EnterGameServerFailed", Value = 37)]
        EnterGameServerFailed = 37,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BASE_PAWN_ORDER_DEAL", Value = 38)]
        ERROR_BASE_PAWN_ORDER_DEAL = 38,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomCannotStartGame", Value = 38)]
        GameRoomCannotStartGame = 38,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateOrEnterFailed", Value = 39)]
        CreateOrEnterFailed = 39,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BASE_PAWN_ORDER_LIST", Value = 39)]
        ERROR_BASE_PAWN_ORDER_LIST = 39,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BASE_PAWN_ORDER_SET", Value = 40)]
        ERROR_BASE_PAWN_ORDER_SET = 40,
            [global::ProtoBuf.ProtoEnum(Name = @"EnterGameFailed", Value = 40)]
        EnterGameFailed = 40,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BASE_SAVEMONEY", Value = 41)]
        ERROR_BASE_SAVEMONEY = 41,
            [global::ProtoBuf.ProtoEnum(Name = @"GetSlotTokenInfoFailed", Value = 41)]
        GetSlotTokenInfoFailed = 41,
            /// <summary>
            /// The numbered names in this run follow fixed arithmetic. ERROR_ROOM_BANKn is 40 + 2n
            /// and ERROR_MONEY_COST_LIMITn is 41 + 2n for every such member. For example,
            /// ERROR_ROOM_BANK1 is 40 + 2 = 42 and ERROR_MONEY_COST_LIMIT1 is 41 + 2 = 43. The
            /// digits in these names are therefore not the values.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK1", Value = 42)]
        ERROR_ROOM_BANK1 = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"GetSlotTokenCountFailed", Value = 42)]
        GetSlotTokenCountFailed = 42,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT1", Value = 43)]
        ERROR_MONEY_COST_LIMIT1 = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"PlayerNotNeedJoin", Value = 43)]
        PlayerNotNeedJoin = 43,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK2", Value = 44)]
        ERROR_ROOM_BANK2 = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"ExitRoomCommandlostcontact", Value = 44)]
        ExitRoomCommandlostcontact = 44,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT2", Value = 45)]
        ERROR_MONEY_COST_LIMIT2 = 45,
            [global::ProtoBuf.ProtoEnum(Name = @"OPTIONCommandLostcontact", Value = 45)]
        OPTIONCommandLostcontact = 45,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK3", Value = 46)]
        ERROR_ROOM_BANK3 = 46,
            [global::ProtoBuf.ProtoEnum(Name = @"ReturnTokenFailed", Value = 46)]
        ReturnTokenFailed = 46,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT3", Value = 47)]
        ERROR_MONEY_COST_LIMIT3 = 47,
            [global::ProtoBuf.ProtoEnum(Name = @"IsBoardCasterRoom", Value = 47)]
        IsBoardCasterRoom = 47,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK4", Value = 48)]
        ERROR_ROOM_BANK4 = 48,
            [global::ProtoBuf.ProtoEnum(Name = @"ServerIniting", Value = 48)]
        ServerIniting = 48,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT4", Value = 49)]
        ERROR_MONEY_COST_LIMIT4 = 49,
            [global::ProtoBuf.ProtoEnum(Name = @"SendDataScanCodeLoginGameServer5016", Value = 49)]
        SendDataScanCodeLoginGameServer5016 = 49,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateGameDataNodeForScanCode", Value = 51)]
        CreateGameDataNodeForScanCode = 51,
            /// <summary>
            /// ERROR_MONEY_COST_LIMIT5 is 41 + 2 × 5 = 51. No ERROR_ROOM_BANK5 member exists, and
            /// 40 + 2 × 5 is 50, the number no member uses. ERROR_ROOM_BANK6 resumes the pattern at
            /// 52.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT5", Value = 51)]
        ERROR_MONEY_COST_LIMIT5 = 51,
            [global::ProtoBuf.ProtoEnum(Name = @"DBPlayerLobbyJsonError", Value = 52)]
        DBPlayerLobbyJsonError = 52,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK6", Value = 52)]
        ERROR_ROOM_BANK6 = 52,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT6", Value = 53)]
        ERROR_MONEY_COST_LIMIT6 = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"GetPlayerCacheInfoFailed", Value = 53)]
        GetPlayerCacheInfoFailed = 53,
            [global::ProtoBuf.ProtoEnum(Name = @"DBUserNotExist", Value = 54)]
        DBUserNotExist = 54,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK7", Value = 54)]
        ERROR_ROOM_BANK7 = 54,
            [global::ProtoBuf.ProtoEnum(Name = @"DBLockTimeOutScanCodeJsonParseError", Value = 55)]
        DBLockTimeOutScanCodeJsonParseError = 55,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT7", Value = 55)]
        ERROR_MONEY_COST_LIMIT7 = 55,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK8", Value = 56)]
        ERROR_ROOM_BANK8 = 56,
            [global::ProtoBuf.ProtoEnum(Name = @"SlotTokenIDMisMatch", Value = 56)]
        SlotTokenIDMisMatch = 56,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT8", Value = 57)]
        ERROR_MONEY_COST_LIMIT8 = 57,
            [global::ProtoBuf.ProtoEnum(Name = @"GameRoomInfoNotExist", Value = 57)]
        GameRoomInfoNotExist = 57,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK9", Value = 58)]
        ERROR_ROOM_BANK9 = 58,
            [global::ProtoBuf.ProtoEnum(Name = @"GameServerLockPlayerFailed", Value = 58)]
        GameServerLockPlayerFailed = 58,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT9", Value = 59)]
        ERROR_MONEY_COST_LIMIT9 = 59,
            [global::ProtoBuf.ProtoEnum(Name = @"InGameServerLockPlayerFailed", Value = 59)]
        InGameServerLockPlayerFailed = 59,
            [global::ProtoBuf.ProtoEnum(Name = @"ConnectGmsFailed", Value = 60)]
        ConnectGmsFailed = 60,
            /// <summary>
            /// ERROR_ROOM_BANK10 is 40 + 20 = 60, in line with the pattern. It shares 60 with
            /// ConnectGmsFailed and BLACK_LIST_RELATION.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK10", Value = 60)]
        ERROR_ROOM_BANK10 = 60,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateGmsRoomInfoFailed", Value = 61)]
        CreateGmsRoomInfoFailed = 61,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT10", Value = 61)]
        ERROR_MONEY_COST_LIMIT10 = 61,
            [global::ProtoBuf.ProtoEnum(Name = @"DissolveGmsRoomInfoFailed", Value = 62)]
        DissolveGmsRoomInfoFailed = 62,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK11", Value = 62)]
        ERROR_ROOM_BANK11 = 62,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT11", Value = 63)]
        ERROR_MONEY_COST_LIMIT11 = 63,
            [global::ProtoBuf.ProtoEnum(Name = @"GetGmsRoomInfoFailed", Value = 63)]
        GetGmsRoomInfoFailed = 63,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK12", Value = 64)]
        ERROR_ROOM_BANK12 = 64,
            [global::ProtoBuf.ProtoEnum(Name = @"EnterGameServerFailedAddRole", Value = 64)]
        EnterGameServerFailedAddRole = 64,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT12", Value = 65)]
        ERROR_MONEY_COST_LIMIT12 = 65,
            [global::ProtoBuf.ProtoEnum(Name = @"IgnoreTheScanCode", Value = 65)]
        IgnoreTheScanCode = 65,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK13", Value = 66)]
        ERROR_ROOM_BANK13 = 66,
            [global::ProtoBuf.ProtoEnum(Name = @"GameBankerJetton", Value = 66)]
        GameBankerJetton = 66,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT13", Value = 67)]
        ERROR_MONEY_COST_LIMIT13 = 67,
            [global::ProtoBuf.ProtoEnum(Name = @"GameIDNotFountBetPeople", Value = 67)]
        GameIDNotFountBetPeople = 67,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK14", Value = 68)]
        ERROR_ROOM_BANK14 = 68,
            [global::ProtoBuf.ProtoEnum(Name = @"ErrPlayNotFountBet", Value = 68)]
        ErrPlayNotFountBet = 68,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT14", Value = 69)]
        ERROR_MONEY_COST_LIMIT14 = 69,
            [global::ProtoBuf.ProtoEnum(Name = @"ErrBetOverAll", Value = 69)]
        ErrBetOverAll = 69,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK15", Value = 70)]
        ERROR_ROOM_BANK15 = 70,
            [global::ProtoBuf.ProtoEnum(Name = @"ErrBanketOverTimes", Value = 70)]
        ErrBanketOverTimes = 70,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT15", Value = 71)]
        ERROR_MONEY_COST_LIMIT15 = 71,
            [global::ProtoBuf.ProtoEnum(Name = @"ErrFlyOverTimes", Value = 71)]
        ErrFlyOverTimes = 71,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK16", Value = 72)]
        ERROR_ROOM_BANK16 = 72,
            [global::ProtoBuf.ProtoEnum(Name = @"GameCreateFormType", Value = 72)]
        GameCreateFormType = 72,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateSlotTokenCountFailed", Value = 73)]
        CreateSlotTokenCountFailed = 73,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT16", Value = 73)]
        ERROR_MONEY_COST_LIMIT16 = 73,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateSlotTokenConfigInvalid", Value = 74)]
        CreateSlotTokenConfigInvalid = 74,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK17", Value = 74)]
        ERROR_ROOM_BANK17 = 74,
            [global::ProtoBuf.ProtoEnum(Name = @"CreateSlotTokenInfoFailed", Value = 75)]
        CreateSlotTokenInfoFailed = 75,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT17", Value = 75)]
        ERROR_MONEY_COST_LIMIT17 = 75,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK18", Value = 76)]
        ERROR_ROOM_BANK18 = 76,
            [global::ProtoBuf.ProtoEnum(Name = @"SlotTokenAlreadyReturn", Value = 76)]
        SlotTokenAlreadyReturn = 76,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT18", Value = 77)]
        ERROR_MONEY_COST_LIMIT18 = 77,
            [global::ProtoBuf.ProtoEnum(Name = @"GameLobbyConstrainFailed", Value = 77)]
        GameLobbyConstrainFailed = 77,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK19", Value = 78)]
        ERROR_ROOM_BANK19 = 78,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayForReturnHasPlayed", Value = 78)]
        ReplayForReturnHasPlayed = 78,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT19", Value = 79)]
        ERROR_MONEY_COST_LIMIT19 = 79,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayForReturnChipDiffTooMany", Value = 79)]
        ReplayForReturnChipDiffTooMany = 79,
            /// <summary>
            /// ERROR_ROOM_BANK20 is 40 + 40 = 80, shared with ReplayForReturnBetTooSmall and
            /// BUY_ITEM_MONEY_NOT_ENOUGH. ERROR_MONEY_COST_LIMIT20 follows at 81.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK20", Value = 80)]
        ERROR_ROOM_BANK20 = 80,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayForReturnBetTooSmall", Value = 80)]
        ReplayForReturnBetTooSmall = 80,
            [global::ProtoBuf.ProtoEnum(Name = @"ContinueGameFaile", Value = 81)]
        ContinueGameFaile = 81,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT20", Value = 81)]
        ERROR_MONEY_COST_LIMIT20 = 81,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK21", Value = 82)]
        ERROR_ROOM_BANK21 = 82,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNumLostWithGroupID", Value = 82)]
        ReplayNumLostWithGroupID = 82,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT21", Value = 83)]
        ERROR_MONEY_COST_LIMIT21 = 83,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayMemberIDNotExist", Value = 83)]
        ReplayMemberIDNotExist = 83,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK22", Value = 84)]
        ERROR_ROOM_BANK22 = 84,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNoReplayRecord", Value = 84)]
        ReplayNoReplayRecord = 84,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT22", Value = 85)]
        ERROR_MONEY_COST_LIMIT22 = 85,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayHadUsed", Value = 85)]
        ReplayHadUsed = 85,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK23", Value = 86)]
        ERROR_ROOM_BANK23 = 86,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNumLostWithNodeData", Value = 86)]
        ReplayNumLostWithNodeData = 86,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT23", Value = 87)]
        ERROR_MONEY_COST_LIMIT23 = 87,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayHaveNotDraw", Value = 87)]
        ReplayHaveNotDraw = 87,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK24", Value = 88)]
        ERROR_ROOM_BANK24 = 88,
            [global::ProtoBuf.ProtoEnum(Name = @"SlotGroupIDNotExist", Value = 88)]
        SlotGroupIDNotExist = 88,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT24", Value = 89)]
        ERROR_MONEY_COST_LIMIT24 = 89,
            [global::ProtoBuf.ProtoEnum(Name = @"SlotGroupIDNotMatch", Value = 89)]
        SlotGroupIDNotMatch = 89,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK25", Value = 90)]
        ERROR_ROOM_BANK25 = 90,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNumLostWithHistoryRecords", Value = 90)]
        ReplayNumLostWithHistoryRecords = 90,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT25", Value = 91)]
        ERROR_MONEY_COST_LIMIT25 = 91,
            [global::ProtoBuf.ProtoEnum(Name = @"GetIPInfoError", Value = 91)]
        GetIPInfoError = 91,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK26", Value = 92)]
        ERROR_ROOM_BANK26 = 92,
            [global::ProtoBuf.ProtoEnum(Name = @"IPLimited", Value = 92)]
        IPLimited = 92,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT26", Value = 93)]
        ERROR_MONEY_COST_LIMIT26 = 93,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationIpUnProv", Value = 93)]
        LocationIpUnProv = 93,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK27", Value = 94)]
        ERROR_ROOM_BANK27 = 94,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationIplimited", Value = 94)]
        LocationIplimited = 94,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT27", Value = 95)]
        ERROR_MONEY_COST_LIMIT27 = 95,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationLimitedWithIP", Value = 95)]
        LocationLimitedWithIP = 95,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK28", Value = 96)]
        ERROR_ROOM_BANK28 = 96,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationGpsUnProv", Value = 96)]
        LocationGpsUnProv = 96,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT28", Value = 97)]
        ERROR_MONEY_COST_LIMIT28 = 97,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationGpslimited", Value = 97)]
        LocationGpslimited = 97,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK29", Value = 98)]
        ERROR_ROOM_BANK29 = 98,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationLimitedWithGPS", Value = 98)]
        LocationLimitedWithGPS = 98,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT29", Value = 99)]
        ERROR_MONEY_COST_LIMIT29 = 99,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationGPSNotUsed", Value = 99)]
        LocationGPSNotUsed = 99,
            /// <summary>
            /// ERROR_ROOM_BANK30 is 40 + 60 = 100, which is also LocationSwitchOn and
            /// NEED_ENTER_SELF_ROOM.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK30", Value = 100)]
        ERROR_ROOM_BANK30 = 100,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationSwitchOn", Value = 100)]
        LocationSwitchOn = 100,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT30", Value = 101)]
        ERROR_MONEY_COST_LIMIT30 = 101,
            [global::ProtoBuf.ProtoEnum(Name = @"ServerReturnInfoIsNot", Value = 101)]
        ServerReturnInfoIsNot = 101,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK31", Value = 102)]
        ERROR_ROOM_BANK31 = 102,
            [global::ProtoBuf.ProtoEnum(Name = @"LocationIPOnePeopleWithLimited", Value = 102)]
        LocationIPOnePeopleWithLimited = 102,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT31", Value = 103)]
        ERROR_MONEY_COST_LIMIT31 = 103,
            [global::ProtoBuf.ProtoEnum(Name = @"GameHasBetOrTimeOut", Value = 103)]
        GameHasBetOrTimeOut = 103,
            [global::ProtoBuf.ProtoEnum(Name = @"ContinueGameTableIDFailed", Value = 104)]
        ContinueGameTableIDFailed = 104,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK32", Value = 104)]
        ERROR_ROOM_BANK32 = 104,
            [global::ProtoBuf.ProtoEnum(Name = @"ContinueGameTableIDError", Value = 105)]
        ContinueGameTableIDError = 105,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT32", Value = 105)]
        ERROR_MONEY_COST_LIMIT32 = 105,
            [global::ProtoBuf.ProtoEnum(Name = @"ContinueGameJoinGroupError", Value = 106)]
        ContinueGameJoinGroupError = 106,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK33", Value = 106)]
        ERROR_ROOM_BANK33 = 106,
            [global::ProtoBuf.ProtoEnum(Name = @"ContinueGameGetScanCodeError", Value = 107)]
        ContinueGameGetScanCodeError = 107,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT33", Value = 107)]
        ERROR_MONEY_COST_LIMIT33 = 107,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK34", Value = 108)]
        ERROR_ROOM_BANK34 = 108,
            [global::ProtoBuf.ProtoEnum(Name = @"PlayerNameNotModify", Value = 108)]
        PlayerNameNotModify = 108,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT34", Value = 109)]
        ERROR_MONEY_COST_LIMIT34 = 109,
            [global::ProtoBuf.ProtoEnum(Name = @"PlayerNameIsReserved", Value = 109)]
        PlayerNameIsReserved = 109,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK35", Value = 110)]
        ERROR_ROOM_BANK35 = 110,
            [global::ProtoBuf.ProtoEnum(Name = @"GetBoardCasterUrlFailed", Value = 110)]
        GetBoardCasterUrlFailed = 110,
            [global::ProtoBuf.ProtoEnum(Name = @"BoardCasterRoomIsAlreadyBindTwoGameType", Value = 111)]
        BoardCasterRoomIsAlreadyBindTwoGameType = 111,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT35", Value = 111)]
        ERROR_MONEY_COST_LIMIT35 = 111,
            [global::ProtoBuf.ProtoEnum(Name = @"BoardCasterRoomCanntJoin", Value = 112)]
        BoardCasterRoomCanntJoin = 112,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK36", Value = 112)]
        ERROR_ROOM_BANK36 = 112,
            [global::ProtoBuf.ProtoEnum(Name = @"BoardCasterClosed", Value = 113)]
        BoardCasterClosed = 113,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT36", Value = 113)]
        ERROR_MONEY_COST_LIMIT36 = 113,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK37", Value = 114)]
        ERROR_ROOM_BANK37 = 114,
            [global::ProtoBuf.ProtoEnum(Name = @"TableIsPrivate", Value = 114)]
        TableIsPrivate = 114,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT37", Value = 115)]
        ERROR_MONEY_COST_LIMIT37 = 115,
            [global::ProtoBuf.ProtoEnum(Name = @"GameIDRepeated", Value = 115)]
        GameIDRepeated = 115,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK38", Value = 116)]
        ERROR_ROOM_BANK38 = 116,
            [global::ProtoBuf.ProtoEnum(Name = @"GrabBankerOverTime", Value = 116)]
        GrabBankerOverTime = 116,
            [global::ProtoBuf.ProtoEnum(Name = @"BetAllayStop", Value = 117)]
        BetAllayStop = 117,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT38", Value = 117)]
        ERROR_MONEY_COST_LIMIT38 = 117,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK39", Value = 118)]
        ERROR_ROOM_BANK39 = 118,
            [global::ProtoBuf.ProtoEnum(Name = @"GameOverCannotContinue", Value = 118)]
        GameOverCannotContinue = 118,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT39", Value = 119)]
        ERROR_MONEY_COST_LIMIT39 = 119,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayForReturnNoNeed", Value = 119)]
        ReplayForReturnNoNeed = 119,
            /// <summary>
            /// ERROR_ROOM_BANK40 at 120 is the highest ERROR_ROOM_BANK name, and
            /// ERROR_MONEY_COST_LIMIT40 at 121 is the highest ERROR_MONEY_COST_LIMIT name. Above
            /// them the names in this run no longer follow that arithmetic.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANK40", Value = 120)]
        ERROR_ROOM_BANK40 = 120,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNoRecord", Value = 120)]
        ReplayNoRecord = 120,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MONEY_COST_LIMIT40", Value = 121)]
        ERROR_MONEY_COST_LIMIT40 = 121,
            [global::ProtoBuf.ProtoEnum(Name = @"ReplayNumLost", Value = 121)]
        ReplayNumLost = 121,
            /// <summary>
            /// AppIDNotFound is 122, the same as ERROR_MASK_BANKCODE and GUANDAN_CANNOT_PASS_CARD.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"AppIDNotFound", Value = 122)]
        AppIDNotFound = 122,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MASK_BANKCODE", Value = 122)]
        ERROR_MASK_BANKCODE = 122,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BANKCODE_COUNT", Value = 123)]
        ERROR_BANKCODE_COUNT = 123,
            [global::ProtoBuf.ProtoEnum(Name = @"MatchIDNotFount", Value = 123)]
        MatchIDNotFount = 123,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_SCORES", Value = 124)]
        ERROR_SCORES = 124,
            [global::ProtoBuf.ProtoEnum(Name = @"MatchRankNotFount", Value = 124)]
        MatchRankNotFount = 124,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANKTIMES", Value = 125)]
        ERROR_ROOM_BANKTIMES = 125,
            [global::ProtoBuf.ProtoEnum(Name = @"MatchAwardNotFound", Value = 125)]
        MatchAwardNotFound = 125,
            [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_BANKERTYPE", Value = 126)]
        ERROR_ROOM_BANKERTYPE = 126,
            [global::ProtoBuf.ProtoEnum(Name = @"MatchRankGatherNotFount", Value = 126)]
        MatchRankGatherNotFount = 126,
            /// <summary>
            /// A second numbered pattern starts here. MONEYBOY_ROOM_BANKn is 125 + 2n and
            /// MONEYBOY_MONEY_COST_LIMITn is 126 + 2n. For example, MONEYBOY_ROOM_BANK1 is 127 and
            /// MONEYBOY_MONEY_COST_LIMIT1 is 128.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK1", Value = 127)]
        MONEYBOY_ROOM_BANK1 = 127,
            [global::ProtoBuf.ProtoEnum(Name = @"MarqueeExpired", Value = 127)]
        MarqueeExpired = 127,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT1", Value = 128)]
        MONEYBOY_MONEY_COST_LIMIT1 = 128,
            [global::ProtoBuf.ProtoEnum(Name = @"MarqueeNoExsit", Value = 128)]
        MarqueeNoExsit = 128,
            [global::ProtoBuf.ProtoEnum(Name = @"ActivityNotExist", Value = 129)]
        ActivityNotExist = 129,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK2", Value = 129)]
        MONEYBOY_ROOM_BANK2 = 129,
            [global::ProtoBuf.ProtoEnum(Name = @"ActivityTimeout", Value = 130)]
        ActivityTimeout = 130,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT2", Value = 130)]
        MONEYBOY_MONEY_COST_LIMIT2 = 130,
            [global::ProtoBuf.ProtoEnum(Name = @"LimitNotEnought", Value = 131)]
        LimitNotEnought = 131,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK3", Value = 131)]
        MONEYBOY_ROOM_BANK3 = 131,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT3", Value = 132)]
        MONEYBOY_MONEY_COST_LIMIT3 = 132,
            [global::ProtoBuf.ProtoEnum(Name = @"ServerMaintenanc", Value = 132)]
        ServerMaintenanc = 132,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubTypeErr", Value = 133)]
        ClubTypeErr = 133,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK4", Value = 133)]
        MONEYBOY_ROOM_BANK4 = 133,
            [global::ProtoBuf.ProtoEnum(Name = @"GameOrClubidNotExist", Value = 134)]
        GameOrClubidNotExist = 134,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT4", Value = 134)]
        MONEYBOY_MONEY_COST_LIMIT4 = 134,
            [global::ProtoBuf.ProtoEnum(Name = @"FlyState", Value = 135)]
        FlyState = 135,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK5", Value = 135)]
        MONEYBOY_ROOM_BANK5 = 135,
            [global::ProtoBuf.ProtoEnum(Name = @"LoginMethodErr", Value = 136)]
        LoginMethodErr = 136,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT5", Value = 136)]
        MONEYBOY_MONEY_COST_LIMIT5 = 136,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK6", Value = 137)]
        MONEYBOY_ROOM_BANK6 = 137,
            [global::ProtoBuf.ProtoEnum(Name = @"ScanCodeErr", Value = 137)]
        ScanCodeErr = 137,
            [global::ProtoBuf.ProtoEnum(Name = @"CacheClubAppIDModify", Value = 138)]
        CacheClubAppIDModify = 138,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT6", Value = 138)]
        MONEYBOY_MONEY_COST_LIMIT6 = 138,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK7", Value = 139)]
        MONEYBOY_ROOM_BANK7 = 139,
            [global::ProtoBuf.ProtoEnum(Name = @"WechatIGameIDNotExist", Value = 139)]
        WechatIGameIDNotExist = 139,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubLocationLimit", Value = 140)]
        ClubLocationLimit = 140,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT7", Value = 140)]
        MONEYBOY_MONEY_COST_LIMIT7 = 140,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubFilterByIP", Value = 141)]
        ClubFilterByIP = 141,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK8", Value = 141)]
        MONEYBOY_ROOM_BANK8 = 141,
            [global::ProtoBuf.ProtoEnum(Name = @"ClubFilterByGPS", Value = 142)]
        ClubFilterByGPS = 142,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT8", Value = 142)]
        MONEYBOY_MONEY_COST_LIMIT8 = 142,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK9", Value = 143)]
        MONEYBOY_ROOM_BANK9 = 143,
            [global::ProtoBuf.ProtoEnum(Name = @"UserInRealNameAuth", Value = 143)]
        UserInRealNameAuth = 143,
            /// <summary>
            /// The MONEYBOY arithmetic holds across the gap: MONEYBOY_MONEY_COST_LIMIT12 is 126 +
            /// 24 = 150. The names for n from 9 to 11 in MONEYBOY_MONEY_COST_LIMIT and from 10 to
            /// 12 in MONEYBOY_ROOM_BANK are absent, and their numbers would be 144 to 149, the
            /// unused range.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT12", Value = 150)]
        MONEYBOY_MONEY_COST_LIMIT12 = 150,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoNotNull", Value = 150)]
        ThirdAccInfoNotNull = 150,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK13", Value = 151)]
        MONEYBOY_ROOM_BANK13 = 151,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoExist", Value = 151)]
        ThirdAccInfoExist = 151,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT13", Value = 152)]
        MONEYBOY_MONEY_COST_LIMIT13 = 152,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoNotExist", Value = 152)]
        ThirdAccInfoNotExist = 152,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK14", Value = 153)]
        MONEYBOY_ROOM_BANK14 = 153,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoWxOpenidNotNull", Value = 153)]
        ThirdAccInfoWxOpenidNotNull = 153,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT14", Value = 154)]
        MONEYBOY_MONEY_COST_LIMIT14 = 154,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoQqOpenidNotNull", Value = 154)]
        ThirdAccInfoQqOpenidNotNull = 154,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK15", Value = 155)]
        MONEYBOY_ROOM_BANK15 = 155,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoWxOpenidExist", Value = 155)]
        ThirdAccInfoWxOpenidExist = 155,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT15", Value = 156)]
        MONEYBOY_MONEY_COST_LIMIT15 = 156,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoQqOpenidExist", Value = 156)]
        ThirdAccInfoQqOpenidExist = 156,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK16", Value = 157)]
        MONEYBOY_ROOM_BANK16 = 157,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoWxOpenidNotExist", Value = 157)]
        ThirdAccInfoWxOpenidNotExist = 157,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT16", Value = 158)]
        MONEYBOY_MONEY_COST_LIMIT16 = 158,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoQqOpenidNotExist", Value = 158)]
        ThirdAccInfoQqOpenidNotExist = 158,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK17", Value = 159)]
        MONEYBOY_ROOM_BANK17 = 159,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoWxOpenidBindAnotherAccID", Value = 159)]
        ThirdAccInfoWxOpenidBindAnotherAccID = 159,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT17", Value = 160)]
        MONEYBOY_MONEY_COST_LIMIT17 = 160,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoQqOpenidBindAnotherAccID", Value = 160)]
        ThirdAccInfoQqOpenidBindAnotherAccID = 160,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK18", Value = 161)]
        MONEYBOY_ROOM_BANK18 = 161,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoWxOpenidBindAnotherWxOpenid", Value = 161)]
        ThirdAccInfoWxOpenidBindAnotherWxOpenid = 161,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_MONEY_COST_LIMIT18", Value = 162)]
        MONEYBOY_MONEY_COST_LIMIT18 = 162,
            [global::ProtoBuf.ProtoEnum(Name = @"ThirdAccInfoQqOpenidBindAnotherQqOpenid", Value = 162)]
        ThirdAccInfoQqOpenidBindAnotherQqOpenid = 162,
            [global::ProtoBuf.ProtoEnum(Name = @"MONEYBOY_ROOM_BANK19", Value = 163)]
        MONEYBOY_ROOM_BANK19 = 163,
            /// <summary>
            /// UnionIDNotMatch at 163 is the last aliased number. Each member after it is the only
            /// name for its value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"UnionIDNotMatch", Value = 163)]
        UnionIDNotMatch = 163,
            /// <summary>
            /// From ACHENTUAN_NOT_BEEN_ENOUGH at 164 up to 219, every number has exactly one
            /// member. Within this range, ToString, Enum.Parse and switch labels map names and
            /// numbers one to one.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ACHENTUAN_NOT_BEEN_ENOUGH", Value = 164)]
        ACHENTUAN_NOT_BEEN_ENOUGH = 164,
            [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_LOGIN_IN_OTHER_SERVER", Value = 165)]
        ALREADY_LOGIN_IN_OTHER_SERVER = 165,
            [global::ProtoBuf.ProtoEnum(Name = @"BANKER_IS_NOT_ZERO", Value = 166)]
        BANKER_IS_NOT_ZERO = 166,
            [global::ProtoBuf.ProtoEnum(Name = @"BIND_KEY_NO_MATCH", Value = 167)]
        BIND_KEY_NO_MATCH = 167,
            [global::ProtoBuf.ProtoEnum(Name = @"BING_KEY_LIMIT", Value = 168)]
        BING_KEY_LIMIT = 168,
            [global::ProtoBuf.ProtoEnum(Name = @"CHANGE_NAME_ERROR", Value = 169)]
        CHANGE_NAME_ERROR = 169,
            [global::ProtoBuf.ProtoEnum(Name = @"CHARIGE_ROOMCARD_ORDER_EXIST", Value = 170)]
        CHARIGE_ROOMCARD_ORDER_EXIST = 170,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR", Value = 171)]
        CONVERTIBILITY_ERROR = 171,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_FIRSTATTIME", Value = 172)]
        CONVERTIBILITY_ERROR_FIRSTATTIME = 172,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_GET_PRIZE", Value = 173)]
        CONVERTIBILITY_ERROR_GET_PRIZE = 173,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_INFO", Value = 174)]
        CONVERTIBILITY_ERROR_INFO = 174,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_ITEM_ZERO", Value = 175)]
        CONVERTIBILITY_ERROR_ITEM_ZERO = 175,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_NOTENOUGH_MONEY", Value = 176)]
        CONVERTIBILITY_ERROR_NOTENOUGH_MONEY = 176,
            [global::ProtoBuf.ProtoEnum(Name = @"CONVERTIBILITY_ERROR_POINTSTORE_NOTENOUGH", Value = 177)]
        CONVERTIBILITY_ERROR_POINTSTORE_NOTENOUGH = 177,
            [global::ProtoBuf.ProtoEnum(Name = @"CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR", Value = 178)]
        CREATE_PRIVATE_ROOM_CARDCOUNT_ERROR = 178,
            [global::ProtoBuf.ProtoEnum(Name = @"CREATE_PRIVATE_ROOM_ERROR", Value = 179)]
        CREATE_PRIVATE_ROOM_ERROR = 179,
            [global::ProtoBuf.ProtoEnum(Name = @"CREATE_PRIVATE_ROOM_MAX_ERROR", Value = 180)]
        CREATE_PRIVATE_ROOM_MAX_ERROR = 180,
            [global::ProtoBuf.ProtoEnum(Name = @"DO_NOT_HAVE_TASK", Value = 181)]
        DO_NOT_HAVE_TASK = 181,
            /// <summary>
            /// ENTER_GAME_SERVER_ERROR is 182, which is not the number of EnterGameServerFailed
            /// (37) or of EnterGameServerFailedAddRole (64). A handler keyed on one does not see
            /// the others.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ENTER_GAME_SERVER_ERROR", Value = 182)]
        ENTER_GAME_SERVER_ERROR = 182,
            [global::ProtoBuf.ProtoEnum(Name = @"EXISTED_FRIEND_REQ_CMD", Value = 183)]
        EXISTED_FRIEND_REQ_CMD = 183,
            [global::ProtoBuf.ProtoEnum(Name = @"GOLD_NOT_ENOUGH", Value = 184)]
        GOLD_NOT_ENOUGH = 184,
            [global::ProtoBuf.ProtoEnum(Name = @"GO_BACK_GAME_TIMEOUT", Value = 185)]
        GO_BACK_GAME_TIMEOUT = 185,
            [global::ProtoBuf.ProtoEnum(Name = @"ITEM_CHECK_ERROR", Value = 186)]
        ITEM_CHECK_ERROR = 186,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_AUTH_ERROR", Value = 187)]
        JOIN_PRIVATE_ROOM_AUTH_ERROR = 187,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_MAX_ERROR", Value = 188)]
        JOIN_PRIVATE_ROOM_MAX_ERROR = 188,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_NO_ERROR", Value = 189)]
        JOIN_PRIVATE_ROOM_NO_ERROR = 189,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_NUM_ERROR", Value = 190)]
        JOIN_PRIVATE_ROOM_NUM_ERROR = 190,
            [global::ProtoBuf.ProtoEnum(Name = @"JOIN_PRIVATE_ROOM_PSD_ERROR", Value = 191)]
        JOIN_PRIVATE_ROOM_PSD_ERROR = 191,
            [global::ProtoBuf.ProtoEnum(Name = @"LING_JIANG_FAILED", Value = 192)]
        LING_JIANG_FAILED = 192,
            [global::ProtoBuf.ProtoEnum(Name = @"MAIL_DELETE", Value = 193)]
        MAIL_DELETE = 193,
            [global::ProtoBuf.ProtoEnum(Name = @"MAIL_TID_NOT_EXIST", Value = 194)]
        MAIL_TID_NOT_EXIST = 194,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR_1", Value = 195)]
        MOBILE_BIND_ERROR_1 = 195,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR_2", Value = 196)]
        MOBILE_BIND_ERROR_2 = 196,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR_3", Value = 197)]
        MOBILE_BIND_ERROR_3 = 197,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR_4", Value = 198)]
        MOBILE_BIND_ERROR_4 = 198,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_OUT_BIND", Value = 199)]
        MOBILE_OUT_BIND = 199,
            [global::ProtoBuf.ProtoEnum(Name = @"NOT_ROOM_OWNER", Value = 200)]
        NOT_ROOM_OWNER = 200,
            [global::ProtoBuf.ProtoEnum(Name = @"OPEN_ROOM_FAIL", Value = 201)]
        OPEN_ROOM_FAIL = 201,
            [global::ProtoBuf.ProtoEnum(Name = @"PAIBEN_NOT_ENOUGH", Value = 202)]
        PAIBEN_NOT_ENOUGH = 202,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_BANNED_BINDPHONE", Value = 203)]
        PLAYER_BANNED_BINDPHONE = 203,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_IS_IN_GAME", Value = 204)]
        PLAYER_IS_IN_GAME = 204,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_LEVEL_LIMIT", Value = 205)]
        PLAYER_LEVEL_LIMIT = 205,
            [global::ProtoBuf.ProtoEnum(Name = @"RECORDINGFILECONTENTERROR", Value = 206)]
        RECORDINGFILECONTENTERROR = 206,
            [global::ProtoBuf.ProtoEnum(Name = @"REFRESHBOAT_INTERVEL_UNENOUGH", Value = 207)]
        REFRESHBOAT_INTERVEL_UNENOUGH = 207,
            [global::ProtoBuf.ProtoEnum(Name = @"REFRESHBOAT_PHONE_UNBIND", Value = 208)]
        REFRESHBOAT_PHONE_UNBIND = 208,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_ALLOC", Value = 209)]
        ROOM_ALLOC = 209,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_GIVEUP", Value = 210)]
        ROOM_GIVEUP = 210,
            /// <summary>
            /// The various full-capacity names carry separate numbers. SERVER_FULL is 2,
            /// TableIsFull 6, ROOM_TYPE_IS_FULL 35 and ROOM_SEAT_FULL 45, while ROOM_MAX_FULL is
            /// 211 and ROOM_USE_FULL 212.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_MAX_FULL", Value = 211)]
        ROOM_MAX_FULL = 211,
            [global::ProtoBuf.ProtoEnum(Name = @"ROOM_USE_FULL", Value = 212)]
        ROOM_USE_FULL = 212,
            [global::ProtoBuf.ProtoEnum(Name = @"SCORE_NOT_ENOUGH", Value = 213)]
        SCORE_NOT_ENOUGH = 213,
            [global::ProtoBuf.ProtoEnum(Name = @"SEND_MAIL_ERR", Value = 214)]
        SEND_MAIL_ERR = 214,
            /// <summary>
            /// SERVER_BUSY (215) and SERVER_STOP (216) are separate numbers from SERVER_FULL (2),
            /// SERVER_NOT_OPEN (3) and ServerMaintenanc (132).
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_BUSY", Value = 215)]
        SERVER_BUSY = 215,
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_STOP", Value = 216)]
        SERVER_STOP = 216,
            [global::ProtoBuf.ProtoEnum(Name = @"SIGN_ALL_READY", Value = 217)]
        SIGN_ALL_READY = 217,
            [global::ProtoBuf.ProtoEnum(Name = @"TARGET_IS_NOT_ONLINE", Value = 218)]
        TARGET_IS_NOT_ONLINE = 218,
            /// <summary>
            /// TASK_NOT_FINISH at 219 is the highest value, and any number above it has no member.
            /// For example, (TErrorType)220 compiles, but Enum.IsDefined returns false and ToString
            /// prints "220". A new member given a number below 220 other than 50 or 144 to 149
            /// becomes another alias of an existing code.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"TASK_NOT_FINISH", Value = 219)]
        TASK_NOT_FINISH = 219,
  }

}

#pragma warning restore CS1591, CS0612, CS3021
