using ProtoBuf;

#pragma warning disable CS1591, CS0612
namespace SolnoVia
{
    /// <summary>
    /// Result codes sent between client and server as protobuf enum values. The wire carries only
    /// the number, so a code must never be renumbered or reused for another meaning once shipped;
    /// append new codes with fresh values instead.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TErrorType")]
    public enum TErrorType
    {

            /// <summary>
            /// Zero is the protobuf default, so a message whose result field was never set reads
            /// back as INVALID_TYPE; keep zero meaning "no result" rather than any real outcome.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TYPE", Value = 0)]
        INVALID_TYPE = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_LOGGED", Value = 1)]
        ACCOUNT_LOGGED = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_FULL", Value = 2)]
        SERVER_FULL = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"SERVER_NOT_OPEN", Value = 3)]
        SERVER_NOT_OPEN = 3,
            /// <summary>
            /// The misspelled names are part of the contract through the Name strings; renaming a
            /// member in C# alone is harmless on the wire, but changing the Name changes how
            /// text-based formats and other-language definitions match it.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"TEXT_SUCESS", Value = 4)]
        TEXT_SUCESS = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"TEXT_FAIL", Value = 5)]
        TEXT_FAIL = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"PWD_ERROR", Value = 6)]
        PWD_ERROR = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_ONLINE_TO_FES", Value = 7)]
        PLAYER_ONLINE_TO_FES = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_EXISTS", Value = 8)]
        PLAYER_EXISTS = 8,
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
            /// SUCESS is 15, not 0, so success must be tested against this value explicitly; an
            /// unset or defaulted field does not count as success.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"SUCESS", Value = 15)]
        SUCESS = 15,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_AUTH_TYPE", Value = 16)]
        NO_AUTH_TYPE = 16,
            [global::ProtoBuf.ProtoEnum(Name = @"CONFIG_NOT_FOUND", Value = 17)]
        CONFIG_NOT_FOUND = 17,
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
            [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_NO_ONLINE", Value = 49)]
        FRIEND_NO_ONLINE = 49,
            /// <summary>
            /// Value 50 is skipped here. Leave it unused so an older peer that may still send 50 is
            /// not read as a different code.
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
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_SUCESS", Value = 71)]
        MOBILE_BIND_SUCESS = 71,
            [global::ProtoBuf.ProtoEnum(Name = @"MOBILE_BIND_ERROR", Value = 72)]
        MOBILE_BIND_ERROR = 72,
            [global::ProtoBuf.ProtoEnum(Name = @"NO_FRIEND_RELATION", Value = 73)]
        NO_FRIEND_RELATION = 73,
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
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_STARTED", Value = 127)]
        GAME_STARTED = 127,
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
            [global::ProtoBuf.ProtoEnum(Name = @"GAME_NOTENOUGH_DIAMOND", Value = 143)]
        GAME_NOTENOUGH_DIAMOND = 143,
            /// <summary>
            /// Values 144 to 149 are skipped before this group. As with 50, leave the gap rather
            /// than filling it, since any peer that ever sent those numbers would be misread.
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
            /// Last member carries no trailing comma. Append new codes after it with the next free
            /// value, 164 and up, and add the matching ProtoEnum attribute with the same Name and
            /// Value.
            /// </summary>
            [global::ProtoBuf.ProtoEnum(Name = @"RFQ_ST_ER", Value = 163)]
        RFQ_ST_ER = 163
  }

}

#pragma warning restore CS1591, CS0612, CS3021
