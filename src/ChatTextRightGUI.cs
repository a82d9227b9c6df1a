/*
 * Shows the local player's own text message. ShowTextInfo maps the text through ChatConfig's
 * chat-word lookup, falling back to the raw text when the lookup returns null. It hands the result
 * to the ChatTextBorder for sizing and puts the local player's NAME beside it. The head button
 * opens the player screen, and a REF_HEAD subscription lives from Awake to OnDestroy.
 */
using UnityEngine;

public class ChatTextRightGUI : MonoBehaviour
{
    public UITexture      mTextureHead;
    public UILabel        mLabelName;
    public ButtonScript   mButtonHead;
    private PlayerData      mPlayerData;
    public ChatTextBorder   mChatTextBorder;
    private HeadPoolModule  mHeadPoolModule;

    void Awake()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        UIManager.SetButtonEventHandler(mButtonHead.gameObject, EnumButtonEvent.OnClick, EventShowMyInfo, 0, 0);

        MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
    }

    void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
    }

    public void ShowTextInfo(string data)
    {
        string sRetString = ChatConfig.Instance.GetChatWordsString(data);

        // A null lookup result means the text is shown exactly as received.
        if (sRetString == null)
        {
            sRetString = data;
        }

        mChatTextBorder.ShowTextInfo(sRetString);
        mLabelName.text = mPlayerData.NAME;
    }

    private void EventShowMyInfo(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().OpenUI(EnumUIType.PlayerGUI);
    }

    public void NotificationRefreshHead(Notification notify)
    {
    }
}
