using UnityEngine;
using Spine.Unity;
using Spine;

/// <summary>
/// Plays the game-start animation and signals when it ends.
/// </summary>
public class MahJongStartGameEffect : MahJongEffectBase
{
    public SkeletonAnimation mStartGameEffect;

    /// <summary>
    /// 播放开始游戏动画
    /// </summary>
    public void PlayerStartGameEffect()
    {
        if (!mStartGameEffect.gameObject.activeSelf)
        {
            mStartGameEffect.gameObject.SetActive(true);
        }
        SkeletonAnimation StartGame = mStartGameEffect.GetComponent<SkeletonAnimation>();
        mStartGameEffect.Reset();
        var StartGames = StartGame.skeleton.Data.FindAnimation("play");
        // The notification is sent from the End handler. Reset above made a new state, so this
        // handler is the only one on it and one end sends it once.
        StartGame.state.End += delegate
        {
            StartGame.gameObject.SetActive(false);
            Notification message = new Notification("MJ_BK_ET", this, null);
            message.Send();
        };
    }
}
