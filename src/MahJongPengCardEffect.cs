/*
 * Plays the peng Spine object in place: it is activated if needed, reset, and hidden again when
 * its state reports an end.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class MahJongPengCardEffect : MahJongEffectBase
{

    public SkeletonAnimation mPengEffect;

    /// <summary>
    /// 播放碰动画
    /// </summary>
    public void PlayerPengEffect()
    {
        if (!mPengEffect.gameObject.activeSelf)
        {
            mPengEffect.gameObject.SetActive(true);
        }
        SkeletonAnimation Peng = mPengEffect.GetComponent<SkeletonAnimation>();
        mPengEffect.Reset();
        var Pengs = Peng.skeleton.Data.FindAnimation("play");
        Peng.state.End += delegate
        {
            // Hiding rather than destroying lets the next call reuse the same object.
            Peng.gameObject.SetActive(false);
        };
    }
}
