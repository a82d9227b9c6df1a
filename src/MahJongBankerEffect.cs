/*
 * Plays the banker Spine animation and then flies it to the banker seat. After 0.9 seconds a
 * coroutine on this component moves the effect onto the seat's sprite mask over another 0.9
 * seconds and sends the MJ_SS_MK notification when it arrives.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using Spine.Unity;
using Spine;

public class MahJongBankerEffect : MahJongEffectBase
{
    public SkeletonAnimation mBankerEffect;

    /// <summary>
    /// 播放坐庄动画
    /// </summary>
    public void PlayerBankerEffectEffect(MahJong.Seats seats)
    {
        
        // The position is reset to zero only when the object was inactive; an object that is still
        // active starts its flight from wherever it currently is.
        if (!mBankerEffect.gameObject.activeSelf)
        {
            mBankerEffect.transform.localPosition = Vector3.zero;
            mBankerEffect.gameObject.SetActive(true);
        }
        SkeletonAnimation BankerEffect = mBankerEffect.GetComponent<SkeletonAnimation>();
        mBankerEffect.Reset();
        var BankerEffects = BankerEffect.skeleton.Data.FindAnimation("play");
        // Reset above made a new state, so each call's End handler is the only one on it.
        BankerEffect.state.End += delegate
        {
            BankerEffect.gameObject.SetActive(false);
        };
        StartCoroutine(WaitMoveBanker(seats));
    }

    private IEnumerator WaitMoveBanker(MahJong.Seats seats)
    {
        // The delay lets the animation play in place before the move; a null seat ends the
        // coroutine without moving or notifying.
        yield return new WaitForSeconds(0.9f);
        if (null == seats)
        {
            yield break;
        }
        // The seat's world position is converted into the local space of the effect's parent, so
        // DOLocalMove lands on it exactly.
        var MovePosition = mBankerEffect.transform.parent.InverseTransformPoint(seats.RoleInfo.mSpriteMask.transform.position);
        mBankerEffect.transform.DOLocalMove(MovePosition, 0.9f).OnComplete(delegate ()
        {
            // Sent only when the move finishes, so listeners run after the effect reaches the
            // seat.
            Notification message = new Notification("MJ_SS_MK", this, true);
            message.Send();
        });
    }
}
