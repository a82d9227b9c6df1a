/*
 * Destroys the spawned Spine effect object, if there is one, and clears the reference to it.
 */
using UnityEngine;
using Spine;

public class MahJongWaitEffect : MahJongEffectBase
{
    public void StopSpineEffect()
    {
        if (null != mSpineObj)
        {
            GameObject.Destroy(mSpineObj);
            mSpineObj = null;
        }
    }
}
