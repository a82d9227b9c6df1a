/*
 * Handles the in-game chat controls for the RunFast table. Pressing the speak button shows a
 * recording indicator and sends "BEGIN_IM". Releasing it hides the indicator and sends
 * "END_CHANNEL" with the current room ID. The chat button opens the shared chat window.
 */
using UnityEngine;
using RunFast;

public class RunFastGameChatPanel : MonoBehaviour {
    public UIButton mButtonChatPanel;
    public UIButton mButtonChatSpeak;
    public UISprite mSpriteAnimation;

    /// <summary>
    /// 游戏场景
    /// </summary>
    private RunFast.RunFastGameScene mGameScenes = null;

    /// <summary>
    /// 计时器
    /// </summary>
    private int mTimerID = 0;

    /// <summary>
    /// 语音总时间
    /// </summary>
    private float mAllTime = 1f;

	void Awake()
	{
		if (null != Game.Instance)
		{
            mGameScenes = Game.Instance.CurScene as RunFast.RunFastGameScene;
		}

		// OnPress fires on both press and release. The pressed state arrives in args as a bool.
		UIManager.SetButtonEventHandler(mButtonChatSpeak.gameObject, EnumButtonEvent.OnPress, this.EventBeginSound);
		UIManager.SetButtonEventHandler(mButtonChatPanel.gameObject, EnumButtonEvent.OnClick, EventOpenChat);
	}


    /// <summary>
    /// 说语言消息
    /// </summary>
    private void EventBeginSound(ButtonScript obj, object args, int param1, int param2)
    {
        if ((bool)args)
        {
            mSpriteAnimation.alpha = RunFastGlobal.MaxAlpha;
            Notification button = new Notification("BEGIN_IM", this, null);
            button.Send();
        }
        else
        {
            mSpriteAnimation.alpha = RunFastGlobal.MinAlpha;
            // The room ID is read from the scene cached in Awake, which is only set when
            // Game.Instance existed at that time.
            Notification button = new Notification("END_CHANNEL", this, mGameScenes.CurrRoomId);
            button.Send();
        }
    }

    /// <summary>
    /// 打开聊天窗口
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventOpenChat(ButtonScript obj, object args, int param1,int param2)
	{
		UIManager.GetInstance ().OpenUI (EnumUIType.GameChatGUI, new object[0]);
	}
}
