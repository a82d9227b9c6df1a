using UnityEngine;
using Spine.Unity;
using Spine;

/// <summary>
/// Plays the pass animation and hides it when the animation ends.
/// </summary>
public class MahJongGuoEffect : MahJongEffectBase
{
    public SkeletonAnimation mGuoEffect;

    /// <summary>
    /// 播放过动画
    /// </summary>
    public void PlayerGuoEffect()
    {
        if (!mGuoEffect.gameObject.activeSelf)
        {
            mGuoEffect.gameObject.SetActive(true);
        }
        SkeletonAnimation Peng = mGuoEffect.GetComponent<SkeletonAnimation>();
        mGuoEffect.Reset();
        var Pengs = Peng.skeleton.Data.FindAnimation("play");
        // Reset above made a new state, so each call's End handler is the only one on it.
        Peng.state.End += delegate
        {
            Peng.gameObject.SetActive(false);
        };
    }
}
