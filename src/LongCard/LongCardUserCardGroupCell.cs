/*
 * Shows one group of cards as a row of hand-card widgets. One overload paints the same card on
 * every slot; the other paints three given cards in slot order.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardUserCardGroupCell : MonoBehaviour {

        public LongCardHandCardGUI[] mHandCard = null;

        /// <summary>
        /// Every slot is turned on, including any slot that the three-card overload hid earlier.
        /// </summary>
        public void RefreshCard(uint CardValue) {
            for (int i = 0; i < mHandCard.Length; i++) {
                LongCardHandCardGUI Card = mHandCard[i];
                Card.gameObject.SetActive(true);
                Card.RefreshZMSprite(CardValue);
            }
        }
        /// <summary>
        /// Shows the three cards of an eat; a slot beyond them (a kong's fourth) is hidden.
        /// </summary>
        public void RefreshCard(uint CardValue1, uint CardValue2, uint CardValue3) {
            // The three values are kept in an array so the loop below can compare each slot index
            // with its length.
            uint[] arrValue = new uint[3];
            arrValue[0] = CardValue1; arrValue[1] = CardValue2; arrValue[2] = CardValue3;
            if (null == mHandCard)
                return;
            for (int i = 0; i < mHandCard.Length; i++) {
                LongCardHandCardGUI Card = mHandCard[i];
                Card.gameObject.SetActive(i < arrValue.Length);
                if (i < arrValue.Length)
                    Card.RefreshZMSprite(arrValue[i]);
            }
        }
    }
}
