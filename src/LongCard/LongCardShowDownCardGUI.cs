/*
 * Holds one show-down card's value and its face and back sprites. It sets the face sprite from the
 * card config and fades both sprites together.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardShowDownCardGUI : MonoBehaviour
    {
        public UISprite mHandZMSprite;                                          //手中牌精灵
        public UISprite mHandBMSprite;                                          //手中牌背面精灵
        public uint mCardValue;                                                 //卡牌数值

        public void ResetCardData()
        {
            mCardValue = 0;
        }

        public void RefreshZMSprite(uint card)
        {
            mCardValue = card;
            mHandZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
        }

        /// <summary>
        /// Activates the object if it is hidden, then gives both sprites the max alpha when state
        /// is true and the min alpha otherwise. A sprite that is not assigned is skipped.
        /// </summary>
        public void RefreshCardState(bool state)
        { 
            if (!gameObject.activeSelf)
            {
                gameObject.SetActive(true);
            }

            float alpha = state ? LongCardGlobal.MaxAlpha : LongCardGlobal.MinAlpha;
            if (null != mHandBMSprite)
            {
                mHandBMSprite.alpha = alpha;
            }

            if (null != mHandZMSprite)
            {
                mHandZMSprite.alpha = alpha;
            }
        }
    }
}
