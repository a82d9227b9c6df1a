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
            Spine.Animation tAnimation = StartGame.skeleton.data.FindAnimation("play");
            // Reset above made a new state, so this End handler is the only one on it; it hides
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
