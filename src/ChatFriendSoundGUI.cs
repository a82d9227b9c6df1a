using UnityEngine;

/// <summary>
/// 聊天语音
/// </summary>
public class ChatFriendSoundGUI : MonoBehaviour
{
    /// <summary>
    /// 聊天语音
    /// </summary>
    public UIButton mButtonPalySound = null;
    /// <summary>
    /// 播放动画
    /// </summary>
    public GameObject mGameObjectPlay = null;
    /// <summary>
    /// 小红点
    /// </summary>
    public GameObject mGameObjectNew = null;

    /// <summary>
    /// 聊天类
    /// </summary>
    public ChatModule mChatModule = null;
    /// <summary>
    /// 聊天数据
    /// </summary>
    private ChatData data = null;

    void Awake()
    {
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        UIManager.SetButtonEventHandler(mButtonPalySound.gameObject, EnumButtonEvent.OnClick, EventPalySound, 0, 0);
    }
    /// <summary>
    /// 好友信息
    /// </summary>
    /// <param name="data"></param>
    public void ShowFriendInfo(ChatData data)
    {
        this.data = data;
    }
    /// <summary>
    /// 播放语音
    /// </summary>
    private void EventPalySound(ButtonScript obj, object args, int param1, int param2)
    {
        // Clicking hides the unread marker and shows the playing indicator.
        mGameObjectNew.gameObject.SetActive(false);
        mGameObjectPlay.gameObject.SetActive(true);
    }
}
