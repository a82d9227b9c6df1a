/*
 * Settles and shows the money change for one role: ShowSZJCardEffect looks up the player, room and
 * score configuration, adjusts that player's money, and sends the amount to the gain or loss
 * display. Both display methods set up the same label, each with its own font and message, and
 * then StartAnimation slides the label from mStartPosition to mEndPosition and queues WaitTime,
 * which hides it after the configured delay. ResetTweenLabel hides the label at once.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

namespace LongCard
{    
    public class LongCardSZJCardEffect : LongCardEffectBase
    {
        public UILabel mLabelAddOrSubtractMoney;

        public TweenPosition mTweeenPositon;

        public UIFont mWinAtlas;

        public UIFont mLoseAtlas;

        /// <summary>
        /// Local Y the label snaps to before each slide; mEndPosition is the Y where the 0.3-second
        /// slide ends.
        /// </summary>
        public float mStartPosition;

        public float mEndPosition;

        public void ShowSZJCardEffect(ulong RoleID)
        {
            // Any missing piece of data returns quietly, leaving money and label untouched; the
            // room data is only checked and not read further.
            PlayerData pd = ModuleManager.Instance.GetModule<PlayerData>();
            if (pd == null)
                return;
            LongCardGameScenes LCGS = Game.Instance.CurScene as LongCardGameScenes;
            if (LCGS == null)
                return;
            LongCardRoomData LongCardRoom = LongCardConfig.Instance.GetLongCardRoomData(pd.SelectRoom);
            if (LongCardRoom == null)
                return;
            LongCardPlayer Player = LCGS.GetRolePlayer(RoleID);
            if (Player == null)
                return;
            LongCardOtherLongCardScore Score = LongCardConfig.Instance.GetOtherLongCardScore(pd.SelectRoom);
            if (Score == null)
                return;
            // The acting role gains three shares and any other role loses one; with
            // sanzhijian_score 10 the actor shows +30 and another role -10.
            if (RoleID == LCGS.CurrActionUser)
            {
                Player.PlayerInfo.money += Score.sanzhijian_score * 3;
                ShowSZJAddMoney(Score.sanzhijian_score*3);
            }
            else
            {
                Player.PlayerInfo.money -= Score.sanzhijian_score;
                ShowSZJSubMoney(Score.sanzhijian_score);
            }
        }

        /// <summary> 显示SZJ加钱评分框 </summary>
        public void ShowSZJAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }

        /// <summary> 显示SZJ减钱评分框 </summary>
        public void ShowSZJSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mLoseAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(69), money.ToString());
            StartAnimation();
        }

        /// <summary> 播放动画 </summary>
        public void StartAnimation()
        {
            // A zero-duration tween snaps the label to the start height, so every showing slides
            // the same distance.
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mStartPosition, 0.0f);
            mLabelAddOrSubtractMoney.transform.DOLocalMoveY(mEndPosition, 0.30f).OnComplete(() =>
            {
                // The hide delay runs on Game.Instance, so it starts only once the slide has
                // finished.
                Game.Instance.StartCoroutine(WaitTime());
            });
        }

        /// <summary> 停止动画 </summary>
        public void EndAnimation()
        {
            Game.Instance.StartCoroutine(WaitTime());
        }

        /// <summary> 延迟时间 </summary>
        public IEnumerator WaitTime()
        {
            yield return new WaitForSeconds(LongCardConfig.Instance.GetLongCardCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            // Alpha drops to the minimum here, so the next showing must restore it, which both
            // display methods do.
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
        }

        /// <summary> 还原动画数据 </summary>
        public void ResetTweenLabel()
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
        }
    }
}
