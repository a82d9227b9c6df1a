/*
 *file:Amerce
 *fileBrief:罚分特效
 *time:2017-06-20
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DG.Tweening;
using UnityEngine;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// Shows the penalty effect for one entry of the current played card's amerce list on each
    /// call, walking the list with a counter that survives between calls. The chosen entry goes
    /// through three handlers in turn. Each handler returns early unless the entry's state is its
    /// own case, then resolves player data, room data, the role's player and the room's penalty
    /// scores before playing the shared Spine penalty effect through the base class. The money
    /// label is shown by the add and sub methods and raised by a tween. It is hidden after the
    /// configured display time, and then an MJ_RF_MN notification is sent.
    /// </summary>
    public class LongCardAmrceEffect : LongCardEffectBase
    {
        /// <summary>
        /// Label that the add and sub methods fill with a win or lose font and formatted text, then
        /// move and later hide.
        /// </summary>
        public UILabel mLabelAddOrSubtractMoney;
        public TweenPosition mTweeenPositon;
        private bool mIsShow;
        public UIFont mWinAtlas;
        public UIFont mLoseAtlas;
        /// <summary>
        /// Role passed to the latest ShowAmerceEffect call; the handlers compare it with the
        /// entry's id to decide whether the effect plays.
        /// </summary>
        private ulong mRoleID;
        /// <summary>
        /// Scene captured at the start of each ShowAmerceEffect call; the handlers use it to look
        /// up the role's player.
        /// </summary>
        private LongCardGameScenes mGameScenes;
        /// <summary>
        /// Entry taken from the amerce list by the latest call; its state picks which handler acts.
        /// </summary>
        private MsgAmerce mCurAmerce;
        /// <summary>
        /// Index of the next entry to show; it keeps its value across calls and is reset to 0 once
        /// it reaches the list's count.
        /// </summary>
        private int mMaxCount;
        /// <summary>
        /// Local Y that StartAnimation snaps the label to before it moves.
        /// </summary>
        public float mStartPosition;        //初始位置:X=0,Y=0
        public float mEndPosition;          //结束位置:X=1,Y=85

        /// <summary>
        /// 显示罚分特效
        /// </summary>
        /// <param name="roleId">角色id</param>
        public void ShowAmerceEffect(ulong roleID)
        {
            // When the current scene is not a LongCardGameScenes, nothing happens and the counter
            // is left unchanged.
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (mGameScenes == null)
            {
                return;
            }
            List<MsgAmerce> tAmerceData = mGameScenes.CurrOutCard.amerce;
            // Example with 2 entries: the first call shows index 0 and the second shows index 1.
            // The third call resets the counter to 0 and shows nothing, and the fourth shows index
            // 0 again.
            if (mMaxCount >= tAmerceData.Count)
            {
                mMaxCount = 0;
                return;
            }
            mRoleID = roleID;
            mCurAmerce = tAmerceData[mMaxCount++];
            // All three handlers are called; each one ignores entries whose state is not its own.
            AmerceOutCardHandler();
            AmerceWithCardHandler();
            AmerceSeriesCardHandler();
        }

        /// <summary>
        /// Overload that skips the amerce list: a gain shows only the win label, while a loss also
        /// plays the penalty Spine effect before showing the lose label.
        /// </summary>
        public void ShowAmerceEffect(bool add, int money)
        {
            if (add)
            {
                ShowAmerceAddMoney(money);
            }
            else
            {
                PlaySpineEffect(MahJongGlobal.Amerce);
                ShowAmerceSubMoney(money);
            }
        }
        /// <summary>
        /// 见掉张明处理
        /// </summary>
        private void AmerceOutCardHandler()
        {
            // Acts only on TAS_ZH_JDZM entries.
            if (mCurAmerce.state != TAmerceState.TAS_ZH_JDZM)
            {
                return;
            }

            // Each lookup in this chain stops the handler silently when it yields null.
            PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (playerData == null)
            {
                return;
            }

            LongCardRoomData tMahJongRoomData = LongCardConfig.Instance.GetLongCardRoomData(playerData.SelectRoom);
            if (tMahJongRoomData == null)
            {
                return;
            }

            LongCardPlayer tMahJongPlayer = mGameScenes.GetRolePlayer(mRoleID);
            if (tMahJongPlayer == null)
            {
                return;
            }

            LongCardAmerceScore tMahJongAmerceScore = LongCardConfig.Instance.GetAmerceScore(playerData.SelectRoom);
            if (tMahJongAmerceScore == null)
            {
                return;
            }

            int money = tMahJongAmerceScore.out_card_score;

            // The effect plays only when the entry's id equals the role passed in; for any other
            // role this handler shows nothing.
            if (mCurAmerce.id == mRoleID)
            {
                PlaySpineEffect(LongCardGlobal.Amerce);
            }
            else
            {
            }
        }

        /// <summary>
        /// 有牌不出处理(过圈)
        /// </summary>
        private void AmerceWithCardHandler()
        {
            // Acts only on TAS_ZH_YPBC entries and runs the same lookup chain as
            // AmerceOutCardHandler.
            if (mCurAmerce.state != TAmerceState.TAS_ZH_YPBC)
            {
                return;
            }

            PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (playerData == null)
            {
                return;
            }

            LongCardRoomData tMahJongRoomData = LongCardConfig.Instance.GetLongCardRoomData(playerData.SelectRoom);
            if (tMahJongRoomData == null)
            {
                return;
            }

            LongCardPlayer tMahJongPlayer = mGameScenes.GetRolePlayer(mRoleID);
            if (tMahJongPlayer == null)
            {
                return;
            }

            LongCardAmerceScore tMahJongAmerceScore = LongCardConfig.Instance.GetAmerceScore(playerData.SelectRoom);
            if (tMahJongAmerceScore == null)
            {
                return;
            }

            int money = tMahJongAmerceScore.with_card_score;

            // As in AmerceOutCardHandler, only the role named by the entry gets the effect.
            if (mCurAmerce.id == mRoleID)
            {
                PlaySpineEffect(LongCardGlobal.Amerce);
            }
            else
            {
            }
        }

        /// <summary>
        /// 长龙罚分处理
        /// </summary>
        private void AmerceSeriesCardHandler()
        {
            // Acts only on TAS_CL entries.
            if (mCurAmerce.state != TAmerceState.TAS_CL)
            {
                return;
            }

            PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
            if (playerData == null)
            {
                return;
            }

            LongCardRoomData tMahJongRoomData = LongCardConfig.Instance.GetLongCardRoomData(playerData.SelectRoom);
            if (tMahJongRoomData == null)
            {
                return;
            }

            LongCardPlayer tMahJongPlayer = mGameScenes.GetRolePlayer(mRoleID);
            if (tMahJongPlayer == null)
            {
                return;
            }

            LongCardAmerceScore tMahJongAmerceScore = LongCardConfig.Instance.GetAmerceScore(playerData.SelectRoom);
            if (tMahJongAmerceScore == null)
            {
                return;
            }

            int money = tMahJongAmerceScore.series_card_score;
            // The score is doubled while CurrLeiBaoTaCount is above zero. For example, a
            // series_card_score of 5 gives 10 with a count of 1 and stays 5 with a count of 0.
            money *= ((mGameScenes.CurrLeiBaoTaCount > 0) ? 2 : 1);

            // Stays 0 unless the entry marks sub_money_id as specified.
            ulong CurRoleID = 0;
            if (mCurAmerce.sub_money_idSpecified)
            {
                CurRoleID = mCurAmerce.sub_money_id;
            }

            // Unlike the other two handlers, the effect here plays only when the entry's id
            // differs from the role passed in.
            if (mCurAmerce.id == mRoleID)
            {
            }
            else
            {
                PlaySpineEffect(LongCardGlobal.Amerce);
            }
        }

        /// <summary>
        /// Win font and message 68, formatted with the amount, followed by the rise animation.
        /// </summary>
        public void ShowAmerceAddMoney(int money)
        {
            mLabelAddOrSubtractMoney.gameObject.SetActive(true);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MaxAlpha;
            mLabelAddOrSubtractMoney.bitmapFont = mWinAtlas;
            mLabelAddOrSubtractMoney.text = string.Format(MessageConfig.Instance.GetString(68), money.ToString());
            StartAnimation();
        }

        /// <summary>
        /// Lose font and message 69, formatted with the amount, followed by the rise animation.
        /// </summary>
        public void ShowAmerceSubMoney(int money)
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
            // The zero-length tween snaps the label to the start Y, and the second tween moves it
            // to the end Y over 0.3 seconds. The hide wait is started on Game.Instance, so it is
            // not tied to this component's lifetime.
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
            // The wait lasts amerce_show_time from the common config. The label is then hidden and
            // set to the minimum alpha, and the notification is sent with this component as
            // sender.
            yield return new WaitForSeconds(LongCardConfig.Instance.GetLongCardCommonData().amerce_show_time);
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = LongCardGlobal.MinAlpha;

            Notification action = new Notification("MJ_RF_MN", this, null);
            action.Send();
        }

        public void ResetTweenLabel()
        {
            // Hides the label at once without waiting and without sending the notification.
            mLabelAddOrSubtractMoney.gameObject.SetActive(false);
            mLabelAddOrSubtractMoney.alpha = MahJongGlobal.MinAlpha;
        }

        private void TDAmerceWinData(ulong AmerceID, ulong ID)
        {
            // Does nothing unless the two ids are equal.
            if (AmerceID != ID)
            {
                return;
            }
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("罚钱(加钱)", dic);
        }

        private void TDAmerceSubData(ulong AmerceID, ulong ID)
        {
            if (AmerceID != ID)
            {
                return;
            }
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("罚钱(减钱)", dic);
        }
    }
}
