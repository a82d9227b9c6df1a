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
    /// Settles the four-winds bonus for one role and shows it as a floating money label. The role
    /// is found through the current scene and the room's score config. The current action user
    /// gains three times sixifeng_score, and any other role loses one sixifeng_score, with the
    /// player's money updated before the label is shown. The label rises with a tween and hides
    /// after bar_show_time.
    /// </summary>
    public class LongCardSXFCardEffect : LongCardEffectBase
    {
        /// <summary>
        /// Label that gets a win or lose font and formatted text, then rises and hides.
        /// </summary>
        public UILabel mLabelAddOrSubtractMoney;
        public TweenPosition mTweeenPositon;
        public UIFont mWinAtlas;
        public UIFont mLoseAtlas;
        public float mStartPosition;        //初始位置:X=0,Y=0
        public float mEndPosition;          //结束位置:X=1,Y=85
        /// <summary>
        /// 显示四喜风特效
        /// </summary>
        /// <param name="RoleID">角色id</param>
        public void ShowSXFCardEffect(ulong RoleID)
        {
            // Each lookup returns silently when it yields null, and no money changes.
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
            LongCardOtherLongCardScore tMahJongOtherLongCardScore = LongCardConfig.Instance.GetOtherLongCardScore(tPlayerData.SelectRoom);
            if (tMahJongOtherLongCardScore == null)
            {
                return;
            }

            // Example with a sixifeng_score of 10: the current action user gains 30 and is shown
            // +30, while any other role loses 10 and is shown 10 in the lose font.
            if (RoleID == tGameScenes.CurrActionUser)
            {
                tMahJongPlayer.PlayerInfo.money += tMahJongOtherLongCardScore.sixifeng_score * 3;
                ShowSXFAddMoney(tMahJongOtherLongCardScore.sixifeng_score * 3);
            }
            else
            {
				tMahJongPlayer.PlayerInfo.money -= tMahJongOtherLongCardScore.sixifeng_score;
				ShowSXFSubMoney(tMahJongOtherLongCardScore.sixifeng_score);
            }
        }

        /// <summary>
        /// Win font and message 68, formatted with the amount, then the rise animation.
        /// </summary>
        public void ShowSXFAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }

        /// <summary>
        /// Lose font and message 69, formatted with the amount, then the rise animation.
        /// </summary>
        public void ShowSXFSubMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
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
            // Skips the movement and only starts the hide wait.
            Game.Instance.StartCoroutine(WaitTime());
        }

        public IEnumerator WaitTime()
        {
            // Waits bar_show_time from the common config, then hides the label and sets it to
            // minimum alpha; no notification follows.
            yield return new WaitForSeconds(LongCardConfig.Instance.GetLongCardCommonData().bar_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
        }
        
        public void ResetTweenLabel()
        {
            // Hides the label immediately, without waiting.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;
            
        }
    }
}
