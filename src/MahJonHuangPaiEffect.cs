/*
 * Shows the draw-game Spine animation held in mHuangZhangEffect: the object is activated if hidden
 * and then reset, and a handler on the animation state's End event hides the object again when a
 * track entry ends.
 */
using UnityEngine;
using MahJong;
using Spine;

/// <summary>
/// 荒庄特效
/// </summary>
public class MahJonHuangPaiEffect : MahJongEffectBase
{
    public SkeletonAnimation mHuangZhangEffect;
    /// <summary>
    /// 播放 荒庄
    /// </summary>
    public void PlayMahJongHuangPaiEffect()
    {
        if (!mHuangZhangEffect.gameObject.activeSelf)
        {
            mHuangZhangEffect.gameObject.SetActive(true);
        }

        var spine = mHuangZhangEffect.GetComponent<SkeletonAnimation>();
        mHuangZhangEffect.Reset();
        Spine.Animation mAni = spine.skeleton.data.FindAnimation("1");
        spine.state.End += delegate (Spine.AnimationState state, int trackIndex)
        {
            spine.gameObject.SetActive(false);
        };
    }
}
