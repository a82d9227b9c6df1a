/*
 * Shows an szj money change on a label. ShowSZJAddMoney and ShowSZJSubMoney choose the win or lose
 * font and a message format, raise alpha and call StartAnimation. StartAnimation slides the label
 * from mStartPosition to mEndPosition and then starts the WaitTime coroutine on Game.Instance,
 * which hides it after bar_show_time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Spine.Unity;
using Spine;

namespace MahJong
{
    public class MahJongSZJCardEffect : MahJongEffectBase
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

        public void ShowSZJCardEffect(ulong RoleID)
        {
        }
        public void ShowSZJAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            // Needed because the hide paths leave alpha at MinAlpha.
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            // Message entries 68 and 69 are format strings taking the amount as {0}; 68 goes with
            // the win font.
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }
        public void ShowSZJSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mLoseAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(69), money.ToString());
            StartAnimation();
        }



        /// <summary>
        /// Snapping with duration 0 first makes every slide run the full distance from
        /// mStartPosition to mEndPosition in 0.3 seconds.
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
            // Starts the hide delay directly, with no slide.
            Game.Instance.StartCoroutine(WaitTime());
        }

        /// <summary>
        /// 等待动画结束后隐藏动画
        /// </summary>
        /// <returns></returns>
        public IEnumerator WaitTime()
        {
            // Game.Instance owns this coroutine, so it is not tied to this component's enabled
            // state.
            yield return new WaitForSeconds(MahJongConfig.Instance.GetMahJongCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }

        /// <summary>
        /// 重置动画
        /// </summary>
        public void ResetTweenLabel()
        {
            // Does not cancel pending WaitTime coroutines.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }
    }
}
