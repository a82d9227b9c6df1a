/// <summary>
/// Enumerations naming states and categories for login, friends, mail, missions, card games, slots,
/// chat and layout, with no behaviour. Several start at 1 or 2 and have no zero member, so a
/// default-initialised field of those types holds a value that matches no name.
/// </summary>
public enum FriendRank
{
    FriendOnLine = 1,
    FriendMoney = 2,
    FriendCharm = 3,
}

public enum FriendType
{
    FriendType = 1,
    FriendSeek = 2,
    FriendMessage = 3,
}

public enum GameLoginState
{
    NULL = 0,
    LOGO = 1,
    START = 2,
    UPDATERES = 3,
    ANNOUNCEMENT = 4,
    LOGIN = 5,
    REGISTER = 6,
    CHOOSESERVER = 7,
    CHECKDBACC = 8,
    CHOOSEROLE = 9,
    LOADMODULES = 10,
    CUTANIMATION = 11,
    NOVICELEVEL = 12,
    GOINGAME = 13,
}

public enum Gender
{
    UNKNOW = 0,
    MALE = 1,
    FEMALE = 2,
}

public enum HeroDamageType
{
    ATTACK = 0,
    DOCTOR = 1,
    ATTACKandDOCTOR = 2,
}

public enum ItemForBagType
{
    Nothing = 0,
    CanUse = 1,
    Stuff = 2,
    Jewel = 3,
    GuardCard = 4,
}

public enum ItemUseType
{
    Player = 1,
    Hero = 2,
    Vit = 3,
}

public enum LongCardEffectType
{
    PENG = 0,
    GANG = 1,
    TING = 2,
    ZIMO = 3,
    HU = 4,
    BUHUA = 5,
    STARTGAME = 6,
    QIANGGANGHU = 7,
    WAITGAME = 8,
    HUAGANG = 9,
}

public enum LongCardNoodles
{
    CARD_BACK = 0,
    CARD_FACE = 1,
}

/// <summary>
/// BOTTOM and Seat_Self share the value 0, so they are the same seat, and converting 0 to text may
/// give either name.
/// </summary>
public enum LongCardSeat
{
    BOTTOM = 0,
    Seat_Self = 0,
    RIGHT = 1,
    TOP = 2,
    LEFT = 3,
}

public enum MahJongCardNoodles
{
    CARD_BACK = 0,
    CARD_FACE = 1,
}

/// <summary>
/// It has the same names and values as LongCardEffectType, so a cast between the two keeps the
/// member name.
/// </summary>
public enum MahJongEffectType
{
    PENG = 0,
    GANG = 1,
    TING = 2,
    ZIMO = 3,
    HU = 4,
    BUHUA = 5,
    STARTGAME = 6,
    QIANGGANGHU = 7,
    WAITGAME = 8,
    HUAGANG = 9,
}

/// <summary>
/// Unlike LongCardSeat, it adds a fifth value, 4, outside the four seat values 0 to 3.
/// </summary>
public enum MahJongSeats
{
    BOTTOM = 0,
    RIGHT = 1,
    TOP = 2,
    LEFT = 3,
    MAHJONG_SEATS_UNKNOWN = 4,
}

/// <summary>
/// There is no zero member, so default(MailReceiveState) is 0 and matches no name; RecvBonusState
/// has the same gap.
/// </summary>
public enum MailReceiveState
{
    REVE = 2,
    NOT_RECEIVED = 3,
}

public enum MailType
{
    TYPE_INVALID = 0,
    TYPE_SYSTEM = 1,
    TYPE_COMMON = 2,
    TYPE_NOTICE = 3,
}

public enum MissionKind
{
    MissionGame = 1,
    MissionRoom = 2,
}

public enum MissionType
{
    MissionJump = 1,
    MissionOther = 2,
    MissionShare = 3,
}

public enum OperandType
{
    FUNC = 1,
    DATE = 2,
    NUMBER = 3,
    BOOLEAN = 4,
    STRING = 5,
}

public enum PhotoTypeEnum
{
    TAKE_CAMERA = 0,
    TAKE_PICK = 1,
}

public enum PublishType
{
    BribeVex = 0,
    Cymevel = 1,
}

public enum RankState
{
    MoneyRank = 0,
    CharmRank = 1,
}

public enum RecvBonusState
{
    REVE = 2,
    NOT_RECEIVED = 3,
}

/// <summary>
/// It has only three seats, so LEFT is 2 here but 3 in the four-seat enums; casting between them by
/// number changes the seat.
/// </summary>
public enum RunFastSeats
{
    BOTTOM = 0,
    RIGHT = 1,
    LEFT = 2,
}

public enum SignInState
{
    ReceiveReward = 1,
    EnterHallGUI = 2,
    OpenSignInGUI = 3,
}

public enum SlotsGameState
{
    EnumIdleState = 0,
    EnumStartState = 1,
    EnumFreeSpinState = 2,
    EnumEndState = 3,
}

public enum TiroMissionType
{
    Mission_Dialog = 0,
    Mission_Button = 1,
}

public enum UPHEADSTATE
{
    STATE_NULL = 0,
    STATE_SELECT_PHOTO = 1,
    STATE_UP_SUCCEED = 2,
    STATE_UP_FAILE = 3,
}

public enum e_chat_msgtype
{
    chat_msgtype_image = 0,
    chat_msgtype_audio = 1,
    chat_msgtype_text = 2,
}

/// <summary>
/// Horizontal placement runs 0 to 2 from left to right; enYCollocateMode mirrors it from top to
/// bottom.
/// </summary>
public enum enXCollocateMode
{
    enXLeft = 0,
    enXCenter = 1,
    enXRight = 2,
}

public enum enYCollocateMode
{
    enYTop = 0,
    enYCenter = 1,
    enYBottom = 2,
}
