/*
 * Runs the in-room toolbar of the long-card game. OnLoad caches the current LongCardGameScenes and
 * three modules, binds the click handlers, then starts the clock, battery and version display
 * through InitTools. The tools list, the rules panel and the button panel each keep a private
 * bool. A toggle method flips that bool before playing the panel's TweenPosition that way, so a
 * panel's open and close buttons share one handler. Other code pushes room state in through the
 * Refresh methods, which copy the scene's CurrMsgPrivateRoom, CurrGameCount and CurrGameCircle
 * into labels and sprites. OnRelease undoes the clock timer and the battery broadcast started on
 * load.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GAMETimer;
using SolnoVia;
using Net;
namespace LongCard
{
    public class LongCardToolslist : MonoBehaviour
    {
        /// <summary>
        /// 中间打开点击显示物体
        /// </summary>
        public GameObject mCenterShow;
        /// <summary>
        /// 弹出按钮
        /// </summary>
        public UIButton mButtonPullDown;
        /// <summary>
        /// 邀请微信好友
        /// </summary>
        public UIButton mButtonInvateWeChatFriend;
        /// <summary>
        /// 返回大厅
        /// </summary>
        public UIButton mButtonReturn;
        /// <summary>
        /// 解散房间
        /// </summary>
        public UIButton mButtonRecordRoom;
        /// <summary>
        /// 刷新按钮
        /// </summary>
        public UIButton mButtonRefresh;
        /// <summary>
        /// 解散房间
        /// </summary>
        public UIButton mButtonDissroom;
        /// <summary>
        /// 平铺排序
        /// </summary>
        public UIButton mButtonSortNormal;
        /// <summary>
        /// 列表排序
        /// </summary>
        public UIButton mButtonSortList;
        /// <summary>
        /// 飘动的排序
        /// </summary>
        public UIButton mButtonSortPiao;
        /// <summary>
        /// 设置
        /// </summary>
        public UIButton mButtonSetting;
        /// <summary>
        /// 房间号码精灵
        /// </summary>
        public UISprite mSpriteRoomNumber;
        /// <summary>
        /// 剩余麻将计数
        /// </summary>
        public UILabel mSurplusLabelCount;
        /// <summary>
        /// 点击背景
        /// </summary>
        public GameObject mBackGround;
        /// <summary>
        /// 动画
        /// </summary>
        public TweenPosition mTweenPosition;
        /// <summary>
        /// 房间号码标签
        /// </summary>
        public UILabel mLabelRoomNumber;
        /// <summary>
        /// 圈数
        /// </summary>
        public UILabel mLabelQuanNumber;
        /// <summary>
        /// 房间底部框
        /// </summary>
        public UISprite mSpriteRoomBox;
        /// <summary>
        /// 方向列表
        /// </summary>
        public List<UISprite> mDirectList;
        /// <summary>
        /// 方向精灵1
        /// </summary>
        public UISprite mSpriteDirect1;
        /// <summary>
        /// 方向精灵2
        /// </summary>
        public UISprite mSpriteDirect2;
        /// <summary>
        /// 版本标签
        /// </summary>
        public UILabel mLabelVersion;
        /// <summary>
        /// 游戏类型
        /// </summary>
        public UILabel mLabelGameType;
        /// <summary>
        /// 计费方式
        /// </summary>
        public UILabel mLabelPayType;
        /// <summary>
        /// 带癞子
        /// </summary>
        public UILabel mLabelLaZi;
        /// <summary>
        /// 买庄
        /// </summary>
        public UILabel mLabelMeng;
        /// <summary>
        /// 庄家加倍
        /// </summary>
        public UILabel mLabelZhuang;
        /// <summary>
        /// 时间
        /// </summary>
        public UILabel mLabelTime;
        /// <summary>
        /// 电池电量图片
        /// </summary>
        public UISprite mSpriteBattery;
        /// <summary>
        /// 电池电量背景
        /// </summary>
        public UISprite mSpriteBatteryBG;
        /// <summary>
        /// 剩余物体
        /// </summary>
        public GameObject mSurplusObj;
        /// <summary>
        /// 方向物体
        /// </summary>
        public GameObject mObjDirect;
        /// <summary>
        /// 圈数物体
        /// </summary>
        public GameObject mObjQuanObj;
        /// <summary>
        /// 回儿牌
        /// </summary>
        public LongCardTouchOrBarCardGUI mHuierCard;
        /// <summary>
        /// 回儿牌
        /// </summary>
        public LongCardTouchOrBarCardGUI mHuierCard2;

        /// <summary>
        /// 工具列表状态
        /// </summary>
        private bool mToolslistState;
        /// <summary>
        /// Cached in OnLoad from ModuleManager; EventReturn passes its MahJongRoomData to
        /// IsPlayGame to decide whether a game is in progress.
        /// </summary>
        private LongCardModule mLongCardModule;
        /// <summary>
        /// Cached in OnLoad; its PID finds the local player in EventReturn, and its SelectRoom
        /// picks the room config in InitGameType.
        /// </summary>
        private PlayerData mPlayerData;
        /// <summary>
        /// Null when the current scene is not a LongCardGameScenes. OnLoad then stops before
        /// binding any handler, and RefreshRoomInfo and RefreshCount return early.
        /// </summary>
        private LongCardGameScenes mGameScenes;
        /// <summary>
        /// Cached in OnLoad; supplies the room tab for invites and sends the relieve-room request.
        /// </summary>
        private PrivateRoomModule mPrivateRoomModule;

        /// <summary>
        /// Set to the last instance whose OnLoad ran; OnRelease does not clear it.
        /// </summary>
        public static LongCardToolslist Instance;

        /// <summary>
        /// 电量更新用的时间计数器
        /// </summary>
        private int mShowBatteryTimerID;
        /// <summary>
        /// Id returned by GlobalTimerTrigger for the repeating clock refresh, kept so OnRelease can
        /// remove that timer.
        /// </summary>
        private int mShowTimeTimerID;
        /// <summary>
        /// 规则动画
        /// </summary>
        public TweenPosition mGuiZheTween;
        /// <summary>
        /// 规则按钮1
        /// </summary>
        public UIButton mButtonOpenGuiZhe;
        /// <summary>
        /// 规则按钮2
        /// </summary>
        public UIButton mButtonCloseGuiZhe;
        /// <summary>
        /// 规则状态
        /// </summary>
        private bool mGuiZheState;

        /// <summary>
        /// 按钮动画
        /// </summary>
        public TweenPosition mButtonPosition;
        /// <summary>
        /// 按钮按钮1
        /// </summary>
        public UIButton mButtonOpenBtnPanel;
        /// <summary>
        /// 按钮按钮2
        /// </summary>
        public UIButton mButtonCloseBtnPanel;
        /// <summary>
        /// 按钮状态
        /// </summary>
        private bool mButtonPanelState = true;
        /// <summary>
        /// 返回大厅的时候关闭动画
        /// </summary>
        public bool OwenrReturnRoom = false;
        /// <summary>
        /// 是否是normal排序
        /// </summary>
        private bool isNormalSort = true;

        /// <summary>
        /// The Refresh methods that read the scene or the modules depend on the references cached
        /// here, so this must run before them.
        /// </summary>
        public void OnLoad()
        {
            Instance = this;
            // Reset on every load so that an OwenrReturnRoom set by EventReturn in an earlier room
            // does not carry over.
            OwenrReturnRoom = false;
            // The as-cast yields null outside a LongCardGameScenes. The early return below then
            // skips handler binding and InitTools, so no clock timer or battery broadcast is
            // started.
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mLongCardModule = ModuleManager.Instance.GetModule<LongCardModule>();
            mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            if (mGameScenes == null)
            {
                return;
            }
            // 弹出按钮
            UIManager.SetButtonEventHandler(mButtonInvateWeChatFriend.gameObject, EnumButtonEvent.OnClick, EventInvateWeChatFriend, 0, 0);
            // The pull-down button and the background both toggle the tools list, so a background
            // click while the list is open closes it. The background collider is enabled only
            // while the list is open.
            UIManager.SetButtonEventHandler(mButtonPullDown.gameObject, EnumButtonEvent.OnClick, EventOpenToolsList, 0, 0);
            UIManager.SetButtonEventHandler(mButtonDissroom.gameObject, EnumButtonEvent.OnClick, EventDissolveRoom, 0, 0);
            UIManager.SetButtonEventHandler(mButtonRecordRoom.gameObject, EnumButtonEvent.OnClick, EventRecordRoom, 0, 0);
            UIManager.SetButtonEventHandler(mBackGround.gameObject, EnumButtonEvent.OnClick, EventOpenToolsList, 0, 0);
            UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, EventReturn, 0, 0);
            UIManager.SetButtonEventHandler(mButtonOpenBtnPanel.gameObject, EnumButtonEvent.OnClick, EventOpenBtnPanel, 0, 0);
            // The open and close buttons share EventOpenBtnPanel because BtnPanelState toggles
            // rather than sets.
            UIManager.SetButtonEventHandler(mButtonCloseBtnPanel.gameObject, EnumButtonEvent.OnClick, EventOpenBtnPanel, 0, 0);
            UIManager.SetButtonEventHandler(mButtonOpenGuiZhe.gameObject, EnumButtonEvent.OnClick, EventOpenGuiZhe, 0, 0);
            // Same pairing for the rules panel: both buttons reach GuiZEState, which flips the
            // current state.
            UIManager.SetButtonEventHandler(mButtonCloseGuiZhe.gameObject, EnumButtonEvent.OnClick, EventOpenGuiZhe, 0, 0);
            UIManager.SetButtonEventHandler(mButtonRefresh.gameObject, EnumButtonEvent.OnClick, EventRefresh, 0, 0);
            UIManager.SetButtonEventHandler(mButtonSortNormal.gameObject, EnumButtonEvent.OnClick, EventSortNormale, 0, 0);
            // The Piao sort button is bound to the same handler as the normal sort, so both set
            // CardSort.NORMAL.
            UIManager.SetButtonEventHandler(mButtonSortPiao.gameObject, EnumButtonEvent.OnClick, EventSortNormale, 0, 0);
            UIManager.SetButtonEventHandler(mButtonSortList.gameObject, EnumButtonEvent.OnClick, EventSortLine, 0, 0);
            UIManager.SetButtonEventHandler(mButtonSetting.gameObject, EnumButtonEvent.OnClick, EventSetting, 0, 0);

            // Runs after binding, so the toolbar starts with the background collider off and
            // BtnPanelState applied once.
            InitTools();
        }

        /// <summary>
        /// Removes the clock timer and stops the battery broadcast begun by InitTools; if OnLoad
        /// returned early, neither was started.
        /// </summary>
        public void OnRelease()
        {
            //移除电量计数器用的时间计数事件
            GlobalTimerTrigger.RemoveTimerEvent(mShowBatteryTimerID);
            GlobalTimerTrigger.RemoveTimerEvent(mShowTimeTimerID);
            PlatformTools.GetIns().StopReceiveBatteryBroadcast();
        }

        /// <summary>
        /// 刷新剩余麻将计数
        /// </summary>
        /// <param name="Count"></param>
        public void RefreshSurplusCount(uint Count)
        {
            // Shows the counter object before writing, so a hidden counter reappears; for example,
            // Count 42 sets the label to "42".
            SurplusCountState(true);
            mSurplusLabelCount.text = Count.ToString();
        }
        /// <summary>
        /// 剩余张数物体显示状态控制
        /// </summary>
        /// <param name="state"></param>
        public void SurplusCountState(bool state)
        {
            mSurplusObj.gameObject.SetActive(state);
        }

        /// <summary>
        /// 圈数物体显示状态控制
        /// </summary>
        /// <param name="state"></param>
        public void QuanCountState(bool state)
        {
            // The circle counter and the center display are always shown or hidden together.
            mObjQuanObj.SetActive(state);
            mCenterShow.gameObject.SetActive(state);
        }
        /// <summary>
        /// 刷新房间信息
        /// </summary>
        public void RefreshRoomInfo()
        {

            // Returns without touching any label when the scene or the private-room module is
            // missing.
            if (mGameScenes == null)
            {
                return;
            }
            if (mPrivateRoomModule == null)
            {
                return;
            }
            //用它读配置表。根据编号拿局数
            int JuShu = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mGameScenes.CurrMsgPrivateRoom.consume_id);
            // Each label is chosen by testing one bit of special_kind. A nonzero AND with the
            // SpecialKindMask value selects the first text; zero selects the second.
            if ((mGameScenes.CurrMsgPrivateRoom.special_kind & (uint)SpecialKindMask.SPK_HZ_DAI_X) > 0)
            {
                mLabelLaZi.text = "带喜牌";
            }
            else
            {
                mLabelLaZi.text = "不带喜牌";
            }


            mLabelMeng.text = string.Empty;
            // When the buy-banker bit is set, the multiplier label is emptied and then filled only
            // for score 1, 2 or 3, so any other score leaves it blank. When the bit is clear, the
            // multiplier label is left as it was.
            if ((mGameScenes.CurrMsgPrivateRoom.special_kind & (uint)SpecialKindMask.SPK_DZJB) > 0)
            {
                mLabelMeng.text = "买庄";
                mLabelZhuang.text = string.Empty;
                if (mGameScenes.CurrMsgPrivateRoom.score.Equals(1))
                {
                    mLabelZhuang.text = "买庄倍数123";
                }
                else if (mGameScenes.CurrMsgPrivateRoom.score.Equals(2))
                {
                    mLabelZhuang.text = "买庄倍数234";
                }
                else if (mGameScenes.CurrMsgPrivateRoom.score.Equals(3))
                {
                    mLabelZhuang.text = "买庄倍数345";
                }
            }
            else
            {
                mLabelMeng.text = "不买庄";
            }

            // The pay-type text comes from MessageConfig entry 219 when the card-cost bit is set,
            // otherwise from entry 218; RefreshPayType applies the same rule.
            if ((mGameScenes.CurrMsgPrivateRoom.special_kind & (uint)SpecialKindMask.SPKM_CARD_COST) > 0)
            {
                mLabelPayType.text = MessageConfig.Instance.GetString(219);
            }
            else
            {
                mLabelPayType.text = MessageConfig.Instance.GetString(218);
            }
        }

        /// <summary>
        /// 刷新回儿牌
        /// </summary>
        /// <param name="Card"></param>
        public void RefreshHuierCard(uint Card, uint Card1, bool State)
        {

            // Each of the two slots is handled on its own. A zero card hides the slot, and any
            // other value shows it with that card's face; for example, Card 7 with Card1 0 shows
            // only the first slot.
            if (Card == 0)
            {
                mHuierCard.gameObject.SetActive(false);
            }
            else
            {
                mHuierCard.gameObject.SetActive(true);
                mHuierCard.RefreshZMTexture(Card);
            }
            if (Card1 == 0)
            {
                mHuierCard2.gameObject.SetActive(false);
            }
            else
            {
                mHuierCard2.gameObject.SetActive(true);
                mHuierCard2.RefreshZMTexture(Card1);
            }
        }

        /// <summary>
        /// The invite and dissolve buttons are always shown or hidden together.
        /// </summary>
        public void RefreshSpecialButton(bool state)
        {
            mButtonInvateWeChatFriend.gameObject.SetActive(state);
            mButtonDissroom.gameObject.SetActive(state);
        }

        /// <summary>
        /// 刷新剩余局数
        /// </summary>
        public void RefreshCount()
        {

            // Needs both the scene and its private-room message; without them the circle counter
            // is neither shown nor updated.
            if (mGameScenes == null)
            {
                return;
            }
            if (mGameScenes.CurrMsgPrivateRoom == null)
            {
                return;
            }
            QuanCountState(true);
            //用它读配置表。根据编号拿局数
            int JuShu = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mGameScenes.CurrMsgPrivateRoom.consume_id);
            // Shows the current game as CurrGameCount plus one over the total configured for
            // consume_id; for example, CurrGameCount 2 with a total of 8 gives "3/8".
            mLabelQuanNumber.text = (mGameScenes.CurrGameCount + 1) + "/" + JuShu;
        }
        /// <summary>
        /// 刷新计费方式
        /// </summary>
        private void RefreshPayType()
        {
            // Has no null checks of its own, so it relies on the caller having a scene with a room
            // message; RefreshRoomNumber calls it on both paths.
            if ((mGameScenes.CurrMsgPrivateRoom.special_kind & (uint)SpecialKindMask.SPKM_CARD_COST) > 0)
            {
                mLabelPayType.text = MessageConfig.Instance.GetString(219);
            }
            else
            {
                mLabelPayType.text = MessageConfig.Instance.GetString(218);
            }
        }
        /// <summary>
        /// 刷新房间号码
        /// </summary>
        public void RefreshRoomNumber(bool State)
        {
            // True shows the room number. False instead refreshes the circle count and the two
            // direction sprites. Both paths then store the room id in SettingModule and refresh
            // the pay type.
            if (State)
            {
                mLabelRoomNumber.gameObject.SetActive(State);
                // The room id is left-padded with zeros to six digits (1234 becomes "001234") and
                // then formatted into MessageConfig entry 163.
                string RoomNum = mGameScenes.CurrRoomId.ToString().PadLeft(6, '0');
                mLabelRoomNumber.text = string.Format(MessageConfig.Instance.GetString(163), RoomNum);
            }
            else
            {
                RefreshCount();

                if (mGameScenes == null)
                {
                    return;
                }
                // The circle is taken modulo 5, reduced by one and clamped at zero. Circle 3 gives
                // index 2, while circles 1 and 5 both give 0. An index past the end of DIRECTARRAY
                // falls back to entry 0.
                int CurDirectIndex = (int)mGameScenes.CurrGameCircle % 5;
                CurDirectIndex = CurDirectIndex - 1 < 0 ? 0 : CurDirectIndex - 1;
                mSpriteDirect1.spriteName = CurDirectIndex >= LongCardGlobal.DIRECTARRAY.Length ? LongCardGlobal.DIRECTARRAY[0] : LongCardGlobal.DIRECTARRAY[CurDirectIndex];
                // The banker direction maps to DIRECTARRAY at its enum value minus one;
                // ENUM_DIRECTION_NO maps to entry 0.
                mSpriteDirect2.spriteName = mGameScenes.GetBankerDirect() == TDirection.ENUM_DIRECTION_NO ? LongCardGlobal.DIRECTARRAY[0] : LongCardGlobal.DIRECTARRAY[(int)mGameScenes.GetBankerDirect() - 1];
            }
            // Runs on both paths, so SettingModule.RoomID always matches the current room after
            // this call.
            SettingModule moudle = ModuleManager.Instance.GetModule<SettingModule>();
            moudle.RoomID = mGameScenes.CurrRoomId;
            RefreshPayType();
        }

        /// <summary>
        /// 重置工具列表框
        /// </summary>
        /// <param name="state"></param>
        public void ResetToolsList(bool state)
        {
            // Sets both counters to state. Before the game starts, the invite and dissolve buttons
            // and the room number are shown again whatever state is.
            SurplusCountState(state);
            QuanCountState(state);
            if (mGameScenes.IsStartGame() == false)
            {
                RefreshSpecialButton(true);
                RefreshRoomNumber(true);
            }
        }
        /// <summary>
        /// 重置规则面板
        /// </summary>
        /// <param name="state"></param>
        public void ResetGuiZEPanel(bool state)
        {
            // GuiZEState flips the flag it is given, so the panel ends in the opposite of state.
            // ResetGuiZEPanel(true) leaves mGuiZheState false, plays the tween backward and shows
            // only the close button.
            mGuiZheState = state;
            GuiZEState();
            RefreshRoomNumber(true);
        }
        /// <summary>
        /// 刷新方向
        /// </summary>
        /// <param name="Direction"></param>
        public void RefreshDirect(SolnoVia.TDirection Direction)
        {
            // The four sprites take consecutive direction values starting at Direction and wrap
            // from 4 back to 1, so a Direction of 3 gives 3, 4, 1, 2. The first four list entries
            // are written directly and must exist; only the loop below skips null entries.
            int DirectIndex = Convert.ToInt32(Direction);
            mDirectList[0].spriteName = PlayerConfig.Instance.GetDirectString(DirectIndex);
            mDirectList[1].spriteName = PlayerConfig.Instance.GetDirectString(++DirectIndex >= 5 ? DirectIndex = 1 : DirectIndex);
            mDirectList[2].spriteName = PlayerConfig.Instance.GetDirectString(++DirectIndex >= 5 ? DirectIndex = 1 : DirectIndex);
            mDirectList[3].spriteName = PlayerConfig.Instance.GetDirectString(++DirectIndex >= 5 ? DirectIndex = 1 : DirectIndex);
            for (int i = 0; i < mDirectList.Count; i++)
            {
                UISprite data = mDirectList[i];
                if (null == data)
                {
                    continue;
                }
                // Every non-null sprite, including any beyond the first four, is made fully opaque
                // and active.
                data.alpha = LongCardGlobal.MaxAlpha;
                data.gameObject.SetActive(true);
            }
        }
        /// <summary>
        /// 刷新准备按钮状态
        /// </summary>
        /// <param name="state"></param>
        public void RefreshButtonReady(bool state)
        {
        }

        /// <summary>
        /// 初始化版本
        /// </summary>
        private void InitVersion()
        {
            // MessageConfig entry 208 is used as a format string for the version; an empty
            // Application.version leaves the label unchanged.
            string str = MessageConfig.Instance.GetString(208);
            string assets = string.Empty;
            assets = Application.version;
            if (string.IsNullOrEmpty(assets))
            {
                return;
            }
            mLabelVersion.text = string.Format(str, assets);
        }

        /// <summary>
        /// 初始化游戏类型
        /// </summary>
        private void InitGameType()
        {
            // Looks up the room config for the player's selected room; an unknown room leaves the
            // label unchanged.
            RoomData Info = GameConfig.Instance.GetRoomConfig(mPlayerData.SelectRoom);
            if (Info == null)
            {
                return;
            }
            mLabelGameType.text = Info.game_name;
        }

       /// <summary>
       /// 返回按钮点击
       /// </summary>
       /// <param name="obj"></param>
       /// <param name="args"></param>
       /// <param name="param1"></param>
       /// <param name="param2"></param>
        private void EventReturn(ButtonScript obj, object args, int param1, int param2)
        {
            // Reads the current scene afresh rather than using mGameScenes, and stops if it is not
            // a long-card scene.
            LongCardGameScenes Kernel = Game.Instance.CurScene as LongCardGameScenes;
            if (Kernel == null)
            {
                return;
            }
            // Sets the scene's CurrActiveExit, toggles the tools list (which closes it if it is
            // open) and sends the leave message to the server, in that order.
            Kernel.CurrActiveExit = true;
            ToolsListState();
            NetManager.GetInstance().SendMsgToServer("LR");
            // When IsPlayGame reports no game in progress for the room data, a countdown
            // notification with the value 5 is also broadcast.
            if (Kernel.IsPlayGame(mLongCardModule.MahJongRoomData) == false)
            {
                Notification active = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, 5);
                active.Send();
                //退回大厅
            }
            // The local player is found by PID; if no player is found, neither the room id nor
            // OwenrReturnRoom changes.
            LongCardPlayer data = Kernel.GetRolePlayer(mPlayerData.PID);
            if (data == null)
            {
                return;
            }
            // A non-owner who leaves clears SettingModule.RoomID; the owner keeps it and sets
            // OwenrReturnRoom instead.
            if (!data.IsOwenrRoom())
            {
                SettingModule settingModule = ModuleManager.Instance.GetModule<SettingModule>();
                settingModule.RoomID = 0;
            }
            else
            {
                OwenrReturnRoom = true;
            }
        }

        /// <summary>
        /// 打开或者关闭工具列表点击事件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventOpenToolsList(ButtonScript obj, object args, int param1, int param2)
        {
            ToolsListState();
        }
        /// <summary>
        /// 打开设置
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventOpenSettingGUI(ButtonScript obj, object args, int param1, int param2)
        {
            // Toggles the tools list before opening the settings UI.
            ToolsListState();
            UIManager.GetInstance().OpenUI(EnumUIType.SettingGUI);
        }
        /// <summary>
        /// 打开微信邀请
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventInvateWeChatFriend(ButtonScript obj, object args, int param1, int param2)
        {
            // Does nothing when the share module is missing or when the room tab is anything other
            // than ChangPai.
            ShareModule moudle = ModuleManager.Instance.GetModule<ShareModule>();
            if (moudle == null)
            {
                return;
            }
            EnumRoomTab type = mPrivateRoomModule.EnumGameKindTab;
            switch (type)
            {
                case EnumRoomTab.ChangPai:
                    {
                        // Opens the share GUI first, then broadcasts whatever GetCurrentShare
                        // returns as the notification payload.
                        moudle.OpenLongCardShareGUI(12000005);
                        Notification active = new Notification("SHARE_LONGCARD_INVETE_WECHAT", this, moudle.GetCurrentShare());
                        active.Send();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 解散房间取消战绩显示，断线的时候需要刷新战绩,向服务器发送消息时间包括断线重连
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        public void EventRecordRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // Sends the relieve-room request with true, then closes the record UI without waiting
            // for a reply.
            mPrivateRoomModule.SendRequestRelieveRoom(true);
            UIManager.GetInstance().CloseUI(EnumUIType.PrivateRoomRecordGUI);
        }
        /// <summary>
        /// 打开或者关闭按钮面板
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventOpenBtnPanel(ButtonScript obj, object args, int param1, int param2)
        {
            BtnPanelState();
        }
        /// <summary>
        /// 打开或者关闭规则面板
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventOpenGuiZhe(ButtonScript obj, object args, int param1, int param2)
        {
            GuiZEState();
        }

        /// <summary>
        /// 点击解散房间
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventDissolveRoom(ButtonScript obj, object args, int param1, int param2)
        {
            // RoomID is cleared as soon as the dissolve message is sent, before the server
            // answers.
            NetManager.GetInstance().SendMsgToServer("RRM");
            SettingModule settingModule = ModuleManager.Instance.GetModule<SettingModule>();
            settingModule.RoomID = 0;
            //解散的时候先不退出房间，发消息给服务器解散，等待服务器返回。
        }
        /// <summary>
        /// 点击刷新
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventRefresh(ButtonScript obj, object args, int param1, int param2)
        {
            // Only broadcasts the focus notification with no payload; this class does no
            // refreshing itself.
            Notification active = new Notification("MJ_GAME_FOCUS", this, null);
            active.Send();
        }
        /// <summary>
        /// 点击正常麻将排序
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventSortNormale(ButtonScript obj, object args, int param1, int param2)
        {
            // The sort type is set before the notification goes out, so any handler that reads
            // CardSortType sees NORMAL.
            mGameScenes.CardSortType = CardSort.NORMAL;
            Notification active = new Notification("LC_RE_HC", this, null);
            active.Send();
        }
        /// <summary>
        /// 点击用列表排序
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventSortLine(ButtonScript obj, object args, int param1, int param2)
        {
            // Only shows a message; the sort type stays as it was.
            GameMessage.ShowMessage("暂未开放，敬请期待");
        }
        /// <summary>
        /// 点击设置
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="args"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        private void EventSetting(ButtonScript obj, object args, int param1, int param2)
        {
            // Unlike EventOpenSettingGUI, this does not toggle the tools list.
            UIManager.GetInstance().OpenUI(EnumUIType.SettingGUI);
        }
        /// <summary>
        /// 工具列表状态
        /// </summary>
        private void ToolsListState()
        {
            // Flips the open flag, then plays the slide forward when opening and backward when
            // closing. The background collider is enabled only while open, so a background click
            // can close the list. The flag starts false, so the first call opens.
            mToolslistState = !mToolslistState;
            mTweenPosition.Play(mToolslistState);
            mBackGround.gameObject.GetComponent<BoxCollider>().enabled = mToolslistState;
        }
        /// <summary>
        /// 初始化工具
        /// </summary>
        private void InitTools()
        {
            // The tools list starts closed, so the background must not catch clicks yet.
            mBackGround.gameObject.GetComponent<BoxCollider>().enabled = false;
            //充电电量相关赋值
            InitBatteryComponent();
            // After the clock and version are filled, BtnPanelState runs once. It flips
            // mButtonPanelState from its initial true to false, so the button-panel tween plays
            // backward and only the close button shows.
            InitTimeComponent();
            //初始化版本号
            InitVersion();
            //初始化面板
            BtnPanelState();
        }
        /// <summary>
        /// 规则状态
        /// </summary>
        private void GuiZEState()
        {
            // Each call flips the rules flag. The open button is visible while the flag is true,
            // and the close button while it is false.
            mGuiZheState = !mGuiZheState;
            mGuiZheTween.Play(mGuiZheState);
            mButtonOpenGuiZhe.gameObject.SetActive(mGuiZheState);
            mButtonCloseGuiZhe.gameObject.SetActive(!mGuiZheState);
        }
        /// <summary>
        /// 按钮状态
        /// </summary>
        private void BtnPanelState()
        {
            // Same toggle pattern as GuiZEState, applied to the button panel; mButtonPanelState
            // starts true, so the call from InitTools leaves it false.
            mButtonPanelState = !mButtonPanelState;
            mButtonPosition.Play(mButtonPanelState);
            mButtonOpenBtnPanel.gameObject.SetActive(mButtonPanelState);
            mButtonCloseBtnPanel.gameObject.SetActive(!mButtonPanelState);
        }
        /// <summary>
        /// 禁止按钮
        /// </summary>
        public void DisableButton()
        {
            // Disables only the pull-down collider; nothing in this class turns it back on.
            mButtonPullDown.gameObject.GetComponent<BoxCollider>().enabled = false;
        }
        /// <summary>
        /// 初始化时间组件
        /// </summary>
        private void InitTimeComponent()
        {
            // Fills the clock at once so it is not blank until the first tick; the repeating
            // timer's id is kept for OnRelease.
            RefreshNowTime();
            mShowTimeTimerID = GlobalTimerTrigger.AddTimerEvent(RefreshNowTime, 60, true); //1分钟刷新一次
        }
        /// <summary>
        /// 刷新时间
        /// </summary>
        private void RefreshNowTime()
        {
            // Local time in 24-hour hours and minutes, for example 14:05.
            mLabelTime.text = DateTime.Now.ToString("HH:mm");
        }

        public void InitBatteryComponent()
        {
            // The broadcast is stopped again in OnRelease.
            PlatformTools.GetIns().StartReceiveBatteryBroadcast();//开始接受电量监听

        }

        private void GetIosBatteryPower()
        {
            // If GetBatteryPower throws, number stays empty and ShowBatteryPower hides the battery
            // background instead of failing.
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
        /// 展示电量
        /// </summary>
        /// <param name="number"></param>
        public void ShowBatteryPower(string number)
        {
            // Null or empty input hides the battery background by making it fully transparent.
            if (string.IsNullOrEmpty(number))
            {
                mSpriteBatteryBG.alpha = 0;
            }
            else
            {
                try
                {
                    // The input is read as a percentage: "75" gives a fillAmount of 0.75 and shows
                    // the background. A string that does not parse is logged and leaves the
                    // previous display unchanged.
                    float batteryPower = Single.Parse(number) / 100f;
                    mSpriteBattery.fillAmount = batteryPower;
                    mSpriteBatteryBG.alpha = 1;
                }
                catch (Exception e)
                {
                    GameDebug.Log(string.Format("电量显示转换出错:{0}", e.Message));
                }
            }

        }
    }
}
