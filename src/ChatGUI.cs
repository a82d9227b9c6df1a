/*
 * Chat window that appends one row per message to a UITable. Rows come from notifications: IM_CHAT
 * for a friend's voice, IMSENDOK for your own sent voice and CHAT_FRIEND for a friend's text. Your
 * own text is added locally by OnSubmitText. Each row is instantiated from a prefab under
 * Prefab/GUI/Chat, laid out, then given its data. The talk button sends BEGIN_IM on press and
 * END_IM on release. The toggle switches ChatModule between text and voice modes and swaps the two
 * panels. Every subscription made in OnLoad is removed in OnRelease.
 */
using System.Text;
using UnityEngine;
/// <summary>
/// 聊天界面
/// </summary>
public class ChatGUI : BaseUI
{
    /// <summary>
    /// 切换文字聊天
    /// </summary>
    public GameObject mGameObjectText = null;
    /// <summary>
    /// 切换语音聊天
    /// </summary>
    public GameObject mGameObjectIM = null;

    /// <summary>
    /// 表格父物体
    /// </summary>
    public UITable mRichTableParent = null;

    /// <summary>
    /// 按钮切换
    /// </summary>
    public UISprite mSpriteChagae = null;

    /// <summary>
    /// 滚动条
    /// </summary>
    public UIScrollView mScrollViewChta = null;


    /// <summary>
    /// 声音动画
    /// </summary>
    public UISprite mSpriteAnimation = null;

    /// <summary>
    /// 按钮关闭背景
    /// </summary>
    public ButtonScript mButtonClosePanel = null;
    /// <summary>
    /// 开始或结束语音
    /// </summary>
    public UIButton mButtonBeginOrEnd = null;
    /// <summary>
    /// 按钮返回键
    /// </summary>
    public UIButton mButotnReturn = null;
    /// <summary>
    /// 发送文字
    /// </summary>
    public UIButton mButotnSendText = null;
    /// <summary>
    /// 按钮切换
    /// </summary>
    public UISprite mButtonChange = null;
    /// <summary>
    /// 输入文字
    /// </summary>
    public UIInput mInputChat = null;

    /// <summary>
    /// Holds the chat mode that EventChangeText reads and switches.
    /// </summary>
    private ChatModule mChatModule = null;
    private PlayerData mPlayerData = null;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.ChatGUI;
    }
    protected override void OnLoad()
    {
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        //刷新好友IM
        MessageController.Instance.AddNotification("IM_CHAT", NotificationRefreshFriendChat);
        //刷新自己IM
        MessageController.Instance.AddNotification("IMSENDOK", NotificationRefreshMeChat);
        //刷新好友消息
        MessageController.Instance.AddNotification("CHAT_FRIEND", NotificationRefreshFriendChatText);
        //刷新自己IM历史
        MessageController.Instance.AddNotification("CHAT_HISTORY", NotificationRefreshHistoryChat);
        // OnPress reports the pressed state as a bool in args, which EventBeginSound casts.
        UIManager.SetButtonEventHandler(mButtonBeginOrEnd.gameObject, EnumButtonEvent.OnPress, EventBeginSound, 0, 0);
        // The background and the return button both close the window through the same handler.
        UIManager.SetButtonEventHandler(mButtonClosePanel.gameObject, EnumButtonEvent.OnClick, EventClosePanel, 0, 0);
        UIManager.SetButtonEventHandler(mButotnReturn.gameObject, EnumButtonEvent.OnClick, EventClosePanel, 0, 0);
        UIManager.SetButtonEventHandler(mButtonChange.gameObject, EnumButtonEvent.OnClick, EventChangeText, 0, 0);

        Init();
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        // Mirrors the four subscriptions in OnLoad so no handler runs after the window is
        // released.
        MessageController.Instance.RemoveNotification("IM_CHAT", NotificationRefreshFriendChat);
        MessageController.Instance.RemoveNotification("IMSENDOK", NotificationRefreshMeChat);
        MessageController.Instance.RemoveNotification("CHAT_FRIEND", NotificationRefreshFriendChatText);
        MessageController.Instance.RemoveNotification("CHAT_HISTORY", NotificationRefreshHistoryChat);
        base.OnRelease();
    }


    /// <summary>
    /// 切换聊天
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventChangeText(ButtonScript obj, object args, int param1, int param2)
    {
        // Each click switches the mode. The sprite shows the mode you would switch to, not the
        // current one: in text mode the button shows the IM icon.
        mChatModule.SetFriendChatType(mChatModule.GetIsText() ? FriendChatType.IM : FriendChatType.Text);
        // This checks the mode after the switch above, so it shows the panel for the new mode.
        if (mChatModule.GetIsText())
        {
            mSpriteChagae.spriteName = ChatConfig.Instance.GetChangeText((int)EnumChatType.IM);
            // Text mode shows the text panel and hides the voice panel.
            mGameObjectText.gameObject.SetActive(true);
            mGameObjectIM.gameObject.SetActive(false);
        }
        else if (mChatModule.GetIsIM())
        {
            mSpriteChagae.spriteName = ChatConfig.Instance.GetChangeText((int)EnumChatType.TEXT);
            // Voice mode reverses the two panels.
            mGameObjectText.gameObject.SetActive(false);
            mGameObjectIM.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {

    }

    /// <summary>
    /// 好友聊天记录
    /// </summary>
    /// <param name="notify"></param>
    void NotificationRefreshFriendChat(Notification notify)
    {
        // A missing notification, missing content or content that is not ChatData is ignored
        // without a row.
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }
        ChatData data = notify.Content as ChatData;
        if (data == null)
        {
            return;
        }

        // A friend's voice uses the left-side prefab; your own voice uses the right-side one.
        GameObject ScrollViewCell = ResourcesManager.Instance.GetResources("Prefab/GUI/Chat/ChatIMLeftGUI") as GameObject;
        GameObject row = NGUITools.AddChild(mRichTableParent.gameObject, ScrollViewCell);
        // The table is laid out right after the row is added, before its data is set.
        mRichTableParent.Reposition();
        ChatIMLeftGUI rowGUI = row.GetComponent<ChatIMLeftGUI>();

        rowGUI.ShowFriendInfo(data);
    }

    /// <summary>
    /// 自己发送的消息
    /// </summary>
    /// <param name="notify"></param>
    void NotificationRefreshMeChat(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }
        ChatData data = notify.Content as ChatData;
        if (data == null)
        {
            return;
        }

        // Your own sent voice gets a right-side row.
        GameObject ScrollViewCell = ResourcesManager.Instance.GetResources("Prefab/GUI/Chat/ChatIMRightGUI") as GameObject;
        GameObject row = NGUITools.AddChild(mRichTableParent.gameObject, ScrollViewCell);
        mRichTableParent.Reposition();
        ChatIMRightGUI rowGUI = row.GetComponent<ChatIMRightGUI>();
        rowGUI.ShowMyInfo(data);
    }
    /// <summary>
    /// 是否说话
    /// </summary>
    private void EventBeginSound(ButtonScript obj, object args, int param1, int param2)
    {
        // True on press shows the recording animation and sends BEGIN_IM; false on release hides
        // it and sends END_IM.
        bool value = (bool)args;

        if (value)
        {
            mSpriteAnimation.alpha = 1;
            // ChatAnimationGUI handles BEGIN_IM and starts recording.
            Notification notify = new Notification("BEGIN_IM", this, null);
            notify.Send();
        }
        else
        {
            mSpriteAnimation.alpha = 0;
            Notification notify = new Notification("END_IM", this, null);
            notify.Send();
        }
    }
    /// <summary>
    /// 关闭界面
    /// </summary>
    void EventClosePanel(ButtonScript obj, object args, int param1, int param2)
    {
        // Playback is stopped before the window closes.
        mChatModule.SendStopPlayRequest();
        UIManager.GetInstance().CloseUI(EnumUIType.ChatGUI);
    }
    /// <summary>
    /// 发送聊天信息
    /// </summary>
    public void OnSubmitText()
    {
        // Text over 30 characters shows message 45, and empty text shows message 47. Length counts
        // UTF-16 code units.
        if (mInputChat.value.Length>30)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(45));
            return;
        }
        if (mInputChat.value.Length<=0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(47));
            return;
        }
       
        // Your own text is added as a right-side row locally; nothing is sent from here.
        GameObject ScrollViewCell = ResourcesManager.Instance.GetResources("Prefab/GUI/Chat/ChatTextRightGUI") as GameObject;
        GameObject row = NGUITools.AddChild(mRichTableParent.gameObject, ScrollViewCell);
        mRichTableParent.Reposition();
        ChatTextRightGUI rowGUI = row.GetComponent<ChatTextRightGUI>();
        rowGUI.ShowTextInfo(mInputChat.value);
        // The input is cleared only after the row has copied the text.
        mInputChat.value = null;
    }
    /// <summary>
    /// 接收文字聊天信息
    /// </summary>
    /// <param name="notify"></param>
    void NotificationRefreshFriendChatText(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }
        ChatData data = notify.Content as ChatData;
        if (data == null)
        {
            return;
        }

        // A friend's text uses the left-side text prefab.
        GameObject ScrollViewCell = ResourcesManager.Instance.GetResources("Prefab/GUI/Chat/ChatTextLeftGUI") as GameObject;
        GameObject row = NGUITools.AddChild(mRichTableParent.gameObject, ScrollViewCell);
        mRichTableParent.Reposition();
        ChatTextLeftGUI rowGUI = row.GetComponent<ChatTextLeftGUI>();
        rowGUI.ShowTextInfo(data);
    }

    void NotificationRefreshHistoryChat(Notification notify)
    {
        // History notifications go through RefreshHistoryMessage.
        RefreshHistoryMessage();
    }
    private void RefreshHistoryMessage()
    {
    }
}
