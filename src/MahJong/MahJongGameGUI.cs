/*
 * Drives the mahjong table screen. OnLoad subscribes one handler per message key with
 * MessageController, and OnRelease unsubscribes them, so the handlers fire only while this UI is
 * loaded. Most handlers carry little or no payload; they read the current round from mGameScenes,
 * the active MahJongGameScenes. They then route the change to one of four seat views, found by
 * GetSeats through each seat's BindRoleId. NotifiBindSeats assigns those bindings, so seat lookups
 * only succeed after it has handled MJ_BD_SS. NotifiSimulateGUI rebuilds the whole table from
 * stored state after re-entry: it sends a fixed sequence of notifications, then restores rivers,
 * melds, hands and the held card directly, while PlayAmerceEffect and getFanCount compute the
 * penalty amounts that several handlers display.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SolnoVia;

namespace MahJong
{
    public class MahJongGameGUI : BaseUI
    {
        //玩家交互
        public SeatsTop mSeatsTop;
        /// <summary>
        /// Holds the local player's seat once NotifiBindSeats has run. Many handlers compare
        /// CurrActionUser with this seat's BindRoleId to decide whether an action belongs to the
        /// local player.
        /// </summary>
        public SeatsBottom mSeatsBottom;
        public SeatsLeft mSeatsLeft;
        public SeatsRight mSeatsRight;
        public DiceAnimation mDiceAnimation;
        public CenterHint mCenterHint;
        /// <summary>
        /// Action panel, opened only when CurrUserWIK (or the stored wik on re-entry) is non-zero.
        /// NotifiActionUser leaves it open while such a choice is pending.
        /// </summary>
        public UserChoice mUserChoice;
        public UserCardGroup mUserCardGroup;
        /// <summary>
        /// Panel hidden when the action panel reopens on re-entry and on every data reset.
        /// </summary>
        public UserGuoBaiLao mUserGuoBaiLao;

        //工具列表
        public Toolslist mToolslist;

        //游戏通用动画
        public MahJongCommonEffect mMahJongCommonEffect;

        //游戏代码
        private MahJongGameScenes mGameScenes = null;
        //私人房间游戏数据
        private PlayerData mPlayerData = null;
        //玩家座位列表
        private List<Seats> mSeatslist = new List<Seats>();
        public override EnumUIType GetUIType()
        {
            return EnumUIType.MahJongGameGUI;
        }
        /// <summary>
        /// Fills mSeatslist in the order Top, Bottom, Left, Right, and every loop over the list in
        /// this class walks the seats in that order. A second call would append the four seats
        /// again, so each seat would then be handled twice per loop.
        /// </summary>
        protected override void OnLoad()
        {
            mSeatslist.Add(mSeatsTop);
            mSeatslist.Add(mSeatsBottom);
            mSeatslist.Add(mSeatsLeft);
            mSeatslist.Add(mSeatsRight);
            // Initialises DOTween with recycling off, safe mode on and only errors logged, then
            // reserves room for 500 tweeners and 500 sequences up front.
            DOTween.Init(false, true, LogBehaviour.ErrorsOnly).SetCapacity(500, 500);

            // mGameScenes stays null when Game.Instance is missing or its current scene is not a
            // MahJongGameScenes, because the as cast yields null. Most handlers below dereference
            // it without a check, so they rely on this UI being loaded inside the mahjong scene.
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            if(null != Game.Instance)
            {
                mGameScenes = Game.Instance.CurScene as MahJongGameScenes;
            }
            
            // Each key is bound to exactly one handler of this class. The keys without the MJ_
            // prefix carry the chat, head, nickname, gift, tip and mail updates, as their handlers
            // show.
            MessageController.Instance.AddNotification("ACHIEVE_TIP", NotificationRefreshAchieveTip);
            MessageController.Instance.AddNotification("MISSION_TIP", NotificationRefreshMissionTip);
            MessageController.Instance.AddNotification("TEXT_CHANNEL", NotifyRefreshFriendText);
            MessageController.Instance.AddNotification("FACE_CHANNEL", NotifyRefreshFriendFace);
            MessageController.Instance.AddNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);
            MessageController.Instance.AddNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);
			MessageController.Instance.AddNotification("REF_HEAD", NotifiRefreshHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotifiRefreshNickName);
            MessageController.Instance.AddNotification("TipItem", NotifiSendGift);
            MessageController.Instance.AddNotification("MJ_SR", NotifiUserReady);
            MessageController.Instance.AddNotification("MJ_AN_RA", NotifiActionUser);
            MessageController.Instance.AddNotification("MJ_BD_SS", NotifiBindSeats);
            MessageController.Instance.AddNotification("MJ_SS_CD", NotifiShowStateCard);
            MessageController.Instance.AddNotification("MJ_SS_CT", NotifiShowStateCenterHint);
            MessageController.Instance.AddNotification("MJ_SS_HD", NotifiShowStateHead);
            MessageController.Instance.AddNotification("MJ_SS_MK", NotifiShowStateMask);
            MessageController.Instance.AddNotification("MJ_DS_TN", NotifiDiceStartTurn);
            MessageController.Instance.AddNotification("MJ_DE_FN", NotifiDiceTurnFinish);
            MessageController.Instance.AddNotification("MJ_SF_BD", NotifiSendFirstBrand);
            MessageController.Instance.AddNotification("MJ_ME_RD", NotifiMoveRoleHead);
            MessageController.Instance.AddNotification("MJ_SS_GE", NotifiStateStartGame);
            MessageController.Instance.AddNotification("MJ_SC_FH", NotifiSendCardFinish);
            MessageController.Instance.AddNotification("MJ_AD_CD", NotifiAddRiverCard);
            MessageController.Instance.AddNotification("MJ_TD_RR", NotifiTouchDeleteRiver);
            MessageController.Instance.AddNotification("MJ_GD_RR", NotifiGangDeleteRiver);
            MessageController.Instance.AddNotification("MJ_RH_CT", NotifiRefreshCenterHint);
            MessageController.Instance.AddNotification("MJ_SW_CD", NotifiShowAholdCard);
            MessageController.Instance.AddNotification("MJ_DE_CD", NotifiHideOutCard);
            MessageController.Instance.AddNotification("MJ_UU_CE", NotifiShowUserChoice);
            MessageController.Instance.AddNotification("MJ_HU_CE", NotifiHideUserChoice);
            MessageController.Instance.AddNotification("MJ_UT_CD", NotifiUserTouchCard);
            MessageController.Instance.AddNotification("MJ_UB_CD", NotifiUserBarCard);
            MessageController.Instance.AddNotification("MJ_LE_GE", NotifiLeaveGame);
            MessageController.Instance.AddNotification("MJ_RT_DA", NotifiResetData);
            MessageController.Instance.AddNotification("MJ_ST_GI", NotifiSimulateGUI);
            MessageController.Instance.AddNotification("MJ_RH_FR", NotifiRefreshFlower);
            MessageController.Instance.AddNotification("MJ_SF_NM", NotifiChangeFlowerNumberState);
            MessageController.Instance.AddNotification("MJ_SW_CP", NotifiShowCardGroup);
            MessageController.Instance.AddNotification("MJ_UB_EC", NotifiUserEatCard);
            MessageController.Instance.AddNotification("MJ_ED_RR", NotifiEatDeleteRiver);
            MessageController.Instance.AddNotification("MJ_DE_CP", NotifiHideCardGroup);
            MessageController.Instance.AddNotification("MJ_SW_OC", NotifiShowOutCard);
            MessageController.Instance.AddNotification("MJ_RH_TM", NotifyRefreshStateTime);
            MessageController.Instance.AddNotification("MJ_OC_AE", NotifiOutCardAmerce);
            MessageController.Instance.AddNotification("MJ_RF_ST", NotifiRefreshSurplusCount);
            MessageController.Instance.AddNotification("MJ_RT_HC", NotifiRotateHandCard);
            MessageController.Instance.AddNotification("MJ_RF_BT", NotifiRefreshLeiBaoTa);
            MessageController.Instance.AddNotification("MJ_UB_ET", NotifiUserGangEffect);
            MessageController.Instance.AddNotification("MJ_PG_ET", NotifiUserPengEffect);
            MessageController.Instance.AddNotification("MJ_TG_ET", NotifiUserTingEffect);
            MessageController.Instance.AddNotification("MJ_UZ_ET", NotifiUserZuanEffect);
            MessageController.Instance.AddNotification("MJ_FG_ET", NotifiUserFlowerGangEffect);
            MessageController.Instance.AddNotification("MJ_MD_ET", NotifiUserHandMendFlowerEffect);
            MessageController.Instance.AddNotification("MJ_AF_ET", NotifiUserAholdMendFlowerEffect);
            MessageController.Instance.AddNotification("MJ_HU_ET", NotifiUserHuEffect);
            MessageController.Instance.AddNotification("MJ_SZJ_ET", NotifiUserSanZhiJianEffect);
            MessageController.Instance.AddNotification("MJ_SXF_ET", NotifiUserSiXiFengEffect);
            MessageController.Instance.AddNotification("MJ_BK_ET", NotifiUserBankerEffect);
            MessageController.Instance.AddNotification("MJ_WG_ET", NotifiUserWaitGameEffect);
            MessageController.Instance.AddNotification("MJ_RV_ET", NotifiRiverArrowEffect);
            MessageController.Instance.AddNotification("SEND_MAIL", NotifiSendMail);
            MessageController.Instance.AddNotification("MJ_RF_SC", NotifiRefreshShowDownCard);
            MessageController.Instance.AddNotification("MJ_RF_HC", NotifiRefreshHandCard);
            MessageController.Instance.AddNotification("MJ_CT_HD", NotifiCreateHandCard);
            MessageController.Instance.AddNotification("MJ_RF_MN", NotifiRefreshMoney);
            MessageController.Instance.AddNotification("MJ_RF_RS", NotifiRefreshOfflineState);
            MessageController.Instance.AddNotification("MJ_RF_DT", NotifiRefreshDirect);
            MessageController.Instance.AddNotification("MJ_RF_HE", NotifiRefreshHuiErCard);
            MessageController.Instance.AddNotification("MJ_RF_RE", NotifiRefreshReady);
            MessageController.Instance.AddNotification("MJ_BT_PW", NotifiRefreshBatteryPower);
            MessageController.Instance.AddNotification("MJ_ET_ET", NotifiUserEatEffect);
            MessageController.Instance.AddNotification("MJ_CT_ET", NotifiUserCathicEffect);
            MessageController.Instance.AddNotification("MJ_OP_CT", NotifiUserCathicOpen);
            MessageController.Instance.AddNotification("MJ_SHOW_CS", NotifiCathicState);
            MessageController.Instance.AddNotification("MJ_ER_AE", NotifiPlayerAmerce);

            mToolslist.OnLoad();
            base.OnLoad();
        }
       
        /// <summary>
        /// Each removal names the same key and handler as its AddNotification call in OnLoad. When
        /// you add or rename a handler, change both lists together.
        /// </summary>
        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("ACHIEVE_TIP", NotificationRefreshAchieveTip);
            MessageController.Instance.RemoveNotification("MISSION_TIP", NotificationRefreshMissionTip);
            MessageController.Instance.RemoveNotification("TEXT_CHANNEL", NotifyRefreshFriendText);
            MessageController.Instance.RemoveNotification("FACE_CHANNEL", NotifyRefreshFriendFace);
            MessageController.Instance.RemoveNotification("CHAT_PLAY_CHANNEL_IM", NotifyRefreshFriendIMAnimation);
            MessageController.Instance.RemoveNotification("CHAT_END_CHANNEL_IM", NotifyRefreshFriendEndAnimation);
            MessageController.Instance.RemoveNotification("REF_HEAD", NotifiRefreshHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotifiRefreshNickName);

            MessageController.Instance.RemoveNotification("TipItem", NotifiSendGift);
            MessageController.Instance.RemoveNotification("MJ_SR", NotifiUserReady);
            MessageController.Instance.RemoveNotification("MJ_BD_SS", NotifiBindSeats);
            MessageController.Instance.RemoveNotification("MJ_SS_CD", NotifiShowStateCard);
            MessageController.Instance.RemoveNotification("MJ_SS_CT", NotifiShowStateCenterHint);
            MessageController.Instance.RemoveNotification("MJ_SS_HD", NotifiShowStateHead);
            MessageController.Instance.RemoveNotification("MJ_SS_MK", NotifiShowStateMask);
            MessageController.Instance.RemoveNotification("MJ_DS_TN", NotifiDiceStartTurn);
            MessageController.Instance.RemoveNotification("MJ_DE_FN", NotifiDiceTurnFinish);
            MessageController.Instance.RemoveNotification("MJ_SF_BD", NotifiSendFirstBrand);
            MessageController.Instance.RemoveNotification("MJ_AN_RA", NotifiActionUser);
            MessageController.Instance.RemoveNotification("MJ_ME_RD", NotifiMoveRoleHead);
            MessageController.Instance.RemoveNotification("MJ_SS_GE", NotifiStateStartGame);
            MessageController.Instance.RemoveNotification("MJ_SC_FH", NotifiSendCardFinish);
            MessageController.Instance.RemoveNotification("MJ_TD_RR", NotifiTouchDeleteRiver);
            MessageController.Instance.RemoveNotification("MJ_GD_RR", NotifiGangDeleteRiver);
            MessageController.Instance.RemoveNotification("MJ_RH_CT", NotifiRefreshCenterHint);
            MessageController.Instance.RemoveNotification("MJ_SW_CD", NotifiShowAholdCard);
            MessageController.Instance.RemoveNotification("MJ_DE_CD", NotifiHideOutCard);
            MessageController.Instance.RemoveNotification("MJ_UU_CE", NotifiShowUserChoice);
            MessageController.Instance.RemoveNotification("MJ_HU_CE", NotifiHideUserChoice);
            MessageController.Instance.RemoveNotification("MJ_UT_CD", NotifiUserTouchCard);
            MessageController.Instance.RemoveNotification("MJ_UB_CD", NotifiUserBarCard);
            MessageController.Instance.RemoveNotification("MJ_LE_GE", NotifiLeaveGame);
            MessageController.Instance.RemoveNotification("MJ_RT_DA", NotifiResetData);
            MessageController.Instance.RemoveNotification("MJ_ST_GI", NotifiSimulateGUI);
            MessageController.Instance.RemoveNotification("MJ_RH_FR", NotifiRefreshFlower);
            MessageController.Instance.RemoveNotification("MJ_SF_NM", NotifiChangeFlowerNumberState);
            MessageController.Instance.RemoveNotification("MJ_SW_CP", NotifiShowCardGroup);
            MessageController.Instance.RemoveNotification("MJ_DE_CP", NotifiHideCardGroup);
            MessageController.Instance.RemoveNotification("MJ_RF_BT", NotifiRefreshLeiBaoTa);
            MessageController.Instance.RemoveNotification("MJ_UB_ET", NotifiUserGangEffect);
            MessageController.Instance.RemoveNotification("MJ_AD_CD", NotifiAddRiverCard);
            MessageController.Instance.RemoveNotification("MJ_SZJ_ET", NotifiUserSanZhiJianEffect);
            MessageController.Instance.RemoveNotification("MJ_SXF_ET", NotifiUserSiXiFengEffect);
            MessageController.Instance.RemoveNotification("MJ_SW_OC", NotifiShowOutCard);
            MessageController.Instance.RemoveNotification("MJ_RH_TM", NotifyRefreshStateTime);
            MessageController.Instance.RemoveNotification("MJ_OC_AE", NotifiOutCardAmerce);
            MessageController.Instance.RemoveNotification("MJ_RF_ST", NotifiRefreshSurplusCount);
            MessageController.Instance.RemoveNotification("MJ_RT_HC", NotifiRotateHandCard);
            MessageController.Instance.RemoveNotification("MJ_PG_ET", NotifiUserPengEffect);
            MessageController.Instance.RemoveNotification("MJ_TG_ET", NotifiUserTingEffect);
            MessageController.Instance.RemoveNotification("MJ_UZ_ET", NotifiUserZuanEffect);
            MessageController.Instance.RemoveNotification("MJ_FG_ET", NotifiUserFlowerGangEffect);
            MessageController.Instance.RemoveNotification("MJ_AF_ET", NotifiUserAholdMendFlowerEffect);
            MessageController.Instance.RemoveNotification("MJ_MD_ET", NotifiUserHandMendFlowerEffect);
            MessageController.Instance.RemoveNotification("MJ_HU_ET", NotifiUserHuEffect);
            MessageController.Instance.RemoveNotification("MJ_BK_ET", NotifiUserBankerEffect);
            MessageController.Instance.RemoveNotification("MJ_WG_ET", NotifiUserWaitGameEffect);
            MessageController.Instance.RemoveNotification("MJ_RV_ET", NotifiRiverArrowEffect);
            MessageController.Instance.RemoveNotification("SEND_MAIL", NotifiSendMail);
            MessageController.Instance.RemoveNotification("MJ_RF_SC", NotifiRefreshShowDownCard);
            MessageController.Instance.RemoveNotification("MJ_RF_HC", NotifiRefreshHandCard);
            MessageController.Instance.RemoveNotification("MJ_CT_HD", NotifiCreateHandCard);
            MessageController.Instance.RemoveNotification("MJ_RF_MN", NotifiRefreshMoney);
            MessageController.Instance.RemoveNotification("MJ_RF_RS", NotifiRefreshOfflineState);
            MessageController.Instance.RemoveNotification("MJ_RF_DT", NotifiRefreshDirect);
            MessageController.Instance.RemoveNotification("MJ_RF_HE", NotifiRefreshHuiErCard);
            MessageController.Instance.RemoveNotification("MJ_RF_RE", NotifiRefreshReady);
            MessageController.Instance.RemoveNotification("MJ_BT_PW", NotifiRefreshBatteryPower);
            MessageController.Instance.RemoveNotification("MJ_UB_EC", NotifiUserEatCard);
            MessageController.Instance.RemoveNotification("MJ_ED_RR", NotifiEatDeleteRiver);
            MessageController.Instance.RemoveNotification("MJ_ET_ET", NotifiUserEatEffect);
            MessageController.Instance.RemoveNotification("MJ_CT_ET", NotifiUserCathicEffect);
            MessageController.Instance.RemoveNotification("MJ_OP_CT", NotifiUserCathicOpen);
            MessageController.Instance.RemoveNotification("MJ_SHOW_CS", NotifiCathicState);
            MessageController.Instance.RemoveNotification("MJ_ER_AE", NotifiPlayerAmerce);
            mToolslist.OnRelease();
            base.OnRelease();
        }

        /// <summary>
        /// Searches the four seats in turn for the first one whose BindRoleId equals id. It returns
        /// null when no seat is bound to that role, and most callers stop on null.
        /// </summary>
        private Seats GetSeats(ulong id)
        {
            //在玩家列表中找到匹配项
            return mSeatslist.Find(obj =>
           {
               if (obj.BindRoleId == id)
               {
                   return true;
               }
               return false;
           });
        }

        /// <summary>
        /// Restores the table when the player re-enters a running game. It first re-sends state
        /// notifications that this class handles itself. It then rebuilds rivers, melds and hands
        /// for every seat straight from mGameScenes, and finally decides how the local player's
        /// drawn card is shown.
        /// </summary>
        private void NotifiSimulateGUI(Notification nofify)
        {
            //需要关闭可以结束播放动画。断线重进防止动画持续
            mMahJongCommonEffect.StopWaitGameEffect();
            mToolslist.ResetToolsList(false);

            // Seat binding is sent first. Every later step locates seats or players through
            // BindRoleId, and NotifiBindSeats assigns that when it handles MJ_BD_SS.
            Notification bind_seats = new Notification("MJ_BD_SS", this);
            bind_seats.Send();

            // The mask, surplus count, centre hint and head notifications reuse the handlers
            // below. MJ_ME_RD is sent with false, so MoveRoleHead skips its delay and calls
            // SimulationMoveHead instead of the animated MoveHead.
            Notification mask_state = new Notification("MJ_SS_MK", this, true);
            mask_state.Send();

            Notification nd_surplus = new Notification("MJ_RF_ST", this, mGameScenes.CurrSurplusCount);
            nd_surplus.Send();

            Notification center_hint = new Notification("MJ_SS_CT", this, true);
            center_hint.Send();

            Notification refresh_center_hint = new Notification("MJ_RH_CT", this);
            refresh_center_hint.Send();

            Notification move_role_head = new Notification("MJ_ME_RD", this, false);
            move_role_head.Send();

            Notification head_state = new Notification("MJ_SS_HD", this, true);
            head_state.Send();


            // The offline flags, seat direction, ready marks, Cathic state and LeiBaoTa count are
            // each redrawn through their own handler, in the same way as live updates.
            Notification offstate = new Notification("MJ_RF_RS", this);
            offstate.Send();
            Notification direct_refresh = new Notification("MJ_RF_DT", this);
            direct_refresh.Send();
            Notification state_ready = new Notification("MJ_RF_RE", this);
            state_ready.Send();

            Notification show_cat = new Notification("MJ_SHOW_CS", this);
            show_cat.Send();

            Notification refresh_lei_bao_ta = new Notification("MJ_RF_BT", this);
            refresh_lei_bao_ta.Send();

            // The HuiPi card is redrawn with false. NotifiRefreshHuiErCard passes true, so the
            // re-entry path and the dice-finish path call RefreshHuierCard differently.
            mToolslist.RefreshHuierCard(mGameScenes.CurrHuiPiCard,false);


            // Finds the stored record whose pid matches the bottom seat. A zero wik means no
            // pending action, and the loop stops there. A non-zero wik hides the card-group and
            // GuoBaiLao panels, reopens the action panel for that wik, and flashes the centre hint
            // toward the bottom seat with the action-time countdown.
            for (int idx = 0; idx < mGameScenes.CurrMsgPlayer.Count; idx++)
            {
                MsgMahJongPlayer data = mGameScenes.CurrMsgPlayer[idx];
                if (null == data)
                {
                    continue;
                }

                if (data.player_info.pid != mSeatsBottom.BindRoleId)
                {
                    continue;
                }

                //判断用户吃碰杠胡判断条件
                if(data.wik == 0)
                {
                    break;
                }

                this.mUserCardGroup.gameObject.SetActive(false);
                this.mUserGuoBaiLao.gameObject.SetActive(false);
                

                //显示吃碰杠胡界面
                mUserChoice.ShowUserChoice(data.wik);
                mUserChoice.gameObject.SetActive(true);
                mCenterHint.gameObject.SetActive(true);
                mCenterHint.BeginFlash(mSeatsBottom.BindSeats);
                mCenterHint.RefreshTime(TMahJongState.MAHJONGSTATE_ACTIONTIME);
            }
            mCenterHint.RefreshTime(TMahJongState.MAHJONGSTATE_WAITGAMING);

            //房间剩余次数
            mToolslist.RefreshRoomNumber(mGameScenes.IsStartGame() ? false : true);
            mToolslist.RefreshSpecialButton(false);
            mToolslist.ResetGuiZEPanel();
            //保存手牌位置
            mSeatsTop.SaveHandPos();
            mSeatsBottom.SaveHandPos();
            mSeatsLeft.SaveHandPos();
            mSeatsRight.SaveHandPos();




            //玩家身上状态状态
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.MaJongGangEffect.ResetTweenLabel();
                seats.MahJongAmerceEffect.ResetTweenLabel();
            }


            // Rebuilds a river only when the seat's RiverIDX differs from the player's stored
            // RiverCard count. The first exp cards equal to the HuiEr card are left out; when
            // IsDoubleBaiLao is true, HuiPi cards are left out as well. Every other card is
            // re-added. Example: with exp 2 and a river of HuiEr, X, HuiEr, HuiEr, the seat shows
            // X and the last HuiEr, then RefreshGuoBaiLao(2) runs.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                if (player.RiverCard.Count == seats.RiverIDX)
                {
                    continue;
                }
                seats.ResetRiverCard();
                // exp comes from the player's info and caps how many matching cards are skipped.
                // With exp 0 every river card is shown.
                uint exp = (uint)player.PlayerInfo.exp;
                uint count = 0;
                for (int idy = 0; idy < player.RiverCard.Count; idy++)
                {
                    MahJongCard card_pai = player.RiverCard[idy];
                    if (null == card_pai)
                    {
                        continue;
                    }

                    if (mGameScenes.IsDoubleBaiLao())
                    {
                        if (card_pai.card.Equals(mGameScenes.GetHuiErCard()) || card_pai.card.Equals(mGameScenes.CurrHuiPiCard))
                        {
                            if (count < exp)
                            {
                                count++;
                                continue;
                            }
                        }
                    }
                    else
                    {
                        if (card_pai.card.Equals(mGameScenes.GetHuiErCard()))
                        {
                            if (count < exp)
                            {
                                count++;
                                continue;
                            }
                        }
                    }
                    
                    seats.AddRiverCard(card_pai.card, (uint)player.RiverCard.Count);
                    
                }
                seats.RefreshGuoBaiLao(exp);

            }

            //还原碰杠动画
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                // Restores each player's stored WeaveCard melds on its seat in one call. This runs
                // before the hands are rebuilt.
                seats.SimulateTouchOrBarCard(player.WeaveCard);
            }
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                // The hand card objects are destroyed and created again from scratch, so hand
                // views left from before re-entry are discarded.
                seats.DestroyHandCardList();
                seats.CreateHandCardInsetance();
                // Shows HandNum-2 cards when that number is a multiple of three, otherwise
                // HandNum-1. Examples: HandNum 14 gives 12 (12 % 3 is 0), HandNum 13 gives 12 (11
                // % 3 is 2), and HandNum 11 gives 9.
                seats.ShowHandCardState(0, (player.HandNum - 2) % 3 == 0 ? player.HandNum - 2 : player.HandNum - 1, true);
            }
            // The acting seat's held card is turned on only when a card has been sent this turn,
            // that is, when CurrSendCard is non-zero.
            Seats action_seats = GetSeats(mGameScenes.CurrActionUser);
            if (null != action_seats)
            {
                if (mGameScenes.CurrSendCard != 0)
                {
                    action_seats.mAholdCard.RefreshCardState(true);
                }
            }

            // Flower counters are redrawn from each bound player's FlowerNum.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                seats.RoleInfo.RefreshFlowerCount(player.FlowerNum);
            }


            if (null == mGameScenes)
            {
                return;
            }
            // From here on only the local player's hand matters. If another player is acting, a
            // plain refresh of the bottom hand is enough.
            if (mGameScenes.CurrActionUser != mSeatsBottom.BindRoleId)
            {
                //刷新自己玩家游戏界面  手牌，摸起牌的状态
                mSeatsBottom.RefreshHandCard();
                return;
            }

            MahJongPlayer local_player = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == local_player)
            {
                return;
            }

            // The sent card is removed from the local hand data first, so RefreshHandCard does not
            // draw it among the hand cards. MJ_SW_CD then shows it in the held slot through
            // NotifiShowAholdCard.
            if (mGameScenes.CurrSendCard != 0)
            {
                //移除玩家数据
                local_player.RemoveHandCard(mGameScenes.CurrSendCard);

                //刷新玩家操作
                mSeatsBottom.RefreshHandCard();

                Notification notify = new Notification("MJ_SW_CD", this);
                notify.Send();
                return;
            }

            // With no sent card, an empty hand or a count that MahJongGlobal.CheckCardNormal
            // rejects gets only a refresh.
            if (local_player.HandCard.Count <= 0)
            {
                mSeatsBottom.RefreshHandCard();
                return;
            }

            if (!MahJongGlobal.CheckCardNormal(local_player.HandCard.Count))
            {
                mSeatsBottom.RefreshHandCard();
                return;
            }

            // Otherwise the last hand card is taken as the drawn card. It is removed from the
            // data, the rest of the hand is redrawn, and the card goes to the held slot.
            uint card = local_player.HandCard[local_player.HandCard.Count - 1].card;
            local_player.RemoveHandCard(card);
            mSeatsBottom.RefreshHandCard();
            mSeatsBottom.ShowAholdCard(card);
        }
        #region 绑定玩家座位
        /// <summary>
        /// Places the local player (mPlayerData.PID) at the bottom. It then walks GetNextSeats from
        /// that player's seat three times to fill right, top and left, in that order. If the local
        /// player is not in the room, nothing is bound.
        /// </summary>
        private void NotifiBindSeats(Notification nofify)
        {
            int index = 0;
            MahJongPlayer first_player = mGameScenes.GetRolePlayer(mPlayerData.PID);
            if (null == first_player)
            {
                return;
            }
            mSeatsBottom.BindRoleId = first_player.ID;
            mSeatsBottom.BindSeats = MahJongSeats.BOTTOM;

            index = mGameScenes.GetNextSeats(first_player.Seats);
            mSeatsRight.BindRoleId = mGameScenes.GetRoleID(index);
            mSeatsRight.BindSeats = MahJongSeats.RIGHT;

            index = mGameScenes.GetNextSeats(index);
            mSeatsTop.BindRoleId = mGameScenes.GetRoleID(index);
            mSeatsTop.BindSeats = MahJongSeats.TOP;

            index = mGameScenes.GetNextSeats(index);
            mSeatsLeft.BindRoleId = mGameScenes.GetRoleID(index);
            mSeatsLeft.BindSeats = MahJongSeats.LEFT;

            // The side each seat was given is copied back into every player found. This keeps
            // MahJongPlayer.MahJongSeats in step with the seat views.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                player.MahJongSeats = seats.BindSeats;
            }
        }
        #endregion

        //播放吃牌
        private void NotifiUserEatEffect(Notification notify)
        {
            // The chow animation plays on the seat of CurrEatCard.srcid, and the river arrow
            // object is deleted, as the peng, zuan and gang effects also do.
            Seats Seats = GetSeats(mGameScenes.CurrEatCard.srcid);
            if (null == Seats)
            {
                return;
            }

            Seats.MaJongEatEffect.PlayEatEffect(MahJongGlobal.Chi);
            mMahJongCommonEffect.DeleteRiverArrowObj();
        }

        #region 玩家准备
        /// <summary>
        /// The payload is a MsgInt holding the role id of the player who readied. That seat is
        /// marked ready. When the id is the local player's, the tool bar also gets
        /// RefreshButtonReady(false).
        /// </summary>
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
            MsgInt msg = notify.Content as MsgInt;
            Seats seats = GetSeats((ulong)msg.value);
            if (null == seats)
            {
                return;
            }
            seats.RoleInfo.RefreshReady(true);

            if ((long)mPlayerData.PID == msg.value)
            {
                mToolslist.RefreshButtonReady(false);
            }
        }
        #endregion

        #region 显示玩家刷新文本
        /// <summary>
        /// Applies the state to every seat's hand cards from index 0 up to MaxHandNum. The payload
        /// must be a boxed bool, because the unboxing cast throws for any other type.
        /// </summary>
        private void NotifiShowStateCard(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }

            bool state = (bool)notify.Content;
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }

                seats.ShowHandCardState(0, MahJongGlobal.MaxHandNum, state);
            }
        }

        private void NotifiShowStateCenterHint(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            bool state = (bool)notify.Content;
            // Toggles the whole centre hint object with the boxed bool payload.
            mCenterHint.gameObject.SetActive(state);
        }


        /// <summary>
        /// Hides head, money and name on all four seats first. It then applies the payload only to
        /// seats that have a player, so empty seats always stay hidden.
        /// </summary>
        private void NotifiShowStateHead(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }

            bool state = (bool)notify.Content;

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ShowStateHead(false);
                seats.ShowStateMoney(false);
                seats.ShowStateName(false);
            }
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }

                seats.ShowStateHead(state);
                seats.ShowStateMoney(state);
                seats.ShowStateName(state);
            }

            // Each player still flagged as new triggers one sound, and then its NEW state is
            // removed. The sound therefore plays once per arrival, not on every later head
            // refresh.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                if (!player.IsNewRole())
                {
                    continue;
                }
                AudioManager.Instance.PlayGameAudio(10002022);
                player.RemoveRoleState(TMahJongRoleState.MAHJONGROLESTATE_NEW);
            }
        }

        /// <summary>
        /// Clears the mask on every seat and then applies the payload only to the banker's seat. If
        /// no seat is bound to CurrBankerId, every mask stays off.
        /// </summary>
        private void NotifiShowStateMask(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            bool state = (bool)notify.Content;
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats Seats = mSeatslist[idx];
                if (null == Seats)
                {
                    continue;
                }
                Seats.ShowStateMask(false);
            }

            Seats curr_Seats = GetSeats(mGameScenes.CurrBankerId);
            if (null == curr_Seats)
            {
                return;
            }

            curr_Seats.ShowStateMask(state);

        }
        #endregion

        #region 坐庄开牌

        /// <summary>
        /// The payload is a boxed int converted to TMahJongState and handed to the dice animation.
        /// The GuiZE panel is reset at the same time.
        /// </summary>
        private void NotifiDiceStartTurn(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }

            TMahJongState state = (TMahJongState)(int)notify.Content;
            mDiceAnimation.ShowAnimation(state);
            this.mToolslist.ResetGuiZEPanel();
        }

        /// <summary>
        /// Shows the local player's Direction in the tool bar. Nothing changes when the local
        /// player is not found.
        /// </summary>
        private void NotifiRefreshDirect(Notification notify)
        {
            MahJongPlayer player = mGameScenes.GetRolePlayer(mPlayerData.PID);
            if (null == player)
            {
                return;
            }

            mToolslist.RefreshDirect(player.Direction);
        }

        /// <summary>
        /// The payload must be a boxed uint. The card is shown with true here, while
        /// NotifiResetData clears it with 0 and false.
        /// </summary>
        private void NotifiRefreshHuiErCard(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            uint huier_card = (uint)notify.Content;
            mToolslist.RefreshHuierCard(huier_card, true);
        }

        /// <summary>
        /// After the dice, CurrHuiPiCard is sent on MJ_RF_HE to NotifiRefreshHuiErCard. The flower
        /// counts and the LeiBaoTa count are then refreshed.
        /// </summary>
        private void NotifiDiceTurnFinish(Notification notify)
        {
            if (null == mGameScenes)
            {
                return;
            }
            Notification direct_refresh = new Notification("MJ_RF_HE", this, (uint)mGameScenes.CurrHuiPiCard);
            direct_refresh.Send();


            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                seats.RoleInfo.RefreshFlowerCount(player.FlowerNum);
            }

            Notification refresh_lei_bao_ta = new Notification("MJ_RF_BT", this);
            refresh_lei_bao_ta.Send();
        }

        #endregion

        #region 发牌
        /// <summary>
        /// Deals in turn order starting at the banker. The banker's seat gets SendHandCard(0), and
        /// each following seat from GetNextSeats gets 1, 2 and 3. If a seat is missing, the deal
        /// stops for that seat and every later one.
        /// </summary>
        private void NotifiSendFirstBrand(Notification notify)
        {
            int index = 0;
            MahJongPlayer first_player = mGameScenes.GetRolePlayer(mGameScenes.CurrBankerId);
            if (null == first_player)
            {
                return;
            }
            Seats seats = GetSeats(first_player.PlayerInfo.pid);
            if (null == seats)
            {
                return;
            }

            seats.SendHandCard(0);
            index = mGameScenes.GetNextSeats(first_player.Seats);
            ulong pid = mGameScenes.GetRoleID(index);
            seats = GetSeats(pid);
            if (null == seats)
            {
                return;
            }
            seats.SendHandCard(1);


            index = mGameScenes.GetNextSeats(index);
            pid = mGameScenes.GetRoleID(index);
            seats = GetSeats(pid);
            if (null == seats)
            {
                return;
            }
            seats.SendHandCard(2);

            index = mGameScenes.GetNextSeats(index);
            pid = mGameScenes.GetRoleID(index);
            seats = GetSeats(pid);
            if (null == seats)
            {
                return;
            }
            seats.SendHandCard(3);
        }
        #endregion

        #region 出牌玩家
        /// <summary>
        /// Does nothing while the local player has a pending choice (CurrUserWIK non-zero), so the
        /// action panel is not closed out from under them. Otherwise the centre hint switches to
        /// the wait countdown and the panel closes.
        /// </summary>
        private void NotifiActionUser(Notification notify)
        {
            if (mGameScenes.CurrUserWIK != 0)
            {
                return;
            }
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(TMahJongState.MAHJONGSTATE_WAITGAMING);
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion

        #region 抢杠濒胡选择
        private void NotifyQiangGangHuChoice(Notification notify)
        {
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(TMahJongState.MAHJONGSTATE_QIANGGANGHU);
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion

        #region 移动方向
        /// <summary>
        /// The payload is a boxed bool. The work runs in MoveRoleHead, started on Game.Instance, so
        /// the coroutine belongs to that object and not to this UI.
        /// </summary>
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
            bool state = (bool)notify.Content;
            Game.Instance.StartCoroutine(MoveRoleHead(state));

        }

        /// <summary>
        /// 刷新玩家状态 掉线
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiRefreshOfflineState(Notification notify)
        {
            // Each seat with a player shows that player's IsOnline flag. Empty seats are left
            // unchanged.
            for (int idx = 0; idx < this.mSeatslist.Count; idx++)
            {
                Seats seats = this.mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }
                seats.RefreshOnlineState(player.IsOnline());
            }
        }


        /// <summary>
        /// With true, it waits 0.3 seconds, shows the heads and animates them with MoveHead. With
        /// false, it uses no delay, passes false to ShowStateHead and calls SimulationMoveHead.
        /// Every seat is handled, whether or not a player is bound to it.
        /// </summary>
        private IEnumerator MoveRoleHead(bool state)
        {
            yield return new WaitForSeconds(state ? 0.3f : 0.0f);

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ShowStateHead(state);

                if (state)
                {
                    seats.MoveHead();
                }
                else
                {
                    seats.SimulationMoveHead();
                }
            }
        }
        #endregion

        #region 游戏开始
        /// <summary>
        /// Clears every ready mark, then plays the start sound and the start-game effect.
        /// </summary>
        private void NotifiStateStartGame(Notification notify)
        {
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.RoleInfo.RefreshReady(false);
            }
            AudioManager.Instance.PlayGameAudio(10002013);
            mMahJongCommonEffect.PlayStartGameEffect();
        }
        
        /// <summary>
        /// Positions are saved before the four hand instances are created, in the same order
        /// NotifiSimulateGUI uses. This gives ResetHandPos something to return to after the round.
        /// </summary>
        private void NotifiCreateHandCard(Notification notify)
        {
            mSeatsTop.SaveHandPos();
            mSeatsBottom.SaveHandPos();
            mSeatsLeft.SaveHandPos();
            mSeatsRight.SaveHandPos();

            mSeatsBottom.CreateHandCardInsetance();
            mSeatsTop.CreateHandCardInsetance();
            mSeatsLeft.CreateHandCardInsetance();
            mSeatsRight.CreateHandCardInsetance();

            //需要关闭可以结束播放动画。断线重进防止动画持续
            mMahJongCommonEffect.StopWaitGameEffect();
            mToolslist.RefreshSpecialButton(false);

            mToolslist.RefreshRoomNumber(false);

            mToolslist.ResetGuiZEPanel();
        }
        #endregion
        #region 离开游戏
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
            ulong leave_pid = (ulong)notify.Content;
        }
        #endregion

        #region 发牌完毕
        /// <summary>
        /// Once dealing ends, only the local hand is re-arranged, using the data in mGameScenes.
        /// </summary>
        private void NotifiSendCardFinish(Notification notify)
        {
            mSeatsBottom.ArrangeHandCard(mGameScenes);
        }
        #endregion

        #region 增加牌河
        /// <summary>
        /// Appends CurrOutCard to the acting seat's river and passes river_num along with the card.
        /// </summary>
        private void NotifiAddRiverCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            Seats.AddRiverCard(mGameScenes.CurrOutCard.card, mGameScenes.CurrOutCard.river_num);
        }
        #endregion

        #region 碰牌删除河牌
        /// <summary>
        /// Removes the claimed card from the target player's stored river first. The view is
        /// changed only when that removal succeeded, so the data and the view always drop the same
        /// card.
        /// </summary>
        private void NotifiTouchDeleteRiver(Notification notify)
        {
            MahJongPlayer player = mGameScenes.GetRolePlayer(mGameScenes.CurrTouchCard.tarid);
            if (null == player)
            {
                return;
            }
            bool state = player.RemoveRiverCard(mGameScenes.CurrTouchCard.card);
            if (!state)
            {
                return;
            }

            Seats Seats = GetSeats(mGameScenes.CurrTouchCard.tarid);
            if (null == Seats)
            {
                return;
            }
            Seats.RemoveRiverCard(mGameScenes.CurrTouchCard.card);

        }
        #endregion

        /// <summary>
        /// 杠移除河牌
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiGangDeleteRiver(Notification notify)
        {
            // Follows the touch case, except that the view loop also skips a seat bound to
            // CurrBarCard.srcid. When the source and target are the same player, only the stored
            // river loses the card.
            MahJongPlayer player = mGameScenes.GetRolePlayer(mGameScenes.CurrBarCard.tarid);

            if (null == player)
            {
                return;
            }

            bool state = player.RemoveRiverCard(mGameScenes.CurrBarCard.card);

            if (!state)
            {
                return;
            }
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seates = mSeatslist[idx];
                if (null == seates)
                {
                    continue;
                }
                if (seates.BindRoleId != mGameScenes.CurrBarCard.tarid)
                {
                    continue;
                }

                if (seates.BindRoleId == mGameScenes.CurrBarCard.srcid)
                {
                    continue;
                }
                seates.RemoveRiverCard(mGameScenes.CurrBarCard.card);
                return;
            }


        }

        #region 刷新中心提示文本
        /// <summary>
        /// Points the centre hint flash at the acting seat.
        /// </summary>
        private void NotifiRefreshCenterHint(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            mCenterHint.BeginFlash(Seats.BindSeats);
        }
        #endregion

        #region 显示暗牌
        /// <summary>
        /// Shows CurrSendCard in the acting seat's held slot, then resets that seat's held flower
        /// from AholdCard.
        /// </summary>
        private void NotifiShowAholdCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            Seats.ShowAholdCard(mGameScenes.CurrSendCard);
            Seats.ResetAholdFlower(mGameScenes.AholdCard);
        }
        #endregion

        #region 隐藏出牌标识
        /// <summary>
        /// The local seat plays the insert animation, and any other seat just redraws its hand.
        /// NotifiShowOutCard also calls this with null, which works because notify is never read.
        /// </summary>
        private void NotifiHideOutCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            if (Seats.IsSelf())
            {
                mSeatsBottom.StartInsertHandEffect();
            }
            else
            {
                Seats.RefreshHandCard();
            }
        }
        #endregion

        #region 吃碰杠胡
        /// <summary>
        /// Returns when CurrUserWIK is zero. Otherwise it opens the panel for that wik, flashes the
        /// centre hint toward the bottom seat and starts the action-time countdown, the same steps
        /// NotifiSimulateGUI takes on re-entry.
        /// </summary>
        private void NotifiShowUserChoice(Notification notify)
        {
            if (mGameScenes.CurrUserWIK == 0)
            {
                return;
            }
            mUserChoice.ShowUserChoice(mGameScenes.CurrUserWIK);
            mUserChoice.gameObject.SetActive(true);
            mCenterHint.gameObject.SetActive(true);
            mCenterHint.BeginFlash(mSeatsBottom.BindSeats);
            mCenterHint.RefreshTime(TMahJongState.MAHJONGSTATE_ACTIONTIME);
        }
        #endregion

        #region 隐藏吃碰杠胡
        private void NotifiHideUserChoice(Notification notify)
        {
            mUserChoice.gameObject.SetActive(false);
        }
        #endregion

        #region 波牌状态
        /// <summary>
        /// With no payload, the general card-group state is shown. A boxed uint card payload shows
        /// the eat choices for that card instead.
        /// </summary>
        private void NotifiShowCardGroup(Notification notify)
        {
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
                uint card = (uint)notify.Content;
                mUserCardGroup.ShowEatCardState(card);
            }

        }

        private void NotifiHideCardGroup(Notification notify)
        {
            mUserCardGroup.HideCardState();
        }

        #endregion



        /// <summary>
        /// For the local player, the hand is redrawn for the touch, the meld is shown, and the last
        /// hand card moves to the held slot; that index is Count - 1, so the hand must not be
        /// empty. Other seats redraw HandNum - 2 cards and show the meld.
        /// </summary>
        private void NotifiUserTouchCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            mCenterHint.BeginFlash(Seats.BindSeats);
            Seats.PlayTouchOrBarErCiSound(mGameScenes.CurrTouchCard);

            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                mSeatsBottom.RefreshTouchHandCard();
                mSeatsBottom.ShowTouchCard(mGameScenes.CurrTouchCard);
                mSeatsBottom.ShowAholdCard(mSeatsBottom.GamePlayer.HandCard[mSeatsBottom.GamePlayer.HandCard.Count - 1].card);
            }
            else
            {
                Seats.RefreshHandCard(Seats.GamePlayer.HandNum - 2);
                Seats.ShowTouchCard(mGameScenes.CurrTouchCard);
            }

            // When show_money is set, a CurrFlowerBarCount other than 8 plays penalty type 8.
            // Exactly 8 plays the type from sub_money_id, which PlayAmerceEffect treats as a role
            // id unless it is 0, 4, 7 or 8.
            if (mGameScenes.CurrTouchCard.show_money)
            {
                if (!mGameScenes.CurrFlowerBarCount.Equals((uint)8))
                {
                    PlayAmerceEffect(8);
                }
                else
                {
                    //设置扣分类型  ++ 跑马灯 专用
                    PlayAmerceEffect((int)mGameScenes.CurrBarCard.sub_money_id);
                }
            }

        }

        private void NotifiUserBarCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            // For the acting seat, the hint flashes, the sound plays, the hand is redrawn and the
            // bar meld is shown before any penalty.
            mCenterHint.BeginFlash(Seats.BindSeats);
            Seats.PlayTouchOrBarErCiSound(mGameScenes.CurrBarCard);
            Seats.RefreshHandCard();
            Seats.ShowBarCard(mGameScenes.CurrBarCard);

            // A BaiLao card with a non-zero barkind plays penalty type 4. Otherwise the same
            // flower-bar rule as NotifiUserTouchCard applies.
            if (mGameScenes.CurrBarCard.show_money)
            {
                if (mGameScenes.isBaiLaoCard(mGameScenes.CurrBarCard.card) && mGameScenes.CurrBarCard.barkind != 0)
                {
                    PlayAmerceEffect(4);
                }
                else if (!mGameScenes.CurrFlowerBarCount.Equals((uint)8))
                {
                    PlayAmerceEffect(8);
                }
                else
                {
                    //设置扣分类型  ++ 跑马灯 专用
                    PlayAmerceEffect((int)mGameScenes.CurrBarCard.sub_money_id);
                }
            }
        }

        #region 重置游戏数据
        /// <summary>
        /// The payload is a boxed bool that is forwarded to each seat's ResetData. Before that, the
        /// showdown screen closes, the rivers, showdown cards and Cathic sprites are emptied, the
        /// saved hand positions are restored, the HuiEr card is cleared and every panel is hidden.
        /// </summary>
        private void NotifiResetData(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            bool state = (bool)notify.Content;

            UIManager.GetInstance().CloseUI(EnumUIType.ShowDownGUI);
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ResetRiverCard();
                seats.ResetShowDownCard();
                seats.ResetShowCathSpirte();
            }

            mSeatsTop.ResetHandPos();
            mSeatsBottom.ResetHandPos();
            mSeatsLeft.ResetHandPos();
            mSeatsRight.ResetHandPos();
            mToolslist.RefreshHuierCard(0, false);
            mToolslist.RefreshRoomInfo();
            mCenterHint.gameObject.SetActive(false);
            this.mUserChoice.gameObject.SetActive(false);
            this.mUserCardGroup.gameObject.SetActive(false);
            this.mUserGuoBaiLao.gameObject.SetActive(false);
            mCenterHint.ShowTimeState(false);
            mCenterHint.EndFlash();
            mToolslist.ResetToolsList(false);

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.RoleInfo.RefreshFlowerCount(-1);
            }

            // If the bottom seat has no PickItem component, the method returns here. In that case
            // the meld groups, per-seat ResetData, river arrow and MJ_ST_TO message are all
            // skipped.
            PickItem Item = this.mSeatsBottom.gameObject.GetComponent<PickItem>();
            if (null == Item)
            {
                return;
            }
            Item.ReleasePickItem();


            //重置碰杠座位
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }

                // Every touch-or-bar group on every seat is set back to false before the seats
                // reset their own data.
                for (int i = 0; i < seats.mTouchOrBar.Length; i++)
                {
                    TouchOrBarGroup Group = seats.mTouchOrBar[i];
                    if (null == Group)
                    {
                        continue;
                    }
                    Group.RefreshCardState(false);
                }
            }

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ResetData(state);
            }

            mMahJongCommonEffect.DeleteRiverArrowObj();
            // Ends by sending MJ_ST_TO with false. No handler in this class listens for that key.
            Notification nitfi = new Notification("MJ_ST_TO", this,false);
            nitfi.Send();
        }
        #endregion

        #region 扣分更新数据
        /// <summary>
        /// Walks CurrRoleList rather than the seats, so only seats bound to a listed player show
        /// their money.
        /// </summary>
        private void NotifiRefreshMoney(Notification notify)
        {
            for (int idx = 0; idx < mGameScenes.CurrRoleList.Count; idx++)
            {
                MahJongPlayer player = mGameScenes.CurrRoleList[idx];
                if (null == player)
                {
                    continue;
                }
                Seats seats = GetSeats(player.PlayerInfo.pid);
                if (null == seats)
                {
                    continue;
                }
                seats.ShowStateMoney(true);
            }
        }
        #endregion
        #region 聊天消息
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

            // The payload must be a ChatData. The text goes to the seat bound to mFriendUserId,
            // and it is dropped when no seat matches.
            ChatData chat_data = notify.Content as ChatData;
            if (null == chat_data)
            {
                return;
            }
            Seats Seats = GetSeats(chat_data.mFriendUserId);
            if (null == Seats)
            {
                return;
            }

            Seats.RoleInfo.ShowChatText(chat_data.mFriendText);
        }

        /// <summary>
        /// mFriendText carries the face id as text. int.Parse throws FormatException on anything
        /// that is not an integer, and by then the face has already been shown.
        /// </summary>
        private void NotifyRefreshFriendFace(Notification notify)
        {
            Debug.Log("接收到表情消息...");
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }

            ChatData chat_data = notify.Content as ChatData;
            if (null == chat_data)
            {
                return;
            }
            Seats seats = GetSeats(chat_data.mFriendUserId);
            if (null == seats)
            {
                return;
            }
            seats.RoleInfo.ShowChatFace(chat_data.mFriendText);
            seats.PlayOutFaceSound(int.Parse(chat_data.mFriendText));

            if (seats.BindRoleId != mSeatsBottom.BindRoleId)
            {
                return;
            }
        }

        /// <summary>
        /// The start and end voice notifications set the sender's voice state to true and false
        /// respectively, using the same seat lookup as text chat.
        /// </summary>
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

            ChatData chat_data = notify.Content as ChatData;
            if (null == chat_data)
            {
                return;
            }
            Seats Seats = GetSeats(chat_data.mFriendUserId);
            if (null == Seats)
            {
                return;
            }

            Seats.RoleInfo.RefreshVoiceState(true);
        }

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

            ChatData chat_data = notify.Content as ChatData;
            if (null == chat_data)
            {
                return;
            }
            Seats Seats = GetSeats(chat_data.mFriendUserId);
            if (null == Seats)
            {
                return;
            }

            Seats.RoleInfo.RefreshVoiceState(false);
        }
        #endregion

        #region 刷新花
        /// <summary>
        /// Redraws the acting player's flower count. A flower-bar count of exactly 7 or exactly 8
        /// also plays penalty type 7 or 8.
        /// </summary>
        private void NotifiRefreshFlower(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);

            if (null == Seats)
            {
                return;
            }

            MahJongPlayer player = mGameScenes.GetRolePlayer(Seats.BindRoleId);

            if (null == player)
            {
                return;
            }
            Seats.RoleInfo.RefreshFlowerCount(player.FlowerNum);
            if (mGameScenes.CurrFlowerBarCount.Equals((uint)7))
            {
                PlayAmerceEffect(7);
            }

            if (mGameScenes.CurrFlowerBarCount.Equals((uint)8))
            {
                PlayAmerceEffect(8);
            }
        }

        private void NotifiChangeFlowerNumberState(Notification notify)
        {
            if (null == notify)
            {
                return;
            }

            if (null == notify.Content)
            {
                return;
            }
            bool state = (bool)notify.Content;

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    return;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    return;
                }
                // Each seat's counter is refreshed from its player's FlowerNum.
                seats.RoleInfo.RefreshFlowerCount(player.FlowerNum);
            }
        }
        #endregion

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


            // The payload is a WeChatData whose RoleID selects the seat, and the head texture is
            // set from the same object.
            WeChatData information = notify.Content as WeChatData;
            Seats Seats = GetSeats(information.RoleID);
            if (null == Seats)
            {
                return;
            }

            Seats.RoleInfo.RefreshHeadTexture(information);
        }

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

            WeChatData information = notify.Content as WeChatData;
            Seats Seats = GetSeats(information.RoleID);
            if (null == Seats)
            {
                return;
            }

            // A nickname update only re-shows the name on the matching seat.
            Seats.ShowStateName(true);
        }
        /// <summary>
        /// Mirrors NotifiUserTouchCard for a chow, using CurrEatCard. There is no penalty step.
        /// </summary>
        private void NotifiUserEatCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            mCenterHint.BeginFlash(Seats.BindSeats);
            Seats.PlayTouchOrBarErCiSound(mGameScenes.CurrEatCard);

            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                mSeatsBottom.RefreshTouchHandCard();
                mSeatsBottom.ShowEatCard(mGameScenes.CurrEatCard);
                mSeatsBottom.ShowAholdCard(mSeatsBottom.GamePlayer.HandCard[mSeatsBottom.GamePlayer.HandCard.Count - 1].card);
            }
            else
            {
                Seats.RefreshHandCard(Seats.GamePlayer.HandNum - 2);
                Seats.ShowEatCard(mGameScenes.CurrEatCard);
            }

        }

        /// <summary>
        /// 加倍动画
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
            // The payload is a MsgRoleCathecticCount. When the role is the local player, the
            // Cathectic panel closes. The sound, animation and count sprite all use
            // cathectic_count.
            MsgRoleCathecticCount msgCat = notify.Content as MsgRoleCathecticCount;
            Seats seats = GetSeats(msgCat.role_id);

            if (null == seats)
            {
                return;
            }
            if (mPlayerData.PID == msgCat.role_id)
            {
                UIManager.GetInstance().CloseUI(EnumUIType.CathecticGUI);
            }
            seats.PlayCathecticSound(msgCat.cathectic_count);
            //播放加倍动画
            seats.mMaJongCathectiecEffect.PlayCathecticEffect(msgCat.cathectic_count);
            //播放加倍次数
            seats.ShowCathenSprite(msgCat.cathectic_count);
        }

        private void NotifiUserCathicOpen(Notification notify)
        {
            // Opens the Cathectic panel whatever the payload is.
            UIManager.GetInstance().OpenUI(EnumUIType.CathecticGUI);
        }
        /// <summary>
        /// 显示玩家加倍信息
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiCathicState(Notification notify)
        {
            if (null == notify)
            {
                return;
            }

            // Turns on the Cathic state on every seat, whether or not a player is bound to it.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ShowCathState(true);
            }
        }

        #region 显示出牌
        private void NotifiShowOutCard(Notification notify)
        {
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }

            // If the acting seat's HandOutCard returns true, the hide-out path runs, which for the
            // local seat plays the insert animation. Otherwise the hand is just redrawn.
            if (Seats.HandOutCard())
            {
                NotifiHideOutCard(null);
            }
            else
            {
                Seats.RefreshHandCard();
            }
        }
        #endregion

        #region 刷新状态剩余时间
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
            // The payload is a boxed int for TMahJongState. The countdown and flash point at the
            // acting seat, and nothing changes when that seat is not found.
            TMahJongState state = (TMahJongState)(int)notify.Content;

            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }

            mCenterHint.gameObject.SetActive(true);
            mCenterHint.RefreshTime(state);
            mCenterHint.BeginFlash(Seats.BindSeats);
        }
        #endregion

        #region 吃删除河牌
        private void NotifiEatDeleteRiver(Notification notify)
        {
            // Follows the same data-then-view pattern as the touch removal, keyed on
            // CurrEatCard.tarid.
            MahJongPlayer player = mGameScenes.GetRolePlayer(mGameScenes.CurrEatCard.tarid);
            if (null == player)
            {
                return;
            }
            bool state = player.RemoveRiverCard(mGameScenes.CurrEatCard.card);
            if (!state)
            {
                return;
            }

            Seats Seats = GetSeats(mGameScenes.CurrEatCard.tarid);
            if (null == Seats)
            {
                return;
            }
            Seats.RemoveRiverCard(mGameScenes.CurrEatCard.card);

        }
        #endregion

        #region 旋转手牌
        /// <summary>
        /// Re-arranges the local hand only when the local player is present in mGameScenes.
        /// </summary>
        private void NotifiRotateHandCard(Notification notify)
        {
            MahJongPlayer player = mGameScenes.GetRolePlayer(mSeatsBottom.BindRoleId);
            if (null == player)
            {
                return;
            }
            mSeatsBottom.ArrangeHandCard(mGameScenes);
        }
        #endregion

        #region 刷新准备
        /// <summary>
        /// Clears all ready marks first, and once the game has started they stay clear. Before the
        /// start, each seat with a player shows IsReady. The local ready button is passed !IsReady,
        /// so it is on only while the local player is not ready.
        /// </summary>
        private void NotifiRefreshReady(Notification notify)
        {
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.RoleInfo.RefreshReady(false);
                mToolslist.RefreshButtonReady(false);
            }

            if (mGameScenes.IsStartGame())
            {
                return;
            }

            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    continue;
                }

                seats.RoleInfo.RefreshReady(player.IsReady());

                if (mPlayerData.PID == player.ID)
                {
                    mToolslist.RefreshButtonReady(!player.IsReady());
                }

            }
        }
        #endregion

        #region 刷新遵赤红点
        private void NotificationRefreshAchieveTip(Notification notify)
        {
        }
        #endregion

        #region 刷新任务红点
        private void NotificationRefreshMissionTip(Notification notify)
        {
        }
        #endregion

        #region  刷新手牌
        private void NotifiRefreshHandCard(Notification notify)
        {
            if (null == notify)
            {
                return;
            }

            if (null == notify.Content)
            {
                return;
            }

            // The payload is the seat that triggered the refresh. Every other seat redraws its
            // hand.
            Seats Seats = notify.Content as Seats;
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats temp = mSeatslist[idx];
                if (null == temp)
                {
                    continue;
                }

                if (Seats.BindRoleId == temp.BindRoleId)
                {
                    continue;
                }
                temp.RefreshHandCard();
            }
        }
        #endregion

        #region 赠送道具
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

            // The payload is a MsgTipItemUpdate. Nothing plays when SelectGame is empty or the
            // sender has no seat.
            MsgTipItemUpdate gift = notify.Content as MsgTipItemUpdate;

            int item_id = (int)gift.template_id;
            ulong send_role_id = gift.send_pid;
            List<ulong> target_role_list = gift.rec_pids;
            
            string select_game = mPlayerData.SelectGame;
            if (string.IsNullOrEmpty(select_game))
            {
                return;
            }
            Seats send_seats = GetSeats(send_role_id);
            if (null == send_seats)
            {
                return;
            }

            Vector3 send_wolrd_pos = send_seats.RoleInfo.mTextureHead.transform.position;
            SendThingsModule send_things_module = ModuleManager.Instance.GetModule<SendThingsModule>();

            // Each receiver gets its own Gift animation, running from the sender's head texture to
            // the receiver's in world positions and tagged with the item id and game.
            for (int i = 0; i < target_role_list.Count; i++)
            {
                Seats target_seats = GetSeats(target_role_list[i]);
                if (null == target_seats)
                {
                    return;
                }

                Vector3 target_world_pos = target_seats.RoleInfo.mTextureHead.transform.position;
                Gift gift_Animation = new Gift(send_wolrd_pos, target_world_pos, item_id, target_role_list[i], select_game);
                send_things_module.PlayAnimation(gift_Animation);
            }
        }
        #endregion

        #region 发送邮件
        private void NotifiSendMail(Notification notify)
        {

        }
        #endregion

        #region 刷新剩余牌数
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

            // The payload must be a boxed uint, because a boxed int would make this cast throw.
            uint surplus_count = (uint)notify.Content;
            mToolslist.RefreshSurplusCount(surplus_count);
        }
        #endregion

        #region 刷新雷包塔
        private void NotifiRefreshLeiBaoTa(Notification notify)
        {
            // The LeiBaoTa count is read from the scene, not from the payload.
            mToolslist.RefreshLeiBaoTaCount(mGameScenes.CurrLeiBaoTaCount);
        }
        #endregion

        #region 碰牌动画
        private void NotifiUserPengEffect(Notification notify)
        {
            // The peng animation plays on the seat of CurrTouchCard.srcid, and the river arrow is
            // removed.
            Seats Seats = GetSeats(mGameScenes.CurrTouchCard.srcid);

            if (null == Seats)
            {
                return;
            }

            Seats.MaJongPengEffect.PlayerPengEffect();
            mMahJongCommonEffect.DeleteRiverArrowObj();
        }
        #endregion

        #region 钻牌动画
        private void NotifiUserZuanEffect(Notification notify)
        {
            // The zuan animation plays on the seat of CurrZuanCard.srcid, and the river arrow is
            // removed.
            Seats Seats = GetSeats(mGameScenes.CurrZuanCard.srcid);

            if (null == Seats)
            {
                return;
            }

            Seats.MaJongZuanEffect.PlayerZuanEffect();
            mMahJongCommonEffect.DeleteRiverArrowObj();
        }
        #endregion

        #region  听牌动画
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

            // The payload is a MsgListen, and its id picks the seat that plays the listen effect.
            MsgListen msg_listen = notify.Content as MsgListen;
            Seats Seats = GetSeats(msg_listen.id);

            if (null == Seats)
            {
                return;
            }

            Seats.MahJongListenEffect.PlaySpineEffect(MahJongGlobal.Listen);
        }
        #endregion

        #region 杠牌动画
        private void NotifiUserGangEffect(Notification notify)
        {
            // Every seat gets ShowBarCardEffect with its own role id. Only the seat of
            // CurrBarCard.srcid then plays an animation: the SiBaiLao effect for a BaiLao card, or
            // otherwise the gang effect only when show_money is false. A paid bar's penalty plays
            // in NotifiUserBarCard instead.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.MaJongGangEffect.ShowBarCardEffect(seats.BindRoleId);

                if (seats.BindRoleId != mGameScenes.CurrBarCard.srcid)
                {
                    continue;
                }

                if (mGameScenes.isBaiLaoCard(mGameScenes.CurrBarCard.card))
                {
                    //白老特理动画
                    seats.MahJongSiBaiLaoEffect.PlaySiBaiLaoEffect();
                }
                else
                {
                    if (!mGameScenes.CurrBarCard.show_money)
                    {
                        seats.MaJongGangEffect.PlayerGangEffect();
                    }
                }
            }
            mMahJongCommonEffect.DeleteRiverArrowObj();
        }
        #endregion
        #region 三支箭动画
        private void NotifiUserSanZhiJianEffect(Notification notify)
        {
            // The SanZhiJian effect plays only on the acting user's seat.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                if (seats.BindRoleId != mGameScenes.CurrActionUser)
                {
                    continue;
                }
                seats.MaJongGangEffect.PlaySpineEffect(MahJongGlobal.SanZhiJian);
            }
        }
        #endregion

        #region 四西风
        private void NotifiUserSiXiFengEffect(Notification notify)
        {
            // The SiXiFeng effect plays only on the acting user's seat.
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                if (seats.BindRoleId != mGameScenes.CurrActionUser)
                {
                    continue;
                }
                seats.MaJongSXFEffect.PlaySpineEffect(MahJongGlobal.SiXiFeng);
            }
        }
        #endregion

        #region 出牌扣分
        private void NotifiOutCardAmerce(Notification notify)
        {
            // Does nothing when CurrOutCard.amerce is empty. Otherwise every seat runs its penalty
            // effect for its own role id, and one penalty sound plays.
            List<MsgAmerce> amerceList = mGameScenes.CurrOutCard.amerce;
            if (amerceList.Count <= 0)
            {
                return;
            }
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats Seats = mSeatslist[idx];
                if (null == Seats)
                {
                    continue;
                }

                Seats.MahJongAmerceEffect.ShowAmerceEffect(Seats.BindRoleId);
            }
            AudioManager.Instance.PlayGameAudio(10002007);
        }
        #endregion

        #region 玩家扣分
        /// <summary>
        /// [1]自摸扣分  7,流局  8,杠牌四白赖平庄扣分  4
        /// </summary>
        /// <param name="notify"></param>
        private void NotifiPlayerAmerce(Notification notify)
        {
            if (null == notify)
            {
                return;
            }

            if (null == notify.Content)
            {
                return;
            }

            // The payload is a boxed int holding the penalty type or a role id, as
            // PlayAmerceEffect reads it.
            int id = (int)notify.Content;
            PlayAmerceEffect(id);
        }

        /// <summary>
        /// Types 0, 4, 7 and 8 charge every other seat against the acting player. Each other seat's
        /// amount is 2 to the power of getFanCount for that pair, and the acting seat shows their
        /// sum. Example: with three other seats at fan counts 0, 1 and 2, they show 1, 2 and 4, and
        /// the acting seat shows 7.
        /// </summary>
        private void PlayAmerceEffect(int id)
        {
            if (id.Equals(4) || id.Equals(7) || id.Equals(8) || id.Equals(0))
            {
                int exp = 0;
                bool silao = false;
                // Type 4 sets silao, so every fan count becomes the room score. A score of 3 gives
                // 8 per other seat and 24 to the acting seat.
                if (id.Equals(4))
                {
                    silao = true;
                }
                for (int idx = 0; idx < mSeatslist.Count; idx++)
                {
                    Seats seats = mSeatslist[idx];
                    if (null == seats)
                    {
                        continue;
                    }

                    if (seats.BindRoleId == mGameScenes.CurrActionUser)
                    {
                        continue;
                    }
                    // Mathf.Pow works in float, and its result is cast back to int. The second
                    // loop recomputes the same value per seat.
                    exp += (int)Mathf.Pow(2, getFanCount(mGameScenes.CurrActionUser, seats.BindRoleId, silao));
                }

                for (int idx = 0; idx < mSeatslist.Count; idx++)
                {
                    Seats seats = mSeatslist[idx];
                    if (null == seats)
                    {
                        continue;
                    }
                    if (seats.BindRoleId == mGameScenes.CurrActionUser)
                    {
                        seats.MahJongAmerceEffect.ShowAmerceEffect(true, exp);
                        seats.MahJongQIBaEffect.PlayQIBaEffect(id);
                    }
                    else
                    {
                        int exp2 = (int)Mathf.Pow(2, getFanCount(mGameScenes.CurrActionUser, seats.BindRoleId, silao));
                        seats.MahJongAmerceEffect.ShowAmerceEffect(false, exp2);
                    }
                }

            }
            else
            {
                // Any other id is a role id. Only that seat and the acting seat are shown, with
                // the raw fan count rather than a power of two.
                Seats seats_b = GetSeats((ulong)id);
                if (null == seats_b)
                {
                    return;
                }
                Seats seats_a = GetSeats(mGameScenes.CurrActionUser);
                if (null == seats_a)
                {
                    return;
                }
                int exp = getFanCount(mGameScenes.CurrActionUser, seats_b.BindRoleId);
                seats_b.MahJongAmerceEffect.ShowAmerceEffect(false, exp);
                seats_a.MahJongAmerceEffect.ShowAmerceEffect(true, exp);
            }
            // The penalty sound plays after either branch, unless one of the seat lookups returned
            // early.
            AudioManager.Instance.PlayGameAudio(10002007);
        }
        /// <summary>
        /// 溜包塔和嘉倍未计算陪率时扣分方法
        /// </summary>
        private int getFanCount(ulong role1, ulong role2, bool silao = false)
        {
            // With silao, the result is the private room's score and nothing else is added.
            if (silao)
            {
                return (int)mGameScenes.CurrMsgPrivateRoom.score;
            }

            int fanCount = 0;
            // Bit 22 of special_kind adds one, or failing that, a positive LeiBaoTa count adds
            // one; both together still add only one. Each role then adds one when its GetCathCount
            // exceeds 1, so the result lies between 0 and 3. Example: bit 22 set, role1 count 2
            // and role2 count 1 give 2.
            if ((mGameScenes.CurrMsgPrivateRoom.special_kind & ((uint)1 << 22)) > 0)
            {
                fanCount++;
            }
            else if (mGameScenes.CurrLeiBaoTaCount > 0)
            {
                fanCount++;
            }

            // Both roles must be bound to a seat, because BindRoleId is read straight from the
            // GetSeats result.
            Seats seats1 = GetSeats(role1);
            MahJongPlayer pl1 = mGameScenes.GetRolePlayer(seats1.BindRoleId);
            if (pl1 != null && pl1.GetCathCount > 1)
            {
                fanCount++;
            }

            Seats seats2 = GetSeats(role2);
            MahJongPlayer pl2 = mGameScenes.GetRolePlayer(seats2.BindRoleId);
            if (pl2 != null && pl2.GetCathCount > 1)
            {
                fanCount++;
            }
            return fanCount;
        }
        #endregion

        #region 补花动画
        private void NotifiUserHandMendFlowerEffect(Notification notify)
        {
            //补花效果播放
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                // Only the seat bound to CurrMendFlower.id plays the mend-flower effect.
                if (seats.BindRoleId != mGameScenes.CurrMendFlower.id)
                {
                    continue;
                }
                seats.MahJongHandMendFlower.PlaySpineEffect(MahJongGlobal.MendFlower);
                MahJongPlayer player = mGameScenes.GetRolePlayer(seats.BindRoleId);
                if (null == player)
                {
                    return;
                }
                HeadPoolModule headModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (null == headModule)
                {
                    return;
                }
                // The voice clip comes from the player's WeChatData. Sex 2 picks 10005005, while
                // any other value or missing data picks 10005004.
                WeChatData information = headModule.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
                if (null == information)
                {
                    AudioManager.Instance.PlayGameAudio(10005004);
                    return;
                }

                AudioManager.Instance.PlayGameAudio(information.Sex == 2 ? 10005005 : 10005004);
            }
        }
        #endregion

        #region 胡牌动画
        private void NotifiUserHuEffect(Notification notify)
        {
            // For each non-null showdown entry, the Hu effect plays on the acting user's seat with
            // that entry.
            for (int idx = 0; idx < mGameScenes.CurrShowDownData.showdown_list.Count; idx++)
            {
                MsgShowDown msh_show_down = mGameScenes.CurrShowDownData.showdown_list[idx];
                if (null == msh_show_down)
                {
                    continue;
                }
                Seats seats = GetSeats(mGameScenes.CurrActionUser);

                if (null == seats)
                {
                    continue;
                }

                seats.MahJongHuEffect.PlaySpineEffect(msh_show_down, seats);
            }
            
        }
        #endregion

        #region 花牌杠动画
        private void NotifiUserFlowerGangEffect(Notification notify)
        {
            // A TalkingDataGA event is logged only when the acting player is the local one.
            if (mGameScenes.CurrActionUser == mSeatsBottom.BindRoleId)
            {
                Dictionary<string, object> tdKvs = new Dictionary<string, object>();
                TalkingDataGA.OnEvent("花杠", tdKvs);
            }
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                Debug.Log("花杠效果播放");
            }
        }
        #endregion

        #region 玩家是否为庄
        private void NotifiUserBankerEffect(Notification notify)
        {
            // The banker effect is placed on the seat bound to CurrBankerId and is skipped when no
            // seat matches.
            Seats seats = GetSeats(mGameScenes.CurrBankerId);

            if (null == seats)
            {
                return;
            }
            mMahJongCommonEffect.PlayMahJongBankerEffect(seats);
        }
        #endregion

        #region 显示游戏等待动画
        private void NotifiUserWaitGameEffect(Notification notify)
        {
            mMahJongCommonEffect.PlayWaitGameEffect();
        }
        #endregion

        #region 暗牌补花
        private void NotifiUserAholdMendFlowerEffect(Notification notify)
        {
            // Follows the same steps as the hand mend-flower effect, but for the acting seat's
            // held card, with the same voice choice by Sex.
            Seats Seats = GetSeats(mGameScenes.CurrActionUser);
            if (null == Seats)
            {
                return;
            }
            Seats.MahJongAholdMendFlowerEffect.PlaySpineEffect(MahJongGlobal.MendFlower);
            MahJongPlayer player = mGameScenes.GetRolePlayer(Seats.BindRoleId);
            if (null == player)
            {
                return;
            }
            HeadPoolModule headModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (null == headModule)
            {
                return;
            }
            WeChatData information = headModule.GetWeChatBaseData(player.PlayerInfo.username, player.PlayerInfo.pid);
            if (null == information)
            {
                AudioManager.Instance.PlayGameAudio(10005004);
                return;
            }

            AudioManager.Instance.PlayGameAudio(information.Sex == 2 ? 10005005 : 10005004);
        }
        #endregion

        #region 河牌箭头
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
            // The payload must be a RiverCardGUI, and the arrow effect is placed on it.
            RiverCardGUI riverCard = notify.Content as RiverCardGUI;
            if (null == riverCard)
            {
                return;
            }

            mMahJongCommonEffect.PlayerMahJongRiverArrowEffect(riverCard);
        }
        #endregion

        #region 刷新河牌遮罩
        /// <summary>
        /// Public entry that forwards the given hand card to every seat's ShowRiverMask.
        /// </summary>
        public void ShowRiverMask(HandCardGUI HandCard)
        {
            for (int idx = 0; idx < mSeatslist.Count; idx++)
            {
                Seats seats = mSeatslist[idx];
                if (null == seats)
                {
                    continue;
                }
                seats.ShowRiverMask(HandCard);
            }
        }
        #endregion

        #region 刷新牌墙
        private void NotifiRefreshShowDownCard(Notification nitify)
        {
            // Each showdown entry fills the seat that matches its roleid. Entries without a seat
            // are skipped.
            for (int idx = 0; idx < mGameScenes.CurrShowDownData.showdown_list.Count; idx++)
            {
                MsgShowDown data = mGameScenes.CurrShowDownData.showdown_list[idx];
                if (null == data)
                {
                    continue;
                }

                Seats seats = GetSeats(data.roleid);
                if (null == seats)
                {
                    continue;
                }
                seats.RefreshShowDownCard(data, true);
            }
        }
        #endregion
        #region 手机电量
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
            // Uses ToString, so any payload type is accepted and shown as text.
            string battery_power = notify.Content.ToString();

            mToolslist.ShowBatteryPower(battery_power);
        }
        #endregion

        #region 显示过白老
        private void NotifiShowGuoBaiLao(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }

            if (mUserChoice.gameObject.activeSelf)
            {
                return;
            }
            MsgOutCard outCard = notify.Content as MsgOutCard;
            this.mUserGuoBaiLao.gameObject.SetActive(true);
            this.mUserGuoBaiLao.ShowGuoBaiLao(outCard);
        }
        /// <summary>
        /// 隐藏过白老
        /// </summary>
        /// <param name="notifi"></param>
        private void NotifiHideGuoBaiLao(Notification notifi)
        {
            this.mUserGuoBaiLao.gameObject.SetActive(false);
        }
        #endregion
    }
}
