using UnityEngine;
using Spine.Unity;
using Spine;

/// <summary>
/// No members of its own; playback goes through the inherited PlaySpineEffect.
/// </summary>
public class MahJongListenCardEffect : MahJongEffectBase
{

}
