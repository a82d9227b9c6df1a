/*
 * Controls one card widget with a face sprite and a back sprite, and keeps the card value that
 * chose the face texture. RecordRiverData saves both sprite depths and the local position, then
 * lifts the sprites to the top depth. ResetRiverData restores the saved depths, so it must follow
 * a RecordRiverData call; before one, it writes zero depths.
 */
using UnityEngine;

namespace LongCard
{
    public class LongCardRiverCardGUI : MonoBehaviour
    {
        public UISprite mHandZMSprite;
        public UISprite mHandBMSprite;
        private int mBMDepth;
        private int mZMDepth;
        private Vector3 mRiverPos = Vector3.zero;
        private bool mShowState;
        //************************************************************************
        private uint mCardValue;
        public Vector3 RiverPos
        {
            get { return mRiverPos; }
        }
        public uint CardValue
        {
            get { return mCardValue; }
        }
        public bool IsShowState
        {
            get { return mShowState; }
        }
        //************************************************************************
        public void RefreshZMSprite(uint card)
        {
            // The value is stored first so the CardValue property matches the texture chosen from
            // it.
            mCardValue = card;
            mHandZMSprite.alpha = LongCardGlobal.MaxAlpha;
            mHandZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
        }
        //************************************************************************
        public void RecordRiverData()
        {
            mBMDepth = mHandBMSprite.depth;
            mZMDepth = mHandZMSprite.depth;
            // The position is captured while the card still sits in its place and is exposed
            // through RiverPos.
            mRiverPos = this.transform.localPosition;
            mHandBMSprite.depth = LongCardGlobal.MaxDepth;
            // The face sits one depth above the back so it still draws over the back while both
            // are raised.
            mHandZMSprite.depth = LongCardGlobal.MaxDepth + 1;
        }
        //************************************************************************
        public void ResetRiverData()
        {
            mHandBMSprite.depth = mBMDepth;
            mHandZMSprite.depth = mZMDepth;
        }
        //************************************************************************
        public void SetColorValue(Color value)
        {
            mHandBMSprite.color = value;
            mHandZMSprite.color = value;
        }
        //************************************************************************
        public void RefreshCardState(bool state)
        {
            mShowState = state;
            // The object is activated first, so the card's visibility then depends only on the
            // alpha chosen below.
            if (false == this.gameObject.activeSelf)
            {
                this.gameObject.SetActive(true);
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
        //************************************************************************
    }
}
