/*
 * Drives the centre turn indicator: four direction lights with tweens and a counter label that
 * follows the lit seat. RefreshTime starts counting for the scene's current acting user, resuming
 * from the last count when the same user acts again with the timer still marked started, or else
 * restarting at 0. A single global timer event, registered once and removed on destroy, increments
 * the count up to 15. EndFlash and ResetTimer decide whether the saved count survives to the next
 * RefreshTime.
 */
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RFCenterHint : MonoBehaviour
    {
        public UISprite mTopSprite;         //上面闪烁
        public UISprite mBottomSprite;      //底部闪烁
        public UISprite mLeftSprite;        //左侧闪烁
        public UISprite mRightSprite;       //右侧闪烁
        public UILabel mTimeLabel;          //时间
        public TweenScale mTopTween;        //上侧灯
        public TweenScale mBottomTween;     //下侧灯
        public TweenScale mLeftTween;       //左侧灯
        public TweenScale mRightTween;      //右侧灯

        /// <summary>
        /// Id of the registered global timer event; 0 means none, and RefreshTime registers only
        /// then.
        /// </summary>
        private int mTimerID;
        private int mTimeTotal;             //时间
        /// <summary>
        /// Last count reached, kept so a repeat turn by the same user can resume from it.
        /// </summary>
        private int mTime;               //时间
        private PlayerData mPlayerData;
        private RunFastGameScene mGameScenes;
        private RunFastSeats mRunFastSeats;

        /// <summary>
        /// Acting user seen at the last RefreshTime, compared with the scene's CurrActionUser to
        /// detect a change of turn.
        /// </summary>
        private ulong userID = 0;
        private bool startTimer = false;

        void Start()
        {
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
        }

        /// <summary>
        /// Unity only calls OnDestroy. The name Destory is not a Unity message, so OnDestroy
        /// forwards to this timer removal.
        /// </summary>
        void Destory()
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            mTimerID = 0;
        }

        void OnDestroy()
        {
            Destory();
        }

        //刷新时间
        public void RefreshTime( TRunFastState state )
        {
            // Module and scene are looked up again on each call, since Start may not have run yet.
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
            if (mGameScenes == null)
            {
                return;
            }

            // Example: user A reached 7, EndFlash kept mTime because A was still acting, and A
            // acts again, so the count resumes at 7; a different user restarts at 0.
            if (userID == mGameScenes.CurrActionUser && startTimer)
            {
                mTimeTotal = mTime;
            }
            else
            {
                mTimeTotal = 0;
            }
            userID = mGameScenes.CurrActionUser;
            startTimer = true;
            ShowTimeState(true);
            mTimeLabel.text = mTimeTotal.ToString();
            // The timer is created once and kept running across turns; later calls only reset the
            // counter it advances.
            if (mTimerID == 0)
            {
                mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshSurplusTime, 1, true);
            }
            
        }

        public void ShowTimeState(bool state)
        {
            mTimeLabel.gameObject.SetActive(state);
        }

        //在初始位置开始闪烁
        public void BeginFlash(RunFastSeats seats)
        {
            mRunFastSeats = seats;
            // Clearing all lights first means only the chosen seat is lit.
            EndFlash();
            switch (seats)
            {
                case RunFastSeats.BOTTOM:
                    mBottomTween.Play(true);
                    // The label is reparented under the active light's tween object, then given
                    // fixed local scale and offset so it sits on that light.
                    mTimeLabel.transform.parent = mBottomTween.transform;
                    mTimeLabel.transform.localScale = new Vector3(1f, 1f, 1f);
                    mTimeLabel.transform.localPosition = new Vector3(-4f, 7f, 0f);
                    ShowTimeState(true);
                    mBottomSprite.alpha = MahJongGlobal.MaxAlpha;
                    break;
                case RunFastSeats.LEFT:
                    mLeftTween.Play(true);
                    mTimeLabel.transform.parent = mLeftTween.transform;
                    mTimeLabel.transform.localScale = new Vector3(1f, 1f, 1f);
                    mTimeLabel.transform.localPosition = new Vector3(-4f, 7f, 0f);
                    ShowTimeState(true);
                    mLeftSprite.alpha = MahJongGlobal.MaxAlpha;
                    break;
                case RunFastSeats.RIGHT:
                    mRightTween.Play(true);
                    mTimeLabel.transform.parent = mRightTween.transform;
                    mTimeLabel.transform.localScale = new Vector3(1f, 1f, 1f);
                    mTimeLabel.transform.localPosition = new Vector3(-4f, 7f, 0f);
                    ShowTimeState(true);
                    mRightSprite.alpha = MahJongGlobal.MaxAlpha;
                    break;
                // TOP and any other value end here, so after EndFlash no light is lit and the
                // label stays hidden.
                default:
                    break;
            }
        }

        //空闲时结束闪烁
        public void EndFlash()
        {
            mTopTween.enabled = false;
            mBottomTween.enabled = false;
            mLeftTween.enabled = false;
            mRightTween.enabled = false;

            mTopSprite.alpha = MahJongGlobal.MinAlpha;
            mBottomSprite.alpha = MahJongGlobal.MinAlpha;
            mLeftSprite.alpha = MahJongGlobal.MinAlpha;
            mRightSprite.alpha = MahJongGlobal.MinAlpha;

            ShowTimeState(false);

            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
            if (mGameScenes == null)
            {
                return;
            }

            // The saved count is kept while the same user is still acting, so a following
            // RefreshTime for that user resumes it.
            if (userID == mGameScenes.CurrActionUser)
            {
                return;
            }
            mTime = 0;
        }

        //刷新时间
        void RefreshSurplusTime()
        {
            // The count stops at 15; later ticks leave the label unchanged.
            if (mTimeTotal >= 15)
            {
                return;
            }
            mTimeTotal++;
            mTime = mTimeTotal;
            mTimeLabel.text = mTimeTotal.ToString();
        }

        //重置计时器
        public void ResetTimer()
        {
            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
            if (mGameScenes == null)
            {
                return;
            }

            // With no cards from the last player, startTimer is cleared so the next RefreshTime
            // restarts at 0 even for the same user.
            if (mGameScenes.LastPlayerPutOutCards.Count == 0)
            {
                startTimer = false;
            }
        }
    }
}
