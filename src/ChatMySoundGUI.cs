/*
 * Shows the local player's voice message bubble. ShowMyInfo keeps the ChatData and logs its mTime.
 * A click on the play button hides the new-message object and shows the playing object.
 */
using UnityEngine;

public class ChatMySoundGUI : MonoBehaviour
{
    public UIButton     mButtonPalySound;
    public GameObject   mGameObjectPlay;
    public GameObject   mGameObjectNew;
    public ChatModule   mChatModule;
    private ChatData    data;

    void Awake()
    {
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        UIManager.SetButtonEventHandler(mButtonPalySound.gameObject, EnumButtonEvent.OnClick, EventPalySound, 0, 0);
    }

    public void ShowMyInfo(ChatData data)
    {
        this.data = data;

        GameDebug.Log(data.mTime);
    }

    private void EventPalySound(ButtonScript obj, System.Object args, int param1, int param2)
    {
        mGameObjectNew.gameObject.SetActive(false);
        mGameObjectPlay.gameObject.SetActive(true);
    }
}
