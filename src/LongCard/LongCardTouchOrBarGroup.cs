/*
 * Shows one meld as three tiles in mTouchOrBarGroup, plus a fourth tile, mTouchOrBarBM, that bars
 * use. RefreshTouchOrBar stores the MsgCardData and dispatches on its wik: bars (fourth tile face
 * down or face up), bu-bar and touch, the Z and F kinds whose tarid is either a tile count or a
 * bar marker, and the three eat masks, which derive a run from the card. ShowMaskTouch and
 * ShowMaskEat later read the stored data to tint tiles that match a hand card. RefreshCardState
 * shows or hides the whole group.
 */
using UnityEngine;
using SolnoVia;
using System;

namespace LongCard
{
    public class LongCardTouchOrBarGroup : MonoBehaviour
    {
        /// <summary>
        /// 碰或杠方式
        /// </summary>
        public LongCardTouchOrBarCardGUI[] mTouchOrBarGroup;
        /// <summary>
        /// 补杠
        /// </summary>
        public LongCardTouchOrBarCardGUI mTouchOrBarBM;
        /// <summary>
        /// 传入消息
        /// </summary>
        public MsgCardData mWeaveData;


        /// <summary>
        /// Written only by RefreshCardState and read through IsShowState.
        /// </summary>
        private bool mShowState = false;
        public bool IsShowState()
        {
            return mShowState;
        }
        /// <summary>
        /// 碰或杠方式刷新
        /// </summary>
        /// <param name="WeaveData"></param>
        public void RefreshTouchOrBar(MsgCardData WeaveData)
        {
            // Kept for the mask methods, which return early until it has been set.
            mWeaveData = WeaveData;
            // Bar, bu-bar or touch, Z and F are matched by equality first, and only then is wik
            // tested against the three eat bits. A wik that matches none of them leaves every tile
            // as it was.
            if ((uint)ActionType.ACTION_BAR == mWeaveData.wik)
            {
                if (mWeaveData.barkind == (int)BarKind.BARKIND_BANBAR)
                {
                    //背杠
                    mTouchOrBarBM.RefreshCardState(true);//背的牌展示出来
                    // For a face-down bar, the fourth tile is made visible and then turned face
                    // down by DarknessBarRefresh.
                    DarknessBarRefresh();
                }
                else
                {
                    //正杠
                    mTouchOrBarBM.RefreshCardState(true);
                    BrightBarRefresh();
                }
            }
            else if ((uint)ActionType.ACTION_BU_BAR == mWeaveData.wik || (uint)ActionType.ACTION_TOUCH == mWeaveData.wik)
            {

                mTouchOrBarBM.RefreshCardState(false);//背的牌透明了
                //补杠 碰
                RefreshTouchCard();
            }
            else if ((uint)ActionType.ACTION_Z == mWeaveData.wik)
            {
                SanZhiJian(mWeaveData);
            }
            else if ((uint)ActionType.ACTION_F == mWeaveData.wik)
            {
                SiXiFeng(mWeaveData);
            }
            else if (Convert.ToBoolean(mWeaveData.wik & ((uint)ActionType.ACTION_MSK_LEFT_EAT | (uint)ActionType.ACTION_MSK_MID_EAT | (uint)ActionType.ACTION_MSK_RIGHT_EAT))) //吃牌
            {
                mTouchOrBarBM.RefreshCardState(false);
                RefreshEatCard(mWeaveData.wik);
            }
        }
        /// <summary>
        /// 三支箭
        /// </summary>
        /// <param name="WeaveData"></param>
        private void SanZhiJian(MsgCardData WeaveData)
        {
            // In the bar case, tiles 0 to 2 get the card face but their visibility is not changed;
            // only the fourth tile is shown.
            if (WeaveData.tarid == (uint)ZJF.ZJF_BAR)//大于3说明 ==4是明杠4支
            {
                mTouchOrBarBM.RefreshCardState(true);
                mTouchOrBarGroup[0].RefreshZMTexture(WeaveData.card);
                mTouchOrBarGroup[1].RefreshZMTexture(WeaveData.card);
                mTouchOrBarGroup[2].RefreshZMTexture(WeaveData.card);
                mTouchOrBarBM.RefreshZMTexture(WeaveData.card);
            }
            else 		//这个tarid表示的是 几支箭
            {
                mTouchOrBarBM.RefreshCardState(false);
                if (WeaveData.tarid == (uint)ZJF.ZJF_PENG)
                {
                    mTouchOrBarGroup[2].RefreshCardState(false);
                }
                // Otherwise tarid is used as a tile count: tiles 0 to tarid-1 are shown with the
                // card, so tarid 2 fills tiles 0 and 1. tarid must not exceed the array length.
                // For ZJF_PENG, tile 2 is hidden first and stays hidden unless the loop reaches
                // it.
                for (int i = 0; i < (int)WeaveData.tarid; i++)
                {
                    mTouchOrBarGroup[i].RefreshCardState(true);
                    mTouchOrBarGroup[i].RefreshZMTexture(WeaveData.card);
                }
            }
        }
        /// <summary>
        /// 四喜风
        /// </summary>
        /// <param name="WeaveData"></param>
        private void SiXiFeng(MsgCardData WeaveData)
        {
            // Follows the same layout rules as SanZhiJian using the SXF values, and adds the arrow
            // on tile 0 in both branches.
            if (WeaveData.tarid == (uint)SXF.SXF_BAR)
            {
                mTouchOrBarBM.RefreshCardState(true);
                mTouchOrBarGroup[0].RefreshZMTexture(WeaveData.card);
                mTouchOrBarGroup[1].RefreshZMTexture(WeaveData.card);
                mTouchOrBarGroup[2].RefreshZMTexture(WeaveData.card);
                mTouchOrBarBM.RefreshZMTexture(WeaveData.card);
                // The arrow is shown after the faces are refreshed because RefreshZMTexture hides
                // it.
                mTouchOrBarGroup[0].ShowCardArrow();
            }
            else
            {
                mTouchOrBarBM.RefreshCardState(false);
                if (WeaveData.tarid == (uint)SXF.SXF_PENG)
                {
                    mTouchOrBarGroup[2].RefreshCardState(false);
                }
                for (int i = 0; i < (int)WeaveData.tarid; i++)
                {
                    mTouchOrBarGroup[i].RefreshCardState(true);
                    mTouchOrBarGroup[i].RefreshZMTexture(WeaveData.card);
                }
                mTouchOrBarGroup[0].ShowCardArrow();
            }
        }
        /// <summary>
        /// 刷新吃牌：左吃，中吃，右吃
        /// </summary>
        /// <param name="wik"></param>
        private void RefreshEatCard(uint wik)
        {
            LongCardGameScenes game = Game.Instance.CurScene as LongCardGameScenes;
            if (game == null)
            {
                return;
            }
            uint CardValue = mWeaveData.card;
            // When the meld card is MJ_T_ZHONG and differs from the current hui card, the run is
            // built around the hui card's value instead.
            if (CardValue == (uint)CardIndex.MJ_T_ZHONG && CardValue != game.CurrHuiCard)
            {
                CardValue = game.CurrHuiCard;
            }
            // The two masks split the card into a value part and a colour part; the run varies
            // only the value part.
            uint CardType = CardValue & LongCardGlobal.MaskValue;
            uint CardColor = CardValue & LongCardGlobal.MaskColor;
            switch (wik)
            {
                // Left eat shows value, value+1 and value+2; middle eat shows value-1, value and
                // value+1; right eat shows value-2, value-1 and value. With a value part of 5
                // these give 5-6-7, 4-5-6 and 3-4-5, each joined with the same colour bits.
                case (uint)ActionType.ACTION_MSK_LEFT_EAT:
                    //左吃
                    RefreshEatCard(GetCardValue(CardType, CardColor, 0), GetCardValue(CardType, CardColor, 1), GetCardValue(CardType, CardColor, 2));
                    break;
                case (uint)ActionType.ACTION_MSK_MID_EAT:
                    //中吃
                    RefreshEatCard(GetCardValue(CardType, CardColor, -1), GetCardValue(CardType, CardColor, 0), GetCardValue(CardType, CardColor, 1));
                    break;
                case (uint)ActionType.ACTION_MSK_RIGHT_EAT:
                    //右吃
                    RefreshEatCard(GetCardValue(CardType, CardColor, -2), GetCardValue(CardType, CardColor, -1), GetCardValue(CardType, CardColor, 0));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 获取牌的值
        /// </summary>
        /// <param name="CardValue"></param>
        /// <param name="CardColor"></param>
        /// <param name="Diff"></param>
        /// <returns></returns>
        public uint GetCardValue(uint CardValue, uint CardColor, int Diff)
        {
            // Returns 0 outside a long-card scene.
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return 0;
            }
            // Adds Diff to the value part and ORs the colour bits back in. A result equal to the
            // current hui card is shown as MJ_T_ZHONG, the reverse of the substitution in
            // RefreshEatCard.
            uint all = (uint)(CardValue + Diff);
            all = all | (CardColor);
            if (all == scenes.CurrHuiCard)
            {
                all = (uint)CardIndex.MJ_T_ZHONG;
            }
            return all;
        }
        /// <summary>
        /// Writes the three faces in order without changing tile visibility.
        /// </summary>
        private void RefreshEatCard(uint Card1, uint Card2, uint Card3)
        {
            mTouchOrBarGroup[0].RefreshZMTexture(Card1);
            mTouchOrBarGroup[1].RefreshZMTexture(Card2);
            mTouchOrBarGroup[2].RefreshZMTexture(Card3);
        }
        /// <summary>
        /// 需要注意的地方就是，只能显示胡的那张牌在手里没有显示，但是显示出来后不让用户查看，
        /// 不让他摸，因为这个牌是父类提供的
        /// </summary>
        /// <param name="CardValue"></param>
        public void ShowMaskTouch(uint CardValue)
        {
            if (null == mWeaveData)
            {
                return;
            }
            // Tiles showing their back are skipped, and mTouchOrBarBM is not in this array. With
            // both offsets zero, every other tile gets SelectMinColor when the meld card equals
            // CardValue and SelectMaxColor otherwise.
            for (int i = 0; i < mTouchOrBarGroup.Length; i++)
            {
                LongCardTouchOrBarCardGUI WeaveData = mTouchOrBarGroup[i];
                if (null == WeaveData)
                {
                    continue;
                }
                if (WeaveData.IsBack())
                {
                    continue;
                }
                WeaveData.SetColorValue(ShowMaskTouchMathFun(0, 0, CardValue));
            }
        }

        private Color ShowMaskTouchMathFun(uint CardValue, int CardValue1, uint HandCardValue)
        {
            // A tile matches when card - CardValue + CardValue1 equals the hand card; a meld card
            // of 0 never matches.
            Color value = mWeaveData.card != 0 && mWeaveData.card - CardValue + CardValue1 == HandCardValue ? MahJongGlobal.SelectMinColor : MahJongGlobal.SelectMaxColor;
            return value;
        }

        public void ShowMaskEat(uint CardValue)
        {
            if (null == mWeaveData)
            {
                return;
            }
            for (int i = 0; i < mTouchOrBarGroup.Length; i++)
            {
                LongCardTouchOrBarCardGUI WeaveData = mTouchOrBarGroup[i];
                if (null == WeaveData)
                {
                    continue;
                }
                if (WeaveData.IsBack())
                {
                    continue;
                }
                // The offset is wik-2 when wik is 4 and wik-1 otherwise, and tile i is compared
                // with card - offset + i. So wik 4 checks card-2, card-1 and card, while wik 2
                // checks card-1, card and card+1.
                WeaveData.SetColorValue(ShowMaskTouchMathFun(mWeaveData.wik == 4 ? mWeaveData.wik - 2 : mWeaveData.wik - 1, i, CardValue));
            }
        }

        private void RefreshTouchCard()
        {
            // Only bu-bar and touch hide the fourth tile here; when BrightBarRefresh calls this
            // for a bar, the fourth tile stays visible.
            if (mWeaveData.wik == (uint)ActionType.ACTION_BU_BAR || mWeaveData.wik == (uint)ActionType.ACTION_TOUCH)
            {
                if (null != mTouchOrBarBM)
                {
                    mTouchOrBarBM.RefreshCardState(false);
                }
            }
            RefreshTouchSpirte();
        }

        /// <summary>
        /// Gives all three tiles the meld card's face without changing their visibility.
        /// </summary>
        private void RefreshTouchSpirte()
        {
            mTouchOrBarGroup[0].RefreshZMTexture(mWeaveData.card);
            mTouchOrBarGroup[1].RefreshZMTexture(mWeaveData.card);
            mTouchOrBarGroup[2].RefreshZMTexture(mWeaveData.card);
        }

        /// <summary>
        /// 正杠，碰碰杠刷新
        /// </summary>
        private void BrightBarRefresh()
        {
            // The three faces come from RefreshTouchCard, and then the fourth tile shows the same
            // face.
            RefreshTouchCard();
            mTouchOrBarBM.RefreshZMTexture(mWeaveData.card);
        }
        /// <summary>
        /// 背杠
        /// </summary>
        private void DarknessBarRefresh()
        {
            mTouchOrBarGroup[0].RefreshZMTexture(mWeaveData.card);
            mTouchOrBarGroup[1].RefreshZMTexture(mWeaveData.card);
            mTouchOrBarGroup[2].RefreshZMTexture(mWeaveData.card);
            // RefreshBMTexture makes the fourth tile active and face down, and then its body
            // colour is reset; the card value passed is only stored.
            mTouchOrBarBM.RefreshBMTexture();
            mTouchOrBarBM.SetBMTextureColor(mWeaveData.card);
        }
        /// <summary>
        /// 刷新牌的显示状态
        /// </summary>
        /// <param name="State"></param>
        public void RefreshCardState(bool State)
        {
            // Records the state and applies it to the group object and to each non-null tile in
            // the array; mTouchOrBarBM changes only if it also appears in that array.
            mShowState = State;
            gameObject.SetActive(State);
            for (int i = 0; i < mTouchOrBarGroup.Length; i++)
            {
                LongCardTouchOrBarCardGUI data = mTouchOrBarGroup[i];
                if (null == data)
                {
                    continue;
                }
                data.RefreshCardState(State);
            }
        }
    }
}
