/*
 * Drives the room toolbar. OnLoad stores the static Instance, fetches the modules and the current
 * RunFastGameScene, wires the button clicks and fills the clock, battery, version and game-type
 * labels. Click handlers either toggle a slide-out panel (the menu or the rules panel) through a
 * TweenPosition, or send requests to the server, directly ("RF_RRM", "RF_RE") or through
 * RunFastModule. Other code calls the public methods to show the room number, the round count, the
 * rules text, the action buttons chosen from a bit mask and the battery level. OnRelease must run
 * so the one-minute clock timer stops.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;
using System;
using GAMETimer;

namespace RunFast
{
    /// <summary>
    /// OnLoad must run before any other member: it sets Instance and mGameScenes, which most
    /// handlers use without a null check. If the current scene is not a RunFastGameScene, OnLoad
    /// stops before wiring buttons or starting the tools.
    /// </summary>
    public class RFToolsList : MonoBehaviour
    {
        /// <summary>
        /// Set in OnLoad to the most recently loaded toolbar; OnRelease does not clear it.
        /// </summary>
        public static RFToolsList Instance;

        /// <summary>
        /// Shows local time as "HH:mm", rewritten on each timer tick.
        /// </summary>
        public UILabel mLabelTime;
   
        public UIButton mButtonReturn;
        /// <summary>
        /// This and the other UISprite "buttons" below become clickable only through the UIManager
        /// handlers set in OnLoad.
        /// </summary>
        public UISprite mButtonDissRoom;
        public UIButton mButtonRecord;
        public UIButton mButtonCaiDan;
        public UISprite mButtonInvote;
        public UISprite mButtonNotice;
        public UISprite mButtonOutCard;
        public UISprite mButtonNoOutCard;
        //房间ID
        public UILabel  mLabelRoomNumber;
        public UILabel mLabelReady;

        /// <summary>
        /// Clicking it closes the menu, the same as the menu button. Its BoxCollider is enabled
        /// only while the menu is open.
        /// </summary>
        public GameObject mBackGround;

        //电量
        public UISprite mSpriteBattery;
        /// <summary>
        /// Alpha 0 hides the battery display when no reading is available.
        /// </summary>
        public UISprite mSpriteBatteryBG;

        //玩法
        //可以上下滑动的文本
        public UILabel mLabelWanFa;

        public UILabel mLabelBiXuGuan;
        public UILabel mLabelXianShiPai;

        //版本号
        public UILabel mLabelVersion;

        //游戏类型
        public UILabel mLabelGameType;

        /// <summary>
        /// Written by RefreshPayType from the scene's AA flag.
        /// </summary>
        public UILabel mLablePayType;

        //房卡局数
        public UILabel mLableCount;

        /// <summary>
        /// Played forward to open the menu and in reverse to close it.
        /// </summary>
        public TweenPosition mCaiDanTool;

        /// <summary>
        /// Source of the hand cards used by the hint, pass and play handlers and by CheckCard.
        /// </summary>
        public RunFastSeatsBottom mSeatsBottom;
        #region private param
        private RunFastModule mRunFastModule;
        private PlayerData mPlayerData;

        private RunFastGameScene mGameScenes;
        /// <summary>
        /// 工具列表打开状态
        /// </summary>
        private bool mToolslistState = false;

        private bool mReadyState = false;
        /// <summary>
        /// Index into CurrCanOutCardList of the next hint to show. It wraps to 0 past the end, and
        /// ChangeNum resets it.
        /// </summary>
        private int mHintIndex = 0;

        // 显示时间的计时器ID
        int mShowTimeTimerID = -1;

        /// <summary>
        /// Slide tween for the rules panel, driven by GuiZEState.
        /// </summary>
        public TweenPosition mGuiZEPosition;

        public UIButton mButtonOpenGuiZE;

        public UIButton mButtonCloseGuiZE;

        /// <summary>
        /// Open state of the rules panel, flipped on every GuiZEState call.
        /// </summary>
        private bool mGuiZEPanelState = false;
        /// <summary>
        /// //是否由回到房间返回的确定键操作;
        /// </summary>
        /// 
        public bool OwenrReturnRoom = false;
        #endregion

        #region 生命周期
        public void OnLoad()
        {
            Instance = this;
            mRunFastModule = ModuleManager.Instance.GetModule<RunFastModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mGameScenes = Game.Instance.CurScene as RunFastGameScene;
            if (mGameScenes == null)
            {
                return;
            }

            // The background shares EventCaiDan with the menu button, and both rules buttons share
            // EventOpenGuiZe, because those handlers toggle rather than set a state.
            UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, EventReturn);
            UIManager.SetButtonEventHandler(mButtonRecord.gameObject, EnumButtonEvent.OnClick, EventRecordRoom);
            UIManager.SetButtonEventHandler(mButtonDissRoom.gameObject, EnumButtonEvent.OnClick, EventDissRoom);
            UIManager.SetButtonEventHandler(mButtonCaiDan.gameObject, EnumButtonEvent.OnClick, EventCaiDan);
            UIManager.SetButtonEventHandler(mBackGround.gameObject, EnumButtonEvent.OnClick, EventCaiDan);
            UIManager.SetButtonEventHandler(mButtonInvote.gameObject, EnumButtonEvent.OnClick, EventInvote);
            UIManager.SetButtonEventHandler(mButtonNotice.gameObject, EnumButtonEvent.OnClick, EventNotice);
            UIManager.SetButtonEventHandler(mButtonOutCard.gameObject, EnumButtonEvent.OnClick, EventOutCard);
            UIManager.SetButtonEventHandler(mButtonNoOutCard.gameObject, EnumButtonEvent.OnClick, EventNoOutCard);
            UIManager.SetButtonEventHandler(mButtonOpenGuiZE.gameObject, EnumButtonEvent.OnClick, EventOpenGuiZe);
            UIManager.SetButtonEventHandler(mButtonCloseGuiZE.gameObject, EnumButtonEvent.OnClick, EventOpenGuiZe);

            InitTools();
          
        }

        /// <summary>
        /// Stops the global timer from calling RefreshNowTime after the toolbar is gone.
        /// </summary>
        public void OnRelease()
        {
            GlobalTimerTrigger.RemoveTimerEvent(mShowTimeTimerID);
        }

        #region public method

        /// <summary>
        /// 初始化版本号
        /// </summary>
        private void InitVersion()
        {
            // Message 208 is used as a format string that takes the version as its argument.
            string format = MessageConfig.Instance.GetString(208);
            string version = string.Empty;
            version = UnityEngine.Application.version;
            // With no version, the label keeps whatever text it had.
            if(string.IsNullOrEmpty(version))
            {
                return;
            }

            mLabelVersion.text = string.Format(format, version);
        }
        /// <summary>
        /// 游戏类型
        /// </summary>
        private void InitGameType()
        {
            // Looked up from the room the player selected; a missing config leaves the label
            // unchanged.
            RoomData data = GameConfig.Instance.GetRoomConfig(mPlayerData.SelectRoom);
            if (data == null)
            {
                return;
            }

            mLabelGameType.text = data.game_name;
        }
        /// <summary>
        /// 刷新支付类型 
        /// </summary>
        private void RefreshPayType()
        {
            // The AA flag chooses message 219, and any other case chooses 218.
            if (mGameScenes.AA)
            {
                mLablePayType.text = MessageConfig.Instance.GetString(219);
            }
            else
            {
                mLablePayType.text = MessageConfig.Instance.GetString(218);
            }
        }

        /// <summary>
        /// Toggles the menu and shows a message; it never leaves the room.
        /// </summary>
        void EventReturn(ButtonScript obj, object args, int param1, int param2)
        {
            ToolsListState();
            GameMessage.ShowMessage("不能返回大厅!");
        }
        /// <summary>
        /// Sends "RF_RRM" with true; unlike the other menu actions, it does not toggle the menu.
        /// </summary>
        public void EventDissRoom(ButtonScript obj, object args, int param1, int param2)
        {
            MsgBool bMsg = new MsgBool();
            bMsg.val = true;
            Net.NetManager.GetInstance().SendMsgToServer("RF_RRM", bMsg);
        }

        /// <summary>
        /// 查看战绩
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        public void EventRecordRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // Sends "RF_RE" with true, then toggles the menu.
            MsgBool bMsg = new MsgBool();
            bMsg.val = true;
            Net.NetManager.GetInstance().SendMsgToServer("RF_RE", bMsg);
            ToolsListState();
        }
        void EventRole(ButtonScript obj,object args,int param1,int param2)
        {
            ToolsListState();
            UIManager.GetInstance().OpenUI(EnumUIType.RunFastRuleGUI);

        }
        void EventCaiDan(ButtonScript obj, object args, int param1, int param2)
        {
            ToolsListState();
        }
        /// <summary>
        /// Flips the menu state and plays the tween in that direction. The background collider
        /// follows the state, so a click outside closes the menu only while it is open.
        /// </summary>
        void ToolsListState()
        {
            mToolslistState = !mToolslistState;
            mCaiDanTool.Play(mToolslistState);
            mBackGround.gameObject.GetComponent<BoxCollider>().enabled = mToolslistState;
        }
        /// <summary>
        /// Makes the next hint start again from the first combination.
        /// </summary>
        public void ChangeNum()
        {
            mHintIndex = 0;
        }
        public void ReadyState(bool state)
        {

        }
        void EventRecord(ButtonScript obj, object args, int param1, int param2)
        {

            UIManager.GetInstance().OpenUI(EnumUIType.RunFastPrivateRoomRecordGUI);
        }
        /// <summary>
        /// Does nothing when the share module is missing. Otherwise it opens the share GUI and
        /// sends a notification that carries the module's current share as content.
        /// </summary>
        void EventInvote(ButtonScript obj, object args, int param1, int param2)
        {
            ShareModule module = ModuleManager.Instance.GetModule<ShareModule>();
            if(module == null)
            {
                return;
            }

            module.OpenRunFastShareGUI(12000006);

            Notification n = new Notification("SAHRE_RUNFAST_INVETE_WECHAT", this,module.GetCurrentShare());
            n.Send();
        }
        /// <summary>
        /// Sends ready only when the local player is found and not ready yet.
        /// </summary>
        void EventReady(ButtonScript obj, object args, int param1, int param2)
        {

            RunFastPlayer mPlayer = mGameScenes.GetRolePlayer(mPlayerData.PID);
            if(mPlayer == null)
            {
                return;
            }

            if(mPlayer.IsReady())
            {
                return;
            }

            mRunFastModule.SendUserReady();
        }
   
        /// <summary>
        /// 提示
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        void EventNotice(ButtonScript obj, object args, int param1, int param2)
        {
          
            // Recomputes the playable combinations from the current hand on every press, then
            // raises the cards of the combination at index mHintIndex.
            mGameScenes.GetCanOutCardList(mSeatsBottom.GamePlayer.HandList);
            // With no playable combination, the hand is left untouched and the index does not
            // move.
            if (mGameScenes.CurrCanOutCardList.Count <= 0)
                return;
            //把当前出牌的牌设为没出
            for (int i = 0; i < mSeatsBottom.HandCardList.Count; i++)
            {
                // Every card is lowered first, so only the current hint's cards end up raised.
                mSeatsBottom.HandCardList[i].IsUp = false;
            }
           
       

            // Example with three combinations: presses show 0, 1 and 2, then the index reaches 3
            // and wraps to 0.
            if (mHintIndex >= mGameScenes.CurrCanOutCardList.Count)
            {
                mHintIndex = 0;
            }

            // Works on a copy of the stored combination.
            List<RFCard> outCardInfo = new List<RFCard>(mGameScenes.CurrCanOutCardList[mHintIndex]);

            if (outCardInfo.Count == 0)
            {
                return;
            }
            for (int i = 0; i < outCardInfo.Count; i++)
            {
                for (int j = 0; j < mSeatsBottom.HandCardList.Count; j++)
                {
                    // Matches by card value, so every hand card whose card equals a hint card is
                    // raised.
                    if (mSeatsBottom.HandCardList[j].CardInfo.card == outCardInfo[i].card)
                    {
                        mSeatsBottom.HandCardList[j].IsUp = true;

                    }
                }
            }
       
            // Advanced only after a hint is shown, so the next press shows the following
            // combination.
            mHintIndex++;
        }

        /// <summary>
        /// The state is stored, then GuiZEState flips it, so passing true ends with the panel
        /// closed and false with it open.
        /// </summary>
        public void ResetGuiZEPanel(bool state)
        {
            mGuiZEPanelState = state;
            GuiZEState();
        }
        /// <summary>
        /// Both rules buttons land here and toggle the panel.
        /// </summary>
        void EventOpenGuiZe(ButtonScript obj, object args, int param1, int param2)
        {
            GuiZEState();
        }

        /// <summary>
        /// 更新玩法显示
        /// </summary>
        public void RefreshWanFa()
        {
            // A missing label stops the whole refresh, including the pay type.
            if (null == mLabelWanFa)
            {
                return;
            }

            if (null == mLabelBiXuGuan)
            {
                return;
            }

            if (null == mLabelXianShiPai)
            {
                return;
            }

            // Message 519 is formatted with Card15. BiXuGuan picks message 520 or 521, and
            // ShowCardNum picks 522 or 523.
            mLabelWanFa.text = string.Format(MessageConfig.Instance.GetString(519), mGameScenes.Card15);
            mLabelBiXuGuan.text = MessageConfig.Instance.GetString(mGameScenes.BiXuGuan ? 520 : 521);
            mLabelXianShiPai.text = MessageConfig.Instance.GetString(mGameScenes.ShowCardNum ? 522 : 523);
            RefreshPayType();
        }
        void EventOutCard(ButtonScript obj, object args, int param1, int param2)
        {

            // Records the selected cards as put out on the bottom seat, then sends the same list
            // to the server. The cards are not lowered here.
            mSeatsBottom.SetOutCardListBySelectCards(mGameScenes.CurPutOutCards);
            mRunFastModule.SendUserOutCard(mGameScenes.CurPutOutCards);
        }

        /// <summary>
        /// Lowers every raised card in the bottom seat's hand.
        /// </summary>
        public void SetCardDown()
        {
            for (int i = 0; i < mSeatsBottom.HandCardList.Count; i++)
            {
                if (mSeatsBottom.HandCardList[i].IsUp)
                {
                    mSeatsBottom.HandCardList[i].IsUp = false;

                }
            }
        }

        /// <summary>
        /// Coroutine, so it must be started with StartCoroutine. After 0.5 s it compares the
        /// expected hand size with the cards shown. Example: HandCard 10 with 3 just put out
        /// expects 7 children under mHandParent; any other count asks the server to check.
        /// </summary>
        public IEnumerator CheckCard()
        {
            yield return new WaitForSeconds(0.5f);
            if (mGameScenes.GetRolePlayer(mGameScenes.CurrPlayerData.PID).HandCard - mGameScenes.CurPutOutCards.Count != mSeatsBottom.mHandParent.transform.childCount)
            {
                mRunFastModule.SendCheckCard();
            }
        }

        void EventNoOutCard(ButtonScript obj, object args, int param1, int param2)
        {
            // Raised cards are lowered before the pass is sent.
            SetCardDown();
            mRunFastModule.SendUserPassCard(false);

        }

        /// <summary>
        /// 初始化工具
        /// </summary>
        private void InitTools()
        {
            // The menu starts closed, so its background collider starts off.
            mBackGround.gameObject.GetComponent<BoxCollider>().enabled = false;
            InitTimeComponent();
            InitBatteryComponent();
            InitVersion();
            InitGameType();
        }

        /// <summary>
        /// True shows the dissolve and invite buttons; false hides them.
        /// </summary>
        public void ShowButtonReady(bool state)
        {
            
            if (state)
            {
                // The buttons are hidden with alpha rather than deactivated; the invite button's
                // collider is switched with it, and the dissolve button still takes a request in a hand.
                mButtonDissRoom.alpha = 1;
                mButtonInvote.alpha = 1;
            }
            else
            {
                mButtonDissRoom.alpha = 0;
                mButtonInvote.alpha = 0;
            }
            // Only the invite button's collider follows the state.
            mButtonInvote.gameObject.GetComponent<Collider>().enabled = state;
        }

        public void HideButtonReady()
        {

        }

        public void ShowUserWik(uint wik)
        {
            // Each button follows one bit of wik: 4 for pass, 8 for play and 2 for hint. Example:
            // 14 shows all three; 10 shows play and hint and hides pass.
            mButtonNoOutCard.gameObject.SetActive(Convert.ToBoolean(wik & 4u));
            mButtonOutCard.gameObject.SetActive(Convert.ToBoolean(wik & 8u));
            mButtonNotice.gameObject.SetActive(Convert.ToBoolean(wik & 2u));
        }
        /// <summary>
        /// 显示房间ID
        /// </summary>
        /// <param name="id"></param>
        public void ShowRoomID(ulong id)
        {
            // The id is padded to six digits: 123 becomes "000123", and longer ids are unchanged.
            mLabelRoomNumber.text = string.Format(MessageConfig.Instance.GetString(518), id.ToString().PadLeft(6,'0'));
        }
        /// <summary>
        /// 显示游戏局数
        /// </summary>
        /// <param name="count"></param>
        /// <param name="allCount"></param>
        public void ShowGameCount(uint count, uint allCount)
        {
            // Message 502 is formatted with the current and total round counts.
            mLableCount.text = string.Format(MessageConfig.Instance.GetString(502), count, allCount);
        }

        /// <summary>
        /// 初始化时间
        /// </summary>
        private void InitTimeComponent()
        {
            // Fills the clock at once instead of waiting for the first timer tick.
            RefreshNowTime();

            // 每分钟刷新一次
            mShowTimeTimerID = GlobalTimerTrigger.AddTimerEvent(RefreshNowTime, 60, true);
        }

        // 刷新当前时间
        private void RefreshNowTime()
        {
            // Uses the device's local time in 24-hour form.
            mLabelTime.text = DateTime.Now.ToString("HH:mm");
        }

        /// <summary>
        /// 初始化电池
        /// </summary>
        public void InitBatteryComponent()
        {
          // Starts the platform battery broadcast.
          PlatformTools.GetIns().StartReceiveBatteryBroadcast();
        }
        // 显示ios的电量
        private void GetIosBatteryPower()
        {
            // A failed read is logged, and the empty string then hides the battery display.
            string number = string.Empty;
            try
            {
                number = GetIdentertyControl.GetBatteryPower();
            }
            catch (Exception e)
            {
                GameDebug.Log("读取iPhone电量失败：" + e.Message);
            }

            ShowBatteryPower(number);
        }
        /// <summary>
        /// 电量显示
        /// </summary>
        /// <param name="number"></param>
        public void ShowBatteryPower(string number)
        {
            // An empty reading hides the battery background.
            if (String.IsNullOrEmpty(number))
            {
                mSpriteBatteryBG.alpha = 0;
            }
            else
            {
                try
                {
                    // The reading is a percentage: "85" gives a fill of 0.85. A parse failure is
                    // logged, and the sprite and background are left as they were.
                    float value = float.Parse(number) / 100.0f;
                    mSpriteBattery.fillAmount = value;
                    mSpriteBatteryBG.alpha = 1;
                }
                catch (Exception e)
                {
                    GameDebug.Log(String.Format("电量显示转换出错:{0}", e.Message));
                }
            }

        }

        #region
        /// <summary>
        /// Flips the rules panel and plays the tween that way. mButtonOpenGuiZE is shown while the
        /// state is true and mButtonCloseGuiZE while it is false.
        /// </summary>
        void GuiZEState()
        {
            mGuiZEPanelState = !mGuiZEPanelState;
            mGuiZEPosition.Play(mGuiZEPanelState);
            mButtonOpenGuiZE.gameObject.SetActive(mGuiZEPanelState);
            mButtonCloseGuiZE.gameObject.SetActive(!mGuiZEPanelState);
        }
        #endregion

        #endregion
        #endregion
    }

}
