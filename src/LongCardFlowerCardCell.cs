/*
 * Stores one card value and sets mMahJongFlwerCardZM's sprite to that value's texture from
 * LongCardCardConfig.
 */
using UnityEngine;

public class LongCardFlowerCardCell : MonoBehaviour
{
    public UISprite mMahJongFlwerCardBM;

    public UISprite mMahJongFlwerCardZM;

    private uint mCardValue;

    public void RefreshMahJongCardGUI(uint card)
    {
        mCardValue = card;
        mMahJongFlwerCardZM.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
    }
}
