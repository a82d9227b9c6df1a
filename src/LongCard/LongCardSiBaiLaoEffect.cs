/*
 * Plays the spine effect keyed by LongCardGlobal.sibailao through the base class.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardSiBaiLaoEffect : LongCardEffectBase
    {
        public void PlaySiBaiLaoEffect()
        {
            PlaySpineEffect(LongCardGlobal.sibailao);
        }
    }
}
