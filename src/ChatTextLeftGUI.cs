/*
 * Holds the left-side text chat row for another player. Awake looks up the head-pool and player
 * modules and, when a Game instance exists, takes the current scene as a MahJong game scene. It
 * then wires the head button and subscribes to REF_HEAD, and OnDestroy drops that subscription.
 */
using UnityEngine;

public class ChatTextLeftGUI : MonoBehaviour
{
    public UILabel          mLabelShowInfo;
    public UILabel          mLableName;
    public UITexture        mTuxtureHead;
    public ButtonScript     mButtonHead;
    private PlayerData      mPlayerData;
    public ChatTextBorder   mChatTextBorder;
    private HeadPoolModule  mHeadPoolModule;
    private ChatData        data;
    private MahJong.MahJongGameScenes mGameScenes;
    void Awake()
    {
        mHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        if (null != Game.Instance)
        {
            // The as-cast leaves mGameScenes null when the current scene is not a MahJong game
            // scene.
            mGameScenes = Game.Instance.CurScene as MahJong.MahJongGameScenes;
        }
        // mButtonHead must be assigned, since its gameObject is read without a null check.
        UIManager.SetButtonEventHandler(mButtonHead.gameObject, EnumButtonEvent.OnClick, EventShowFriendInfo, 0, 0);

        // This is paired with the removal in OnDestroy so a destroyed row no longer receives
        // REF_HEAD notifications.
        MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshHead);
    }

    void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshHead);
    }

    public void ShowTextInfo(ChatData data)
    {
    }

    public void ShowChanneInfo(ChatData data)
    {
    }

    private void EventShowFriendInfo(ButtonScript obj, object args, int param1, int param2)
    {
    }

    public void NotificationRefreshHead(Notification notify)
    {
    }
}
