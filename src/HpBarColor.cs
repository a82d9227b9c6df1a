/*
 * Pairs five health-bar colors with five bar names by index; both arrays are mutable statics.
 */
using UnityEngine;

public class HpBarColor
{
    public HpBarColor()
    {

    }
    public static UnityEngine.Color[] HpBarColors = { Color.green, Color.blue, new Color32(255, 198, 0, 255), new Color32(255, 0, 0, 255), new Color32(162, 0, 255, 255) };

    public static string[] HpBarName = { "bar_1", "bar_2", "bar_3", "bar_4", "bar_5" };
}
