using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using UnityEngine;
using SolnoVia;
using Spine;

namespace LongCard
{
    /// <summary>
    /// Plays the kong Spine animation on a preplaced object and shows a floating money label, using
    /// a win or lose font, that rises and hides after bar_show_time. ShowBarCardEffect resolves the
    /// player, scene, room, role and kong score config, then reads the source, target and deduction
    /// ids from the scene's current kong record.
    /// </summary>
    public class LongCardGangCardEffect : LongCardEffectBase
    {

        public UILabel mLabelAddOrSubtractMoney;
        public TweenPosition mTweeenPositon;
        public UIFont mWinAtlas;
        public UIFont mLoseAtlas;
        public float mStartPosition;        //初始位置:X=0,Y=0
        public float mEndPosition;          //结束位置:X=1,Y=85

        public SkeletonAnimation mGangEffect;//杠动画对象


        public void PlayerGangEffect()
        {
            // The object is activated if hidden and restarted with Reset. The end handler hides it
            // again once the animation finishes.
            if (!mGangEffect.gameObject.activeSelf)
            {
                mGangEffect.gameObject.SetActive(true);
            }

            SkeletonAnimation Gang = mGangEffect.GetComponent<SkeletonAnimation>();
            mGangEffect.Reset();
            Spine.Animation tAnimation = Gang.skeleton.data.FindAnimation("play");
            Gang.state.End += (Spine.AnimationState state, int trackIndex) =>
            {
                Gang.gameObject.SetActive(false);
            };
        }

        /// <summary>
        /// 显示杠牌特效
        /// </summary>
        /// <param name="RoleID">角色id</param>
        public void ShowBarCardEffect(ulong RoleID)
        {
            // Each lookup returns silently when it yields null.
            PlayerData tPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (tPlayerData == null)
            {
                return;
            }

            LongCardGameScenes tGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (tGameScenes == null)
            {
                return;
            }
            LongCardRoomData tMahJongRoomData = LongCardConfig.Instance.GetLongCardRoomData(tPlayerData.SelectRoom);
            if (tMahJongRoomData == null)
            {
                return;
            }
            LongCardPlayer tMahJongPlayer = tGameScenes.GetRolePlayer(RoleID);
            if (tMahJongPlayer == null)
            {
                return;
            }
            LongCardGangScore tMahJongGangScore = LongCardConfig.Instance.GetKaiGangScore(tPlayerData.SelectRoom);
            if (tMahJongGangScore == null)
            {
                return;
            }

            // Stays 0 unless the kong record marks sub_money_id as specified.
            ulong CurRoleID = 0;
            ulong CurrRole = tGameScenes.CurrBarCard.srcid;//放炮人
            ulong TagetRole = tGameScenes.CurrBarCard.tarid;//杠牌人
            if (tGameScenes.CurrBarCard.sub_money_idSpecified)
            {
                CurRoleID = tGameScenes.CurrBarCard.sub_money_id;
            }
        }

        /// <summary>
        /// Win font and message 68, formatted with the amount, then the rise animation.
        /// </summary>
        public void ShowGangAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }

        /// <summary>
        /// Lose font and message 69, formatted with the amount, then the rise animation.
        /// </summary>
        public void ShowGangSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mLoseAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(69), money.ToString());
            StartAnimation();
        }

        //开始动画
        public void StartAnimation()
        {
            // Snaps the label to the start Y, moves it to the end Y over 0.3 seconds, then starts
            // the hide wait on Game.Instance.
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mStartPosition, 0.0f);
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mEndPosition, 0.3f).OnComplete(() =>
            {
                Game.Instance.StartCoroutine(WaitTime());
            });
        }

        //结束动画
        public void EndAnimation()
        {
            Game.Instance.StartCoroutine(WaitTime());
        }

        public IEnumerator WaitTime()
        {
            // Waits bar_show_time, then hides the label and sets it to minimum alpha; no
            // notification is sent.
            yield return new WaitForSeconds(LongCardConfig.Instance.GetLongCardCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
        }

        public void ResetTweenLabel()
        {
            // Hides the label immediately.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
         
        }
    }
}
