/// <summary>
/// 手牌分组的牌型: 牌值十位 0-2 为数牌组, 3 起都归风牌组.
/// </summary>
public enum EnumMahJongCardType
{
    Wind = 3,
    EnumWindOrFlower = 3,
    Count = 4,
}
