/*
 * Draws one tile. mZMSprite carries the face image, mBMSprite the tile body colour and
 * mSpriteJianTou an optional arrow. mNoodles records whether the face or the back is showing:
 * RefreshZMTexture sets face, RefreshBMTexture sets back, and IsFace and IsBack report the state.
 * The toolbar uses this class for its two special cards, and LongCardTouchOrBarGroup uses it for
 * meld tiles.
 */
using UnityEngine;
using SolnoVia;
using Net;

namespace LongCard
{
    public class LongCardTouchOrBarCardGUI : MonoBehaviour
    {
        /// <summary>
        /// 字面精灵
        /// </summary>
        public UISprite mZMSprite;
        /// <summary>
        /// 背面精灵
        /// </summary>
        public UISprite mBMSprite;

        /// <summary>
        /// 箭头精灵
        /// </summary>
        public UISprite mSpriteJianTou;
        /// <summary>
        /// Holds the last card passed to RefreshZMTexture or SetBMTextureColor.
        /// </summary>
        private uint mCardCalue;


        /// <summary>
        /// 状态标志
        /// </summary>
        private LongCardNoodles mNoodles = LongCardNoodles.CARD_FACE;
        public bool IsFace()
        {
            return mNoodles == LongCardNoodles.CARD_FACE;
        }
        public bool IsBack()
        {
            return mNoodles == LongCardNoodles.CARD_BACK;
        }

        /// <summary>
        /// 刷新牌的字面
        /// </summary>
        /// <param name="Card"></param>
        public void RefreshZMTexture(uint Card)
        {
            // Hides any arrow first, so a caller that wants the arrow must call ShowCardArrow
            // afterwards. Colour and alpha are reset and the state returns to face, undoing an
            // earlier back display.
            HideCardArrow();
            this.mCardCalue = Card;
            mBMSprite.color = LongCardGlobal.SelectMaxColor;
            mZMSprite.alpha = LongCardGlobal.MaxAlpha;
            mBMSprite.alpha = LongCardGlobal.MaxAlpha;
            mZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(Card);
            mNoodles = LongCardNoodles.CARD_FACE;
        }
        /// <summary>
        /// 隐藏开杠的时候提供的箭头
        /// </summary>
        public void HideCardArrow()
        {
            // A null arrow sprite turns both this method and ShowCardArrow into no-ops.
            if (null == mSpriteJianTou)
            {
                return;
            }
            mSpriteJianTou.alpha = 0f;
            mSpriteJianTou.gameObject.SetActive(false);
        }
        /// <summary>
        /// 显示提供箭头
        /// </summary>
        public void ShowCardArrow()
        {
            if (null == mSpriteJianTou)
            {
                return;
            }
            mSpriteJianTou.alpha = 1f;
            mSpriteJianTou.gameObject.SetActive(true);
        }
        /// <summary>
        /// 刷新牌的背部
        /// </summary>
        public void RefreshBMTexture()
        {
            gameObject.SetActive(true);
            // The back is drawn by changing the face sprite's name rather than hiding it, and the
            // object is activated as well.
            mZMSprite.spriteName = "paibei";
            mNoodles = LongCardNoodles.CARD_BACK;
        }
        /// <summary>
        /// 为背部设置色值
        /// </summary>
        /// <param name="Card"></param>
        public void SetBMTextureColor(uint Card)
        {
            this.mCardCalue = Card;
            mBMSprite.color = LongCardGlobal.SelectMaxColor;
        }
        /// <summary>
        /// 设置颜色值
        /// </summary>
        /// <param name="value"></param>
        public void SetColorValue(Color value)
        {
            // Outside a LongCardGameScenes, no colour changes.
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            mBMSprite.color = value;
            mZMSprite.color = value;
        }
        public void RefreshCardState(bool State)
        {
            gameObject.SetActive(State);
            
            // Visible tiles get full alpha and hidden tiles the minimum; missing sprites are
            // skipped, and the arrow is hidden only when hiding the tile.
            float Alpha = State ? LongCardGlobal.MaxAlpha : LongCardGlobal.MinAlpha;
            if (null != mBMSprite)
            {
                mBMSprite.alpha = Alpha;
            }
            if (null != mZMSprite)
            {
                mZMSprite.alpha = Alpha;
            }
            if (!State)
            {
                HideCardArrow();
            }
        }
    }
}
