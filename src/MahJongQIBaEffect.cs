/*
 * Maps type 7 to the zhenqi effect and type 8 to the jiaba effect; any other type plays nothing.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class MahJongQIBaEffect : MahJongEffectBase
{
    /// <summary>
    /// 播放
    /// </summary>
    public void PlayQIBaEffect(int type)
    {
        if (type.Equals(7))
        {
            PlaySpineEffect(MahJongGlobal.zhenqi);
        }
        if (type.Equals(8))
        {
            PlaySpineEffect(MahJongGlobal.jiaba);
        }
    }
}
