/*
 * Shows up to five cards in a row of touch-or-bar card widgets and keeps a flag saying whether the
 * row is in its shown state. RefreshXiCardSpirte loads the cards and turns them on, and
 * RefreshCardState switches every slot at once.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SolnoVia;

namespace LongCard
{
    public class LongCardXiCardGroup : MonoBehaviour {
        public LongCardTouchOrBarCardGUI[] mXiCardGroup = null;
        private bool mShowState = false;
        private List<LongCard> mXiCard = null;

        public bool IsShowState() {
            return mShowState;
        }
        public void RefreshCardState(bool State) {
            mShowState = State;
            for (int i = 0; i < mXiCardGroup.Length; i++) {
                LongCardTouchOrBarCardGUI Card = mXiCardGroup[i];
                if (null == Card)
                    continue;
                Card.RefreshCardState(State);
            }
        }
        public void RefreshXiCardSpirte(List<LongCard> XiCard) {
            // An empty list, or one longer than five, is ignored, leaving mXiCard, mShowState and
            // the slots unchanged. Slots past the list's count keep whatever they showed before.
            if (XiCard.Count <= 0 || XiCard.Count > 5)
                return;
            // Stores the caller's list reference, not a copy.
            mXiCard = XiCard;
            mShowState = true;
            for (int i = 0; i < XiCard.Count; i++) {
                LongCardTouchOrBarCardGUI Card = mXiCardGroup[i];
                if (null == Card)
                    continue;
                Card.RefreshZMTexture(XiCard[i].card);
                Card.RefreshCardState(true);
            }
        }
    }
}
