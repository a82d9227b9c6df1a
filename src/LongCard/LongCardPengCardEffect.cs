using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Replays the pung Spine animation on a preplaced object and hides that object when the
    /// animation ends.
    /// </summary>
    public class LongCardPengCardEffect : LongCardEffectBase
    {
        public SkeletonAnimation mPengEffect;//碰动画对象
        public void PlayerPengEffect()
        {
            // A hidden object is activated first; Reset then restarts the skeleton from the
            // beginning.
            if (!mPengEffect.gameObject.activeSelf)
            {
                mPengEffect.gameObject.SetActive(true);
            }

            SkeletonAnimation Peng = mPengEffect.GetComponent<SkeletonAnimation>();
            mPengEffect.Reset();
            Spine.Animation tAnimation = Peng.skeleton.data.FindAnimation("play");
            Peng.state.End += (Spine.AnimationState state, int trackIndex) =>
            {
                Peng.gameObject.SetActive(false);
            };
        }
    }
}
