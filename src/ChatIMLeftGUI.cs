/*
 * Row for another player's voice message. Awake gets the player, chat and head modules, caches the
 * current scene as a LongCard game scene when Game.Instance exists, and binds the play and head
 * buttons. ShowChannelInfo finds the sender in that scene by user id and shows the clip length and
 * the sender's name.
 */
using UnityEngine;

/// <summary>
/// 聊天界面他人发言左侧
/// </summary>
public class ChatIMLeftGUI : MonoBehaviour
{
    /// <summary>
    /// 聊天语音
    /// </summary>
    public UIButton mButtonPalySound = null;
    /// <summary>
    /// 聊天语音秒数
    /// </summary>
    public UILabel mLabelSecound = null;
    /// <summary>
    /// 聊天语音姓名
    /// </summary>
    public UILabel mLabelName = null;
    /// <summary>
    /// 聊天头像
    /// </summary>
    public UITexture mTextureHead = null;
    /// <summary>
    /// 按钮头像信息
    /// </summary>
    public ButtonScript mButtonScript = null;

    /// <summary>
    /// 聊天类
    /// </summary>
    public ChatModule mChatModule = null;
    /// <summary>
    /// 聊天数据
    /// </summary>
    private ChatData data = null;
    /// <summary>
    /// 头像模块
    /// </summary>
    private HeadPoolModule mHeadPoolModule = null;
    /// <summary>
    /// 玩家数据
    /// </summary>
    private PlayerData mPlayerData = null;
    /// <summary>
    /// 长牌牌桌场景
    /// </summary>
    private LongCard.LongCardGameScenes mGameScenes = null;
    void Awake()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();

        if (null != Game.Instance)
        {
            // Stays null when there is no game instance or the scene is not a LongCard scene;
            // ShowChannelInfo needs it set.
            mGameScenes = Game.Instance.CurScene as LongCard.LongCardGameScenes;
        }

        UIManager.SetButtonEventHandler(mButtonPalySound.gameObject, EnumButtonEvent.OnClick, EventPlaySound, 0, 0);
        // Without a head button, Awake returns before subscribing to REF_HEAD.
        if (null == mButtonScript)
        {
            return;
        }
        UIManager.SetButtonEventHandler(mButtonScript.gameObject, EnumButtonEvent.OnClick, EventShowFriendInfo, 0, 0);
        MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
    }
    void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
    }
    /// <summary>
    /// 好友信息
    /// </summary>
    public void ShowFriendInfo(ChatData data)
    {
    }
    /// <summary>
    /// 聊天频道
    /// </summary>
    public void ShowChannelInfo(ChatData data)
    {
        // The data is kept even when the sender is not found below.
        this.data = data;
        LongCard.LongCardPlayer player=mGameScenes.GetRolePlayer(data.mFriendUserId);
        // An unknown sender leaves both labels unchanged.
        if (player==null)
        {
            return;
        }
        // mTime is divided by 1000 and followed by a double quote mark, so 3000 shows 3".
        mLabelSecound.text = data.mTime / 1000 + "\"";
        mLabelName.text = player.PlayerInfo.name;
    }
    /// <summary>
    /// 播放语音
    /// </summary>
    private void EventPlaySound(ButtonScript obj, object args, int param1, int param2)
    {
    }
    private void EventShowFriendInfo(ButtonScript obj, object args, int param1, int param2)
    {
    }
    public void NotificationRefreshHead(Notification notify)
    {
    }
}
