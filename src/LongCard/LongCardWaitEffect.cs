/*
 * Destroys the base class's mSpineObj, if set, and clears the reference so repeated calls do
 * nothing.
 */
using Spine;
using UnityEngine;

namespace LongCard
{
    public class LongCardWaitEffect : LongCardEffectBase
    {
        public void StopSpineEffect()
        {
            if (null != mSpineObj)
            {
                Object.Destroy(mSpineObj);
                mSpineObj = null;
            }
        }
    }
}
