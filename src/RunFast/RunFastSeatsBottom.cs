/*
 * Drives the local, bottom seat. It deals the hand with a coroutine, lays out the hand with raised
 * and lowered cards, and shows played cards in a fixed pool of "river" card objects that are
 * centred and tweened out from the hand. SetCardLayout builds the pool once. ShowOutCardsLayout
 * reuses it, and OutCardMove animates its parent from mOutCardStartPos, which SetOutCardStartPos
 * takes from the middle played card. Selection lives in each panel's IsUp flag and is copied into
 * the scene's CurSelectCards. RefreshHandCard and RefershCards show the current play, or the last
 * player's play when the current one is empty.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    public class RunFastSeatsBottom:RFBaseSeats
    {
        /// <summary>
        /// Kept so StopSendCard can halt a deal in progress.
        /// </summary>
        private IEnumerator coroutine;
        public RFPickItem mPickItem;

        private int TimerID;
        private int idx = 0;
        /// <summary>
        /// Centring x of the river parent. ShowOutCardsLayout sets it and OutCardMove uses it as
        /// the tween target, so a play must be laid out before it is moved.
        /// </summary>
        private float offsetX;

        public override void SetCardLayout()
        {
            HandCardLayout = new CardLayout();
            HandCardLayout.mXCollocateMode = enXCollocateMode.enXCenter;
            HandCardLayout.mYCollocateMode = enYCollocateMode.enYBottom;
            HandCardLayout.mbHorizontal = true;
            // LayoutHandCards derives card y from this height: 62.5 at rest and 93.75 when raised.
            HandCardLayout.mCardHeight = 125;
            HandCardLayout.mCardWeight = 80;

            mRiverAllCardList.Clear();
            // Unity's Destroy takes effect at the end of the frame, so childCount does not shrink
            // during this loop and every old child is reached.
            for (int i = 0; i < mRiverParent.transform.childCount; i++)
            {
                Transform cardObj = mRiverParent.transform.GetChild(i);
                if (null == cardObj)
                {
                    continue;
                }
                Destroy(cardObj.gameObject);
            }
            // Pool slot i sits OffsetXCard * i to the right of the prefab position, with depth set
            // by its index.
            for (int i = 0; i < RunFastGlobal.MAX_OUT_CARDS; i++)
            {
                GameObject mRiverCardObj = NGUITools.AddChild(mRiverParent, mRiverPrefab);
                RFCardUIPanel mCardUIPanel = mRiverCardObj.gameObject.GetComponent<RFCardUIPanel>();
                if (null == mCardUIPanel)
                {
                    continue;
                }
                Vector3 pos = mCardUIPanel.transform.localPosition;
                float offsetX = RunFastCardConfig.Instance.OffsetXCard;
                mCardUIPanel.transform.localPosition = new Vector3(pos.x + offsetX * i, pos.y, pos.z);
                mCardUIPanel.SetSpriteDepthByIndex(i);
                mCardUIPanel.gameObject.SetActive(false);
                mRiverAllCardList.Add(mCardUIPanel);
            }
            // The river stays hidden until the first play is shown.
            mRiverParent.SetActive(false);
        }

        private void AddUpAllSelectHandCards()
        {
            RunFastGameScene scenes = mGameScenes as RunFastGameScene;
            // Rebuilt from scratch on each call from the IsUp flags, in hand-list order.
            scenes.CurSelectCards.Clear();
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel mPanel = mHandAllCardList[i];
                if (mPanel != null && mPanel.IsUp)
                {
                    scenes.CurSelectCards.Add(mPanel.CardInfo);
                }
            }
        }

        public void InitPickItem()
        {
            if (mPickItem != null)
            {
                for (int i = 0; i < mHandAllCardList.Count; i++)
                {
                    mPickItem.AddPickItem(mHandAllCardList[i].gameObject);
                }
            }
        }

        public override void LayoutHandCards()
        {
            float mDis, mHeight, mStartPos;
            int mIntMOD = HandCardList.Count % 2;
            mHeight = RunFastCardConfig.Instance.HeightLayout[0];
            mDis = RunFastGlobal.CARDDIS;
            // With 10 cards the start is -5.5 * mDis, so the cards run from -5.5 * mDis to 3.5 *
            // mDis.
            mStartPos = -(HandCardList.Count * 0.5f * mDis + 0.5f * mDis);

            for (int i = 0; i < HandCardList.Count; i++)
            {
                RFCardUIPanel mRFPanel = HandCardList[i];
                float mX = mStartPos + mDis * i;
                float mY = mRFPanel.IsUp ? HandCardLayout.mCardHeight * 0.75f : HandCardLayout.mCardHeight * 0.5f;
                // Only the target is set here, and its existing z is kept; the move calls that
                // follow animate toward it.
                mRFPanel.ToMovePosition = new Vector3(mX, mY, mRFPanel.ToMovePosition.z);
            }
        }

        public override void ManagerCardsLayout()
        {
            // CurSelectCards is refreshed from the raised cards first, so the check below sees the
            // current selection.
            AddUpAllSelectHandCards();
            RunFastGameScene scenes = mGameScenes as RunFastGameScene;
            List<RFCard> mSelectList = scenes.CurSelectCards; 
            // With no raised cards, nothing is regrouped or relaid.
            if (mSelectList == null || mSelectList.Count == 0)
            {
                return;
            }
            RFHandCardGroup mGroup = new RFHandCardGroup();
            for (int i = 0; i < mSelectList.Count; i++)
            {
                RFCard info = mSelectList[i];
                // Panels are matched by CardInfo.index. Every selected panel leaves its old group
                // and joins one new group.
                RFCardUIPanel mPanel = mHandAllCardList.Find(delegate (RFCardUIPanel obj) { return obj.CardInfo.index == info.index; });
                mPanel.RemoveDataFromGroup();
                if (mPanel != null)
                {
                    mGroup.AddCardToGroup(mPanel);
                }
            }
            LayoutHandCards();
            SortAllGroupCardByColor();
            SetAllHandCardsMove();
        }

        public override void RefreshHandCard()
        {
            RunFastGameScene scenes = mGameScenes as RunFastGameScene;
            // Both lists empty means nothing to show. Otherwise CurPutOutCards takes priority over
            // LastPlayerPutOutCards.
            if (scenes.CurPutOutCards.Count == 0 && scenes.LastPlayerPutOutCards.Count == 0)
            {
                return;
            }
            if (scenes.CurPutOutCards.Count == 0)
            {
                SetOutCardStartPos(scenes.LastPlayerPutOutCards);
                ShowOutCardsLayout(scenes.LastPlayerPutOutCards);
                RemovePlayerDataHandCards(scenes.LastPlayerPutOutCards);
            }
            else
            {
                SetOutCardStartPos(scenes.CurPutOutCards);
                ShowOutCardsLayout(scenes.CurPutOutCards);
                RemovePlayerDataHandCards(scenes.CurPutOutCards);
            }
            LayoutHandCards();
            SetAllHandCardsMove();
        }

        public void RefershCards()
        {
            // Same choice as RefreshHandCard, but it does not reset the start position and it
            // finishes with SetAllCardsMove.
            RunFastGameScene scenes = mGameScenes as RunFastGameScene;
            if (scenes.CurPutOutCards.Count == 0 && scenes.LastPlayerPutOutCards.Count == 0)
            {
                return;
            }
            if (scenes.CurPutOutCards.Count == 0)
            {
                ShowOutCardsLayout(scenes.LastPlayerPutOutCards);
                RemovePlayerDataHandCards(scenes.LastPlayerPutOutCards);
            }
            else
            {
                ShowOutCardsLayout(scenes.CurPutOutCards);
                RemovePlayerDataHandCards(scenes.CurPutOutCards);
            }
            LayoutHandCards();
            SetAllCardsMove();
            
        }

        public override void SendHandCard()
        {
            base.SendHandCard();
            // The deal uses GamePlayer.HandList after the base class has run.
            coroutine = SendCard(GamePlayer.HandList);
            StartCoroutine(coroutine);
        }

        public void StopSendCard()
        {
            if (coroutine == null)
            {
                return;
            }
            StopCoroutine(coroutine);
        }

        IEnumerator SendCard(List<RFCard> cardList)
        {
            // Sorts the list in place and clears the current hand before the new cards are added.
            mGameScenes.SortCardList(cardList);
            ClearHandCards();
            // The deal waits half of the send-state time before spreading the cards out.
            float mTime = RunFastConfig.Instance.GetStateTime(TRunFastState.RF_STATE_SEND) * 0.5f;
            for (int i = 0; i < cardList.Count; i++)
            {
                RFCard info = cardList[i];
                AddAndInitialCard(cardList[i], i);
                // The new panel is found by card value and added to the live hand list.
                RFCardUIPanel cardUI = mHandAllCardList.Find(delegate(RFCardUIPanel obj) { return obj.CardInfo.card == info.card; });
                if (cardUI != null)
                {
                    mHandCardList.Add(cardUI);
                }
                // Each card first moves straight to the STARTPOS.y row, keeping its x and z. After
                // the wait, LayoutHandCards spreads the cards into place.
                cardUI.ToMovePosition = new Vector3(cardUI.transform.localPosition.x, RunFastGlobal.STARTPOS.y, cardUI.transform.localPosition.z);
            }
            SetAllHandCardsMove();
            yield return new WaitForSeconds(mTime);
            LayoutHandCards();
            SetAllHandCardsMove();
            // Called once the cards are placed; it registers every card in mHandAllCardList with
            // the pick item on each call.
            InitPickItem();
        }

        public override void SetOutCardStartPos(List<RFCard> cardList)
        {
            base.SetOutCardStartPos(cardList);
            // Index of the middle card: 5 cards give 2, and 4 cards give 2, the later card of the
            // middle pair.
            int mCardNum = (cardList.Count) / 2;
            RFCard info = cardList[mCardNum];
            if (info == null)
            {
                return;
            }
            RFCardUIPanel mCardUI = mHandAllCardList.Find(delegate(RFCardUIPanel obj) { return obj.CardInfo.card == info.card; });
            if (null == mCardUI)
            {
                return;
            }
            // A world position; OutCardMove assigns it to the river parent's world position as the
            // tween's start.
            mOutCardStartPos = mCardUI.transform.position;
        }

        public override void ShowOutCardsLayout(List<RFCard> cardList)
        {
            if (cardList == null || cardList.Count == 0)
            {
                return;
            }
            base.ShowOutCardsLayout(cardList);
            mRiverParent.SetActive(true);
            // Every pool slot is hidden first, then card i goes into slot i, so slots left over
            // from a longer earlier play do not stay visible.
            for (int i = 0; i < RunFastGlobal.MAX_OUT_CARDS; i++)
            {
                RFCardUIPanel mCardUI = mRiverAllCardList[i];
                mCardUI.gameObject.SetActive(false);
            }
            for (int i = 0; i < cardList.Count; i++)
            {
                RFCardUIPanel mCardUI = mRiverAllCardList[i];
                mCardUI.SetCardInfo(cardList[i]);
                mCardUI.gameObject.SetActive(true);
                mCardUI.SetCardAlpha(true);
            }
            mRunFastSeatsEffect.offsetX = new Vector3(0, -120, 0);

            // For 3 cards with spacing o, offsetX is -o, which puts the cards at -o, 0 and o
            // around the seat centre.
            offsetX = -(cardList.Count - 1) * 0.5f * RunFastCardConfig.Instance.OffsetXCard;
            Vector3 pos = mRiverParent.transform.localPosition;
            mRiverParent.transform.localPosition = new Vector3(offsetX, pos.y, pos.z);
        }

        public void HideCannotCard(List<RFCard> cardList)
        {
            for (int i = 0; i < cardList.Count; i++)
            {
                // Listed cards are lowered, deselected and made untouchable. ShowOutAllCards turns
                // touch back on for every hand card.
                RFCardUIPanel mCardUIPanel = mHandCardList.Find(delegate(RFCardUIPanel obj) { return obj.CardInfo.card == cardList[i].card; });
                if (null == mCardUIPanel)
                {
                    continue;
                }
                mCardUIPanel.IsSelected = false;
                mCardUIPanel.IsUp = false;
                mCardUIPanel.IsCanTouch = false;
            }
        }

        public void ShowOutAllCards()
        {
            for (int i = 0; i < mHandCardList.Count; i++)
            {
                RFCardUIPanel mCardUIPanel = mHandCardList[i];
                if (null == mCardUIPanel)
                {
                    continue;
                }
                mCardUIPanel.IsCanTouch = true;
            }
        }

        public override void OutCardMove()
        {
            base.OutCardMove();
            // Animation length is one twentieth of the play-state time; for example 10 s gives 0.5
            // s.
            float mDurationTime = RunFastConfig.Instance.GetStateTime(TRunFastState.RF_STATE_PLAY) / 20f;
            Vector3 mTargetPos = new Vector3(offsetX, RunFastGlobal.SEATBOTTOMENDPOS.y , 0);
            mRiverParent.transform.position = mOutCardStartPos;
            // Starts at the hand card's world position and tweens, in NGUI's local space, to the
            // centred x and the seat's end height.
            TweenPosition.Begin(mRiverParent, mDurationTime, mTargetPos);
        }
    }
}
