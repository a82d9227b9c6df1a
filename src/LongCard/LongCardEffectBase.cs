using System;
using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Base for the card effects that load a Spine prefab by name, keeping at most one spawned
    /// effect object per component.
    /// </summary>
    public class LongCardEffectBase : MonoBehaviour
    {
        /// <summary>
        /// Effect object spawned by the latest PlaySpineEffect call; it is destroyed before the
        /// next one is spawned or when its animation ends.
        /// </summary>
        protected GameObject mSpineObj;
        public LongCardEffectBase()
        {
        }
        public void PlaySpineEffect(string Type)
        {
            if (null != mSpineObj)
            {
                GameObject.Destroy(mSpineObj);				
                mSpineObj = null;
            }

            // A missing prefab leaves the component with no effect object, since the previous one
            // was already destroyed.
            GameObject tSearchObj = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/" + Type) as GameObject;
			if (null == tSearchObj)
			{
				return;
			}
			
            mSpineObj = UnityEngine.GameObject.Instantiate(tSearchObj) as GameObject;
            Vector3 scale = mSpineObj.transform.localScale;
            Vector3 pos = mSpineObj.transform.localPosition;
            // The prefab's local scale and position are saved before reparenting and written back
            // afterwards, so the effect keeps its authored placement under this transform.
            mSpineObj.transform.parent = this.transform;
            mSpineObj.transform.localScale = scale;
            mSpineObj.transform.localPosition = pos;

            SkeletonAnimation tSkeleton = mSpineObj.GetComponent<SkeletonAnimation>();
            Spine.Animation tData = tSkeleton.skeleton.data.FindAnimation("play");
            // Without a "play" animation no end handler is attached, and the object stays until
            // the next call destroys it.
            if (tData == null)
            {
                return;
            }

            tSkeleton.state.End += delegate
            {
                GameObject.Destroy(mSpineObj);
                mSpineObj = null;
            };
        }
    }
}
