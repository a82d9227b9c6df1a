/*
 * Drives one seat of a card table on screen: the drawn card, the hand, the discard river, the
 * weave groups, the showdown row, the head panel and the seat's voice lines. Setting BindSeats
 * runs InitSeats, which loads the seat's layout config, the spacing config, the scene and the
 * bound player, so BindRoleId must already be set by then. Hand-card objects are built once by
 * CreateHandCardInsetance and kept in mHandCardList until DestroyHandCardList. RiverIDX is a
 * cursor into mRiverCardList that add and remove calls move one slot at a time. Each new weave
 * slides the hand parent by one spacing step, and SaveHandPos/ResetHandPos restore it.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using SolnoVia;
using DG.Tweening;
using ProtoBuf;

namespace LongCard
{
    /// <summary>
    /// Seat view component; most per-seat show and reset calls are virtual so a subclass can change
    /// them, and many hand operations act only when BindSeats is Seat_Self.
    /// </summary>
    public class LongCardSeats : MonoBehaviour
    {
        #region Common Value
        /// <summary>
        /// Showdown slots filled right-aligned by RefreshShowDownCard, so a shorter hand leaves the
        /// leading slots unused.
        /// </summary>
        public List<LongCardShowDownCardGUI> mShowDownCardList;
        /// <summary>
        /// Extra showdown slot that shows only the hu card, kept apart from the sorted hand row.
        /// </summary>
        public LongCardShowDownCardGUI mAholdShowDownCard;
        /// <summary>
        /// Parent of every hand-card object; it is moved sideways as weaves appear, and all of its
        /// children are destroyed by DestroyHandCardList.
        /// </summary>
        public GameObject mHandParent;
        /// <summary>
        /// Fixed discard slots, filled in order from index 0 and tracked by RiverIDX.
        /// </summary>
        public LongCardRiverCardGUI[] mRiverCardList;
        public LongCardRoleInfo mRoleInfo;
        /// <summary>
        /// Separate card for the drawn tile; it is never in mHandCardList but is added to the pick
        /// list and searched by GetCurOutCardInstance.
        /// </summary>
        public LongCardHandCardGUI mAholdCard;
        /// <summary>
        /// Weave display groups, indexed by the weave's position in the player's WeaveCard list.
        /// </summary>
        public LongCardTouchOrBarGroup[] mTouchOrBar;
        public LongCardXiCardGroup mXiCard;
        /// <summary>
        /// Filled only by CreateHandCardInsetance; index i matches hand slot i, which
        /// GetCurOutCardInstance relies on when it looks a card up by index.
        /// </summary>
        protected List<LongCardHandCardGUI> mHandCardList = new List<LongCardHandCardGUI>();
        private LongCardPlayer mGamePlayer;
        private PlayerData mPlayerData;
        public Transform mInterimTransform;
        public GameObject mHandCardPrefab;
        /// <summary>
        /// Role id of the player at this seat; it drives IsSelf, the head panel calls and the
        /// player lookup in InitSeats.
        /// </summary>
        private ulong mBindRoleId;
        public UISprite mSpriteDirect;
        /// <summary>
        /// Next free river slot; the cards before it are the visible discards.
        /// </summary>
        private int mRiverIDX;
        private int mTouchOrBarIDX;
        private LongCardHandCardGUI mCurOutHand;
        /// <summary>
        /// Saved local position of the hand parent; while it is still Vector3.zero, ResetHandPos
        /// does nothing.
        /// </summary>
        private Vector3 mHandPos = new Vector3();

        public LongCardAmrceEffect mMaJongAmerceEffect;
        public LongCardGangCardEffect mMaJongGangEffect;

        public LongCardSZJCardEffect mLongCardSZJEffect;
        public LongCardSXFCardEffect mLongCardSXFEffect;

        public LongCardPengCardEffect mLongCardPengEffect;
        public LongCardZuanEffect mLongCardZuanEffect;

        public LongCardListenCardEffect mLongCardListenCardEffect;
        public LongCardHuCardEffect mLongCardHuEffect;

        public LongCardGuoEffect mMahJongGuoEffect;
        public LongCardSiBaiLaoEffect mLongCardSiBaiLaoEffect;
        public LongCardQIBaEffect mLongCardQIBaEffect;

        public LongCardGameScenes mGameScenes;

        public LongCardCommonData mMahJongCommonData;
        public LongCardInitData mMahJongInitData;
        public LongCardSpace mLongCardSpace;

        public GameObject mSendCardPosition;

        public LongCardCathecticEffect mMaJongCathectiecEffect;
        public LongCardEatEffect mLongCardEatEffect;
        public UISprite m_CathCountSprite;
        public UILabel mCathCountLable;
        public UILabel mZheLabel;
        public LongCardAholdMendFlowerEffect mLongCardAholdMendFlowerEffect;
        public LongCardHandMendFlower mLongCardHandMendFlower;

        public LongCardPlayer GamePlayer { get { return mGamePlayer; } set { mGamePlayer = value; } }
        public LongCardRoleInfo RoleInfo { get { return mRoleInfo; } set { mRoleInfo = value; } }
        public LongCardGangCardEffect LongCardGangEffect { get { return mMaJongGangEffect; } set { mMaJongGangEffect = value; } }
        public LongCardSZJCardEffect LongCardSZJEffect { get { return mLongCardSZJEffect; } set { mLongCardSZJEffect = value; } }
        public LongCardSXFCardEffect LongCardSXFEffect { get { return mLongCardSXFEffect; } set { mLongCardSXFEffect = value; } }
        public LongCardPengCardEffect LongCardPengEffect { get { return mLongCardPengEffect; } set { mLongCardPengEffect = value; } }
        public LongCardCathecticEffect LongCardCatheticEffect { get { return mMaJongCathectiecEffect; } set { mMaJongCathectiecEffect = value; } }
        public LongCardEatEffect LongCardEatEffect { get { return mLongCardEatEffect; } set { mLongCardEatEffect = value; } }
        public LongCardZuanEffect LongCardZuanEffect { get { return mLongCardZuanEffect; } set { mLongCardZuanEffect = value; } }
        public LongCardAmrceEffect LongCardAmerceEffect { get { return mMaJongAmerceEffect; } set { mMaJongAmerceEffect = value; } }
        public LongCardHandMendFlower LongCardHandMendFlower { get { return mLongCardHandMendFlower; } set { mLongCardHandMendFlower = value; } }
        public LongCardListenCardEffect LongCardListenEffect { get { return mLongCardListenCardEffect; } set { mLongCardListenCardEffect = value; } }
        public LongCardAholdMendFlowerEffect LongCardAholdMendFlowerEffect { get { return mLongCardAholdMendFlowerEffect; } set { mLongCardAholdMendFlowerEffect = value; } }
        public LongCardHuCardEffect LongCardHuEffect { get { return mLongCardHuEffect; } set { mLongCardHuEffect = value; } }
        public LongCardSiBaiLaoEffect LongCardSiBaiLaoEffect { get { return mLongCardSiBaiLaoEffect; } set { mLongCardSiBaiLaoEffect = value; } }
        public LongCardQIBaEffect LongCardQIBaEffect { get { return mLongCardQIBaEffect; } set { mLongCardQIBaEffect = value; } }

        public LongCardHandCardGUI CurOutHand { get { return mCurOutHand; } set { mCurOutHand = value; } }
        public ulong BindRoleId { get { return mBindRoleId; } set { mBindRoleId = value; } }
        public int RiverIDX { get { return mRiverIDX; } set { mRiverIDX = value; } }
        public int TouchOrBarIDX { get { return mTouchOrBarIDX; } set { mTouchOrBarIDX = value; } }

        private LongCardSeat mBindSeats;
        private CardLayout mCardLayout;
        public Transform mHandCardInitPoint;

        /// <summary>
        /// Binding a seat also runs InitSeats, so assigning it again reloads the per-seat config
        /// and registers the head click handler again.
        /// </summary>
        public LongCardSeat BindSeats
        {
            get { return mBindSeats; }
            set { mBindSeats = value; InitSeats(); }
        }

        public PlayerData PlayerData { get { return mPlayerData; } set { mPlayerData = value; } }

        public bool IsSelf()
        {
            // True when the scene's current player PID equals the bound role id; it needs
            // mGameScenes, which InitSeats sets.
            return mGameScenes.CurrPlayerData.PID == mBindRoleId;
        }

        public void SaveHandPos()
        {
            // Stores the configured parent position from the seat's init data, so it needs
            // InitSeats to have loaded mMahJongInitData for this seat.
            mHandPos = mMahJongInitData.parent_position;
        }

        /// <summary>
        /// Toggles the whole role panel and asks it to show the head for the bound role; a missing
        /// panel makes this a no-op.
        /// </summary>
        public virtual void ShowStateHead(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
            RoleInfo.ShowHead(BindRoleId);
        }

        public virtual void ShowCathState(bool bState)
        {
            // A true state shows the player's current cath count, and false passes 0, which only
            // clears the label.
            if (bState)
            {
                if (mGamePlayer == null)
                {
                    return;
                }
                ShowCathenSprite(mGamePlayer.GetCathCount);
            }
            else
            {
                ShowCathenSprite(0);
            }
        }

        public virtual void ShowStateMoney(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
            RoleInfo.ShowMoney(BindRoleId);
        }

        /// <summary>
        /// The label is cleared first; any value of 1 or more then shows message 212 from
        /// MessageConfig, so the count itself is never written into the label.
        /// </summary>
        public virtual void ShowCathenSprite(uint unValue)
        {
            if (mCathCountLable == null)
            {
                return;
            }
            
            mCathCountLable.text = string.Empty;
            if (unValue < 1)
            {
                return;
            }
            mCathCountLable.text = string.Format(MessageConfig.Instance.GetString(212));
        }

        /// <summary>
        /// Clears the label, then sets a fixed marker text only when a player is bound and IsListen
        /// reports true.
        /// </summary>
        public virtual void ShowZheLabel()
        {
            if (mZheLabel == null)
            {
                return;
            }

            mZheLabel.text = string.Empty;
            if (mGamePlayer == null)
            {
                return;
            }

            if (!mGamePlayer.IsListen())
            {
                return;
            }

            mZheLabel.text = "折";
        }

        public void ReSetZheLabel()
        {
            if (mZheLabel == null)
            {
                return;
            }

            mZheLabel.text = string.Empty;
        }

        /// <summary>
        /// Hides the count sprite by setting its alpha to zero instead of deactivating it.
        /// </summary>
        public virtual void ResetShowCathSpirte()
        {
            m_CathCountSprite.alpha = 0;
        }

        public virtual void ShowStateName(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
            RoleInfo.ShowName(BindRoleId);
        }


        /// <summary>
        /// Only toggles the mask; unlike the other ShowState methods it does not change the panel's
        /// active state.
        /// </summary>
        public virtual void ShowStateMask(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.ShowMask(state);
        }

        /// <summary>
        /// Activates the panel before starting the move, whereas SimulationMoveHead calls the panel
        /// first and activates it afterwards.
        /// </summary>
        public virtual void MoveHead()
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(true);
            RoleInfo.MoveHead();
        }

        public virtual void SimulationMoveHead()
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.SimulationMoveHead();
            RoleInfo.gameObject.SetActive(true);
        }

        public virtual void RefreshOnlineState(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.RefreshOnlineState(state);
        }

        #endregion

        #region AholdCard Value
        public virtual void ShowAholdCard(uint card)
        {
            // The drawn card is shown only at the self seat; other seats return at once.
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }

            if (null == mAholdCard)
            {
                return;
            }

            // A card value of 0 means no drawn card, so it only hides the card and skips the
            // animation; CreateHandCardInsetance and ShowHandCardState use this to hide it.
            if (card != 0)
            {
                mAholdCard.RefreshZMSprite(card);
            }
            else
            {
                mAholdCard.RefreshCardState(false);
                return;
            }
           
            mAholdCard.RefreshCardState(true);
            
            //摸牌会上下抖动
            mAholdCard.transform.DOLocalMoveY(
            mAholdCard.transform.localPosition.y + mMahJongInitData.ahold_down_position, 0);
            mAholdCard.transform.DOLocalMoveY(
            mAholdCard.transform.localPosition.y, mMahJongCommonData.duration_time)
            .OnComplete(() =>
            {
                //具体效果:上下抖动
                Sequence sequence = DOTween.Sequence();
                Tweener t1 = mAholdCard.transform.DOLocalMoveY(
                    mAholdCard.transform.localPosition.y + mMahJongCommonData.ahold_shake_position, mMahJongCommonData.duration_time);
                Tweener t2 = mAholdCard.transform.DOLocalMoveY(
                    mAholdCard.transform.localPosition.y, mMahJongCommonData.duration_time);

                sequence.Append(t1).Append(t2);
            });
        }
        /// <summary>
        /// The card argument is ignored; the drawn card is hidden whatever value is passed.
        /// </summary>
        public virtual void HideAholdCard(uint card)
        {
            if (null == mAholdCard)
            {
                return;
            }

            mAholdCard.RefreshCardState(false);
        }
        #endregion

        #region HandCard Value
        public virtual void SendHandCard()
        {
            GameDebug.Log(" show hand card ... ");
        }

        public virtual void SendCathHandCard()
        {
            GameDebug.Log(" show cath hand card ... ");
        }

        /// <summary>
        /// The base version only plays the voice line for the scene's current out card and reports
        /// success; it does not move any card.
        /// </summary>
        public virtual bool HandOutCard()
        {
            PlayOutCardSound();
            return true;
        }
        public virtual void StartOutCard()
        {
            GameDebug.Log(" start out card ... ");
        }

        /// <summary>
        /// Animates a river card into its slot after transition_delay_time, scaling it to 1 and
        /// moving it to RiverPos over transition_move_time.
        /// </summary>
        public virtual void PauseShowOutCard(LongCardRiverCardGUI RiverCard)
        {
            if (null == RiverCard)
            {
                return;
            }

            // The slot position is copied before the tween so it can be written back once the
            // river data has been reset.
            Vector3 oldPos = new Vector3(RiverCard.RiverPos.x, RiverCard.RiverPos.y, RiverCard.RiverPos.z);
            Vector3 position = RiverCard.RiverPos;

            float dutation_time = mMahJongCommonData.transition_move_time;
            float delay_time = mMahJongCommonData.transition_delay_time;

            RiverCard.gameObject.transform.DOScale(1, dutation_time)
                .SetDelay(delay_time);
            RiverCard.gameObject.transform.DOLocalMove(position, dutation_time)
                .SetDelay(delay_time)
                .OnComplete(() =>
                {
                    // On completion the card's river data is reset, its position restored, a sound
                    // played, and an MJ_RV_ET notification sent with this seat and the card so
                    // listeners know the card has landed.
                    RiverCard.ResetRiverData();
                    RiverCard.transform.localPosition = oldPos;
                    AudioManager.Instance.PlayGameAudio(10002005);
                    Notification note = new Notification("MJ_RV_ET", this, RiverCard);
                    note.Send();
                });
        }

        void RemoveRiverCard()
        {
            if (RiverIDX <= 0)
            {
                return;
            }
            --RiverIDX;
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX];
            if (null == riverCardGUI)
            {
                return;
            }
            riverCardGUI.RefreshCardState(false);
        }
        /// <summary>
        /// Shows the first HandNum cards: with HandNum 13 it passes 12, and the inclusive loop in
        /// ShowHandCardState shows indices 0 through 12.
        /// </summary>
        public virtual void RefreshHandCard()
        {
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }

            RefreshHandCard(mGamePlayer.HandNum - 1);
        }

        /// <summary>
        /// Hides every hand card, shows indices 0..count, then clears the drawn card; the order
        /// matters because ShowHandCardState may itself hide the drawn card.
        /// </summary>
        public virtual void RefreshHandCard(int count)
        {
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }
            ResetHandCard();
            ShowHandCardState(0, count, true);
            ResetAholdCard();
        }

        public virtual void ResetHandCard()
        {
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }

            // Null slots are skipped; every other card has its data reset and is hidden, but is
            // kept in the list for reuse.
            for (int index = 0; index < mHandCardList.Count; index++)
            {
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }
                handCardGUI.ResetCardData();
                handCardGUI.RefreshCardState(false);
            }
        }

        public virtual void ResetAholdCard()
        {
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }

            if (null == mAholdCard)
            {
                return;
            }
            mAholdCard.ResetCardData();
            mAholdCard.RefreshCardState(false);
        }
        /// <summary>
        /// Runs for every seat with no Seat_Self check and asks each hand card to go back to its
        /// own position; a null entry ends the loop.
        /// </summary>
        public virtual void RecoverPosition()
        {
            for (int index = 0; index < mHandCardList.Count; index++)
            {
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    return;
                }
                handCardGUI.RecoverPosition();
            }
        }
        public virtual void ShowHandCardState(int start, int count, bool State)
        {
            if (BindSeats != LongCardSeat.Seat_Self)
            {
                return;
            }

            // The range is inclusive of count, and the loop stops early once index passes the list
            // size.
            for (int index = start; index <= count; index++)
            {
                if (index >= mHandCardList.Count)
                {
                    break;
                }
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }
                handCardGUI.RefreshCardState(State);
                // On the last shown card, a HandNum where (HandNum - 2) is divisible by 3 (e.g.
                // 14, since 12 % 3 == 0) hides the drawn card via ShowAholdCard(0).
                if (index == count && (mGamePlayer.HandNum - 2) % 3 == 0)
                {
                    ShowAholdCard(0);
                    break;
                }
            }
        }

        /// <summary>
        /// Tweens each card in start..count to its grid spot over fly_card_dutation_time; e.g.
        /// CardXindex 3 and CardYIndex 0 give init_position plus three times card_space_position.x
        /// on x. Indices past the list are skipped.
        /// </summary>
        protected virtual void SendFirstCardState(int start, int count)
        {
            float dutation_time = mMahJongCommonData.fly_card_dutation_time;
            for (int index = start; index <= count; index++)
            {
                if (index >= mHandCardList.Count)
                {
                    continue;
                }
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }
                handCardGUI.transform.DOLocalMove(mMahJongInitData.init_position +
                    new Vector3(handCardGUI.CardXindex * mMahJongInitData.card_space_position.x, handCardGUI.CardYIndex * mMahJongInitData.card_space_position.y, 0), dutation_time);
            }
        }

        public virtual void ShowAholdCardState(bool State)
        {
            if (null == mAholdCard)
            {
                return;
            }

            mAholdCard.RefreshCardState(State);
        }

        public virtual void AddRiverCard(uint card, uint river_num)
        {
            // Stops once RiverIDX reaches either the caller's river_num limit or the array length,
            // so no slot past either bound is written.
            if (RiverIDX >= river_num)
            {
                return;
            }
            if (RiverIDX >= mRiverCardList.Length)
            {
                return;
            }
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX];
            if (null == riverCardGUI)
            {
                return;
            }
            // Shows the slot, sets its face, tints it if it is the hui card, and only then moves
            // the cursor forward.
            riverCardGUI.RefreshCardState(true);
            riverCardGUI.RefreshZMSprite(card);
            SetHuierColor(card, riverCardGUI.mHandBMSprite);
            ++RiverIDX;
        }

        /// <summary>
        /// Same as the two-argument version but with no river_num limit and no hui-card tint.
        /// </summary>
        public virtual void AddRiverCard(uint card)
        {
            if (RiverIDX >= mRiverCardList.Length)
            {
                return;
            }
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX];
            if (null == riverCardGUI)
            {
                return;
            }
            riverCardGUI.RefreshCardState(true);
            riverCardGUI.RefreshZMSprite(card);
            ++RiverIDX;
        }

        /// <summary>
        /// Moves the cursor back one slot; the slot is hidden only when it holds the given card
        /// value.
        /// </summary>
        public virtual void RemoveRiverCard(uint card)
        {
            if (RiverIDX <= 0)
            {
                return;
            }
            --RiverIDX;
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX];
            if (null == riverCardGUI)
            {
                return;
            }

            if(riverCardGUI.CardValue != card)
            {
                return;
            }
            riverCardGUI.RefreshCardState(false);
        }

        //The next enter river location
        public virtual LongCardRiverCardGUI GetNextRiver()
        {
            if (RiverIDX >= mRiverCardList.Length)
            {
                return null;
            }
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX];
            if (null == riverCardGUI)
            {
                return null;
            }
            return riverCardGUI;
        }

        /// <summary>
        /// Returns the slot just before the cursor, i.e. the latest discard, or null when nothing
        /// has been discarded.
        /// </summary>
        public virtual LongCardRiverCardGUI GetCurrentRiver()
        {
            if (RiverIDX <= 0)
            {
                return null;
            }
            if (RiverIDX >= mRiverCardList.Length)
            {
                return null;
            }
            LongCardRiverCardGUI riverCardGUI = mRiverCardList[RiverIDX - 1];
            if (null == riverCardGUI)
            {
                return null;
            }
            return riverCardGUI;
        }

        /// <summary>
        /// Rewinds the cursor to 0 and sets every slot to the given state.
        /// </summary>
        public virtual void ResetRiverCard(bool State)
        {
            RiverIDX = 0;
            for (int index = 0; index < mRiverCardList.Length; index++)
            {
                LongCardRiverCardGUI riverCardGUI = mRiverCardList[index];
                if (null == riverCardGUI)
                {
                    continue;
                }
                riverCardGUI.RefreshCardState(State);
            }
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift entries that are still to be visited; null
        /// entries are skipped and then removed by Clear.
        /// </summary>
        public virtual void DestroyHandCardList()
        {
            if (mHandCardList.Count > 0)
            {
                for (int index = mHandCardList.Count - 1; index >= 0; index--)
                {
                    LongCardHandCardGUI handCardGUI = mHandCardList[index];
                    if (null == handCardGUI)
                    {
                        continue;
                    }
                    Destroy(handCardGUI.gameObject);
                    mHandCardList.RemoveAt(index);
                }
                mHandCardList.Clear();

                // Destroys every child left under the hand parent as well; Unity defers Destroy to
                // the end of the frame, so childCount stays the same during this loop. The whole
                // block runs only when the list held at least one entry.
                for (int index = 0; index < mHandParent.transform.childCount; index++)
                {
                    Destroy(mHandParent.transform.GetChild(index).gameObject);
                }
            }
        }

        /// <summary>
        /// Restores the parent to the position stored by SaveHandPos, undoing the shifts added by
        /// weaves.
        /// </summary>
        public virtual void ResetHandPos()
        {
            if (Vector3.zero == mHandPos)
            {
                return;
            }
            mHandParent.gameObject.transform.localPosition = mHandPos;
        }
        #endregion

        #region TouchOrBarCard Value

        /// <summary>
        /// Rebuilds existing weaves at once, without tweens: it starts from the saved hand position
        /// and shifts the hand parent one spacing step for each weave group it fills.
        /// </summary>
        public virtual void SimulateTouchOrBarCard(List<SolnoVia.MsgCardData> WeaveCardList)
        {
            ResetHandPos();
            for (int index = 0; index < WeaveCardList.Count; index++)
            {
                // More weaves than display groups ends the rebuild at the first weave that has no
                // group.
                if (index >= mTouchOrBar.Length)
                {
                    return;
                }
                LongCardTouchOrBarGroup touchOrBarGroup = mTouchOrBar[index];
                if (null == touchOrBarGroup)
                {
                    continue;
                }
                touchOrBarGroup.RefreshCardState(true);
                SolnoVia.MsgCardData data = WeaveCardList[index];
                touchOrBarGroup.RefreshTouchOrBar(data);

                Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

                mHandParent.transform.localPosition = vec3Pos;
            }

        }

        /// <summary>
        /// Accepts only peng and kan weaves; it slides the hand over by one spacing step over
        /// touch_move_time and fills the group for the player's newest weave.
        /// </summary>
        public virtual void ShowTouchCard(SolnoVia.MsgCardData WeaveData)
        {

            if (null == WeaveData)
            {
                return;
            }

            if (WeaveData.wik != (uint)GameAlgorithm.WIK.WIK_PENG
                && WeaveData.wik != (uint)GameAlgorithm.WIK.WIK_KAN)
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.touch_move_time);

            // Uses WeaveCard.Count - 1, so the player's weave list must already include this weave
            // when this is called.
            ShowTouchOrBarWeave(GamePlayer.WeaveCard.Count - 1, WeaveData);
        }

        /// <summary>
        /// Handles only zhang weaves; WeaveCard is dereferenced without a null check.
        /// </summary>
        public virtual void ShowBarCard(SolnoVia.MsgCardData WeaveCard)
        {
            if (WeaveCard.wik != (uint)GameAlgorithm.WIK.WIK_ZHANG)
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            // Any bar kind other than BAR_QIA_DA_JIANG adds a new group and shifts the hand;
            // BAR_QIA_DA_JIANG upgrades an existing group instead.
            if (WeaveCard.barkind != (uint)GameAlgorithm.BARKIND.BAR_QIA_DA_JIANG)
            {
                mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.bar_move_time);

                ShowTouchOrBarWeave(GamePlayer.WeaveCard.Count - 1, WeaveCard);
            }
            else
            {

                // Finds the first existing weave whose card matches and redraws that group in
                // place, so the hand does not move; a null weave entry ends the search.
                for (int index = 0; index < GamePlayer.WeaveCard.Count; index++)
                {
                    SolnoVia.MsgCardData data = GamePlayer.WeaveCard[index];
                    if (null == data)
                    {
                        return;
                    }
                    if (WeaveCard.card != data.card)
                    {
                        continue;
                    }
                    ShowTouchOrBarWeave(index, WeaveCard);
                    break;
                }
            }
        }

        /// <summary>
        /// Same flow as ShowTouchCard for san-zhi-jian weaves, but the hand slide uses
        /// bar_move_time.
        /// </summary>
        public virtual void ShowSanZhiJianCard(SolnoVia.MsgCardData WeaveData)
        {

            if (WeaveData.wik != (uint)GameAlgorithm.WIK.WIK_SAN_ZHI_JIAN)
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.bar_move_time);

            ShowSanZhiJianOrSiXiFengWeave(GamePlayer.WeaveCard.Count - 1, WeaveData);
        }

        /// <summary>
        /// Same flow as ShowSanZhiJianCard for si-xi-feng weaves.
        /// </summary>
        public virtual void ShowSiXiFengCard(SolnoVia.MsgCardData WeaveData)
        {

            if (WeaveData.wik != (uint)GameAlgorithm.WIK.WIK_SI_XI_FENG)
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.bar_move_time);

            ShowSanZhiJianOrSiXiFengWeave(GamePlayer.WeaveCard.Count - 1, WeaveData);
        }

        /// <summary>
        /// Zuan weaves take the touch path: the hand slides over touch_move_time and the newest
        /// weave group is filled.
        /// </summary>
        public virtual void ShowZuanCard(SolnoVia.MsgCardData WeaveCard)
        {
            if (WeaveCard.wik != (uint)GameAlgorithm.WIK.E_WIK_ZUAN)
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.touch_move_time);

            ShowTouchOrBarWeave(GamePlayer.WeaveCard.Count - 1, WeaveCard);
        }

        /// <summary>
        /// Activates the xi-card group, sets its state to hidden, then draws the given cards'
        /// sprites.
        /// </summary>
        public virtual void ShowFlowerCard(List<LongCard> FlowerCard)
        {
            mXiCard.gameObject.SetActive(true);
            mXiCard.RefreshCardState(false);
            mXiCard.RefreshXiCardSpirte(FlowerCard);
        }

        #endregion

        #region Audio Math Value

        /// <summary>
        /// Picks the hand object matching the scene's current out card: by hand index when the
        /// index is not AholdIndex, otherwise the drawn card or a hand card with the same value.
        /// </summary>
        public LongCardHandCardGUI GetCurOutCardInstance()
        {
            if (mGameScenes.CurrOutCard.index != LongCardGlobal.AholdIndex)
            {
                // The index must fall within 0 to MaxHandNum - 1 before it is used to read
                // mHandCardList.
                if (mGameScenes.CurrOutCard.index < 0)
                {
                    return null;
                }
                if (mGameScenes.CurrOutCard.index >= LongCardGlobal.MaxHandNum)
                {
                    return null;
                }

                LongCardHandCardGUI otherHand = mHandCardList[mGameScenes.CurrOutCard.index];
                if (null == otherHand)
                {
                    return null;
                }
                return otherHand;
            }
            // The drawn card is returned when either its value or its index matches the out card.
            if (mAholdCard.CardValue == mGameScenes.CurrOutCard.card
                    || mAholdCard.CardIndex == mGameScenes.CurrOutCard.index)
            {
                return mAholdCard;
            }

            // Scans from the end of the hand, so when several cards share the value the highest
            // index is returned.
            for (int index = mHandCardList.Count - 1; index >= 0; index--)
            {
                LongCardHandCardGUI hand = mHandCardList[index];
                if (null == hand)
                {
                    continue;
                }
                if (hand.CardValue == mGameScenes.CurrOutCard.card)
                {

                    return hand;
                }
            }
            return null;
        }

        public LongCardShowDownCardGUI GetOutCardInstance()
        {
            return null;
        }

        /// <summary>
        /// Each voice method follows the same pattern: with no player or HeadPoolModule it stays
        /// silent; with no profile found for the player's username and pid it plays the first ID; a
        /// profile with Sex equal to 2 selects the second ID.
        /// </summary>
        public void PlayAnBarCardSound()
        {
            if (mGamePlayer == null)
            {
                return;
            }
            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                
                AudioManager.Instance.PlayGameAudio(10004050);
                return;
            }
            AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004100 : 10004050);
        }
        public void PlayMingBarCardSound(uint barkind)
        {
            // The audio pair depends on bar kind: BAR_QIA_DA_JIANG has its own pair of IDs and
            // every other kind shares one pair.
            if (barkind != (uint)GameAlgorithm.BARKIND.BAR_QIA_DA_JIANG)
            {
                if (mGamePlayer == null)
                {
                    return;
                }
                HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (mHeadPoolInfo == null)
                {
                    return;
                }
                WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
                if (weChat == null)
                {
                    AudioManager.Instance.PlayGameAudio(10004048);
                    return;
                }
                AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004098 : 10004048);
            }
            else
            {
                if (mGamePlayer == null)
                {
                    return;
                }
                HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (mHeadPoolInfo == null)
                {
                    return;
                }
                WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
                if (weChat == null)
                {
                    AudioManager.Instance.PlayGameAudio(10004103);
                    return;
                }
                AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004104 : 10004103);
            }
        }
        public void PlayTouchCardSound()
        {
            if (mGamePlayer == null)
            {
                return;
            }
            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                AudioManager.Instance.PlayGameAudio(10004049);
                return;
            }
            AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004099 : 10004049);
        }
        public void PlayEatCardSound()
        {
            if (mGamePlayer == null)
            {
                return;
            }
            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                AudioManager.Instance.PlayGameAudio(10004045);
                return;
            }
            AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004095 : 10004045);
        }
        public void PlayGuoCardSound()
        {
            if (mGamePlayer == null)
            {
                return;
            }
            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                AudioManager.Instance.PlayGameAudio(10004035);
                return;
            }
            AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? 10004085 : 10004035);
        }

        /// <summary>
        /// Only the values 0 and 1 map to sounds; any other value plays nothing, with or without a
        /// profile.
        /// </summary>
        public void PlayCathecticSound(uint unValue)
        {
            if (mGamePlayer == null)
            {
                return;
            }
            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                switch (unValue)
                {
                    case 0:
                        AudioManager.Instance.PlayGameAudio(10005035);
                        break;
                    case 1:
                        AudioManager.Instance.PlayGameAudio(10005034);
                        break;
                    default:
                        break;
                }
                return;
            }
            bool isWoman = weChat.Sex == 2;
            switch (unValue)
            {
                case 0:
                    AudioManager.Instance.PlayGameAudio(isWoman ? 10005038 : 10005035);
                    break;
                case 1:
                    AudioManager.Instance.PlayGameAudio(isWoman ? 10005037 : 10005034);
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Builds the hand only once; while the list is non-empty later calls return at once, so
        /// DestroyHandCardList must run before a rebuild.
        /// </summary>
        public virtual void CreateHandCardInsetance()
        {
            if (mHandCardList.Count > 0)
            {
                return;
            }
            // The bottom seat's pick list holds the cards a touch can raise or play: the drawn card and each new card.
            LongCardPickItem pick = GetComponent<LongCardPickItem>();
            if (null != pick)
            {
                // The drawn card is registered in the pick list before the hand cards.
                pick.AddPickItem(mAholdCard.gameObject);
            }
            for (int index = 0; index < LongCardGlobal.InitHandCard; index++)
            {
                // Creation stops at MaxHandNum cards when InitHandCard is larger, and the drawn
                // card is hidden at that point.
                if (index == LongCardGlobal.MaxHandNum)
                {
                    
                    ShowAholdCard(0);
                    break;
                }

                GameObject hand = NGUITools.AddChild(mHandParent, mHandCardPrefab);
                // Every new card starts eight spacing steps to the right of init_position, hidden,
                // until a later refresh places and shows it.
                hand.transform.localPosition = mMahJongInitData.init_position + new Vector3(mMahJongInitData.card_space_position.x * 8, 0, 0);
                LongCardHandCardGUI handCard = hand.gameObject.GetComponent<LongCardHandCardGUI>();
                if (null == handCard)
                {
                    continue;
                }
                handCard.RefreshPosition();
                handCard.RefreshCardState(false);
                mHandCardList.Add(handCard);
                if (null != pick)
                {
                    pick.AddPickItem(hand);
                }
                
            }
        }

        public virtual void ShowEatCard(SolnoVia.MsgCardData WeaveCard)
        {

            if (WeaveCard == null)
            {
                return;
            }

            // Accepts the weave when any of the left, center or right bits is set in wik.
            if (!Convert.ToBoolean(WeaveCard.wik & (uint)(GameAlgorithm.WIK.WIK_LEFT | GameAlgorithm.WIK.WIK_CENTER | GameAlgorithm.WIK.WIK_RIGHT)))
            {
                return;
            }

            Vector3 vec3Pos = mHandParent.transform.localPosition + mLongCardSpace.card_space_position;

            mHandParent.transform.DOLocalMove(vec3Pos, mMahJongInitData.touch_move_time);

            ShowTouchOrBarWeave(GamePlayer.WeaveCard.Count - 1, WeaveCard);

        }
        /// <summary>
        /// Shows and fills the weave group at the given index; an index at or past the group count
        /// is ignored.
        /// </summary>
        public virtual void ShowTouchOrBarWeave(int index, SolnoVia.MsgCardData weaveCard)
        {
            if (index >= mTouchOrBar.Length)
            {
                return;
            }
            LongCardTouchOrBarGroup touchOrBarGroup = mTouchOrBar[index];
            if (null == touchOrBarGroup)
            {
                return;
            }
            touchOrBarGroup.RefreshCardState(true);
            touchOrBarGroup.RefreshTouchOrBar(weaveCard);
        }

        public virtual void ShowSanZhiJianOrSiXiFengWeave(int Index, SolnoVia.MsgCardData WeaveCard)
        {
            if (Index >= mTouchOrBar.Length)
            {
                return;
            }
            LongCardTouchOrBarGroup touchOrBarGroup = mTouchOrBar[Index];
            if (null == touchOrBarGroup)
            {
                return;
            }
            touchOrBarGroup.RefreshCardState(true);
            touchOrBarGroup.RefreshTouchOrBar(WeaveCard);
        }

        /// <summary>
        /// Any playing effect audio is stopped before the profile lookup, so a missing
        /// HeadPoolModule leaves the seat silent; chatFace.face_man is played when no profile is
        /// found.
        /// </summary>
        public void PlayOutFaceSound(int id)
        {
            ChatFace chatFace = ChatConfig.Instance.GetFaceString(id);
            if (chatFace == null)
            {
                return;
            }
            AudioManager.Instance.StopEffectAudio();

            HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (mHeadPoolInfo == null)
            {
                return;
            }
            WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weChat == null)
            {
                AudioManager.Instance.PlayGameAudio(chatFace.face_man);
                return;
            }
            AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? chatFace.face_wuman : chatFace.face_man);
        }

        /// <summary>
        /// Highlights river and weave cards that match the given hand card; passing null resets the
        /// highlight.
        /// </summary>
        public void ShowRiverMask(LongCardHandCardGUI HandCard)
        {
            for (int Index = 0; Index < mRiverCardList.Length; Index++)
            {
                LongCardRiverCardGUI riverCardGUI = mRiverCardList[Index];
                if (null == riverCardGUI)
                {
                    continue;
                }

                // River slots fill in order, so the first hidden slot ends the scan.
                if (!riverCardGUI.IsShowState) break;
                // Hui cards keep their hui tint; other river cards get SelectMinColor when they
                // match the hand card and SelectMaxColor otherwise.
                if (riverCardGUI.CardValue != mGameScenes.CurrHuiCard)
                {
                    riverCardGUI.SetColorValue((null != HandCard && HandCard.CardValue == riverCardGUI.CardValue) ? LongCardGlobal.SelectMinColor : LongCardGlobal.SelectMaxColor);
                }
                else
                {
                    SetHuierColor(riverCardGUI.CardValue, riverCardGUI.mHandBMSprite);
                }
            }

            for (int Index = 0; Index < mTouchOrBar.Length; Index++)
            {
                LongCardTouchOrBarGroup touchOrBarGroup = mTouchOrBar[Index];
                if (null == touchOrBarGroup)
                {
                    continue;
                }
                // Non-eat groups get the touch mask and eat groups get the eat mask; a null hand
                // card is passed on as 0.
                if (!Convert.ToBoolean(touchOrBarGroup.mWeaveData.wik & (uint)(GameAlgorithm.WIK.WIK_LEFT | GameAlgorithm.WIK.WIK_CENTER | GameAlgorithm.WIK.WIK_RIGHT)))
                {
                    touchOrBarGroup.ShowMaskTouch(null != HandCard ? HandCard.CardValue : 0u);
                    continue;
                }
                touchOrBarGroup.ShowMaskEat(null != HandCard ? HandCard.CardValue : 0u);
            }
        }

        /// <summary>
        /// Replaces the live hand with the showdown row: it hides the drawn card, destroys the hand
        /// objects, then fills the showdown slots sorted by the player's card order.
        /// </summary>
        public void RefreshShowDownCard(SolnoVia.MsgShowDown ShowDown, bool State)
        {
            if (null == ShowDown)
            {
                return;
            }
            mAholdCard.RefreshCardState(false);
            DestroyHandCardList();
            int count = 0;
            // When the hand holds a winning-size count (e.g. 14, since 12 % 3 == 0), one copy of
            // the hu card is removed from the message's own list so it can be shown in its own
            // slot.
            if (ShowDown.hu_card != 0 && ((ShowDown.hand_card.Count - 2) % 3) == 0)
            {
                ShowDown.hand_card.Remove(ShowDown.hu_card);
            }
            // The offset right-aligns the cards: 20 slots and 13 cards give 7, so the cards fill
            // slots 7..19; more cards than slots shows nothing.
            count = mShowDownCardList.Count - ShowDown.hand_card.Count;
            if (count < 0)
            {
                return;
            }
            List<LongCard> cardSortList = new List<LongCard>();
            for (int index = 0; index < ShowDown.hand_card.Count; index++)
            {
                LongCard longCard = new LongCard(ShowDown.hand_card[index]);
                if (null == longCard)
                {
                    continue;
                }
                cardSortList.Add(longCard);
            }
            cardSortList.Sort((LongCard s1, LongCard s2) => GamePlayer.CompareToCardSort(s1.card, s2.card));
            for (int index = 0; index < cardSortList.Count; index++)
            {
                if ((index + count) >= mShowDownCardList.Count)
                {
                    continue;
                }
                LongCardShowDownCardGUI showDownCardGUI = mShowDownCardList[(index + count)];
                if (null == showDownCardGUI)
                {
                    continue;
                }
                SetHuierColor(cardSortList[index].card, showDownCardGUI.mHandBMSprite);
                showDownCardGUI.RefreshCardState(State);
                showDownCardGUI.RefreshZMSprite(cardSortList[index].card);
                
            }

            // The hu card slot is filled only when the scene reports more than one card still
            // left.
            if (ShowDown.hu_card != 0 && mGameScenes.CurrSurplusCount > 1)
            {
                SetHuierColor(ShowDown.hu_card, mAholdShowDownCard.mHandBMSprite);
                mAholdShowDownCard.RefreshCardState(State);
                mAholdShowDownCard.RefreshZMSprite(ShowDown.hu_card);
            }
        }

        /// <summary>
        /// Cards equal to the scene's current hui card get HuierColor; all others get
        /// SelectMaxColor.
        /// </summary>
        public void SetHuierColor(uint Card, UISprite SpriteBM)
        {
            if (Card == mGameScenes.CurrHuiCard)
            {
                SpriteBM.color = LongCardGlobal.HuierColor;
                return;
            }
            SpriteBM.color = LongCardGlobal.SelectMaxColor;
        }
        public void ResetShowDownCard(bool State)
        {
            for (int index = 0; index < mShowDownCardList.Count; index++)
            {
                LongCardShowDownCardGUI showDownCardGUI = mShowDownCardList[index];
                if (null == showDownCardGUI)
                {
                    continue;
                }
                showDownCardGUI.RefreshCardState(State);
            }

            if (null != mAholdShowDownCard)
            {
                mAholdShowDownCard.RefreshCardState(State);
            }

        }

        /// <summary>
        /// Clears the weave counter and hand, hides and then re-shows the role panel; since
        /// ShowStateMoney(true) runs last, the panel always ends up active whatever state is
        /// passed.
        /// </summary>
        public void ResetData(bool state)
        {
            TouchOrBarIDX = 0;
            ShowStateHead(false);
            ShowStateMoney(false);
            ShowAholdCardState(false);
            DestroyHandCardList();
            if (state)
            {
                // A true state plays the head's position tween in reverse before the panel is
                // shown again.
                RoleInfo.mTweenPosition.PlayReverse();
            }
            RoleInfo.ShowMask(false);
            ShowStateHead(state);
            ShowStateMoney(true);
            ShowCathState(false);
        }

        /// <summary>
        /// Chooses the voice line by weave type in order: peng or kan, then an exact left, center
        /// or right eat, then the concealed bar kinds, and any other weave falls through to the
        /// exposed-bar sound with its bar kind.
        /// </summary>
        public void PlayTouchOrBarErCiSound(SolnoVia.MsgCardData weaveCard)
        {
            if (weaveCard.wik == (uint)GameAlgorithm.WIK.WIK_PENG
                || weaveCard.wik == (uint)GameAlgorithm.WIK.WIK_KAN)
            {
                PlayTouchCardSound();
            }
            else if (weaveCard.wik == (uint)GameAlgorithm.WIK.WIK_LEFT
                || weaveCard.wik == (uint)GameAlgorithm.WIK.WIK_CENTER
                || weaveCard.wik == (uint)GameAlgorithm.WIK.WIK_RIGHT)
            {
                PlayEatCardSound();
            }
            else if (weaveCard.barkind == (uint)GameAlgorithm.BARKIND.BAR_AN_SHU_GANG
                    || weaveCard.barkind == (uint)GameAlgorithm.BARKIND.BAR_JING_GOU)
            {
                PlayAnBarCardSound();
            }
            else
            {
                PlayMingBarCardSound(weaveCard.barkind);
            }
        }

        /// <summary>
        /// Clicking the head stores the bound role id as the role to view and opens the
        /// other-player window; a role id of 0 does nothing.
        /// </summary>
        private void EventTextureHead(ButtonScript obj, object args, int param1, int param2)
        {
            if (BindRoleId <= 0)
            {
                return;
            }
            PlayerData youke = ModuleManager.Instance.GetModule<PlayerData>();
            youke.LOOKROLEID = BindRoleId;
            UIManager.GetInstance().OpenUI(EnumUIType.OtherPlayerGUI_3);
        }

        /// <summary>
        /// Each early return leaves the later steps undone, so with no scene or no player the
        /// common data is not loaded and the head click is not registered.
        /// </summary>
        void InitSeats()
        {
            // The seat enum value indexes the per-seat layout config.
            mMahJongInitData = LongCardConfig.Instance.GetLongCardInitData((int)mBindSeats);
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mLongCardSpace = LongCardConfig.Instance.GetLongCardSpace();
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (mGameScenes == null)
            {
                return;
            }
            mGamePlayer = mGameScenes.GetRolePlayer(BindRoleId);
            if (mGamePlayer == null)
            {
                return;
            }
            mMahJongCommonData = LongCardConfig.Instance.GetLongCardCommonData();
            if (mMahJongCommonData == null)
            {
                return;
            }
            
            UIManager.SetButtonEventHandler(mRoleInfo.mTextureHead.gameObject, EnumButtonEvent.OnClick, EventTextureHead, 0, 0);
        }
        void  PlayOutCardSound()
         {
             if (GamePlayer == null)
             {
                 return;
             }
             LongCardTexture longCardTexture = null;
             if (mPlayerData == null)
             {
                 return;
             }
             // The voice line comes from the card config entry for the scene's current out card,
             // choosing its man or wuman audio ID the same way as the other voice methods.
             longCardTexture = LongCardCardConfig.Instance.GetLongCardData(mGameScenes.CurrOutCard.card);
             if (longCardTexture == null)
             {
                 return;
             }
             HeadPoolModule mHeadPoolInfo = ModuleManager.Instance.GetModule<HeadPoolModule>();
             if (mHeadPoolInfo == null)
             {
                 return;
             }
             WeChatData weChat = mHeadPoolInfo.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
             if (weChat == null)
             {
                 AudioManager.Instance.PlayGameAudio(longCardTexture.manAudioID);
                 return;
             }
             AudioManager.Instance.PlayGameAudio(weChat.Sex == 2 ? longCardTexture.wumanAudioID : longCardTexture.manAudioID);
         }

        /// <summary>
        /// Sums CardValue over shown hand cards, skipping null and hidden slots; the result is a
        /// uint.
        /// </summary>
        public uint GetHandListValue()
        {
            uint result = 0;
            for (int index = 0; index < mHandCardList.Count; index++)
            {
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }

                if (!handCardGUI.IsShowState())
                {
                    continue;
                }

                result += handCardGUI.CardValue;
            }
            return result;
        }

        /// <summary>
        /// Counts shown hand cards, skipping null and hidden slots.
        /// </summary>
        public uint GetHandListCount()
        {
            uint result = 0;
            for (int index = 0; index < mHandCardList.Count; index++)
            {
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }

                if (!handCardGUI.IsShowState())
                {
                    continue;
                }

                ++result;
            }
            return result;
        }

        /// <summary>
        /// Counts every visible river slot by scanning the whole array, rather than reading
        /// RiverIDX.
        /// </summary>
        public uint GetRiverListCount()
        {
            uint result = 0;
            for (int index = 0; index < mRiverCardList.Length; index++)
            {
                LongCardRiverCardGUI riverCardGUI = mRiverCardList[index];
                if (null == riverCardGUI)
                {
                    continue;
                }
                if (!riverCardGUI.IsShowState)
                {
                    continue;
                }
                ++result;
            }
            return result;
        }

        /// <summary>
        /// Counts visible weave groups by their shown state, not by TouchOrBarIDX.
        /// </summary>
        public uint GetWeaveListCount()
        {
            uint result = 0;
            for (int index = 0; index < mTouchOrBar.Length; index++)
            {
                LongCardTouchOrBarGroup touchOrBarGroup = mTouchOrBar[index];
                if (null == touchOrBarGroup)
                {
                    continue;
                }
                if (!touchOrBarGroup.IsShowState())
                {
                    continue;
                }
                ++result;
            }
            return result;
        }

        /// <summary>
        /// Clears the drawn card through a timer only when fewer than 4 cards remain and the card
        /// is one that IsExistAllFlower accepts.
        /// </summary>
        public void ResetAholdFlower(uint card)
        {
            if (mGameScenes.CurrSurplusCount >= 4)
            {
                return;
            }
            if (!LongCardGlobal.IsExistAllFlower(card))
            {
                return;
            }
            GAMETimer.GlobalTimerTrigger.AddTimerEvent(ResetAholdCard, 1);           
        }   
    }
}
