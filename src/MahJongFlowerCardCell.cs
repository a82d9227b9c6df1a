/*
 * Shows one flower tile: it stores the card value and sets the face sprite to the texture name
 * MahJongCardConfig returns for that value.
 */
using UnityEngine;

public class MahJongFlowerCardCell : MonoBehaviour
{
    public UISprite mMahJongFlwerCardBM;
    public UISprite mMahJongFlwerCardZM;

    private uint mCardValue;

    public void RefreshMahJongCardGUI(uint card)
    {
        mCardValue = card;

        //正面图
        string mahjongZM = MahJongCardConfig.Instance.GetMahJongTexture( mCardValue);
        mMahJongFlwerCardZM.spriteName = mahjongZM;
    }
}
