/*
 * Fills the right-side voice chat row for the local player. Awake looks up the player, chat and
 * head-pool modules and wires the play button. When a head button is assigned, Awake also makes it
 * open the player screen. ShowMyChannelInfo stores the ChatData and writes the message time and
 * the local player's NAME into the labels.
 */
using UnityEngine;
using System;

public class ChatIMRightGUI : MonoBehaviour
{
    public UIButton     mButtonPalySound;
    public UILabel      mLabelName;
    public ButtonScript mButtonHead;
    public UITexture    mTextureHead;
    public UILabel      mLabelSecound;

    public ChatModule mChatModule;

    private ChatData     data;
    private PlayerData   mPlayerData;
    private HeadPoolModule mHeadPoolModule;

    void Awake()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        UIManager.SetButtonEventHandler(mButtonPalySound.gameObject, EnumButtonEvent.OnClick, EventPalySound, 0, 0);
        
        // Only when a head button is assigned does it get a click handler and a REF_HEAD
        // subscription.
        if (null != mButtonHead)
        {
            UIManager.SetButtonEventHandler(mButtonHead.gameObject, EnumButtonEvent.OnClick, EventShowMyInfo, 0, 0);

            MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
        }
    }

    void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
    }

    public void ShowMyInfo(ChatData data)
    {

    }

    public void ShowMyChannelInfo(ChatData data)
    {
        this.data = data;

        // The time is mTime divided by 1000 with a trailing double-quote mark, so an mTime of 3000
        // shows as 3 followed by the mark.
        mLabelSecound.text = data.mTime / 1000 + "\"";
        mLabelName.text = mPlayerData.NAME;
    }

    private void EventPalySound(ButtonScript obj, System.Object args, int param1, int param2)
    {
        
    }

    private void EventShowMyInfo(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().OpenUI(EnumUIType.PlayerGUI);
    }

    public void NotificationRefreshHead(Notification notify)
    {
    }
}
