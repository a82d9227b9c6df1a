/*
 * Base for the mahjong effects: PlaySpineEffect loads a Spine prefab by name, parents it here, and
 * keeps at most one instance in mSpineObj, destroying the previous one first and the current one
 * when its animation ends.
 */
using UnityEngine;
using Spine.Unity;
using Spine;
using System;

public class MahJongEffectBase : MonoBehaviour
{
    protected GameObject mSpineObj;

    public void PlaySpineEffect(string Type)
    {
        if (null != mSpineObj)
        {
            Destroy(mSpineObj);
            mSpineObj = null;
        }
        GameObject objectPrefab = ResourcesManager.Instance.GetResources("Prefab/Spine/MahJong/" + Type) as GameObject;
        if (null == objectPrefab)
        {
            return;
        }
        mSpineObj = Instantiate(objectPrefab) as GameObject;
        // The prefab's local scale and position are saved before reparenting and restored after,
        // because assigning parent keeps world values and would otherwise change them.
        Vector3 scale = mSpineObj.transform.localScale;
        Vector3 position = mSpineObj.transform.localPosition;
        mSpineObj.transform.parent = transform;
        mSpineObj.transform.localScale = scale;
        mSpineObj.transform.localPosition = position;
        SkeletonAnimation DianPao = mSpineObj.GetComponent<SkeletonAnimation>();
        var DianPaos = DianPao.skeleton.Data.FindAnimation("play");
        if (DianPaos == null)
        {
            // Without a play animation no End handler is attached, so the object stays until the
            // next call destroys it.
            return;
        }
        DianPao.state.End += delegate
        {
            Destroy(mSpineObj);
            mSpineObj = null;
        };

    }
}
