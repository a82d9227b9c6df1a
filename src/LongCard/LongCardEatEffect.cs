using System;
using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Plays whatever Spine prefab name it is given through the base class.
    /// </summary>
    public class LongCardEatEffect : LongCardEffectBase
    {
        public LongCardEatEffect()
        {
        }
        public void PlayEatEffect(string Type)
        {
            PlaySpineEffect(Type);
        }
    }
}
