/*
 * Holds shared constants for this game: bit masks for splitting a card code, card-type name
 * strings, card and round limits, card layout sizes, seat positions and fade bounds. Every field
 * is public static and not readonly, so any code can change these values at runtime.
 */
using UnityEngine;

public class RunFastGlobal
{

    //BEGIN 牌属性定义
    public static uint MaskColor        	   = 0xF0;	// 花色掩码
    /// <summary>
    /// The two masks split one byte. For a code of 0x3A, code &amp; MaskColor gives 0x30 and code
    /// &amp; MaskValue gives 0x0A.
    /// </summary>
    public static uint MaskValue        	   = 0x0F;	// 数值掩码
    /// <summary>
    /// TypeValue equals MaskColor | MaskValue, covering all eight bits of a byte.
    /// </summary>
    public static uint TypeValue        	   = 0xFF;

    public static Color LightBlue              =new Color(0.68f,0.8f,1,1);

    /// <summary>
    /// Error, single, three and three-with-one all hold the empty string, so an equality check
    /// against any one of them also matches the other three.
    /// </summary>
    public static string CT_ERROR                          = "";		// 错误类型
    public static string CT_SINGLE                         = "";		// 单牌类型
    public static string CT_DOUBLE                         = "yidui";		// 对牌类型
    public static string CT_THREE_TIAO                     = "";		// 三条类型
    public static string CT_RF_THREE_TIAO_WITH_ONE               = "";        // 三带一
    public static string CT_RF_THREE_TIAO_WITH_DOUBLE            = "sandaier";//三带二
    public static string CT_SHUN_ZI                        = "shunzi";		// 顺子类型
    public static string CT_RF_LIAN_DUI                          = "liandui";		// 连对
    public static string CT_RF_FEIJI                           = "feiji";   // 飞机
    public static string CT_RF_ZHADAN_RUAN                           = "ruanzhadan";		// 软炸
    public static string CT_RF_ZHADAN_YING                         = "yingzhadan";		// 硬炸
    public static string CT_RF_ZHADAN_LAIZI                          = "laizizhadan";		// 癞子炸
    public static string CT_RF_FOUR_KING                     = "wangzha";   // 四王
    public static string CT_RF_TONG_HUA_SHU                  = "tonghuashun";		// 同花顺
    public static string CT_RF_WIN                           = "win";		// 赢牌类型

    public static int MAX_COUNT = 54;
    public static int MAX_ROUND = 50;
    public static int MAX_CARDS = 17;
    public static int MAX_OUT_CARDS = 16;
    public static float CARDDIS = 62f;
    public static float CARD_WEIGHT = 40f;
    public static float CARD_HEIGHT = 60f;
    public static Vector3 STARTPOS = new Vector3(0,62.5f,0);
    /// <summary>
    /// The left and right seats mirror each other in x (30 and -30), as do their end positions (175
    /// and -175).
    /// </summary>
    public static Vector3 SEATLEFTPOS = new Vector3(30, -250, 0);
    public static Vector3 SEATBOTTOMPOS = new Vector3(0, 0, 0);
    public static Vector3 SEATRIGHTPOS = new Vector3(-30, -250, 0);
    public static Vector3 SEATLEFTENDPOS = new Vector3(175, -350, 0);
    public static Vector3 SEATRIGHTENDPOS = new Vector3(-175, -350, 0);
    public static Vector3 SEATBOTTOMENDPOS = new Vector3(-20, 100, 0);

    /// <summary>
    /// These bounds span the full alpha range of a Unity Color, from 0 to 1.
    /// </summary>
    public static float MaxAlpha = 1f;
    public static float MinAlpha = 0f;
    public static int SurplusNumber = 10;
    public static string RunFastRoom = "RF_QD";
}
