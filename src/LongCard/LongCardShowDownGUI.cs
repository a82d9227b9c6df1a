/*
 * Settlement screen for a LongCard round. OnLoad looks up its modules and the current scene, wires
 * the playing flaunt and continue buttons, builds one role cell per show-down entry, sets the play
 * buttons and the two hui cards, and starts a repeating timer. Each tick counts down one step.
 * When the game is over, reaching zero closes this screen and opens the private show-down screen.
 * Otherwise, reaching one clears the private scene data and returns the state machine to
 * pre-treated. OnRelease removes the timer.
 */
using System;
using System.Collections;
using UnityEngine;
using SolnoVia;

namespace LongCard
{
    public class LongCardShowDownGUI : BaseUI
    {
        public UIButton mChangingTable;                                         //换桌按钮
        public UIButton mNormalFlaunt;                                          //普通炫耀按钮
        public UIButton mNormalContinue;                                        //普通继续按钮
        public UIButton mPlayingFlaunt;                                         //有玩法炫耀按钮
        public UIButton mPlayingContinue;                                       //游戏中继续按钮     
        public UITexture mTexturePingJu;                                        //平局文本
        public UILabel mDownTime;                                               //倒计时
        public UIGrid mGridParent;                                              //子物体节点
        public GameObject mShowDonwRoleCell;                                    //结算角色格子
        public UITexture mTextureErWeiMa;                                       //二维码

        private LongCardShowDownModule mShowDownModule;                         //结算模块引用
        private LongCardGameScenes mGameScenes;                                 //游戏场景类
        private LongCardModule mMahJongModule;                                  //麻将模块类
        private ShareModule mShareModule;                                       //分享模块
        private PlayerData mPlayerData;                                         //玩家游戏数据

        public GameObject mPlayButtonObj;                                       //玩乐按钮

        /// <summary>
        /// Zero means no timer is registered yet; CreateTimer registers one only while this is
        /// zero.
        /// </summary>
        private int mTimerID;                                                   //计时器ID
        /// <summary>
        /// Ticks left in the countdown, lowered by one on each timer tick and shown in mDownTime.
        /// </summary>
        private int mTimeTotal;                                                 //时间总和

        public LongCardHandCardGUI HuiCard1;
        public LongCardHandCardGUI HuiCard2;                                    
        private int mLastSelectIndex = -1;                                      //上一次选择的索引

        //------------------------------------------------------

        public override EnumUIType GetUIType()
        {
            return EnumUIType.LongCardShowDownGUI;
        }

        protected override void OnLoad()
        {
            mShowDownModule = ModuleManager.Instance.GetModule<LongCardShowDownModule>();
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            mMahJongModule = ModuleManager.Instance.GetModule<LongCardModule>();
            mShareModule = ModuleManager.Instance.GetModule<ShareModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();

            // Only the playing flaunt and continue buttons get click handlers here.
            UIManager.SetButtonEventHandler(mPlayingFlaunt.gameObject, EnumButtonEvent.OnClick, EventFlaunt, 0, 0);
            UIManager.SetButtonEventHandler(mPlayingContinue.gameObject, EnumButtonEvent.OnClick, EventContinue, 0, 0);

            GC.Collect();

            // The cells, buttons and hui cards are filled before the timer starts, so the first
            // tick sees a complete screen.
            RefreshGUI();
            RefreshButton();
            RefreshHuiCard();
            CreateTimer();

            mShowDownModule.StartShowDownSound();

            base.OnLoad();
        }

        protected override void OnRelease()
        {
            // Removing the timer stops RefreshPrivateTimer from firing on a released screen.
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            base.OnRelease();
        }

        //刷新界面
        private void RefreshGUI()
        {
            // One cell is added to the grid per show-down entry. When the component, the show-down
            // message or the scene player is missing, the loop moves on and the added cell is left
            // unfilled.
            for (int i = 0; i < mShowDownModule.ShowDownlist.Count; i++)
            {
                GameObject Obj = NGUITools.AddChild(mGridParent.gameObject, mShowDonwRoleCell);
                if (null == Obj)
                {
                    continue;
                }
                LongCardShowDownRoleCellGUI GUI = Obj.GetComponent<LongCardShowDownRoleCellGUI>();
                if (null == GUI)
                {
                    continue;
                }

                MsgShowDown ShowDownData = mShowDownModule.GetShowDown(i);
                if(null == ShowDownData)
                {
                    continue;
                }

                LongCardPlayer PlayerData = mGameScenes.GetRolePlayer(ShowDownData.roleid);
                if (null == PlayerData)
                {
                    continue;
                }

                GUI.RefreshPlayerInfo(PlayerData, ShowDownData);
            }

            // The screen is activated only in the show-down state; in other states its active flag
            // is left unchanged.
            if (mGameScenes.mFSM.State.State == SolnoVia.TMahJongState.STATE_SHOWDOWN)
            {
                gameObject.SetActive(true);
            }
        }

        private void CreateTimer()
        {
            if (null == mGameScenes)
            {
                return;
            }
            // Uses 10 when the state machine has no current state; otherwise uses the configured
            // time for the current state and the selected room, truncated to int.
            mTimeTotal = mGameScenes.mFSM.State == null ? 10 : (int)LongCardConfig.Instance.GetStateTime(mGameScenes.mFSM.State.State, mPlayerData.SelectRoom);
            mDownTime.text = string.Format(MessageConfig.Instance.GetString(51), mTimeTotal.ToString());
            // The zero check keeps repeated calls from registering a second callback.
            if (0 == mTimerID)
            {
                mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshPrivateTimer, 1, true);
            }
        }

        /// <summary>
        /// Game over, starting at 10: the tenth tick takes the count from 1 to 0, and the eleventh
        /// sees 0, starts the delayed screen swap, resets the room ID and returns without lowering
        /// the count. Otherwise the tenth tick sees 1, clears the scene and changes state, then
        /// lowers the count to 0.
        /// </summary>
        private void RefreshPrivateTimer()
        {
            if (mGameScenes.CurrShowDownData.game_over)
            {

                if (mTimeTotal <= 0)
                {
                    this.StartCoroutine(DelayOpenShowDownGUI());
                    var setModule = ModuleManager.Instance.GetModule<SettingModule>();
                    setModule.RoomID = 0;
                    return;
                }
            }
            else if (1 == mTimeTotal)
            {
                mGameScenes.ClearPrivateGameScenesData();
                mGameScenes.ChangeState(SolnoVia.TMahJongState.STATE_PRETREATED, null);
            }

            --mTimeTotal;
            mDownTime.text = string.Format(MessageConfig.Instance.GetString(51), mTimeTotal.ToString());
        }

        /// <summary>
        /// Waits one second, then closes this screen and opens the private show-down screen.
        /// </summary>
        private IEnumerator DelayOpenShowDownGUI()
        {
            yield return new WaitForSeconds(1.0f);
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
            UIManager.GetInstance().OpenUI(EnumUIType.PrivateShowDownGUI);
        }

        /// <summary>
        /// Clears normal-game data, not private data, then sends continue, returns to pre-treated
        /// and closes this screen.
        /// </summary>
        private void EventChangingTable(ButtonScript obj, object args, int param1, int param2)
        {
            mGameScenes.ClearNormalGameScenesData();
            mMahJongModule.SendContinueGame();
            mGameScenes.ChangeState(SolnoVia.TMahJongState.STATE_PRETREATED, null);
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
        }

        private void EventFlaunt(ButtonScript obj, object args, int param1, int param2)
        {
            mShareModule.CurrentShareID = 12000003;
            UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
        }

        private void EventContinue(ButtonScript obj, object args, int param1, int param2)
        {
            // Once the game is over, continue does nothing, and the timer handles the move to the
            // private show-down screen.
            if (mGameScenes.CurrShowDownData.game_over)
            {
                return;
            }
            // The screen closes first. Then private scene data is cleared, continue is sent to the
            // module, and the state machine goes back to pre-treated.
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
            mGameScenes.ClearPrivateGameScenesData();
            mMahJongModule.SendContinueGame();
            mGameScenes.ChangeState(SolnoVia.TMahJongState.STATE_PRETREATED, null);
        }

        private void RefreshButton()
        {
            if (null == mGameScenes)
            {
                return;
            }

            // The play button object is hidden when the game is over and shown otherwise.
            if (mGameScenes.CurrShowDownData.game_over)
            {
                mPlayButtonObj.gameObject.SetActive(false);
            }
            else
            {
                mPlayButtonObj.gameObject.SetActive(true);
            }
        }

        public void RefreshFlaunt(bool State)
        {
            mTextureErWeiMa.gameObject.SetActive(State);
        }

        private void RefreshHuiCard()
        {
            if (null == mGameScenes)
            {
                return;
            }

            // Zero means there is no card. The hui pi card goes to HuiCard1 and the hui card goes
            // to HuiCard2, and each is hidden when its value is zero.
            if (0 != mGameScenes.CurrHuiPiCard)
            {
                HuiCard1.gameObject.SetActive(true);
                HuiCard1.RefreshZMSprite(mGameScenes.CurrHuiPiCard);
            }
            else
            {
                HuiCard1.gameObject.SetActive(false);
            }


            if (0 != mGameScenes.CurrHuiCard)
            {
                HuiCard2.gameObject.SetActive(true);
                HuiCard2.RefreshZMSprite(mGameScenes.CurrHuiCard);
            }
            else
            {
                HuiCard2.gameObject.SetActive(false);
            }
        }
    }
}
