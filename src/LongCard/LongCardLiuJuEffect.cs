using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Effect component that adds nothing to LongCardEffectBase beyond an empty constructor.
    /// </summary>
    public class LongCardLiuJuEffect : LongCardEffectBase
    {
        public LongCardLiuJuEffect()
        {
        }
    }
}
