/*
 * Pairs a card type, wind-or-flower by default, with a uint-to-int hand card map.
 */
using System.Collections.Generic;
using SolnoVia;

class MahJongCardTypeGroup
{
    //牌组类型
    public EnumMahJongCardType mCardType = EnumMahJongCardType.EnumWindOrFlower;
    //手中牌列表
    public Dictionary<uint,int> mHandCardDic = new Dictionary<uint,int>();
}
