/*
 * Plays the sibailao Spine prefab through the base PlaySpineEffect.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class MahJongSiBaiLaoEffect : MahJongEffectBase
{

    /// <summary>
    /// 播放
    /// </summary>
    public void PlaySiBaiLaoEffect()
    {
        PlaySpineEffect(MahJongGlobal.sibailao);
    }
}
