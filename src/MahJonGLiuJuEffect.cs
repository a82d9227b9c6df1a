using UnityEngine;
using MahJong;

/// <summary>
/// 流局特效
/// </summary>
public class MahJonGLiuJuEffect : MahJongEffectBase
{
}
