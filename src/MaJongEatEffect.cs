using UnityEngine;
using MahJong;

/// <summary>
/// 吃牌特效
/// </summary>
public class MaJongEatEffect : MahJongEffectBase
{
    /// <summary>
    ///  播放吃牌特效
    /// </summary>
    /// <param name="Type"></param>
    public void PlayEatEffect(string Type)
    {
        // Type is passed directly as the Spine animation name.
        PlaySpineEffect(Type);
    }
}
