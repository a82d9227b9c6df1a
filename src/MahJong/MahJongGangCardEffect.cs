/*
 * Drives two visuals for a gang: a Spine animation and a money label. PlayerGangEffect switches
 * the Spine object on, resets it and hides it when its state reports an end. ShowGangAddMoney or
 * ShowGangSubMoney set the label's text, win or lose font and full alpha, then StartAnimation
 * snaps the label to mStartPosition and slides it to mEndPosition over 0.3 seconds. When the slide
 * completes, a WaitTime coroutine started on Game.Instance waits bar_show_time from the common
 * config and then hides the label at minimum alpha. ShowBarCardEffect returns early if the player
 * module, mahjong scene, room data, bound player or gang score lookup is missing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Spine.Unity;
using Spine;

namespace MahJong
{
    public class MahJongGangCardEffect : MahJongEffectBase
    {
        /// <summary>
        /// Lable扣钱
        /// </summary>
        public UILabel mLabelAddOrSubtractMoney;

        /// <summary>
        /// Tween运动
        /// </summary>
        public TweenPosition mTweeenPositon;

        /// <summary>
        /// 胜利图集
        /// </summary>
        public UIFont mWinAtlas;

        /// <summary>
        /// 失败图集
        /// </summary>
        public UIFont mLoseAtlas;

        /// <summary>
        /// 开始位置
        /// </summary>
        public float mStartPosition;

        /// <summary>
        /// 结束位置
        /// </summary>
        public float mEndPosition;

        /// <summary>
        /// Spine object played by PlayerGangEffect; its own End handler turns it off, so it is
        /// inactive between plays.
        /// </summary>
        public SkeletonAnimation mGangEffect;

        /// <summary>
        /// 播放杠动画
        /// </summary>
        public void PlayerGangEffect()
        {
            // An object hidden by an earlier End handler must be reactivated here, or the reset
            // animation would not be seen.
            if (!mGangEffect.gameObject.activeSelf)
            {
                mGangEffect.gameObject.SetActive(true);
            }
            SkeletonAnimation Gang = mGangEffect.GetComponent<SkeletonAnimation>();
            mGangEffect.Reset();
            var Gangs = Gang.skeleton.Data.FindAnimation("play");
            // Reset above made a new state, so each call's End handler is the only one on it.
            Gang.state.End += delegate
            {
                // Hiding rather than destroying keeps the object for the next call, which
                // reactivates it above.
                Gang.gameObject.SetActive(false);
            };
        }

        /// <summary>
        /// 播放听牌效果 加钱
        /// </summary>
        public void ShowBarCardEffect(ulong RoleID)
        {
            PlayerData PlayerModule = ModuleManager.Instance.GetModule<PlayerData>();
            if (PlayerModule == null)
            {
                return;
            }
            var CurrScene = Game.Instance.CurScene;
            MahJongGameScenes MahJongScene = CurrScene as MahJongGameScenes;
            if (MahJongScene == null)
            {
                return;
            }
            MahJongRoomData mMahJongRoomData = null;
            mMahJongRoomData = MahJongConfig.Instance.GetMahJongRoomData(PlayerModule.SelectRoom);
            if (mMahJongRoomData == null)
            {
                return;
            }
            MahJongPlayer BindMahJongPlayer = MahJongScene.GetRolePlayer(RoleID);
            if (BindMahJongPlayer == null)
            {
                return;
            }
            MahJongGangScore mMahJongGangScore = null;
            mMahJongGangScore = MahJongConfig.Instance.GetKaiGangScore(PlayerModule.SelectRoom);
            if (mMahJongGangScore == null)
            {
                return;
            }
            // sub_money_id stays 0 unless the message flags the optional field as specified, so 0
            // means no value was sent.
            ulong sub_money_id = 0;
            ulong srcid = MahJongScene.CurrBarCard.srcid;
            ulong tarid = MahJongScene.CurrBarCard.tarid;
            if (MahJongScene.CurrBarCard.sub_money_idSpecified)
            {
                sub_money_id = MahJongScene.CurrBarCard.sub_money_id;
            }
        }
        public void ShowGangAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            // WaitTime and ResetTweenLabel leave the label at MinAlpha, so it has to be raised
            // again before each show or it stays invisible.
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            // Message entry 68 is the format string and the amount is passed as argument {0}; the
            // subtract path uses entry 69 and the lose font.
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }
        public void ShowGangSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mLoseAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(69), money.ToString());
            StartAnimation();
        }

        /// <summary>
        /// 开始动画
        /// </summary>
        public void StartAnimation()
        {
            //先打开 然后设置位置到0 
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mStartPosition, 0);
            //然后 在从0移动到最大
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mEndPosition, 0.3f).OnComplete(delegate ()
            {
                //执行完动画 开始执行等待时间
                Game.Instance.StartCoroutine(WaitTime());
            });
        }

        /// <summary>
        /// 动画结束Lable的动画结束
        /// </summary>
        public void EndAnimation()
        {
            // Starts only the hide timer, skipping the slide, for a label that is already in
            // place.
            Game.Instance.StartCoroutine(WaitTime());
        }

        /// <summary>
        /// 等待动画结束后隐藏动画
        /// </summary>
        /// <returns></returns>
        public IEnumerator WaitTime()
        {
            // The timer runs on Game.Instance rather than this component, so it is not tied to
            // this object's enabled state; each call starts its own timer, and an earlier one can
            // hide a label shown again later.
            yield return new WaitForSeconds(MahJongConfig.Instance.GetMahJongCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }

        /// <summary>
        /// 重置动画
        /// </summary>
        public void ResetTweenLabel()
        {
            // Hides at once without waiting; it does not stop tweens or timers that are already
            // running.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }
    }
}
