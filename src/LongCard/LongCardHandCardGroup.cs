/*
 * Holds the hand card views for one seat, along with a SortIndex that each card reads to set its
 * sprite depths. The list is exposed directly, and its order gives each card's layout row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LongCard
{
    public class LongCardHandCardGroup
    {
        LongCardSeats mCurSeat;
        int mCurSortIndex;
        protected List<LongCardHandCardGUI> mHandCardList = new List<LongCardHandCardGUI>();

        public List<LongCardHandCardGUI> HandCardList
        {
            get { return mHandCardList; }
        }


        public LongCardSeats CurSeat { get { return mCurSeat; } set { mCurSeat = value; } }

        public int SortIndex { get { return mCurSortIndex; } set { mCurSortIndex = value; } }

        public void ClearGroupCards()
        {
            mHandCardList.Clear();
        }

        /// <summary>
        /// Each card's list position becomes its row, and every card gets the same column. Cards
        /// without CardInfo are skipped by SetCardLayoutInfo.
        /// </summary>
        public void SetAllHandsCardsLayoutInfo(int column)
        {
            for (int i = 0; i < mHandCardList.Count; ++i)
            {
                var card = mHandCardList[i];
                card.SetCardLayoutInfo(i, column);
            }
        }

        /// <summary>
        /// A linear scan over CardInfo.card, so every card in the list must have CardInfo set.
        /// </summary>
        public bool ContainCard(uint cardValue)
        {
            for (int i = 0; i < mHandCardList.Count; i++)
            {
                if (mHandCardList[i].CardInfo.card == cardValue)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
