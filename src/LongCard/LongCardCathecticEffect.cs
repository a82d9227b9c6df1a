/*
 * Picks a scoring Spine effect by index and plays it through the base class's PlaySpineEffect.
 */
using UnityEngine;
using Spine;

namespace LongCard
{
    public class LongCardCathecticEffect : LongCardEffectBase
    {
        public LongCardCathecticEffect()
        {
        }
        public void PlayCathecticEffect(uint unIndex)
        {
            string szFileName = LongCardGlobal.OnScore;
            // Index 1 selects TwoScore, while 0 and every other value select OnScore.
            switch (unIndex)
            {
                case 0:
                    szFileName = LongCardGlobal.OnScore;
                    break;

                case 1:
                    szFileName = LongCardGlobal.TwoScore;
                    break;

                default:
                    szFileName = LongCardGlobal.OnScore;
                    break;
            }

            PlaySpineEffect(szFileName);
        }
    }
}
