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
            SkeletonAnimation Zuan = mZuanEffect.GetComponent<SkeletonAnimation>();
            mZuanEffect.Reset();
            Spine.Animation tAnimation = Zuan.skeleton.data.FindAnimation("play");
            Zuan.state.End += delegate
            {
                Zuan.gameObject.SetActive(false);
            };
        }
    }
}
