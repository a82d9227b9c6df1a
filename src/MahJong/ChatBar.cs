/*
 * Countdown bar for a voice message. It shrinks its X scale from 1 to 0 over a configured time.
 * When the tween finishes, it removes the tween, ends channel voice for the current MahJong room
 * through ChatModule and hides the sprite.
 */
using UnityEngine;

namespace MahJong
{
    /// <summary>
    /// 进度条
    /// </summary>
public class ChatBar : MonoBehaviour
{
    /// <summary>
    /// 动画进度条
    /// </summary>
    public UISprite mSprite = null;

    /// <summary>
    /// 聊天模块
    /// </summary>
    public ChatModule mChatModule = null;

    void Awake()
    {
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
    }
    void OnDestroy()
    {
        // Removes the tween when the bar is destroyed.
        DestroyAnimation();
    }

    /// <summary>
    /// 显示进度条动画
    /// </summary>
    public void ShowBarAnimation()
    {
        TweenScale mTween = gameObject.GetComponent<TweenScale>();
        if (null == mTween)
        {
            // Reuses an existing tween or adds one on the first run.
            mTween = gameObject.AddComponent<TweenScale>();
        }
        // Rewinds before the range and duration are set so each run starts from full width.
        mTween.ResetToBeginning();
        mTween.from = new Vector3(1, 1, 1);
        // Only X shrinks, so the bar narrows and keeps its height.
        mTween.to = new Vector3(0, 1, 1);
        // The duration comes from ChatConfig entry 1.
        mTween.duration = ChatConfig.Instance.GetChannelTextTime(1);
        mTween.PlayForward();
        // DestroyAnimation removes the component, so each later run adds a new tween with its own
        // finish list.
        EventDelegate.Add(mTween.onFinished, OnFinished);
    }
    /// <summary>
    /// 移除动画
    /// </summary>
    public void DestroyAnimation()
    {
        TweenScale mTween = gameObject.GetComponent<TweenScale>();
        if (null != mTween)
        {
            Destroy(mTween);
        }
    }
    /// <summary>
    /// 动画结束
    /// </summary>
    private void OnFinished()
    {
        this.DestroyAnimation();
        // The end request is sent only in a MahJong scene, because it needs that scene's room id.
        MahJongGameScenes mah = Game.Instance.CurScene as MahJongGameScenes;
        if (mah == null)
        {
            return;
        }
        mChatModule.SendEndChannelVoice(mah.CurrRoomId);
        mSprite.alpha = 0;
    }
}
}
