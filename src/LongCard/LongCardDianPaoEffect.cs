using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Effect component that adds nothing to LongCardEffectBase beyond an empty constructor.
    /// </summary>
    public class LongCardDianPaoEffect : LongCardEffectBase
    {
        public LongCardDianPaoEffect()
        {
        }
    }
}
