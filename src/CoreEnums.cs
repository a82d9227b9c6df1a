/// <summary>
/// ButtonScript 分发的按钮事件.
/// </summary>
public enum EnumButtonEvent
{
    OnClick,
    OnPress,
    OnClick4Tab,
}

/// <summary>
/// 对象 (模块, 界面, 管理器) 的状态.
/// </summary>
public enum EnumObjectState
{
    Initial,
    Loading,
    Ready,
    Disabled,
    Closing,
}

public enum EnumUpdateOrder
{
    First,
}

public enum EnumActionState
{
    None,
    Start,
    Completed,
    Canceled,
}

/// <summary>
/// GameState 数据的操作.
/// </summary>
public enum EnumOperation
{
    Add,
    Update,
    Remove,
    Clear,
}

/// <summary>
/// 以 ToString() 作为通知名.
/// </summary>
public enum EnumMessage
{
    DEBUG_LOG,
    refresh_error,
    NMTT,
    MJ_HALL_FOCUS,
    ZHUAN_JU_HUA,
    SAY_HELLO,
    REF_HEAD,
    REF_NICKNAME,
    SEND_MAIL,
    HALL_SHOW_FRIEND_RED_POINT,
    JOIN_PRIVATE_ROOM_ERR,
}

/// <summary>
/// 以 ToString() 记录在 PlayerData.SelectGame 与房间配置的 game_type 中.
/// </summary>
public enum EnumGameType
{
    MahJong,
    LongCard,
    BlackJack,
    RunFast,
}

public enum EnumMessageBoxType
{
    singleButton,
    doubleButton,
}

public enum EunmMethodUnitType
{
    EunmDelayUnit,
}

/// <summary>
/// BaseHandler 的 notification_filter 属性值.
/// </summary>
public enum EnumFilterType
{
    None,
}

/// <summary>
/// 登录请求的 login_type 字段.
/// </summary>
public enum LoginType
{
    Guest = 0,
    Account = 1,
    WeixinName = 2,
}

/// <summary>
/// 与 MsgPlayerInfo.sex 比较, 2 为女.
/// </summary>
public enum EnumGender
{
    MAN = 1,
}

/// <summary>
/// 值为 AudioPrototype 的声音 id.
/// </summary>
public enum EnumGameAudio
{
    SelectCard = 10002007,
}

public enum EnumShowDownTab
{
    ESDT_JISUAN,
}

public enum EnumMahJongClick
{
    Down,
    Up,
}

public enum EnumLongCardSelect
{
}

/// <summary>
/// 资源包的资源类型.
/// </summary>
public enum ResType
{
    Unknwon,
    Font,
    Atlas,
    Shader,
    Shaders,
    Audio,
    Config,
    Data,
    DataTable,
    Scene,
    EnumFileData,
    UpdateScripts,
    CommonUItexture,
    MahJongPrefab,
    MahJongSpine,
    MahJongUItexuture,
    ChangPaiPrefab,
    ChangPaiSpine,
    ChangPaiUITexture,
    DouDiZhuPrefab,
    DouDiZHuSpine,
    DouDiZhuUITexture,
    NiuNiuPrefab,
    NiuNiuSpine,
    RunFastPrefab,
    RunFastSpine,
}

/// <summary>
/// 下载资源的类型, 记录在 MTBundle.ResType.
/// </summary>
public enum EnumDownLoadResType
{
    EnumFileData,
}
