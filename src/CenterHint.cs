/*
 * Shows a countdown label and a flashing highlight on one of four seat sides. RefreshTime reads
 * the configured time for a game state and room, shows it, and registers one repeating global
 * timer. That timer calls RefreshSurplusTime to count down by one until zero. The timer ID guards
 * against registering a second timer and is used to remove the timer in OnDestroy. BeginFlash
 * calls EndFlash to stop all four tweens and dim all four sprites, then starts only the tween for
 * the chosen seat.
 */
using UnityEngine;

/// <summary>
/// 中间主
/// </summary>
public class CenterHint : MonoBehaviour
{
    /// <summary>
    /// 顶部闪光
    /// </summary>
    public UISprite mTopSprite;
    /// <summary>
    /// 底部闪光
    /// </summary>
    public UISprite mBottomSprite;
    /// <summary>
    /// 左边闪光
    /// </summary>
    public UISprite mLeftSprite;
    /// <summary>
    /// 右边闪光
    /// </summary>
    public UISprite mRightSprite;
    /// <summary>
    /// 计时
    /// </summary>
    public UILabel mTimeLabel;
    /// <summary>
    /// 顶部闪烁
    /// </summary>
    public TweenAlpha mTopTween;
    /// <summary>
    /// 底部闪烁
    /// </summary>
    public TweenAlpha mBottomTween;
    /// <summary>
    /// 左边闪烁
    /// </summary>
    public TweenAlpha mLeftTween;
    /// <summary>
    /// 右边闪烁
    /// </summary>
    public TweenAlpha mRightTween;

    /// <summary>
    /// 定时器
    /// </summary>
    private int mTimerID = 0;
    /// <summary>
    /// 玩家计时
    /// </summary>
    private int mTimeTotal = 0;

    private PlayerData mPlayerData = null;

    private MahJong.MahJongGameScenes mGameScenes = null;

    private MahJongSeats mMahJongSeats = MahJongSeats.MAHJONG_SEATS_UNKNOWN;

    private void Start()
    {
        // Cached once here; mGameScenes ends up null whenever the current scene is not a
        // MahJongGameScenes, because of the as-cast.
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mGameScenes = Game.Instance.CurScene as MahJong.MahJongGameScenes;

    }

    private void OnDestroy()
    {
        // Removing the event stops the global trigger from calling RefreshSurplusTime on a
        // destroyed component.
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        mTimerID = 0;
    }
    /// <summary>
    /// 刷新时间
    /// </summary>
    public void RefreshTime(SolnoVia.TMahJongState state)
    {
        // Fetched again here, so RefreshTime does not depend on Start having run first.
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

        mTimeTotal = (int)MahJongConfig.Instance.GetStateTime(state, mPlayerData.SelectRoom);
        // A configured time of zero or less returns before the label is shown, so the label and
        // any running timer are left as they were.
        if (mTimeTotal <= 0)
        {
            return;
        }
        ShowTimeState(true);
        mTimeLabel.text = mTimeTotal.ToString();
        // The timer is registered only once. Later calls only reset mTimeTotal, which the running
        // timer keeps counting down; calling again with 15 mid-countdown restarts the count at 15.
        if (mTimerID == 0)
        {
            mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshSurplusTime, 1, true);
        }
    }
    /// <summary>
    /// 隐藏时间
    /// </summary>
    public void ShowTimeState(bool state)
    {
        mTimeLabel.gameObject.SetActive(state);
    }

    /// <summary>
    /// 开始闪光
    /// </summary>
    public void BeginFlash(MahJongSeats seats)
    {
        mMahJongSeats = seats;

        // Clearing every side first means at most one side flashes. A seat value outside the four
        // cases leaves all sides dimmed.
        EndFlash();
        switch(seats)
        {
            case MahJongSeats.TOP:
                {
                    mTopTween.Play(true);
                    // Starts the sprite fully visible while its tween runs.
                    mTopSprite.alpha = MahJongGlobal.MaxAlpha;
                }
                break;
            case MahJongSeats.BOTTOM:
                {
                    mBottomTween.Play(true);
                    mBottomSprite.alpha = MahJongGlobal.MaxAlpha;
                }
                break;
            case MahJongSeats.LEFT:
                {
                    mLeftTween.Play(true);
                    mLeftSprite.alpha = MahJongGlobal.MaxAlpha;
                }
                break;
            case MahJongSeats.RIGHT:
                {
                    mRightTween.Play(true);
                    mRightSprite.alpha = MahJongGlobal.MaxAlpha;
                }
                break;
        }
    }
    /// <summary>
    /// 结束闪光
    /// </summary>
    public void EndFlash()
    {
        mTopTween.enabled = false;
        mBottomTween.enabled = false;
        mLeftTween.enabled = false;
        mRightTween.enabled = false;
        mTopSprite.alpha = MahJongGlobal.MinAlpha;
        mBottomSprite.alpha = MahJongGlobal.MinAlpha;
        mLeftSprite.alpha = MahJongGlobal.MinAlpha;
        mRightSprite.alpha = MahJongGlobal.MinAlpha;
    }

    /// <summary>
    /// 刷新计时
    /// </summary>
    private void RefreshSurplusTime()
    {
        // At zero the timer keeps firing but changes nothing.
        if (0 >= mTimeTotal)
        {
            return;
        }
        mTimeTotal--;
        // Values above 10 are shown as plain numbers, and 10 or below go through message format
        // 122. Counting from 12 shows "11", then the formatted 10.
        mTimeLabel.text = mTimeTotal > 10 ? mTimeTotal.ToString() : string.Format(MessageConfig.Instance.GetString(122), mTimeTotal);
    }
}
