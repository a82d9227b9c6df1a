/// <summary>
/// 聊天界面切换按钮的图片 (ChatConfig change 节点的 id).
/// </summary>
public enum EnumChatType
{
    TEXT = 0,
    IM = 1,
}

public enum FriendChatType
{
    Text = 0,
    IM = 1,
}

public enum ChannelSpeakState
{
    EndSpeak = 0,
    PlaySpeak = 1,
}

public enum ChannelPlayState
{
    EndIM = 0,
    PlayIM = 1,
}

/// <summary>
/// 邮件类型, 与 SolnoVia.TMailType 同值: 奖励邮件 (MT_Reward) 收到即领取.
/// </summary>
public enum Mail_Type
{
    TMail_Type_Reward = 3,
}

/// <summary>
/// 分享的 SharePrototype id, 作为 SHARE_WECHAT_IMAGE 等通知的内容.
/// </summary>
public enum EnumShare
{
    GameOver = 12000003,
}

/// <summary>
/// 商城页签.
/// </summary>
public enum EnumShopTab
{
}

/// <summary>
/// 公告图片的 openInfo, 按名字解析.
/// </summary>
public enum EnumActivity
{
    OpenWWW = 0,
    OpenGUI = 1,
}

public enum EnumPlayerDataTab
{
    TAB_1 = 0,
}

/// <summary>
/// 帮助界面页签; 默认值为第一页.
/// </summary>
public enum EnumGameHelpTab
{
    CommonError = 0,
    NanJingMahjong = 1,
}

/// <summary>
/// 各原型表的属性 id (ATTRIB_TYPE.TAttribType 的值), 排在 TAttribType 已有名字之外.
/// </summary>
public class PrototypeDefine
{
    public enum Mission
    {
        MISSION_ID = 1000,
        MISSION_SHORT_RECIPE_NAME = 1001,
        MISSION_MODEL = 1002,
        MISSION_EVENT_TYPE = 1003,
    }
}
