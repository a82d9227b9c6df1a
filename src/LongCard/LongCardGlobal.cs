using UnityEngine;

/// <summary>
/// Shared table settings, card code ranges and effect names for the LongCard table. Card codes
/// keep the suit in the high nibble: 0x01-0x09 wan, 0x11-0x19 tiao, 0x21-0x29 bing, 0x31-0x34
/// winds, 0x35-0x37 zhong/fa/bai, 0x41-0x48 flowers.
/// </summary>
public class LongCardGlobal
{
    /// <summary>
    /// Seat wind sprites in the order east, south, west, north.
    /// </summary>
    public static string[] DIRECTARRAY = { "DT_DONG", "DT_NAN", "DT_XI", "DT_BEI" };

    public static Color SelfNameColor = new Color(1f, 1f, 0.2f);
    public static Color SelectMinColor = new Color(0.7f, 1f, 0.6f);
    public static Color SelectMaxColor = new Color(1f, 1f, 1f);
    public static Color HuierColor = new Color(1.0f, 0.7f, 0.7f);
    public static Color LightBlue = new Color(0.6f, 0.8f, 1f);
    public static uint MaskColor = 0x000000f0;
    public static uint MaskValue = 0x0000000f;
    public static int MaxHandNum = 13;
    /// <summary>
    /// One more than MaxHandNum: the last slot is the drawn card's.
    /// </summary>
    public static int InitHandCard = 14;
    /// <summary>
    /// NGUI alpha runs from 0 to 1.
    /// </summary>
    public static float MaxAlpha = 1f;
    public static float MinAlpha = 0f;
    public static int AholdIndex = 100;
    public static int MaxDepth = 100;
    public static int MaxHandCardDepth = 200;

    public static string ZiMo = "zimo";
    public static string WaitGame = "pipeizhong";
    public static string LiuJu = "liuju";
    public static string Amerce = "fakuan";
    public static string SanZhiJian = "sanzhijian";
    public static string OnScore = "xialiangfen";
    public static string TwoScore = "xiayifen";
    public static string sibailao = "sibailao";
    public static string zhenqi = "zhenqi";
    public static string jiaba = "jiaba";

    public static bool IsWanCommonCard(uint CardValue)
    {
        return (CardValue >= 0x01 && CardValue <= 0x09);
    }

    public static bool IsTiaoCommonCard(uint CardValue)
    {
        return (CardValue >= 0x11 && CardValue <= 0x19);
    }

    public static bool IsBingCommonCard(uint CardValue)
    {
        return (CardValue >= 0x21 && CardValue <= 0x29);
    }

    /// <summary>
    /// 是否是所有的中发白
    /// </summary>
    public static bool IsExistAllZfbCard(uint CardValue)
    {
        return (CardValue >= 0x35 && CardValue <= 0x37);
    }

    /// <summary>
    /// 是否是所有的花牌
    /// </summary>
    public static bool IsExistAllFlower(uint CardValue)
    {
        return CardValue >= 0x41 && CardValue <= 0x48;
    }
}
