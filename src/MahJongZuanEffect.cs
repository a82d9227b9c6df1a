using UnityEngine;
using Spine;

public class MahJongZuanEffect : MahJongEffectBase
{
    public SkeletonAnimation mZuanEffect;

    public void PlayerZuanEffect()
    {
        if(!mZuanEffect.gameObject.activeSelf)
        {
            mZuanEffect.gameObject.SetActive(true);
        }
        // Re-enables the object if hidden, then resets the skeleton with a new state, so the End
        // handler added below is the only one on it.
        SkeletonAnimation peng = mZuanEffect.GetComponent<SkeletonAnimation>();
        mZuanEffect.Reset();
        Spine.Animation ctv = peng.skeleton.data.FindAnimation("play");
        // When any track finishes, the object hides itself again.
        peng.state.End += (Spine.AnimationState a, int b) =>
        {
            peng.gameObject.SetActive(false);
        };
    }
}
