using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Replays the pass Spine animation on a preplaced object and hides that object when the
    /// animation ends.
    /// </summary>
    public class LongCardGuoEffect : LongCardEffectBase
    {
        public SkeletonAnimation mGuoEffect;//过动画对象

        public void PlayerGuoEffect()
        {
            // A hidden object is activated first; Reset then restarts the skeleton from the
            // beginning.
            if (!mGuoEffect.gameObject.activeSelf)
            {
                mGuoEffect.gameObject.SetActive(true);
            }

            SkeletonAnimation Guo = mGuoEffect.GetComponent<SkeletonAnimation>();
            mGuoEffect.Reset();
            Spine.Animation tAnimation = Guo.skeleton.data.FindAnimation("play");
            Guo.state.End += (Spine.AnimationState state, int trackIndex) =>
            {
                Guo.gameObject.SetActive(false);
            };
        }																																				

    }
}
