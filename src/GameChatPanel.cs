/*
 * Chat controls in the long-card game scene. Pressing the speak button shows the animation sprite
 * and sends BEGIN_IM. Releasing it hides the sprite and sends END_CHANNEL with the current room
 * id. The chat button opens the chat window.
 */
using UnityEngine;
using LongCard;

public class GameChatPanel : MonoBehaviour
{
    public UIButton       mButtonChatPanel;
    public UIButton       mButtonChatSpeak;
    public UISprite       mSpriteAnimation;
    private LongCardGameScenes mGameScenes;
    private int           mTimerID;
    private float         mAllTime = 1.0f;

    void Awake()
    {
        if (null != Game.Instance)
        {
            // The as-cast leaves mGameScenes null outside a long-card scene, which is why the
            // release branch looks the scene up again.
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
        }
        UIManager.SetButtonEventHandler(mButtonChatSpeak.gameObject, EnumButtonEvent.OnPress, EventBeginSound, 0, 0);
        UIManager.SetButtonEventHandler(mButtonChatPanel.gameObject, EnumButtonEvent.OnClick, EventOpenChat, 0, 0);
    }

    private void EventBeginSound(ButtonScript obj, System.Object args, int param1, int param2)
    {
        // args is cast to bool: true takes the press branch and false the release branch.
        if ((bool)args)
        {
            if (null != mSpriteAnimation)
            {
                mSpriteAnimation.alpha = 1;
            }

            Notification notification = new Notification("BEGIN_IM", this, null);
            notification.Send();
        }
        else
        {
            if (null != mSpriteAnimation)
            {
                mSpriteAnimation.alpha = 0;
            }
            // The scene is looked up again at release when Awake found none, because its
            // CurrRoomId goes into the notification.
            if ( mGameScenes == null)
            {
                mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            }
            Notification notification = new Notification("END_CHANNEL", this, mGameScenes.CurrRoomId);
            notification.Send();
        }
    }

    private void EventOpenChat(ButtonScript obj, System.Object args, int param1, int param2)
    {
        UIManager.GetInstance().OpenUI(EnumUIType.GameChatGUI);
    }
}
