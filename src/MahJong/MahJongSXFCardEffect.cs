/*
 * Settles the sixifeng score for one role and animates the money change on a label.
 * ShowSXFCardEffect returns early if the player module, mahjong scene, room data, bound player or
 * other-score config is missing. It then changes the player's money and calls ShowSXFAddMoney or
 * ShowSXFSubMoney. Those set the text, font and alpha and hand off to StartAnimation, which slides
 * the label and then starts the WaitTime coroutine on Game.Instance to hide it after
 * bar_show_time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using Spine.Unity;
using Spine;

namespace MahJong
{
    public class MahJongSXFCardEffect : MahJongEffectBase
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
        /// 播放三西分动画
        /// </summary>
        public void ShowSXFCardEffect(ulong RoleID)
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
            MahJongOtherMahJongScore mOtherMahJongScore = null;
            mOtherMahJongScore = MahJongConfig.Instance.GetOtherMahJongScore(PlayerModule.SelectRoom);
            if (mOtherMahJongScore == null)
            {
                return;
            }
         
            // The current acting user gains three times the configured score and any other role
            // loses it once; with sixifeng_score 10 the actor gets +30 and another role −10.
            if (RoleID == MahJongScene.CurrActionUser)
            {
                // Money is updated on the local PlayerInfo before the label is shown, so the
                // display and the stored value change together.
                BindMahJongPlayer.PlayerInfo.money += mOtherMahJongScore.sixifeng_score * 3;
                ShowSXFAddMoney(mOtherMahJongScore.sixifeng_score * 3);
            }
            else
            {
                // The label shows the positive amount subtracted; the lose font marks it as a
                // loss.
                BindMahJongPlayer.PlayerInfo.money -= mOtherMahJongScore.sixifeng_score;
                ShowSXFSubMoney(mOtherMahJongScore.sixifeng_score);
            }
        }
        public void ShowSXFAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            // Alpha is restored from MinAlpha, where WaitTime and ResetTweenLabel leave it.
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            // Entry 68 of the message config is the format, with the amount as argument {0}.
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }
        public void ShowSXFSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mLoseAtlas;
            // Entry 69 of the message config is used for a loss.
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(69), money.ToString());
            StartAnimation();
        }



        /// <summary>
        /// The zero-duration tween snaps Y to mStartPosition before the 0.3-second slide, so each
        /// show starts from the same place whatever the label's last position was.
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
            // Hides after the wait without replaying the slide.
            Game.Instance.StartCoroutine(WaitTime());
        }

        /// <summary>
        /// 等待动画结束后隐藏动画
        /// </summary>
        /// <returns></returns>
        public IEnumerator WaitTime()
        {
            // The wait length is read from the common config at the moment the coroutine starts,
            // not cached.
            yield return new WaitForSeconds(MahJongConfig.Instance.GetMahJongCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }

        /// <summary>
        /// 重置动画
        /// </summary>
        public void ResetTweenLabel()
        {
            // Immediate hide; timers already started on Game.Instance still run and hide the label
            // again when they finish.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }
    }
}
