using UnityEngine;

namespace LongCard
{
    /// <summary>
    /// The middle of the table: lights the acting seat and counts the state's time down.
    /// </summary>
    public class LongCardCenterHint : MonoBehaviour
    {
        public UISprite mTopSprite;
        public UISprite mBottomSprite;
        public UISprite mLeftSprite;
        public UISprite mRightSprite;
        public UILabel mTimeLabel;
        public TweenAlpha mTopTween;
        public TweenAlpha mBottomTween;
        public TweenAlpha mLeftTween;
        public TweenAlpha mRightTween;

        private int mTimerID = 0;
        private int mTimeTotal = 0;

        void OnDestroy()
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            mTimerID = 0;
        }

        /// <summary>
        /// A state without a configured time leaves the label as it was. Only one repeating
        /// one-second tick is ever added; later calls restart the count.
        /// </summary>
        public void RefreshTime(SolnoVia.TMahJongState state)
        {
            PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
            mTimeTotal = (int)LongCardConfig.Instance.GetStateTime(state, playerData.SelectRoom);
            if (mTimeTotal <= 0)
            {
                return;
            }
            ShowTimeState(true);
            mTimeLabel.text = mTimeTotal.ToString();
            if (mTimerID == 0)
            {
                mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshSurplusTime, 1, true);
            }
        }

        public void ShowTimeState(bool state)
        {
            mTimeLabel.gameObject.SetActive(state);
        }

        /// <summary>
        /// Only the seat passed in is lit.
        /// </summary>
        public void BeginFlash(LongCardSeat seats)
        {
            EndFlash();
            switch (seats)
            {
                case LongCardSeat.TOP:
                    mTopTween.Play(true);
                    mTopSprite.alpha = LongCardGlobal.MaxAlpha;
                    break;
                case LongCardSeat.BOTTOM:
                    mBottomTween.Play(true);
                    mBottomSprite.alpha = LongCardGlobal.MaxAlpha;
                    break;
                case LongCardSeat.LEFT:
                    mLeftTween.Play(true);
                    mLeftSprite.alpha = LongCardGlobal.MaxAlpha;
                    break;
                case LongCardSeat.RIGHT:
                    mRightTween.Play(true);
                    mRightSprite.alpha = LongCardGlobal.MaxAlpha;
                    break;
            }
        }

        public void EndFlash()
        {
            mTopTween.enabled = false;
            mBottomTween.enabled = false;
            mLeftTween.enabled = false;
            mRightTween.enabled = false;
            mTopSprite.alpha = LongCardGlobal.MinAlpha;
            mBottomSprite.alpha = LongCardGlobal.MinAlpha;
            mLeftSprite.alpha = LongCardGlobal.MinAlpha;
            mRightSprite.alpha = LongCardGlobal.MinAlpha;
        }

        /// <summary>
        /// Counts down to zero; from 10 down the count goes through message 122's format.
        /// </summary>
        private void RefreshSurplusTime()
        {
            if (0 >= mTimeTotal)
            {
                return;
            }
            mTimeTotal--;
            mTimeLabel.text = mTimeTotal > 10 ? mTimeTotal.ToString() : string.Format(MessageConfig.Instance.GetString(122), mTimeTotal);
        }
    }
}
