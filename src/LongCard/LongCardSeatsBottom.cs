using System.Collections.Generic;
using UnityEngine;

namespace LongCard
{
    /// <summary>
    /// The local player's seat: lays the known hand out in columns, the cards the player lined up
    /// first, one column per line, and the rest one card per column.
    /// </summary>
    public class LongCardSeatsBottom : LongCardSeatsTop
    {
        /// <summary>
        /// Redraws the hand. A drawn card still held in the hand stays out of the row, because
        /// the drawn card slot shows it.
        /// </summary>
        public override void RefreshHandCard()
        {
            uint aside = 0;
            if (null != GamePlayer && 0 != mGameScenes.CurrSendCard && (GamePlayer.HandCard.Count - 2) % 3 == 0)
            {
                aside = mGameScenes.CurrSendCard;
            }
            ShowHandCard(aside, true);
            if (0 != aside)
            {
                ShowAholdCard(aside);
            }
        }

        /// <summary>
        /// After the player's own eat the last card of the hand goes to the drawn card slot.
        /// </summary>
        public void RefreshTouchHandCard()
        {
            if (null == GamePlayer || GamePlayer.HandCard.Count <= 0)
            {
                return;
            }
            ShowHandCard(GamePlayer.HandCard[GamePlayer.HandCard.Count - 1].card, true);
        }

        /// <summary>
        /// Deals the hand: the cards get their faces where they stand and fly into place, and the
        /// deal is reported finished a second later.
        /// </summary>
        public override void SendHandCard()
        {
            ShowHandCard(0, false);
            SendFirstCardState(0, mHandCardList.Count - 1);
            GAMETimer.GlobalTimerTrigger.AddTimerEvent(SendHandCardFinish, 1);
        }

        public void ArrangeHandCard(LongCardGameScenes scenes)
        {
            RefreshHandCard();
        }

        private void SendHandCardFinish()
        {
            Notification note = new Notification("MJ_SC_FH", this, null);
            note.Send();
        }

        private void ShowHandCard(uint aside, bool place)
        {
            if (null == GamePlayer)
            {
                return;
            }
            CreateHandCardInsetance();
            ResetHandCard();
            ResetAholdCard();
            List<LongCard> cards = GamePlayer.SortHandCard();
            int asideIndex = cards.FindLastIndex(obj => obj.card == aside);
            if (0 != aside && asideIndex >= 0)
            {
                cards.RemoveAt(asideIndex);
            }
            for (int index = 0; index < cards.Count && index < mHandCardList.Count; index++)
            {
                LongCardHandCardGUI handCardGUI = mHandCardList[index];
                if (null == handCardGUI)
                {
                    continue;
                }
                handCardGUI.InitHandCardData(index, (int)cards[index].column, (int)cards[index].row);
                handCardGUI.RefreshCardState(true);
                handCardGUI.RefreshZMSprite(cards[index].card);
                if (place)
                {
                    handCardGUI.transform.localPosition = mMahJongInitData.init_position +
                        new Vector3(handCardGUI.CardXindex * mMahJongInitData.card_space_position.x, handCardGUI.CardYIndex * mMahJongInitData.card_space_position.y, 0);
                    handCardGUI.RefreshPosition();
                }
            }
        }
    }
}
