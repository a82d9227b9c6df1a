using Spine;

namespace LongCard
{
    public class LongCardZuanEffect : LongCardEffectBase
    {
        public SkeletonAnimation mZuanEffect;
        public void PlayerZuanEffect()
        {
            if (!mZuanEffect.gameObject.activeSelf)
            {
                mZuanEffect.gameObject.SetActive(true);
            }
            // Reset restarts the skeleton with a new state; the End handler hides the object once
            // the animation finishes, and is the only handler on that state.
            SkeletonAnimation Peng = mZuanEffect.GetComponent<SkeletonAnimation>();
            mZuanEffect.Reset();
            Spine.Animation PengAnimation = Peng.skeleton.data.FindAnimation("play");
            Peng.state.End += delegate
            {
                Peng.gameObject.SetActive(false);
            };
        }
    }
}
