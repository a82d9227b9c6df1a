using Spine;

namespace LongCard
{
    public class LongCardStartGameEffect : LongCardEffectBase
    {
        public SkeletonAnimation mStartGameEffect;

        public void PlayerStartGameEffect()
        {
            // Activation comes first because Reset and the skeleton lookup work on the shown
            // object.
            if (!mStartGameEffect.gameObject.activeSelf)
            {
                mStartGameEffect.gameObject.SetActive(true);
            }
            SkeletonAnimation StartGame = mStartGameEffect.GetComponent<SkeletonAnimation>();
            mStartGameEffect.Reset();
            Spine.Animation PengAnimation = StartGame.skeleton.data.FindAnimation("play");
            // Each call adds another End handler, so replays stack handlers; the last one hides
            // the effect and sends MJ_BK_ET to signal the opening animation is done.
            StartGame.state.End += delegate
            {
                StartGame.gameObject.SetActive(false);
                Notification NFAnim = new Notification("MJ_BK_ET", this, null);
                NFAnim.Send();
            };
        }
    }
}
