using DG.Tweening;
using UnityEngine;
using SolnoVia;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Replays the empty-wall Spine animation on a preplaced object and hides that object when the
    /// animation ends.
    /// </summary>
    public class LongCardHuangPaiEffect : LongCardEffectBase
    {

        public SkeletonAnimation mHuangZhangEffect;

        public void PlayMahJongHuangPaiEffect()
        {
            if (!mHuangZhangEffect.gameObject.activeSelf)
            {
                mHuangZhangEffect.gameObject.SetActive(true);
            }

            SkeletonAnimation HuangPai = mHuangZhangEffect.GetComponent<SkeletonAnimation>();
            mHuangZhangEffect.Reset();
            // This looks up an animation named "1" rather than "play"; the result is not used.
            Spine.Animation tAnimation = HuangPai.skeleton.data.FindAnimation("1");
            HuangPai.state.End += (Spine.AnimationState state, int trackIndex) =>
            {
                HuangPai.gameObject.SetActive(false);
            };
        }
    }
}
