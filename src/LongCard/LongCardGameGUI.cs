/*
 * Drives the card table's on-screen view. OnLoad registers named MessageController notifications,
 * and each handler reads the round's current state from the LongCardGameScenes scene (acting role,
 * discard, claimed card, showdown data and so on) and updates seat views, the center hint, the
 * choice and card-group panels, the toolbar and shared effects. Seats are found by role id through
 * GetSeats, so NotifiBindSeats must bind role ids to seat views before the other handlers can
 * reach a seat. NotifiSimulateGUI redraws a whole round by re-sending many of these same
 * notifications and then rebuilding rivers, melds, hands, drawn cards and flowers. OnRelease
 * removes the handlers OnLoad registered, and the out-card button plays the single selected hand
 * card.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LongCard
{
    /// <summary>
    /// 显示详细麻将牌的位置信息
    /// </summary>
    public class LongCardGameGUI : BaseUI
    {
        #region 对象信息
        /// <summary>
        /// Seat views are assigned in the Unity inspector. OnLoad adds only the bottom, left and
        /// right views to mSeatslist, so GetSeats and the per-seat loops work with those three.
        /// </summary>
        public LongCardSeatsTop mSeatsTop;              //上位置显示
        public LongCardSeatsBottom mSeatsBottom;        //下位置显示
        public LongCardSeatsLeft mSeatsLeft;            //左位置显示
        public LongCardSeatsRight mSeatsRight;          //右位置显示
        /// <summary>
        /// Dice, hint, choice, card-group, toolbar and common-effect views are also inspector
        /// references, and the handlers use them without null checks.
        /// </summary>
        public LongCardDiceAniamtion mDiceAnimation;    //骰子动画实例
        public LongCardCenterHint mCenterHint;          //中间提示
        public LongCardChoice mUserChoice;              //玩家选择
        public LongCardUserCardGroup mUserCardGroup;    //用户牌组
        public LongCardToolslist mToolslist;             //工具条
        public LongCardCommonEffect mLongCardCommonEffect;  //公共效果
        /// <summary>
        /// Set in OnLoad only when Game.Instance exists and its current scene is a
        /// LongCardGameScenes. Most handlers read it without a null check, so they rely on this
        /// panel being loaded inside that scene.
        /// </summary>
        private LongCardGameScenes mGameScenes;          //游戏场景
        /// <summary>
        /// The local player's data module. Its PID decides which role is bound to the bottom seat
        /// and is compared in the ready, cathectic and direction handlers.
        /// </summary>
        private PlayerData mPlayerData;                 //个人信息
        private int mPromptIndex;                       //提示索引
        /// <summary>
        /// After OnLoad this holds the bottom, left and right seat views in that order. GetSeats
        /// searches it by BindRoleId, and the per-seat loops walk it in this order.
        /// </summary>
        private List<LongCardSeats> mSeatslist = new List<LongCardSeats>();      //存储显示座位
        #endregion

        #region 设置界面类型
        ///<summary>设置界面类型</summary>
        public LongCardGameGUI()
        {

        }
        ///<summary>获取界面类型</summary>
        public override EnumUIType GetUIType()
        {
            // Reports MahJongGameGUI as this panel's UI type. The value is shared with the MahJong
            // naming and is not specific to LongCard.
            return EnumUIType.MahJongGameGUI;
        }
        #endregion
        #region 声明一个按钮的引用
        /// <summary>
        /// Out-card button. OnLoad wires its click to EventOutCard. It is hidden when another seat
        /// draws, after the bottom seat discards, and when the round data is reset.
        /// </summary>
        public UISprite mBtnOutCard;
        #endregion

        #region 初始加载函数
        /// <summary>
        /// 初始加载函数
        /// </summary>
        protected override void OnLoad()
        {
            // The order in which seats are added sets the iteration order of every per-seat loop.
            // It also decides which seat GetSeats returns if two views ever carry the same
            // BindRoleId, because Find returns the first match.
            mSeatslist.Add(mSeatsBottom);
            mSeatslist.Add(mSeatsLeft);
            mSeatslist.Add(mSeatsRight);
            // DotWeen初始化
            DG.Tweening.DOTween.Init(false, true, DG.Tweening.LogBehaviour.ErrorsOnly).SetCapacity(500, 500);
            // Fetched once here and kept for the panel's lifetime. The handlers compare its PID
            // against role ids from messages.
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            //检测游戏场景是否存在
            if (null != Game.Instance)
            {
                // The as-cast gives null when the current scene is some other type. mGameScenes
                // also stays null when Game.Instance is null.
                mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            }
            #region 注册成就/任务提示消息
            // Each AddNotification pairs a message name with a handler method. OnRelease removes
            // the same pairs, so a handler added here needs a matching removal there or
            // MessageController keeps a delegate to this panel.
            MessageController.Instance.AddNotification("ACHIEVE_TIP", NotificationRefreshAchieveTip);             // 成就刷新
            MessageController.Instance.AddNotification("MISSION_TIP", NotificationRefreshMissionTip);             // 任务刷新
            #endregion
            #region 好友聊天
            // Chat handlers take their data from notify.Content. They find the speaker's seat by
            // the role id carried in the message, not by the acting role.
            MessageController.Instance.AddNotification("TEXT_CHANNEL", NotifyRefreshFriendText);                   //发送文本聊天
            MessageController.Instance.AddNotification("FACE_CHANNEL", NotifyRefreshFriendFace);                   //发送表情聊天
            MessageController.Instance.AddNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);  //显示语音聊天动画(播放)
            MessageController.Instance.AddNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);  //显示语音聊天动画(结束)
            MessageController.Instance.AddNotification("REF_HEAD", NotifiRefreshHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotifiRefreshNickName);
            #endregion
            #region 发礼物信息
            MessageController.Instance.AddNotification("TipItem", NotifiSendGift);    //发送礼物
            #endregion
            #region 消息初始化
            // Round-flow messages. Unless a handler casts notify.Content, it ignores the payload
            // and reads what it needs from mGameScenes at call time, so the scene state must be
            // updated before these names are sent.
            MessageController.Instance.AddNotification("MJ_SR", NotifiUserReady);           //玩家准备状态
            MessageController.Instance.AddNotification("MJ_AN_RA", NotifiActionUser);       //活动用户表现
            MessageController.Instance.AddNotification("MJ_BD_SS", NotifiBindSeats);         //绑定座位信息
            MessageController.Instance.AddNotification("MJ_SS_CD", NotifiShowStateCard);     //显示玩家手牌
            MessageController.Instance.AddNotification("MJ_SS_CT", NotifiShowStateCenterHint);//显示中间提示
            MessageController.Instance.AddNotification("MJ_SS_HD", NotifiShowStateHead);     //显示玩家头像
            MessageController.Instance.AddNotification("MJ_SS_MK", NotifiShowStateMask);     //显示庄家mask
            MessageController.Instance.AddNotification("MJ_DS_TN", NotifiDiceStartTurn);     //骰子开始转动
            MessageController.Instance.AddNotification("MJ_DE_FN", NotifiDiceTurnFinish);    //骰子转动完成
            MessageController.Instance.AddNotification("MJ_SF_BD", NotifiSendFirstBrand);    //发第一个牌组
            MessageController.Instance.AddNotification("MJ_SC_BD", NotifiSendCathBrand);     //发财牌组
            MessageController.Instance.AddNotification("MJ_ME_RD", NotifiMoveRoleHead);   //移动玩家头像
            MessageController.Instance.AddNotification("MJ_SS_GE", NotifiStateStartGame);    //游戏开始
            MessageController.Instance.AddNotification("MJ_SC_FH", NotifiSendCardFinish);    //发牌完成
            MessageController.Instance.AddNotification("MJ_AD_CD", NotifiAddRiverCard);      //添加一张牌进入河牌
            MessageController.Instance.AddNotification("MJ_TD_RR", NotifiTouchDeleteRiver);  //碰牌删除河牌
            MessageController.Instance.AddNotification("MJ_GD_RR", NotifiGangDeleteRiver);   //杠牌删除河牌
            MessageController.Instance.AddNotification("MJ_RH_CT", NotifiRefreshCenterHint); //刷新中间提示
            MessageController.Instance.AddNotification("MJ_SW_CD", NotifiShowAholdCard);     //显示玩家抓牌
            MessageController.Instance.AddNotification("MJ_DE_CD", NotifiHideOutCard);       //隐藏出牌
            MessageController.Instance.AddNotification("MJ_UU_CE", NotifiShowUserChoice);    //显示用户选择
            MessageController.Instance.AddNotification("MJ_HU_CE", NotifiHideUserChoice);    //隐藏用户选择

            // Claim handlers for peng, bar, three-arrow and four-wind melds. Each one flashes the
            // center hint at the acting seat and redraws the local hand when the local player made
            // the claim.
            MessageController.Instance.AddNotification("MJ_UT_CD", NotifiUserTouchCard);     //碰牌
            MessageController.Instance.AddNotification("MJ_UB_CD", NotifiUserBarCard);       //杠牌
            MessageController.Instance.AddNotification("MJ_SZJ_CD", NotifiUserSanZhiJian);   //三支箭
            MessageController.Instance.AddNotification("MJ_SXF_CD", NotifiUserSiXiFeng);     //四喜风
            MessageController.Instance.AddNotification("MJ_LE_GE", NotifiLeaveGame);         //离开游戏

            // NotifiResetData clears the table between rounds, and NotifiSimulateGUI rebuilds it
            // from scene state. Both are driven by messages, so the order in which they are sent
            // decides what ends up on screen.
            MessageController.Instance.AddNotification("MJ_RT_DA", NotifiResetData);         //重置数据
            MessageController.Instance.AddNotification("MJ_ST_GI", NotifiSimulateGUI);       //模拟GUI
            MessageController.Instance.AddNotification("MJ_RH_FR", NotifiRefreshFlower);     //刷新花牌
            MessageController.Instance.AddNotification("MJ_RH_CD", NotifiRefreshHandCardCount);//刷新手牌数量
            MessageController.Instance.AddNotification("MJ_SF_NM", NotifiChangeFlowerNumberState);//花数量状态
            MessageController.Instance.AddNotification("MJ_SW_CP", NotifiShowCardGroup);      //显示吃牌界面
            MessageController.Instance.AddNotification("MJ_UB_EC", NotifiUserEatCard);        //吃牌
            MessageController.Instance.AddNotification("MJ_ED_RR", NotifiEatDeleteRiver);      //吃牌删除河牌
            MessageController.Instance.AddNotification("MJ_DE_CP", NotifiHideCardGroup);       //隐藏吃牌界面
            MessageController.Instance.AddNotification("MJ_SW_OC", NotifiShowOutCard);         //显示出牌
            MessageController.Instance.AddNotification("MJ_RH_TM", NotifyRefreshStateTime);    //刷新时间提示
            MessageController.Instance.AddNotification("MJ_OC_AE", NotifiOutCardAmerce);       //罚牌
            MessageController.Instance.AddNotification("MJ_RF_ST", NotifiRefreshSurplusCount);//剩余牌和牌
            MessageController.Instance.AddNotification("MJ_RT_HC", NotifiRotateHandCard);      //旋转手牌
            MessageController.Instance.AddNotification("MJ_UB_ET", NotifiUserGangEffect);      //杠效果
            MessageController.Instance.AddNotification("MJ_PG_ET", NotifiUserPengEffect);      //碰效果
            MessageController.Instance.AddNotification("MJ_TG_ET", NotifiUserTingEffect);      //听效果
            MessageController.Instance.AddNotification("MJ_UZ_ET", NotifiUserZuanEffect);      //钻效果
            MessageController.Instance.AddNotification("MJ_FG_ET", NotifiUserFlowerGangEffect);//花杠效果
            MessageController.Instance.AddNotification("MJ_MD_ET", NotifiUserHandMendFlowerEffect);//手布西(补花)效果
            MessageController.Instance.AddNotification("MJ_AF_ET", NotifiUserAholdMendFlowerEffect);//手布西(摸花)效果
            MessageController.Instance.AddNotification("MJ_HU_ET", NotifiUserHuEffect);        //胡牌效果
            MessageController.Instance.AddNotification("MJ_SZJ_ET", NotifiUserSanZhiJianEffect);//三支箭效果
            MessageController.Instance.AddNotification("MJ_SXF_ET", NotifiUserSiXiFengEffect); //四喜风
            MessageController.Instance.AddNotification("MJ_BK_ET", NotifiUserBankerEffect);    //庄家
            MessageController.Instance.AddNotification("MJ_WG_ET", NotifiUserWaitGameEffect);  //等待下局开始
            // Effect handlers for peng, zuan, gang and chi remove the river arrow after playing
            // their effect. The arrow itself is placed by this message.
            MessageController.Instance.AddNotification("MJ_RV_ET", NotifiRiverArrowEffect);    //河箭头效果

            MessageController.Instance.AddNotification("SEND_MAIL", NotifiSendMail);      //发送邮件
            MessageController.Instance.AddNotification("MJ_RF_SC", NotifiRefreshShowDownCard);      //结束筛子
            MessageController.Instance.AddNotification("MJ_RF_HC", NotifiRefreshHandCard);      //刷新手牌
            MessageController.Instance.AddNotification("MJ_CT_HD", NotifiCreateHandCard);      //重新创建新手牌

            // Refresh handlers: money, offline state, direction, huier cards, ready state and
            // battery level each redraw one part of the seats or toolbar.
            MessageController.Instance.AddNotification("MJ_RF_MN", NotifiRefreshMoney);      //刷新游戏币
            MessageController.Instance.AddNotification("MJ_RF_RS", NotifiRefreshOfflineState);      //刷新离线状态
            MessageController.Instance.AddNotification("MJ_RF_DT", NotifiRefreshDirect);      //刷新方位状态
            MessageController.Instance.AddNotification("MJ_RF_HE", NotifiRefreshHuiErCard);      //刷新徽儿牌
            MessageController.Instance.AddNotification("MJ_RF_RE", NotifiRefreshReady);      //刷新准备状态
            MessageController.Instance.AddNotification("MJ_BT_PW", NotifiRefreshBatteryPower);      //刷新电量剩余
            MessageController.Instance.AddNotification("MJ_ET_ET", NotifiUserEatEffect);        //吃效果
            MessageController.Instance.AddNotification("MJ_CT_ET", NotifiUserCathicEffect);     //发财数量
            MessageController.Instance.AddNotification("MJ_OP_CT", NotifiUserCathicOpen);       //发财开启
            MessageController.Instance.AddNotification("MJ_SHOW_CS", NotifiCathicState);        //发财显示
            // These two LC_ messages drive manual hand ordering. One clears the line ordering and
            // the other groups the selected cards into a line.
            MessageController.Instance.AddNotification("LC_RE_HC", NotifiResetHandCard);
            MessageController.Instance.AddNotification("LC_GUI_SL", NotifiSortLineCard);
            #endregion

            #region 控件事件
            // Clicks on the out-card button call EventOutCard, which plays the single selected
            // hand card.
            UIManager.SetButtonEventHandler(mBtnOutCard.gameObject, EnumButtonEvent.OnClick, EventOutCard, 0, 0);
            #endregion
            // The toolbar loads after every notification is registered and before base.OnLoad
            // runs.
            mToolslist.OnLoad();
            base.OnLoad();
        }
        #endregion
        #region 存储释放函数
        /// <summary>
        /// 存储释放函数
        /// </summary>
        protected override void OnRelease()
        {
            #region 成就/任务提示消息
            // Mirrors OnLoad. Each name and handler pair registered there is removed here, so the
            // MessageController singleton holds no delegates to this panel after release.
            MessageController.Instance.RemoveNotification("ACHIEVE_TIP", NotificationRefreshAchieveTip);         // 成就刷新
            MessageController.Instance.RemoveNotification("MISSION_TIP", NotificationRefreshMissionTip);         // 任务刷新
            #endregion
            #region 好友聊天
            MessageController.Instance.RemoveNotification("TEXT_CHANNEL", NotifyRefreshFriendText);                   //发送文本聊天
            MessageController.Instance.RemoveNotification("FACE_CHANNEL", NotifyRefreshFriendFace);                   //发送表情聊天
            MessageController.Instance.RemoveNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);  //显示语音聊天动画(播放)
            MessageController.Instance.RemoveNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);  //显示语音聊天动画(结束)
            MessageController.Instance.RemoveNotification("REF_HEAD", NotifiRefreshHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotifiRefreshNickName);
            #endregion
            #region 发礼物信息
            MessageController.Instance.RemoveNotification("TipItem", NotifiSendGift);    //发送礼物
            #endregion
            #region 删除通用消息
            MessageController.Instance.RemoveNotification("MJ_SR", NotifiUserReady);           //玩家准备状态
            MessageController.Instance.RemoveNotification("MJ_BD_SS", NotifiBindSeats);         //绑定座位信息
            MessageController.Instance.RemoveNotification("MJ_SS_CD", NotifiShowStateCard);     //显示玩家手牌
            MessageController.Instance.RemoveNotification("MJ_SS_CT", NotifiShowStateCenterHint);//显示中间提示
            MessageController.Instance.RemoveNotification("MJ_SS_HD", NotifiShowStateHead);     //显示玩家头像
            MessageController.Instance.RemoveNotification("MJ_SS_MK", NotifiShowStateMask);     //显示庄家mask
            MessageController.Instance.RemoveNotification("MJ_DS_TN", NotifiDiceStartTurn);     //骰子开始转动
            MessageController.Instance.RemoveNotification("MJ_DE_FN", NotifiDiceTurnFinish);    //骰子转动完成
            MessageController.Instance.RemoveNotification("MJ_SF_BD", NotifiSendFirstBrand);    //发第一个牌组
            MessageController.Instance.RemoveNotification("MJ_SC_BD", NotifiSendCathBrand);     //发财牌组
            MessageController.Instance.RemoveNotification("MJ_AN_RA", NotifiActionUser);       //活动用户表现
            MessageController.Instance.RemoveNotification("MJ_ME_RD", NotifiMoveRoleHead);     //移动玩家头像
            MessageController.Instance.RemoveNotification("MJ_SS_GE", NotifiStateStartGame);    //游戏开始
            MessageController.Instance.RemoveNotification("MJ_SC_FH", NotifiSendCardFinish);    //发牌完成
            MessageController.Instance.RemoveNotification("MJ_TD_RR", NotifiTouchDeleteRiver);  //碰牌删除河牌
            MessageController.Instance.RemoveNotification("MJ_GD_RR", NotifiGangDeleteRiver);   //杠牌删除河牌
            MessageController.Instance.RemoveNotification("MJ_RH_CT", NotifiRefreshCenterHint); //刷新中间提示
            MessageController.Instance.RemoveNotification("MJ_SW_CD", NotifiShowAholdCard);     //显示玩家抓牌
            MessageController.Instance.RemoveNotification("MJ_DE_CD", NotifiHideOutCard);       //隐藏出牌
            MessageController.Instance.RemoveNotification("MJ_UU_CE", NotifiShowUserChoice);    //显示用户选择
            MessageController.Instance.RemoveNotification("MJ_HU_CE", NotifiHideUserChoice);    //隐藏用户选择

            MessageController.Instance.RemoveNotification("MJ_UT_CD", NotifiUserTouchCard);     //碰牌
            MessageController.Instance.RemoveNotification("MJ_UB_CD", NotifiUserBarCard);       //杠牌
            MessageController.Instance.RemoveNotification("MJ_SZJ_CD", NotifiUserSanZhiJian);   //三支箭
            MessageController.Instance.RemoveNotification("MJ_SXF_CD", NotifiUserSiXiFeng);     //四喜风
            MessageController.Instance.RemoveNotification("MJ_LE_GE", NotifiLeaveGame);         //离开游戏

            MessageController.Instance.RemoveNotification("MJ_RT_DA", NotifiResetData);         //重置数据
            MessageController.Instance.RemoveNotification("MJ_ST_GI", NotifiSimulateGUI);       //模拟GUI
            MessageController.Instance.RemoveNotification("MJ_RH_FR", NotifiRefreshFlower);     //刷新花牌
            MessageController.Instance.RemoveNotification("MJ_SF_NM", NotifiChangeFlowerNumberState);//花数量状态
            MessageController.Instance.RemoveNotification("MJ_SW_CP", NotifiShowCardGroup);      //显示吃牌界面
            MessageController.Instance.RemoveNotification("MJ_DE_CP", NotifiHideCardGroup);       //隐藏吃牌界面
            MessageController.Instance.RemoveNotification("MJ_UB_ET", NotifiUserGangEffect);      //杠效果
            MessageController.Instance.RemoveNotification("MJ_AD_CD", NotifiAddRiverCard);      //添加一张牌进入河牌
            MessageController.Instance.RemoveNotification("MJ_SZJ_ET", NotifiUserSanZhiJianEffect);//三支箭效果
            MessageController.Instance.RemoveNotification("MJ_SXF_ET", NotifiUserSiXiFengEffect); //四喜风
            MessageController.Instance.RemoveNotification("MJ_SW_OC", NotifiShowOutCard);         //显示出牌
            MessageController.Instance.RemoveNotification("MJ_RH_TM", NotifyRefreshStateTime);    //刷新时间提示
            MessageController.Instance.RemoveNotification("MJ_OC_AE", NotifiOutCardAmerce);       //罚牌
            MessageController.Instance.RemoveNotification("MJ_RF_ST", NotifiRefreshSurplusCount);//剩余牌和牌
            MessageController.Instance.RemoveNotification("MJ_RT_HC", NotifiRotateHandCard);      //旋转手牌
            MessageController.Instance.RemoveNotification("MJ_PG_ET", NotifiUserPengEffect);      //碰效果
            MessageController.Instance.RemoveNotification("MJ_TG_ET", NotifiUserTingEffect);      //听效果
            MessageController.Instance.RemoveNotification("MJ_UZ_ET", NotifiUserZuanEffect);      //钻效果
            MessageController.Instance.RemoveNotification("MJ_FG_ET", NotifiUserFlowerGangEffect);//花杠效果
            MessageController.Instance.RemoveNotification("MJ_AF_ET", NotifiUserAholdMendFlowerEffect);//手布西(摸花)效果
            MessageController.Instance.RemoveNotification("MJ_MD_ET", NotifiUserHandMendFlowerEffect);//手布西(补花)效果
            MessageController.Instance.RemoveNotification("MJ_HU_ET", NotifiUserHuEffect);        //胡牌效果
            MessageController.Instance.RemoveNotification("MJ_BK_ET", NotifiUserBankerEffect);    //庄家
            MessageController.Instance.RemoveNotification("MJ_WG_ET", NotifiUserWaitGameEffect);  //等待下局开始
            MessageController.Instance.RemoveNotification("MJ_RV_ET", NotifiRiverArrowEffect);    //河箭头效果

            MessageController.Instance.RemoveNotification("SEND_MAIL", NotifiSendMail);      //发送邮件
            MessageController.Instance.RemoveNotification("MJ_RF_SC", NotifiRefreshShowDownCard);      //结束筛子
            MessageController.Instance.RemoveNotification("MJ_RF_HC", NotifiRefreshHandCard);      //刷新手牌
            MessageController.Instance.RemoveNotification("MJ_CT_HD", NotifiCreateHandCard);      //重新创建新手牌

            MessageController.Instance.RemoveNotification("MJ_RF_MN", NotifiRefreshMoney);      //刷新游戏币
            MessageController.Instance.RemoveNotification("MJ_RF_RS", NotifiRefreshOfflineState);      //刷新离线状态
            MessageController.Instance.RemoveNotification("MJ_RF_DT", NotifiRefreshDirect);      //刷新方位状态
            MessageController.Instance.RemoveNotification("MJ_RF_HE", NotifiRefreshHuiErCard);      //刷新徽儿牌
            MessageController.Instance.RemoveNotification("MJ_RF_RE", NotifiRefreshReady);      //刷新准备状态
            MessageController.Instance.RemoveNotification("MJ_BT_PW", NotifiRefreshBatteryPower);      //刷新电量剩余
            MessageController.Instance.RemoveNotification("MJ_UB_EC", NotifiUserEatCard);        //吃牌
            MessageController.Instance.RemoveNotification("MJ_ED_RR", NotifiEatDeleteRiver);      //吃牌删除河牌
            MessageController.Instance.RemoveNotification("MJ_ET_ET", NotifiUserEatEffect);        //吃牌效果
            MessageController.Instance.RemoveNotification("MJ_CT_ET", NotifiUserCathicEffect);     //发财数量
            MessageController.Instance.RemoveNotification("MJ_OP_CT", NotifiUserCathicOpen);       //发财开启
            MessageController.Instance.RemoveNotification("MJ_SHOW_CS", NotifiCathicState);       //发财显示
            MessageController.Instance.RemoveNotification("MJ_RH_CD", NotifiRefreshHandCardCount); //刷新手牌数量
            MessageController.Instance.RemoveNotification("LC_RE_HC", NotifiResetHandCard);
            MessageController.Instance.RemoveNotification("LC_GUI_SL", NotifiSortLineCard);
            //工具栏释放
            mToolslist.OnRelease();
            #endregion
            // Toolbar release and notification removal both happen before the base class releases
            // the panel.
            base.OnRelease();
        }
        #endregion
        #region 通过ID获得查询座位

        /// <summary>
        /// 通过ID获得查询座位
        /// </summary>
        private LongCardSeats GetSeats(ulong id)
        {
            // Linear search over the three listed seat views. It returns the first seat whose
            // BindRoleId equals id, or null when no listed seat is bound to that role, for example
            // before NotifiBindSeats has run.
            return mSeatslist.Find((LongCardSeats obj) =>
            {
                if (obj.BindRoleId == id)
                {
                    return true;
                }
                return false;
            });
        }
        #endregion
        #region 模拟GUI

        /// <summary>
        /// 模拟GUI
        /// </summary>
        private void NotifiSimulateGUI(Notification nofify)
        {
            // Redraws a round from mGameScenes without replaying its animations. It stops the
            // waiting effect, resets the toolbar, then re-sends state notifications in a fixed
            // order; MJ_BD_SS goes first because every later step finds seats by the role ids it
            // binds.
            mLongCardCommonEffect.StopWaitGameEffect();
            mToolslist.ResetToolsList(false);
            //绑定座位信息
            {
                Notification notif = new Notification("MJ_BD_SS", this, null);
                notif.Send();
            }
            //显示庄家mask
            {
                // A true payload tells NotifiShowStateMask to clear all masks and then show the
                // one on the banker's seat.
                Notification notif = new Notification("MJ_SS_MK", this, true);
                notif.Send();
            }
            //刷新剩余牌数
            {
                // The payload is the scene's surplus count. NotifiRefreshSurplusCount unboxes it
                // as uint and passes it to the toolbar.
                Notification notif = new Notification("MJ_RF_ST", this, mGameScenes.CurrSurplusCount);
                notif.Send();
            }
            //显示中间提示
            {
                // Turns the center hint on. MJ_RH_CT then flashes it toward the seat of
                // CurrActionUser.
                Notification notif = new Notification("MJ_SS_CT", this, true);
                notif.Send();
            }
            //刷新中间提示
            {
                Notification notif = new Notification("MJ_RH_CT", this, null);
                notif.Send();
            }
            //移动玩家头像
            {
                // A false payload makes MoveRoleHead skip its 0.3 second delay and call
                // SimulationMoveHead on each seat instead of the animated MoveHead.
                Notification notif = new Notification("MJ_ME_RD", this, false);
                notif.Send();
            }
            //显示玩家头像
            {
                Notification notif = new Notification("MJ_SS_HD", this, true);
                notif.Send();
            }
            //刷新离线状态
            {
                // Offline, direction and ready states are each redrawn through their own handler,
                // so a change to one of those handlers also changes what a redraw shows.
                Notification notif = new Notification("MJ_RF_RS", this, null);
                notif.Send();
            }
            //刷新方位状态
            {
                Notification notif = new Notification("MJ_RF_DT", this, null);
                notif.Send();
            }
            //刷新准备状态
            {
                Notification notif = new Notification("MJ_RF_RE", this, null);
                notif.Send();
            }
            {
                // MJ_SHOW_CS switches the cathectic state on for every listed seat, and MJ_RH_CD
                // redraws the hand-count labels of the non-bottom seats.
                Notification notif = new Notification("MJ_SHOW_CS", this, null);
                notif.Send();
            }
            {
                Notification notif = new Notification("MJ_RH_CD", this, null);
                notif.Send();
            }
            //刷新徽耳牌
            mToolslist.RefreshHuierCard(mGameScenes.CurrHuiPiCard, mGameScenes.CurrHuiCard, false);
            //如果有提示
            {
                // Looks for the local player's entry in CurrMsgPlayer. A non-zero wik means an
                // action choice was pending, so it is stored in CurrUserWIK, the card-group panel
                // is hidden, the choice panel reopens with those flags, and the center hint
                // flashes at the bottom seat.
                for (int i = 0; i < mGameScenes.CurrMsgPlayer.Count; i++)
                {
                    //原数据
                    SolnoVia.MsgMahJongPlayer oMsgData = mGameScenes.CurrMsgPlayer[i];
                    if (null == oMsgData)
                    {
                        continue;
                    }
                    if (oMsgData.player_info.pid != mSeatsBottom.BindRoleId)
                    {
                        continue;
                    }
                    // A zero wik on the local player's entry ends the search at once and leaves
                    // CurrUserWIK unchanged.
                    if (0 == oMsgData.wik)
                    {
                        break;
                    }
                    mGameScenes.CurrUserWIK = oMsgData.wik;
                    //隐藏杠牌
                    mUserCardGroup.gameObject.SetActive(false);
                    mUserChoice.ShowUserChoice(oMsgData.wik);
                    mUserChoice.gameObject.SetActive(true);

                    mCenterHint.gameObject.SetActive(true);
                    mCenterHint.BeginFlash(mSeatsBottom.BindSeats);
                }
            }
            // The room number is shown only while the game has not started: IsStartGame returning
            // true gives false here.
            mToolslist.RefreshRoomNumber(mGameScenes.IsStartGame() ? false : true);
            mToolslist.RefreshSpecialButton(false);
            mToolslist.ResetGuiZEPanel(false);
            //构建自己的显示牌组
            mSeatsBottom.SaveHandPos();
            mSeatsBottom.ResetHandPos();
            //移除麻将效果
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                // Resets the gang and penalty tween labels on each listed seat, so effect text
                // from before the redraw does not stay on screen.
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.LongCardGangEffect.ResetTweenLabel();
                oLongCardSeats.LongCardAmerceEffect.ResetTweenLabel();
            }
            //刷新河牌
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                // A seat is skipped when its drawn river count already equals the player's river
                // list. Otherwise its river is cleared and rebuilt; for example, with 7 cards in
                // the data and 5 drawn, the seat is reset and all 7 are added again.
                if (oLongCardPlayer.RiverCard.Count == oLongCardSeats.RiverIDX)
                {
                    continue;
                }
                //重置河牌
                oLongCardSeats.ResetRiverCard(false);
                for (int j = 0; j < oLongCardPlayer.RiverCard.Count; j++)
                {
                    LongCard oMsgCard = oLongCardPlayer.RiverCard[j];
                    if (null == oMsgCard)
                    {
                        continue;
                    }
                    // Each card receives the whole list's count as its second argument, not its
                    // own position j. With 7 river cards, every call passes 7.
                    oLongCardSeats.AddRiverCard(oMsgCard.card, (uint)oLongCardPlayer.RiverCard.Count);
                }
            }
            //刷新偷杠牌
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                // Melds are rebuilt from the player's complete WeaveCard list rather than added
                // one by one, and the zhe label is shown again for each seated player.
                oLongCardSeats.SimulateTouchOrBarCard(oLongCardPlayer.WeaveCard);
                oLongCardSeats.ShowZheLabel();
            }

            //创建手牌
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                // Only the bottom seat's hand objects are destroyed and recreated here. The left
                // and right seats keep their hand objects.
                if (LongCardSeat.BOTTOM != oLongCardSeats.BindSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                oLongCardSeats.DestroyHandCardList();
                oLongCardSeats.CreateHandCardInsetance();
            }
            //刷新抓牌
            {
                // Nothing is redrawn when no seat is bound to CurrActionUser or when CurrSendCard
                // is 0. Otherwise the drawn-card view gets RefreshCardState(true) on the bottom
                // seat and false on the other seats.
                LongCardSeats oSeats = GetSeats(mGameScenes.CurrActionUser);
                if (null != oSeats && 0 != mGameScenes.CurrSendCard)
                {
                    if (LongCardSeat.BOTTOM == oSeats.BindSeats)
                    {
                        oSeats.mAholdCard.RefreshCardState(true);
                    }
                    else
                    {
                        oSeats.mAholdCard.RefreshCardState(false);
                    }
                }
            }
            //刷新花牌
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                oLongCardSeats.ShowFlowerCard(oLongCardPlayer.FlowerCard);
            }
            // Clears the local card selection, so no card stays selected after the redraw.
            mGameScenes.CurselectCardsPool.Clear();
            if (mGameScenes == null)
            {
                return;
            }
            //如果是其他玩家
            if (mGameScenes.CurrActionUser != mSeatsBottom.BindRoleId)
            {
                //刷新手牌显示牌库的最新状态
                mSeatsBottom.RefreshHandCard();
                return;
            }
            //检测游戏玩家？
            LongCardPlayer oLongCardPlayer1 = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == oLongCardPlayer1)
            {
                return;
            }
            //如果出牌只和发牌不相同(不包括游戏完成和游戏开始)
            if (0 != mGameScenes.CurrSendCard)
            {
                //删除发牌(手牌删除)
                oLongCardPlayer1.RemoveHandCard(mGameScenes.CurrSendCard);
                //刷新手牌
                mSeatsBottom.RefreshHandCard();
                //显示抓牌执行UI
                {
                    Notification oSimulation = new Notification("MJ_SW_CD", this, null);
                    oSimulation.Send();
                }
            }
            else
            {//如果手牌长度小于等于0
                // Every branch of this else redraws the hand with RefreshHandCard, whether the
                // hand list is empty or whether CheckCardNormal accepts its count.
                if (oLongCardPlayer1.HandCard.Count <= 0)
                {
                    mSeatsBottom.RefreshHandCard();
                }
                else
                {//如果牌不符合规则则重新刷新手牌
                    if (false == MahJongGlobal.CheckCardNormal(oLongCardPlayer1.HandCard.Count))
                    {
                        mSeatsBottom.RefreshHandCard();
                    }
                    else
                    {
                        //刷新全部手牌
                        mSeatsBottom.RefreshHandCard();
                    }
                }

            }
        }
        #endregion
        #region 绑定座位信息


        /// <summary>
        /// Maps role ids to screen sides relative to the local player. The local player goes to the
        /// bottom, GetNextSeats of their seat to the right, and the seat after that to the left;
        /// with server seats 0, 1 and 2 taken in that order, seat 0 is bottom, 1 is right and 2 is
        /// left.
        /// </summary>
        private void NotifiBindSeats(Notification nofify)
        {
            int oSeats = 0;
            //获得本机用户座位
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mPlayerData.PID);
            // If the local player is not yet in the scene, nothing is rebound and the seat views
            // keep whatever role ids they held before.
            if (null == oLongCardPlayer)
            {
                return;
            }
            //绑定自己的座位显示牌
            mSeatsBottom.BindRoleId = oLongCardPlayer.ID;
            mSeatsBottom.BindSeats = LongCardSeat.BOTTOM;
            //获得下一个座位
            oSeats = mGameScenes.GetNextSeats(oLongCardPlayer.Seats);
            //绑定右边座位
            mSeatsRight.BindRoleId = mGameScenes.GetRoleID(oSeats);
            mSeatsRight.BindSeats = LongCardSeat.RIGHT;
            //获得下一个座位
            oSeats = mGameScenes.GetNextSeats(oSeats);
            //绑定左边座位
            mSeatsLeft.BindRoleId = mGameScenes.GetRoleID(oSeats);
            mSeatsLeft.BindSeats = LongCardSeat.LEFT;

            //同步玩家座位
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oGamePlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oGamePlayer)
                {
                    continue;
                }
                oGamePlayer.MahJongSeats = oLongCardSeats.BindSeats;
            }
        }
        #endregion

        #region 吃效果

        /// <summary>
        /// The chi effect plays on the seat of CurrEatCard.srcid, and the river arrow object is
        /// then deleted, as the peng, zuan and gang effects also do.
        /// </summary>
        private void NotifiUserEatEffect(Notification notify)
        {
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrEatCard.srcid);
            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.LongCardEatEffect.PlayEatEffect(MahJongGlobal.Chi);
            mLongCardCommonEffect.DeleteRiverArrowObj();
        }
        #endregion
        #region 玩家准备状态

        /// <summary>
        /// 玩家准备状态
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserReady(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The payload is a MsgInt whose signed value holds the ready role's id. It is cast to
            // ulong to find the seat, and the local PID is cast to long for the comparison below.
            SolnoVia.MsgInt oMsgInt = notify.Content as SolnoVia.MsgInt;
            //查找玩家
            LongCardSeats oLongCardSeats = GetSeats((ulong)oMsgInt.value);
            //检测玩家是否存在
            if (null == oLongCardSeats)
            {
                return;
            }
            //刷新准备状态
            oLongCardSeats.RoleInfo.RefreshReady(true);
            //游戏玩家ID匹配
            if ((long)mPlayerData.PID == oMsgInt.value)
            {
                //关闭准备按钮
                mToolslist.RefreshButtonReady(false);
            }
        }
        #endregion
        #region 显示玩家手牌信息

        /// <summary>
        /// 显示玩家手牌信息
        /// </summary>
        private void NotifiShowStateCard(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            //获得玩家手牌的显示状态
            bool oShowState = (bool)nofify.Content;
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                // Applies the shown or hidden state to hand slots 0 through
                // MahJongGlobal.MaxHandNum on each listed seat, including seats with no player.
                oLongCardSeats.ShowHandCardState(0, MahJongGlobal.MaxHandNum, oShowState);
            }
        }
        #endregion
        #region 显示中间提示信息

        /// <summary>
        /// 显示中间提示信息
        /// </summary>
        /// <param name="nofify"></param>
        private void NotifiShowStateCenterHint(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            //获得中间提示牌的显示状态
            bool oShowState = (bool)nofify.Content;
            mCenterHint.gameObject.SetActive(oShowState);
        }
        #endregion
        #region 显示玩家头信息

        /// <summary>
        /// 显示玩家头信息
        /// </summary>
        private void NotifiShowStateHead(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            //获得显示状态
            bool oShowState = (bool)nofify.Content;
            //关闭头信息显示
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowStateHead(false);
                oLongCardSeats.ShowStateMoney(false);
                oLongCardSeats.ShowStateName(false);
            }
            //显示头信息
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //获得玩家对象
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                //显示头像
                oLongCardSeats.ShowStateHead(oShowState);
                //显示金钱
                oLongCardSeats.ShowStateMoney(oShowState);
                //显示昵称
                oLongCardSeats.ShowStateName(oShowState);
            }
            //新玩家提示
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                // A player flagged as new gets a one-time arrival cue: the sound plays and the
                // lookover state is removed from that player.
                if (oLongCardPlayer.IsNewRole())
                {
                    AudioManager.Instance.PlayGameAudio(10002022);
                    oLongCardPlayer.RemoveRoleState(MahJongRoleStateConst.MahJongRoleStateLookover);
                }
            }
        }
        #endregion
        #region 显示mask信息

        /// <summary>
        /// 显示mask信息
        /// </summary>
        /// <param name="nofify"></param> mask
        private void NotifiShowStateMask(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            //获得显示状态
            bool oShowState = (bool)nofify.Content;
            //关闭头mask信息显示
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowStateMask(false);
            }
            //现在获得庄家信息
            LongCardSeats oSeats = GetSeats(mGameScenes.CurrBankerId);
            if (null == oSeats)
            {
                return;
            }
            //显示庄家
            oSeats.ShowStateMask(oShowState);
        }
        #endregion
        #region 骰子开始转动

        /// <summary>
        /// 骰子开始转动
        /// </summary>
        private void NotifiDiceStartTurn(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            // The payload is unboxed as int and converted to TMahJongState. That value selects the
            // dice animation.
            SolnoVia.TMahJongState oState = (SolnoVia.TMahJongState)((int)nofify.Content);
            mDiceAnimation.ShowAnimation(oState);
        }
        #endregion

        #region 刷新方位状态显示

        /// <summary>
        /// 刷新方位状态显示
        /// </summary>
        private void NotifiRefreshDirect(Notification nofify)
        {
            // The toolbar shows the local player's Direction. Nothing changes when the local
            // player is not in the scene.
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mPlayerData.PID);
            if (null == oLongCardPlayer)
            {
                return;
            }
            mToolslist.RefreshDirect(oLongCardPlayer.Direction);
        }
        #endregion
        #region 刷新徽儿牌等信息

        /// <summary>
        /// 刷新徽儿牌显示
        /// </summary>
        private void NotifiRefreshHuiErCard(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            // The payload flag goes to the toolbar together with the scene's current huier card
            // values. The toolbar method takes both card values and the flag.
            bool oState = (bool)nofify.Content;
            mToolslist.RefreshHuierCard(mGameScenes.CurrHuiPiCard, mGameScenes.CurrHuiCard, oState);
        }
        #endregion
        #region 玩家完成转动

        /// <summary>
        /// 骰子转动完成
        /// </summary>
        private void NotifiDiceTurnFinish(Notification nofify)
        {
            // After the dice stop, MJ_RF_HE with true shows the huier cards, the ready panel is
            // reset, and MJ_RF_BT is sent. The method returns early only when no scene is set.
            if (null == mGameScenes)
            {
                return;
            }
            //刷新徽儿牌
            Notification notif = new Notification("MJ_RF_HE", this, true);
            notif.Send();
            //提示折牌界面
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
            }
            //隐藏准备界面
            mToolslist.ResetGuiZEPanel(false);
            Notification oRefreshMoney = new Notification("MJ_RF_BT", this, null);
            oRefreshMoney.Send();
        }
        #endregion
        #region 玩家发牌组信息

        /// <summary>
        /// 发第一组牌
        /// </summary>
        private void NotifiSendFirstBrand(Notification nofify)
        {
            // Resets the ready panel, starts the bottom seat's deal animation, then sends MJ_RH_CD
            // so the left and right seats show their hand counts. Only the bottom seat animates a
            // deal here.
            mToolslist.ResetGuiZEPanel(false);
            //开启发牌动画
            mSeatsBottom.SendHandCard();
            //刷新手牌数量
            {
                Notification notif = new Notification("MJ_RH_CD", this, null);
                notif.Send();
            }

        }
        /// <summary>
        /// 发财牌组
        /// </summary>
        /// <param name="nofify"></param>
        private void NotifiSendCathBrand(Notification nofify)
        {
            // Like NotifiSendFirstBrand, but it starts the cathectic deal and does not refresh
            // hand counts.
            mToolslist.ResetGuiZEPanel(false);
            //开启发财牌
            mSeatsBottom.SendCathHandCard();
        }
        #endregion
        #region 活动用户表现

        /// <summary>
        /// 活动用户表现
        /// </summary>
        private void NotifiActionUser(Notification nofify)
        {
            // Touch, off from the game's start, through the deal and a flower's mend (MJ_ST_TO false), is on again once a turn starts.
            new Notification("MJ_ST_TO", this, true).Send();
            // While a choice is pending (CurrUserWIK non-zero) the choice panel stays open and the
            // discard countdown is not started. Otherwise the hint shows the discard timer and the
            // choice panel closes.
            if (0 != mGameScenes.CurrUserWIK)
            {
                return;
            }
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(SolnoVia.TMahJongState.COLOR_DISCARD);
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion

        #region 抢杠胡选择

        private void NotifyQiangGangHuChoice(Notification notify)
        {
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(SolnoVia.TMahJongState.QIANGGANGHUDISCARD);
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion

        #region 用户擡冲

        /// <summary>
        /// 用户擡冲
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiMoveRoleHead(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The coroutine is started on Game.Instance rather than on this panel, so its delay
            // and head moves run on that object's coroutine scheduler.
            bool oState = (bool)notify.Content;
            Game.Instance.StartCoroutine(MoveRoleHead(oState));
        }

        /// <summary>
        /// 刷新离线状态信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshOfflineState(Notification notify)
        {
            // Each seated player's seat shows the player's IsOnline result. Seats without a player
            // are left as they are.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                oLongCardSeats.RefreshOnlineState(oLongCardPlayer.IsOnline());
            }
        }

        /// <summary>
        /// 用户擡冲
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        IEnumerator<WaitForSeconds> MoveRoleHead(bool state)
        {
            // With true it waits 0.3 seconds and animates each head with MoveHead. With false it
            // yields a zero-second wait, which still resumes on a later frame, and then places the
            // heads with SimulationMoveHead.
            yield return new WaitForSeconds(state ? 0.3f : 0.0f);
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                {
                    // Heads on each listed seat are shown or hidden by the state, whether or not a
                    // player is bound to that seat.
                    oLongCardSeats.ShowStateHead(state);
                    if (state)
                    {
                        oLongCardSeats.MoveHead();
                    }
                    else
                    {
                        oLongCardSeats.SimulationMoveHead();
                    }
                }
            }
        }

        /// <summary>
        /// 游戏开始
        /// </summary>
        private void NotifiStateStartGame(Notification nofify)
        {
            // At game start, every listed seat's ready mark is cleared before the start sound and
            // the start effect play, and the special buttons are hidden.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.RoleInfo.RefreshReady(false);
            }
            AudioManager.Instance.PlayGameAudio(10002013);
            mLongCardCommonEffect.PlayStartGameEffect();
            mToolslist.RefreshSpecialButton(false);
        }
        #endregion
        #region 重新创建手牌

        /// <summary>
        /// 重新创建手牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiCreateHandCard(Notification notify)
        {
            // Saves and resets the bottom hand positions, then builds new hand objects. It also
            // stops the waiting effect and hides the special buttons and room number, as a started
            // round has them.
            mSeatsBottom.SaveHandPos();
            mSeatsBottom.ResetHandPos();
            mSeatsBottom.CreateHandCardInsetance();

            mLongCardCommonEffect.StopWaitGameEffect();
            mToolslist.RefreshSpecialButton(false);
            mToolslist.RefreshRoomNumber(false);
        }
        #endregion
        #region 离开游戏

        /// <summary>
        /// 离开游戏
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiLeaveGame(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            ulong oLeaveId = (ulong)notify.Content;
        }
        #endregion

        #region 发牌完成

        /// <summary>
        /// 发牌完成
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiSendCardFinish(Notification notify)
        {
            // The scene is passed so the bottom seat can order its hand from the scene's data once
            // dealing is done.
            mSeatsBottom.ArrangeHandCard(mGameScenes);
        }
        #endregion
        #region 加入河牌

        /// <summary>
        /// 加入河牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiAddRiverCard(Notification notify)
        {
            // The discarder is CurrActionUser, and the card and its river_num come from
            // CurrOutCard. When the bottom seat discards, ShowRiverMask(false) passes null to
            // every seat to clear the masks.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //添加一张牌到河牌中
            oLongCardSeats.AddRiverCard(mGameScenes.CurrOutCard.card, mGameScenes.CurrOutCard.river_num);
            //如果是下座位(隐藏河牌遮罩)
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                ShowRiverMask(false);
            }
        }
        #endregion
        #region 碰牌删除河牌

        /// <summary>
        /// 碰牌删除河牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiTouchDeleteRiver(Notification notify)
        {
            // The claimed card is removed from the target player's river data first. The seat view
            // changes only when that removal succeeds, so the drawn river keeps matching the data.
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mGameScenes.CurrTouchCard.tarid);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //在河牌中删除牌
            if (false == oLongCardPlayer.RemoveRiverCard(mGameScenes.CurrTouchCard.card))
            {
                return;
            }
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrTouchCard.tarid);
            if (null == oLongCardSeats)
            {
                return;
            }
            //在河牌座位上删除牌
            oLongCardSeats.RemoveRiverCard(mGameScenes.CurrTouchCard.card);
        }
        #endregion
        #region 杠牌删除河牌

        /// <summary>
        /// 杠牌删除河牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiGangDeleteRiver(Notification notify)
        {
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mGameScenes.CurrBarCard.tarid);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //在河牌中删除牌
            if (false == oLongCardPlayer.RemoveRiverCard(mGameScenes.CurrBarCard.card))
            {
                return;
            }
            // Unlike the peng and chi removals, a seat is skipped when the target is also the
            // source. In that case the data removal above has run but no seat view loses the card;
            // otherwise the first matching seat removes it and the loop stops.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                if (oLongCardSeats.BindRoleId != mGameScenes.CurrBarCard.tarid)
                {
                    continue;
                }
                if (oLongCardSeats.BindRoleId == mGameScenes.CurrBarCard.srcid)
                {
                    continue;
                }
                //在河牌座位上删除牌
                oLongCardSeats.RemoveRiverCard(mGameScenes.CurrBarCard.card);
                break;
            }
        }
        #endregion
        #region 刷新中间提示

        /// <summary>
        /// 刷新中间提示
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshCenterHint(Notification notify)
        {
            // Flashes the center hint toward the acting seat. Nothing changes when CurrActionUser
            // is not bound to a listed seat.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
        }
        #endregion
        #region 显示玩家手牌

        /// <summary>
        /// 显示玩家手牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiShowAholdCard(Notification notify)
        {
            // For the bottom seat, a CurrSendCard of 0 means no drawn card, so the hand is redrawn
            // before ShowAholdCard(0). For other seats only the out-card button is hidden; both
            // paths then reset the drawn-flower display from AholdCard.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //打开底部出牌
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                //刷新手牌
                if (0 == mGameScenes.CurrSendCard)
                {
                    mSeatsBottom.RefreshHandCard();
                }
                //显示抓牌
                oLongCardSeats.ShowAholdCard(mGameScenes.CurrSendCard);
            }
            else
            {//如果是其他玩家则屏蔽出牌按钮
                mBtnOutCard.gameObject.SetActive(false);
            }

            oLongCardSeats.ResetAholdFlower(mGameScenes.AholdCard);
        }
        #endregion
        #region 隐藏出牌界面

        /// <summary>
        /// 隐藏出牌界面
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiHideOutCard(Notification notify)
        {
            // The hand is redrawn and the selection cleared only when the acting seat is the local
            // one. NotifiShowOutCard calls this directly with null, which works because notify is
            // never read.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //如果当前玩家是自己?
            if (oLongCardSeats.IsSelf())
            {
                mSeatsBottom.RefreshHandCard();
                mGameScenes.CurselectCardsPool.Clear();
            }
        }
        #endregion
        #region 显示用户选择

        /// <summary>
        /// 显示用户选择
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiShowUserChoice(Notification notify)
        {
            // A CurrUserWIK of 0 means nothing to choose, so the call does nothing. Otherwise the
            // choice panel opens with those flags and the card-group panel closes.
            if (0 == mGameScenes.CurrUserWIK)
            {
                return;
            }
            mUserChoice.ShowUserChoice(mGameScenes.CurrUserWIK);
            mUserChoice.gameObject.SetActive(true);

            // The hint object is made inactive before its flash target and user-choice timer are
            // set. Those settings are then already in place when the hint is next activated.
            mCenterHint.gameObject.SetActive(false);
            mCenterHint.BeginFlash(mSeatsBottom.BindSeats);
            mCenterHint.RefreshTime(SolnoVia.TMahJongState.USER_CHOICE);

            mUserCardGroup.gameObject.SetActive(false);
        }
        #endregion
        #region 隐藏用户选择

        /// <summary>
        /// 隐藏用户选择
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiHideUserChoice(Notification notify)
        {
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion
        #region 显示牌组

        /// <summary>
        /// 显示牌组
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiShowCardGroup(Notification notify)
        {
            // A null notification or payload opens the plain card-group state. A payload is
            // unboxed as a uint wik and opens the chi variant with those flags.
            if (null == notify || null == notify.Content)
            {
                mUserCardGroup.ShowCardState();
            }
            else
            {
                if (null == notify.Content)
                {
                    return;
                }
                uint oWik = (uint)notify.Content;
                mUserCardGroup.ShowEatCardState(oWik);
            }

        }
        #endregion
        #region 隐藏牌组

        /// <summary>
        /// 隐藏牌组
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiHideCardGroup(Notification notify)
        {
            mUserCardGroup.HideCardState();
        }
        #endregion
        #region 用户碰牌

        /// <summary>
        /// 用户碰牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserTouchCard(Notification notify)
        {
            // The meld is shown on whichever seat claimed it. The local hand is redrawn and the
            // selection cleared only when the local player made the claim.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //中间提示
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
            //播放声音
            oLongCardSeats.PlayTouchOrBarErCiSound(mGameScenes.CurrTouchCard);
            //刷新
            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                //刷新手牌
                mSeatsBottom.RefreshHandCard();
                mGameScenes.CurselectCardsPool.Clear();
            }
            //座位显示碰牌
            oLongCardSeats.ShowTouchCard(mGameScenes.CurrTouchCard);
        }
        #endregion
        #region 用户杠牌

        /// <summary>
        /// 用户杠牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserBarCard(Notification notify)
        {
            // Same flow as the peng handler, but the local check compares the seat side with
            // BOTTOM instead of comparing role ids.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //中间提示
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
            oLongCardSeats.PlayTouchOrBarErCiSound(mGameScenes.CurrBarCard);
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                mSeatsBottom.RefreshHandCard();
                mGameScenes.CurselectCardsPool.Clear();
            }
            //座位显示杠牌
            oLongCardSeats.ShowBarCard(mGameScenes.CurrBarCard);
        }
        #endregion
        #region 用户三支箭处理

        /// <summary>
        /// 用户三支箭处理
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserSanZhiJian(Notification notify)
        {
            // Instead of adding one meld from a message, the seat's melds are rebuilt from the
            // player's whole WeaveCard list, the same call NotifiSimulateGUI uses.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //中间提示
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                mSeatsBottom.RefreshHandCard();
                mGameScenes.CurselectCardsPool.Clear();
            }
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //座位显示杠牌
            oLongCardSeats.SimulateTouchOrBarCard(oLongCardPlayer.WeaveCard);
        }
        #endregion
        #region 用户四喜风处理

        /// <summary>
        /// 用户四喜风处理
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserSiXiFeng(Notification notify)
        {
            // Same flow as the three-arrow handler: the hint flashes, the local hand is redrawn
            // when needed, and the melds are rebuilt from WeaveCard.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //中间提示
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                mSeatsBottom.RefreshHandCard();
                mGameScenes.CurselectCardsPool.Clear();
            }
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //座位显示杠牌
            oLongCardSeats.SimulateTouchOrBarCard(oLongCardPlayer.WeaveCard);
        }
        #endregion
        #region 重置数据

        /// <summary>
        /// 重置数据
        /// </summary>
        private void NotifiResetData(Notification notify)
        {
            // Clears the table for the next round: it closes the showdown panel and resets rivers,
            // showdown cards, cathectic sprites, hand positions, huier cards, panels, hint and
            // toolbar. The payload flag is passed on to each seat's ResetData.
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            bool oRead = (bool)notify.Content;
            //关闭StateGUI初始界面
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardShowDownGUI);
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //重置河牌
                oLongCardSeats.ResetRiverCard(false);
                //重置抓牌
                oLongCardSeats.ResetShowDownCard(false);
                //重置发财数量
                oLongCardSeats.ResetShowCathSpirte();
            }
            //重置底部手牌
            mSeatsBottom.ResetHandPos();
            mSeatsLeft.ResetHandPos();
            mSeatsRight.ResetHandPos();
            //重置徽耳牌
            mToolslist.RefreshHuierCard(0, 0, false);
            //刷新
            mToolslist.RefreshRoomInfo();
            //初始界面关闭
            mCenterHint.gameObject.SetActive(false);
            mUserChoice.gameObject.SetActive(false);
            mUserCardGroup.gameObject.SetActive(false);
            mBtnOutCard.gameObject.SetActive(false);
            mCenterHint.ShowTimeState(false);
            mCenterHint.EndFlash();
            mToolslist.ResetToolsList(false);
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ReSetZheLabel();
            }
            // If the bottom seat has no LongCardPickItem component, the method returns here. The
            // meld resets, per-seat ResetData, arrow removal and the MJ_ST_TO message below are
            // then skipped.
            LongCardPickItem oPickBag = mSeatsBottom.gameObject.GetComponent<LongCardPickItem>();
            if (null == oPickBag)
            {
                return;
            }
            oPickBag.ReleasePickItem();
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                // Every meld group slot and the xi card view on each listed seat are switched off,
                // so the next round starts with no melds shown.
                for (int j = 0; j < oLongCardSeats.mTouchOrBar.Length; j++)
                {
                    LongCardTouchOrBarGroup oLongCardTouchOrBarGroup = oLongCardSeats.mTouchOrBar[j];
                    if (null == oLongCardTouchOrBarGroup)
                    {
                        continue;
                    }
                    oLongCardTouchOrBarGroup.RefreshCardState(false);
                }
                oLongCardSeats.mXiCard.RefreshCardState(false);
            }
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //重置数据
                oLongCardSeats.ResetData(oRead);

            }
            mLongCardCommonEffect.DeleteRiverArrowObj();

            // Sends MJ_ST_TO with false, the off state that NotifiActionUser reverses when a turn
            // begins.
            Notification oMsg = new Notification("MJ_ST_TO", this, false);
            oMsg.Send();
        }
        #endregion
        #region 刷新显示玩家游戏币

        /// <summary>
        /// 刷新显示玩家游戏币
        /// </summary>
        private void NotifiRefreshMoney(Notification nofify)
        {
            // Walks the scene's role list rather than the seats, so money is shown only for roles
            // bound to a listed seat. Others are skipped.
            for (int i = 0; i < mGameScenes.CurrRoleList.Count; i++)
            {
                LongCardPlayer oLongCardPlayer = mGameScenes.CurrRoleList[i];
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                LongCardSeats oLongCardSeats = GetSeats(oLongCardPlayer.PlayerInfo.pid);
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowStateMoney(true);
            }
        }
        #endregion
        #region 文本聊天

        /// <summary>
        /// 文本聊天
        /// </summary>
        private void NotifyRefreshFriendText(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            SolnoVia.MsgChat oMsgChat = notify.Content as SolnoVia.MsgChat;
            if (null == oMsgChat)
            {
                return;
            }
            //获得相关玩家
            LongCardSeats oLongCardSeats = GetSeats(oMsgChat.pid);
            if (null == oLongCardSeats)
            {
                return;
            }
            // If the text maps to a configured chat phrase, that phrase is shown. Otherwise the
            // raw text is shown, so free-typed messages still appear.
            if (false == string.IsNullOrEmpty(ChatConfig.Instance.GetChatWordsString(oMsgChat.text)))
            {
                oLongCardSeats.RoleInfo.ShowChatText(ChatConfig.Instance.GetChatWordsString(oMsgChat.text));
            }
            else
            {
                oLongCardSeats.RoleInfo.ShowChatText(oMsgChat.text);
            }
        }
        #endregion
        #region 显示聊天表情信息

        /// <summary>
        /// 显示聊天表情信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifyRefreshFriendFace(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            SolnoVia.MsgChat oMsgChat = notify.Content as SolnoVia.MsgChat;
            if (null == oMsgChat)
            {
                return;
            }
            //获得相关玩家
            LongCardSeats oLongCardSeats = GetSeats(oMsgChat.pid);
            if (null == oLongCardSeats)
            {
                return;
            }
            //刷新面部表情
            oLongCardSeats.RoleInfo.ShowChatFace(oMsgChat.text);
            //播放聊天声音表情
            oLongCardSeats.PlayOutFaceSound(int.Parse(oMsgChat.text));
            //是否是自己？
            if (oLongCardSeats.BindRoleId != mSeatsBottom.BindRoleId)
            {
                return;
            }
        }
        #endregion
        #region 显示语音聊天动画(播放)

        /// <summary>
        /// 显示语音聊天动画(播放)
        /// </summary>
        /// <param name="notify"></param>
        private void NotifyRefreshFriendIMAnimation(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            //语音聊天数据
            ChatData oChat = notify.Content as ChatData;
            if (null == oChat)
            {
                return;
            }
            //获得相关玩家
            LongCardSeats oLongCardSeats = GetSeats(oChat.mFriendUserId);
            if (null == oLongCardSeats)
            {
                return;
            }
            // Voice playback turns the speaker's voice indicator on.
            // NotifyRefreshFriendEndAnimation turns the same indicator off.
            oLongCardSeats.RoleInfo.RefreshVoiceState(true);
        }
        #endregion
        #region 显示语音聊天动画(结束)

        /// <summary>
        /// 显示语音聊天动画(结束)
        /// </summary>
        /// <param name="notify"></param>
        private void NotifyRefreshFriendEndAnimation(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            //语音聊天数据
            ChatData oChat = notify.Content as ChatData;
            if (null == oChat)
            {
                return;
            }
            //获得相关玩家
            LongCardSeats oLongCardSeats = GetSeats(oChat.mFriendUserId);
            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.RoleInfo.RefreshVoiceState(false);
        }
        #endregion
        #region 刷新花牌信息

        /// <summary>
        /// 刷新花牌信息
        /// </summary>
        private void NotifiRefreshFlower(Notification nofify)
        {
            // Only the acting seat's flowers are redrawn, from its player's FlowerCard list.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //显示花牌
            oLongCardSeats.ShowFlowerCard(oLongCardPlayer.FlowerCard);
        }
        #endregion
        #region 刷新手牌数量信息

        /// <summary>
        /// 刷新手牌数量信息
        /// </summary>
        private void NotifiRefreshHandCardCount(Notification nofify)
        {
            // The bottom seat is skipped because its full hand is drawn; the other seats show
            // HandNum as a count. A null seat or a seat without a player ends the whole method, so
            // seats after it in the list are not refreshed.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    return;
                }
                if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    return;
                }
                oLongCardSeats.RoleInfo.RefreshHardCardCount(oLongCardPlayer.HandNum);
            }
        }
        #endregion
        #region 花数量状态

        /// <summary>
        /// 花数量状态
        /// </summary>
        /// <param name="nofify"></param>
        private void NotifiChangeFlowerNumberState(Notification nofify)
        {
            if (null == nofify)
            {
                return;
            }
            if (null == nofify.Content)
            {
                return;
            }
            bool state = (bool)nofify.Content;
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    return;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    return;
                }
            }
        }
        #endregion
        #region 刷新头像

        /// <summary>
        /// 刷新微信头像
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshHead(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The WeChatData payload's RoleID selects the seat, and the whole object is passed on
            // for the head texture.
            WeChatData oWeChatData = notify.Content as WeChatData;
            LongCardSeats oLongCardSeats = GetSeats(oWeChatData.RoleID);
            //如果没有找到相关玩家
            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.RoleInfo.RefreshHeadTexture(oWeChatData);
        }
        #endregion
        #region 刷新昵称信息

        /// <summary>
        /// 刷新昵称信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshNickName(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            WeChatData oWeChatData = notify.Content as WeChatData;
            LongCardSeats oLongCardSeats = GetSeats(oWeChatData.RoleID);
            //如果没有找到相关玩家
            if (null == oLongCardSeats)
            {
                return;
            }
            // Shows that seat's name element, as NotifiShowStateHead does for seated players.
            oLongCardSeats.ShowStateName(true);
        }
        #endregion
        #region 用户吃牌

        /// <summary>
        /// 用户吃牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserEatCard(Notification notify)
        {
            // For the local player the hand is redrawn with RefreshTouchHandCard, the meld is
            // shown, and the last hand entry is shown as the drawn card, which needs HandCard to
            // hold at least one card.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //中间提示
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
            //播放声音
            oLongCardSeats.PlayTouchOrBarErCiSound(mGameScenes.CurrEatCard);
            //刷新
            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                //刷新手牌
                mSeatsBottom.RefreshTouchHandCard();
                //显示吃牌效果
                mSeatsBottom.ShowEatCard(mGameScenes.CurrEatCard);
                //显示抓牌
                {
                    mSeatsBottom.ShowAholdCard(mSeatsBottom.GamePlayer.HandCard[mSeatsBottom.GamePlayer.HandCard.Count - 1].card);
                }
            }
            else
            {
                // Other seats redraw with two fewer cards than HandNum; a HandNum of 13 redraws 11
                // cards before the chi meld is shown.
                oLongCardSeats.RefreshHandCard(oLongCardSeats.GamePlayer.HandNum - 2);
                //显示吃牌效果
                oLongCardSeats.ShowEatCard(mGameScenes.CurrEatCard);
            }

        }
        #endregion
        #region 显示发财效果信息

        /// <summary>
        /// 显示发财效果信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserCathicEffect(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The MsgRoleCathecticCount payload names a role and its count. When it is the local
            // player, CathecticGUI closes; the count then drives that seat's sound, effect and
            // sprite.
            SolnoVia.MsgRoleCathecticCount oMsgRoleCathecticCount = notify.Content as SolnoVia.MsgRoleCathecticCount;
            //刷新发财数量显示
            LongCardSeats oLongCardSeats = GetSeats(oMsgRoleCathecticCount.role_id);
            if (null == oLongCardSeats)
            {
                return;
            }
            if (mPlayerData.PID == oMsgRoleCathecticCount.role_id)
            {
                UIManager.GetInstance().CloseUI(EnumUIType.CathecticGUI);
            }
            oLongCardSeats.PlayCathecticSound(oMsgRoleCathecticCount.cathectic_count);
            oLongCardSeats.mMaJongCathectiecEffect.PlayCathecticEffect(oMsgRoleCathecticCount.cathectic_count);
            oLongCardSeats.ShowCathenSprite(oMsgRoleCathecticCount.cathectic_count);
        }
        #endregion
        #region 发财开启

        /// <summary>
        /// 发财开启
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiUserCathicOpen(Notification notify)
        {
            // Stops the waiting effect before the cathectic panel opens.
            mLongCardCommonEffect.StopWaitGameEffect();
            UIManager.GetInstance().OpenUI(EnumUIType.CathecticGUI);
        }
        #endregion
        #region 发财显示

        /// <summary>
        /// 发财显示
        /// </summary>
        private void NotifiCathicState(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            // Switches the cathectic state on for every listed seat. Only the notification itself
            // is null-checked, not its payload.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowCathState(true);
            }
        }
        #endregion
        #region 显示出牌

        /// <summary>
        /// 显示出牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiShowOutCard(Notification notify)
        {
            // HandOutCard takes the discard out of the seat's hand; when it returns true,
            // NotifiHideOutCard redraws the local hand. The out-card button is hidden after every
            // bottom-seat discard.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            //从手牌里面删除出牌
            if (oLongCardSeats.HandOutCard())
            {
                NotifiHideOutCard(null);
            }
            if (LongCardSeat.BOTTOM == oLongCardSeats.BindSeats)
            {
                mBtnOutCard.gameObject.SetActive(false);
            }
        }
        #endregion
        #region 刷新时间提示

        /// <summary>
        /// 刷新时间提示
        /// </summary>
        /// <param name="notify"></param>
        private void NotifyRefreshStateTime(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The payload is unboxed as int and converted to TMahJongState, which selects the
            // timer shown next to the acting seat.
            SolnoVia.TMahJongState oState = (SolnoVia.TMahJongState)((int)notify.Content);
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            // The hint is shown before the timer and flash are refreshed.
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(oState);
            mCenterHint.BeginFlash(oLongCardSeats.BindSeats);
        }
        #endregion
        #region 吃牌删除河牌

        /// <summary>
        /// 吃牌删除河牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiEatDeleteRiver(Notification notify)
        {
            // Same order as the peng removal: the target's river data must lose the card before
            // its seat view does.
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mGameScenes.CurrEatCard.tarid);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //在河牌中删除牌
            if (false == oLongCardPlayer.RemoveRiverCard(mGameScenes.CurrEatCard.card))
            {
                return;
            }
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrEatCard.tarid);
            if (null == oLongCardSeats)
            {
                return;
            }
            //在河牌座位上删除牌
            oLongCardSeats.RemoveRiverCard(mGameScenes.CurrEatCard.card);
        }
        #endregion
        #region 旋转手牌

        /// <summary>
        /// 旋转手牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRotateHandCard(Notification notify)
        {
            //检测游戏玩家？
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //刷新手牌
            mSeatsBottom.RefreshHandCard();
            mGameScenes.CurselectCardsPool.Clear();
        }

        /// <summary>
        /// 刷新准备状态
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshReady(Notification notify)
        {
            // All ready marks are cleared and the ready button hidden first. Once the game has
            // started they stay that way.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //刷新准备状态
                oLongCardSeats.RoleInfo.RefreshReady(false);
                //显示准备
                mToolslist.RefreshButtonReady(false);
            }
            if (mGameScenes.IsStartGame())
            {
                return;
            }
            // Before the game starts, each seated player's mark follows IsReady. The local
            // player's ready button shows only while that player is not ready.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    continue;
                }
                //刷新准备状态
                oLongCardSeats.RoleInfo.RefreshReady(oLongCardPlayer.IsReady());
                if (mPlayerData.PID == oLongCardPlayer.ID)
                {
                    mToolslist.RefreshButtonReady(!oLongCardPlayer.IsReady());
                }
            }
        }
        #endregion
        #region 成就/任务提示

        /// <summary>
        /// 成就任务消息提示
        /// </summary>
        /// <param name="notify"></param>
        private void NotificationRefreshAchieveTip(Notification notify)
        {

        }
        private void NotificationRefreshMissionTip(Notification notify)
        {

        }
        #endregion
        #region 刷新手牌信息

        /// <summary>
        /// 刷新手牌信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshHandCard(Notification notify)
        {
            // Redraws the local hand and drops the current selection, so a selected card cannot
            // point at an old hand layout.
            mSeatsBottom.RefreshHandCard();
            mGameScenes.CurselectCardsPool.Clear();
        }

        #region 发送礼物信息
        private void NotifiSendGift(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The payload gives the gift template, sender and receivers. The animation runs from
            // the sender's head texture position to each receiver's, tagged with the selected
            // game.
            SolnoVia.MsgTipItemUpdate oMsgTipItemUpdate = notify.Content as SolnoVia.MsgTipItemUpdate;
            int templateId = (int)oMsgTipItemUpdate.template_id;
            ulong sendId = oMsgTipItemUpdate.send_pid;
            List<ulong> recIds = oMsgTipItemUpdate.rec_pids;
            //当前选择的游戏
            string selectGame = mPlayerData.SelectGame;
            //如果游戏为空
            if (string.IsNullOrEmpty(selectGame))
            {
                // An empty SelectGame stops the gift before any animation is built.
                return;
            }
            LongCardSeats oSendLongCardSeats = GetSeats(sendId);
            if (null == oSendLongCardSeats)
            {
                return;
            }
            //获得发送者位置
            Vector3 fromPos = oSendLongCardSeats.RoleInfo.mTextureHead.transform.position;
            SendThingsModule oGiftModule = ModuleManager.Instance.GetModule<SendThingsModule>();
            //接受者循环
            for (int i = 0; i < recIds.Count; ++i)
            {
                LongCardSeats oRecLongCardSeats = GetSeats(recIds[i]);
                if (null == oRecLongCardSeats)
                {
                    // A receiver without a seat ends the whole loop, so receivers listed after it
                    // get no animation.
                    return;
                }
                Vector3 toPos = oRecLongCardSeats.RoleInfo.mTextureHead.transform.position;
                //构建动画数据
                Gift oGift = new Gift(fromPos, toPos, templateId, recIds[i], selectGame);
                oGiftModule.PlayAnimation(oGift);
            }
        }
        #endregion

        #region 发送邮件

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiSendMail(Notification notify)
        {
        }
        #endregion
        #endregion

        #region 刷新剩余牌和牌
        private void NotifiRefreshSurplusCount(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // Unboxing throws unless the payload is a boxed uint. NotifiSimulateGUI sends
            // CurrSurplusCount through this path.
            uint surplusCount = (uint)notify.Content;
            mToolslist.RefreshSurplusCount(surplusCount);
        }
        #endregion

        #region 碰效果

        private void NotifiUserPengEffect(Notification notify)
        {
            // The peng effect plays on the claimer's seat, found from CurrTouchCard.srcid, before
            // the river arrow is deleted.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrTouchCard.srcid);

            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.LongCardPengEffect.PlayerPengEffect();
            mLongCardCommonEffect.DeleteRiverArrowObj();
        }
        #endregion
        #region 钻效果

        private void NotifiUserZuanEffect(Notification notify)
        {
            // Like the peng effect, but the seat is found from CurrZuanCard.srcid.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrZuanCard.srcid);

            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.LongCardZuanEffect.PlayerZuanEffect();
            mLongCardCommonEffect.DeleteRiverArrowObj();
        }
        #endregion
        #region 听效果

        private void NotifiUserTingEffect(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The MsgListen payload's id selects the seat. The listen effect and the zhe label are
            // shown before any audio is chosen.
            SolnoVia.MsgListen oMsgListen = notify.Content as SolnoVia.MsgListen;
            LongCardSeats oLongCardSeats = GetSeats(oMsgListen.id);
            // 座位显示听牌
            if (null == oLongCardSeats)
            {
                return;
            }
            //播放听牌效果
            oLongCardSeats.LongCardListenEffect.PlaySpineEffect(MahJongGlobal.Zhe);
            //折牌
            oLongCardSeats.ShowZheLabel();

            //听口哨
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            HeadPoolModule oHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == oHeadPoolModule)
            {
                return;
            }
            // The whistle sound follows the player's profile: Sex 2 selects the second clip, and
            // any other value or a missing profile selects the first.
            WeChatData oWeChatData = oHeadPoolModule.GetWeChatBaseData(oLongCardPlayer.PlayerInfo.username, oLongCardPlayer.PlayerInfo.pid);
            if (null == oWeChatData)
            {
                AudioManager.Instance.PlayGameAudio(10004101);
                return;
            }
            AudioManager.Instance.PlayGameAudio((oWeChatData.Sex == 2) ? 10004102 : 10004101);
        }
        #endregion
        #region 杠效果

        private void NotifiUserGangEffect(Notification notify)
        {
            // Every listed seat shows its gang effect for its own role id. Only the claimer's seat
            // plays the gang animation, and not when CurrBarCard.show_money is set.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //获取杠的个数(除去听杠相关人)
                oLongCardSeats.LongCardGangEffect.ShowBarCardEffect(oLongCardSeats.BindRoleId);
                if (oLongCardSeats.BindRoleId != mGameScenes.CurrBarCard.srcid)
                {
                    continue;
                }
                //获得金额状态(该临时状态)
                if (mGameScenes.CurrBarCard.show_money)
                {
                    continue;
                }
                //播放杠动画
                oLongCardSeats.LongCardGangEffect.PlayerGangEffect();
            }
            mLongCardCommonEffect.DeleteRiverArrowObj();
        }
        #endregion
        #region 三支箭效果

        private void NotifiUserSanZhiJianEffect(Notification notify)
        {
            // Only the acting seat plays the effect. This handler uses LongCardGlobal.SanZhiJian,
            // while the four-wind handler takes its constant from MahJongGlobal.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                if (oLongCardSeats.BindRoleId != mGameScenes.CurrActionUser)
                {
                    continue;
                }
                oLongCardSeats.LongCardGangEffect.PlaySpineEffect(LongCardGlobal.SanZhiJian);
            }
        }
        #endregion
        #region 四喜风效果

        private void NotifiUserSiXiFengEffect(Notification notify)
        {
            // Same filter as the three-arrow effect: only the seat bound to CurrActionUser plays
            // its four-wind animation.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                if (oLongCardSeats.BindRoleId != mGameScenes.CurrActionUser)
                {
                    continue;
                }
                //播放四喜风动画
                oLongCardSeats.LongCardSXFEffect.PlaySpineEffect(MahJongGlobal.SiXiFeng);
            }
        }
        #endregion
        #region 罚牌效果

        private void NotifiOutCardAmerce(Notification notify)
        {
            // Nothing happens when the current discard carries no penalties. Otherwise each listed
            // seat shows its own penalty effect by role id, and one sound plays for the whole
            // table.
            List<SolnoVia.MsgAmerce> oMsgAmerce = mGameScenes.CurrOutCard.amerce;
            if (oMsgAmerce.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //获得罚牌的个数
                oLongCardSeats.LongCardAmerceEffect.ShowAmerceEffect(oLongCardSeats.BindRoleId);
            }
            AudioManager.Instance.PlayGameAudio(10002007);
        }

        #endregion

        #region 手布西(补花牌)效果

        private void NotifiUserHandMendFlowerEffect(Notification notify)
        {
            // Finds the seat of CurrMendFlower.id and plays the mend effect there. The sound is
            // chosen by profile sex as in the drawn-flower handler, defaulting to the first clip.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                //找到补花的玩家
                if (oLongCardSeats.BindRoleId != mGameScenes.CurrMendFlower.id)
                {
                    continue;
                }
                //播放相应音效
                oLongCardSeats.LongCardHandMendFlower.PlaySpineBuXiEffect(MahJongGlobal.MendFlower);
                LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
                if (null == oLongCardPlayer)
                {
                    return;
                }
                HeadPoolModule oHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (null == oHeadPoolModule)
                {
                    return;
                }
                WeChatData oWeChatData = oHeadPoolModule.GetWeChatBaseData(oLongCardPlayer.PlayerInfo.username, oLongCardPlayer.PlayerInfo.pid);
                if (null == oWeChatData)
                {
                    AudioManager.Instance.PlayGameAudio(10005004);
                    return;
                }
                AudioManager.Instance.PlayGameAudio((oWeChatData.Sex == 2) ? 10005005 : 10005004);
            }
        }
        #endregion
        #region 胡牌效果
        private void NotifiUserHuEffect(Notification notify)
        {
            // One effect plays per non-null showdown entry, and every one of them plays on the
            // CurrActionUser seat, which receives that entry's data.
            for (int i = 0; i < mGameScenes.CurrShowDownData.showdown_list.Count; i++)
            {
                SolnoVia.MsgShowDown oMsgShowDown = mGameScenes.CurrShowDownData.showdown_list[i];
                if (null == oMsgShowDown)
                {
                    continue;
                }
                LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.LongCardHuEffect.PlaySpineEffect(oMsgShowDown, oLongCardSeats);
            }
        }
        #endregion

        #region 花杠效果

        private void NotifiUserFlowerGangEffect(Notification notify)
        {
            // The TalkingDataGA analytics event is sent only when the local player is acting, with
            // an empty parameter dictionary.
            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                Dictionary<string, object> huagang = new Dictionary<string, object>();
                TalkingDataGA.OnEvent("花杠", huagang);
            }
            #region 找到相应座位显示效果
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                Debug.Log("花杠效果播放");
            }
            #endregion
        }
        #endregion
        #region 收到庄家信息

        private void NotifiUserBankerEffect(Notification notify)
        {
            #region 找到庄家相应座位
            // The banker effect is passed the banker's seat view. Nothing plays when CurrBankerId
            // is not bound to a listed seat.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrBankerId);
            if (null == oLongCardSeats)
            {
                return;
            }
            #endregion
            mLongCardCommonEffect.PlayMahJongBankerEffect(oLongCardSeats);
        }
        #endregion
        #region 等待下一局开始
        private void NotifiUserWaitGameEffect(Notification notify)
        {
            // Starts the between-rounds waiting effect. The simulate, create-hand and
            // cathectic-open handlers stop it.
            mLongCardCommonEffect.PlayWaitGameEffect();
        }
        #endregion
        #region 手布西(摸花牌)

        private void NotifiUserAholdMendFlowerEffect(Notification notify)
        {
            #region 摸花
            // Plays the drawn-flower effect on the acting seat, then the same profile-based sound
            // choice as the hand-flower handler.
            LongCardSeats oLongCardSeats = GetSeats(mGameScenes.CurrActionUser);
            if (null == oLongCardSeats)
            {
                return;
            }
            oLongCardSeats.LongCardAholdMendFlowerEffect.PlaySpineBuXiEffect(MahJongGlobal.MendFlower);
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(oLongCardSeats.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            HeadPoolModule oHeadPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == oHeadPoolModule)
            {
                return;
            }
            WeChatData oWeChatData = oHeadPoolModule.GetWeChatBaseData(oLongCardPlayer.PlayerInfo.username, oLongCardPlayer.PlayerInfo.pid);
            if (null == oWeChatData)
            {
                AudioManager.Instance.PlayGameAudio(10005004);
                return;
            }
            AudioManager.Instance.PlayGameAudio((oWeChatData.Sex == 2) ? 10005005 : 10005004);
            #endregion
        }
        #endregion
        #region 河箭头效果

        private void NotifiRiverArrowEffect(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            // The payload must be a LongCardRiverCardGUI, which the arrow effect is placed at. Any
            // other payload is ignored.
            LongCardRiverCardGUI oLongCardRiverCardGUI = notify.Content as LongCardRiverCardGUI;
            if (null == oLongCardRiverCardGUI)
            {
                return;
            }
            mLongCardCommonEffect.PlayerMahJongRiverArrowEffect(oLongCardRiverCardGUI);
        }
        #endregion
        #region 显示或者隐藏河牌界面

        /// <summary>
        /// 显示或者隐藏河牌界面
        /// </summary>
        /// <param name="show">true显示</param>
        public void ShowRiverMask(bool show)
        {
            // True passes the single selected hand card to every seat, or null when the selection
            // is not exactly one card. False passes null, which the discard handler uses to clear
            // the masks.
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowRiverMask(show ? getChooseHandCard() : null);
            }
        }
        /// <summary>
        /// Passes the given hand card, which may be null, straight to every listed seat.
        /// </summary>
        public void ShowRiverMask(LongCardHandCardGUI show)
        {
            for (int i = 0; i < mSeatslist.Count; i++)
            {
                LongCardSeats oLongCardSeats = mSeatslist[i];
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.ShowRiverMask(show);
            }
        }
        private LongCardHandCardGUI getChooseHandCard()
        {
            // Returns the selection only when exactly one card is selected and it is not null. Two
            // selected cards, or none, give null.
            if (mGameScenes.CurselectCardsPool.Count == 1 && mGameScenes.CurselectCardsPool[0] != null)
            {
                return mGameScenes.CurselectCardsPool[0];
            }
            return null;
        }

        #endregion

        #region 显示结束筛子
        private void NotifiRefreshShowDownCard(Notification nitify)
        {
            // Each showdown entry is drawn on the seat of its own roleid, unlike the hu effect,
            // which uses the acting seat for every entry.
            for (int i = 0; i < mGameScenes.CurrShowDownData.showdown_list.Count; i++)
            {
                SolnoVia.MsgShowDown oMsgShowDown = mGameScenes.CurrShowDownData.showdown_list[i];
                if (null == oMsgShowDown)
                {
                    continue;
                }
                LongCardSeats oLongCardSeats = GetSeats(oMsgShowDown.roleid);
                if (null == oLongCardSeats)
                {
                    continue;
                }
                oLongCardSeats.RefreshShowDownCard(oMsgShowDown, true);
            }
        }
        #endregion
        #region 刷新电池电量
        private void NotifiRefreshBatteryPower(Notification notify)
        {
            if (null == notify)
            {
                return;
            }

            if (null == notify.Content)
            {
                return;
            }
            // ToString lets any payload type through, so the toolbar receives the battery level as
            // text.
            string nPower = notify.Content.ToString();
            mToolslist.ShowBatteryPower(nPower);
        }
        #endregion
        #region 刷新手牌
        private void NotifiResetHandCard(Notification nofify)
        {
            // Clears the line ordering and redraws the hand, then re-shows the drawn card through
            // NotifiShowAholdCard(null) so it is not lost in the redraw, and finally drops the
            // selection.
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            //清空连牌排序手牌
            oLongCardPlayer.SortHandCardLine.Clear();
            //刷新手牌
            mSeatsBottom.RefreshHandCard();
            NotifiShowAholdCard(null);
            mGameScenes.CurselectCardsPool.Clear();
        }
        #endregion
        #region 牌面排列
        private void NotifiSortLineCard(Notification nofify)
        {
            // Accepts 1 to 4 selected cards. With 0 or more than 4 a message shows and nothing
            // changes; selecting 3 groups them, while selecting 5 shows the four-card limit
            // message.
            if (mGameScenes.CurselectCardsPool.Count <= 0)
            {
                GameMessage.ShowMessage("请选择手牌");
                return;
            }
            if (mGameScenes.CurselectCardsPool.Count > 4)
            {
                GameMessage.ShowMessage("最多4张手牌");
                return;
            }
            LongCardPlayer oLongCardPlayer = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == oLongCardPlayer)
            {
                return;
            }
            // The selection becomes a line group, then SortHandCardNormal is cleared before the
            // redraw. As with the reset, the drawn card is re-shown and the selection cleared.
            oLongCardPlayer.AddHandCardSortLine(mGameScenes.CurselectCardsPool);
            //清空正常排序手牌
            oLongCardPlayer.SortHandCardNormal.Clear();
            //刷新手牌
            mSeatsBottom.RefreshHandCard();
            NotifiShowAholdCard(null);
            mGameScenes.CurselectCardsPool.Clear();
        }
        #endregion
        #region 出牌界面
        private void EventOutCard(ButtonScript obj, object args, int param1, int param2)
        {
            // A play needs exactly one selected card; any other count shows a message. If that
            // single entry is null, the click does nothing.
            if (mGameScenes.CurselectCardsPool.Count != 1)
            {
                GameMessage.ShowMessage("出牌类型不符合要求");
                return;
            }
            if (mGameScenes.CurselectCardsPool[0] != null)
            {
                mGameScenes.CurselectCardsPool[0].SendOutCard();
                return;
            }
        }
        #endregion
    }
}
