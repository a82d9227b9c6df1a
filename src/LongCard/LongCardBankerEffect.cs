/*
 *file:BankerEffect
 *fileBrief:庄家动画特效
 *time:2015-09-16
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace LongCard
{
    /// <summary>
    /// Plays the banker Spine animation, starting from the centre when the object was hidden. After
    /// 0.9 seconds the animation is moved over 0.9 seconds onto the seat's name panel, and arrival
    /// is announced with an MJ_SS_MK notification carrying true.
    /// </summary>
    public class LongCardBankerEffect : LongCardEffectBase
    {
        //庄家动画对象
        public SkeletonAnimation mBankerEffect;

        /// <summary>
        /// 播放庄家动画对象
        /// </summary>
        public void PlayerBankerEffectEffect(LongCardSeats seats)
        {
            if (!mBankerEffect.gameObject.activeSelf)
            {
                // The position is reset to the centre only when the object was inactive; an
                // already active object keeps its current position.
                mBankerEffect.transform.localPosition = Vector3.zero;
                mBankerEffect.gameObject.SetActive(true);
            }

            SkeletonAnimation BankerEffect = mBankerEffect.GetComponent<SkeletonAnimation>();
            mBankerEffect.Reset();
            Spine.Animation tAnimation = BankerEffect.skeleton.data.FindAnimation("play");

            // Hides the animation object when its Spine state reports the end.
            BankerEffect.state.End += (Spine.AnimationState state, int trackIndex) =>
            {
                BankerEffect.gameObject.SetActive(false);
            };

            StartCoroutine(WaitMoveBanker(seats));
        }

        // 0.9秒后，移动动画对象到他对应的名字面板上
        private IEnumerator WaitMoveBanker(LongCardSeats seats)
        {
            yield return new WaitForSeconds(0.9f);

            // With no seat, the animation stays where it is and no notification is sent.
            if (null == seats)
            {
                yield break;
            }

            Vector3 MovePosition = seats.RoleInfo.mSpriteMask.transform.position;
            // DOLocalMove works in local coordinates, so the mask's world position is converted
            // into the parent's space first.
            MovePosition = mBankerEffect.transform.parent.InverseTransformPoint(MovePosition);
            mBankerEffect.transform.DOLocalMove(MovePosition, 0.9f).OnComplete(() =>
            {
                Notification action = new Notification("MJ_SS_MK", this, true);
                action.Send();
            });
        }
    }
}
