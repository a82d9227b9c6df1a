/*
 *file:HandMendFlower
 *file:自己补花
 *time:2015-09-13
 */
using System;
using UnityEngine;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Spawns one hand flower-replacement Spine prefab at a time under this transform. The object
    /// is destroyed when its "animation" track ends or when the next effect replaces it.
    /// </summary>
    public class LongCardHandMendFlower : MonoBehaviour
    {
        /// <summary>
        /// Holds the latest spawned effect. It is public, so it can also be set or read from
        /// outside.
        /// </summary>
        public GameObject mSpineObj;//动画对象
        public void PlaySpineBuXiEffect(string Type)
        {
            if (null != mSpineObj)
            {
                GameObject.Destroy(mSpineObj);
                mSpineObj = null;
            }

            // A missing prefab returns with no effect object, since the previous one was already
            // destroyed.
            GameObject tSearchObj = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/" + Type) as GameObject;
            if (null == tSearchObj)
            {
                return;
            }

            mSpineObj = UnityEngine.GameObject.Instantiate(tSearchObj) as GameObject;
            Vector3 scale = mSpineObj.transform.localScale;
            Vector3 pos = mSpineObj.transform.localPosition;
            // Local scale and position are saved before reparenting and restored afterwards,
            // keeping the prefab's authored placement.
            mSpineObj.transform.parent = this.transform;
            mSpineObj.transform.localScale = scale;
            mSpineObj.transform.localPosition = pos;

            SkeletonAnimation tSkeleton = mSpineObj.GetComponent<SkeletonAnimation>();
            // This looks for an animation named "animation", not "play"; when it is absent, no end
            // handler is attached and the object lingers.
            Spine.Animation tData = tSkeleton.skeleton.data.FindAnimation("animation");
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
