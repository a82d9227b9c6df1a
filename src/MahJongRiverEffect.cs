/*
 * Marks a river card with a bouncing guide object. The object is created from a prefab on the
 * first call and reused until DeleteObject destroys it. Each PlayEffect stops its previous tweens,
 * snaps to the card plus a configured Y offset and starts a yoyo loop; the offsets and timing come
 * from common data cached in Start.
 */
using UnityEngine;
using DG.Tweening;
using Spine.Unity;
using Spine;

public class MahJongRiverEffect : MonoBehaviour
{
    protected GameObject mCreateObj;

    private MahJongCommonData mMahJongCommonData;

    private void Start()
    {
        mMahJongCommonData = MahJongConfig.Instance.GetMahJongCommonData();
    }

    public void PlayEffect(RiverCardGUI RiverCard)
    {
        if (null == RiverCard)
        {
            return;
        }
        // Created once and kept as a child of this transform, so later calls only move it.
        if (null == mCreateObj)
        {
            GameObject objectPrefab = ResourcesManager.Instance.GetResources("Prefab/MahJong/GuideAnimation") as GameObject;
            if (null == objectPrefab)
            {
                return;
            }
            mCreateObj = Instantiate(objectPrefab) as GameObject;
            Vector3 scale = mCreateObj.transform.localScale;
            mCreateObj.transform.parent = transform;
            mCreateObj.transform.localScale = scale;
        }
        if (mMahJongCommonData == null)
        {
            // Common data is cached in Start, so a call made before Start creates the object but
            // does not position it.
            return;
        }
        Vector3 AddVector3 = new Vector3(0, mMahJongCommonData.river_add_position, 0);
        // With river_add_position 20, the target is the card's position in this transform's space
        // shifted up 20 units.
        Vector3 TargetPosition = mCreateObj.transform.parent.InverseTransformPoint(RiverCard.transform.position) + AddVector3;
        // Stopping earlier tweens first keeps an old bounce loop from fighting the new position.
        mCreateObj.transform.DOKill();
        mCreateObj.transform.DOLocalMove(TargetPosition, 0);
        // Yoyo loops move it up by river_up_move_positon and back. 10000 loops keeps it bouncing
        // for as long as it is likely to be on screen.
        mCreateObj.transform.DOLocalMoveY(TargetPosition.y + mMahJongCommonData.river_up_move_positon, mMahJongCommonData.river_duration_time).SetLoops(10000, LoopType.Yoyo);
    }


    /// <summary>
    /// After this, the next PlayEffect creates a fresh object from the prefab.
    /// </summary>
    public void DeleteObject()
    {
        if (null != mCreateObj)
        {
            Destroy(mCreateObj);
            mCreateObj = null;
        }
    }
}
