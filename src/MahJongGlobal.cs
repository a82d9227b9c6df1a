/*
 * Holds shared mahjong client values: direction names, colors, card-value masks and lists, limits
 * and action name strings, plus four inclusive range tests on card values and a hand-size check.
 * Every field is public static and not readonly, so any code can reassign it at run time and all
 * readers then see the new value.
 */
using UnityEngine;
    
public class MahJongGlobal
{
    public MahJongGlobal()
    {
    }
    /// <summary>
    /// Four entries, so a direction index must be 0 to 3.
    /// </summary>
    public static string[] DIRECTARRAY = { "DT_DONG", "DT_NAN", "DT_XI", "DT_BEI" };

    /// <summary>
    /// Color components are floats from 0 to 1, not bytes.
    /// </summary>
    public static Color SelfNameColor = new Color(1f, 1f, 0.2f);
    public static Color SelectMinColor = new Color(0.7f, 1f, 0.6f);
    public static Color SelectMaxColor = new Color(1f, 1f, 1f);
    public static Color HuierColor = new Color(1.0f, 0.7f, 0.7f);
    /// <summary>
    /// Masks split a card byte into high and low nibbles: 0x35 &amp; MaskColor is 0x30, and 0x35
    /// &amp; MaskValue is 5.
    /// </summary>
    public static uint MaskColor = 0x000000f0;
    public static uint MaskValue = 0x0000000f;
    public static int CommonNum = 9;
    public static string[] CardKind = { "hand", "river" };
    public static int MaxHandNum = 13;
    /// <summary>
    /// These alpha limits use a 0 to 255 scale, unlike the 0 to 1 Color fields above.
    /// </summary>
    public static float MaxAlpha = 255f;
    public static float MinAlpha = 0f;
    public static int AholdIndex = 100;
    public static int MaxDepth = 100;
    public static int InitHandCard = 12;
    public static int MaxMahJongIndex = 14;
    public static float MinColor = 0.5f;
    public static float MaxColor = 1f;
    /// <summary>
    /// Holds the 0x35–0x37 values that IsExistAllZfbCard tests as well as the 0x41–0x48 values that
    /// IsExistAllFlower tests.
    /// </summary>
    public static uint[] Flowerlist = { 0x35, 0x36, 0x37, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48 };
    /// <summary>
    /// Same four values as the range IsExistAllSidesCard accepts.
    /// </summary>
    public static uint[] Winlist = { 0x31, 0x32, 0x33, 0x34 };
    public static string Peng = "peng";
    public static string Gang = "gang";
    public static string Chi = "chi";
    public static string Zuan = "zuan";
    public static string Hu = "hu";
    public static string ZiMo = "zimo";
    public static string FlowerGang = "huagang";
    public static string MendFlower = "buhua";
    public static string WaitGame = "pipeizhong";
    public static string QiangGangHu = "qiangganghu";
    public static string Listen = "ting";
    public static string Zhe = "zhe";
    public static string StartGame = "kaishiyouxi";
    public static string LiuJu = "liuju";
    public static string DianPao = "dianpao";
    public static string Amerce = "fakuan";
    public static string Lightning = "shandian";
    public static string Banker = "zhuang";
    public static string Girl = "meinv";
    public static string MahjongRoom = "MJ_7";
    public static string SanZhiJian = "sanzhijian";
    public static string SiXiFeng = "sixifeng";

    public static string NoScore = "neverbuy";
    public static string OnScore = "xialiangfen";
    public static string TwoScore = "xiayifen";
    public static string alwaysbuy = "alwaysbuy";

    public static string sibailao = "sibailao";
    public static string zhenqi = "zhenqi";
    public static string jiaba = "jiaba";

    /// <summary>
    /// 检查牌的张数能否成为合法手牌.     
    /// </summary>
    /// <param name="Count">牌的张数</param>
    /// <returns>是或否</returns>
    public static bool CheckCardNormal(int Count)
    {
        // Rejects zero and negatives; without it, -1 would pass the next test, since C# % keeps
        // the dividend's sign and -3 % 3 is 0.
        if (Count <= 0)
        {
            return false;
        }
        // Accepts counts of the form 3n + 2: 2, 5, 8, 11 and 14 pass, while 13 gives 11 % 3 = 2
        // and fails.
        if ((Count - 2) % 3 == 0)
        {
            return true;
        }
        return false;
    }


    /// <summary>
    /// 是否是所有的风牌
    /// </summary>
    /// <param name="CardValue"></param>
    /// <returns></returns>
    public static bool IsExistAllSidesCard(uint CardValue)
    {
        return (CardValue >= 0x31 && (CardValue <= 0x34));
    }

    /// <summary>
    /// 是否是所有的中发白
    /// </summary>
    /// <param name="CardValue"></param>
    /// <returns></returns>
    public static bool IsExistAllZfbCard(uint CardValue)
    {
        return (CardValue >= 0x35 && (CardValue <= 0x37));
    }

    /// <summary>
    /// 是否是所有的常规牌
    /// </summary>
    /// <param name="CardValue"></param>
    /// <returns></returns>
    public static bool IsExistCommonCard(uint CardValue)
    {
        return (CardValue >= 0x01 && (CardValue <= 0x29));
    }

    /// <summary>
    /// 是否是所有的花牌
    /// </summary>
    /// <returns></returns>
    public static bool IsExistAllFlower(uint CardValue)
    {
        // Inclusive at both ends: 0x41 and 0x48 pass, while 0x40 and 0x49 fail.
        return CardValue >= 0x41 && CardValue <= 0x48;
    }
}
