using UnityEngine;
using Spine.Unity;
using Spine;

namespace MahJong
{
    /// <summary>
    /// No members of its own; playback goes through the inherited PlaySpineEffect.
    /// </summary>
    public class MahJongHandMendFlower : MahJongEffectBase
    {

    }
}
