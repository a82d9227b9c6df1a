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
        // Re-enables the object if hidden, then resets the skeleton. A new End handler is added on
        // every call and never removed, so handlers pile up on the same state.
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
