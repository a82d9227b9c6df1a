/*
 * Two setters write a player's name and an already formatted distance string into the cell's
 * labels, with no conversion of their own.
 */
using UnityEngine;

/// <summary>
/// 玩家信息界面中一行定位信息: 同桌玩家的名字与相距的距离.
/// </summary>
public class GPSItemCell : MonoBehaviour
{
    public UILabel mLabelName;
    public UILabel mLabelMiters;

    public void SetPlayerName(string name)
    {
        mLabelName.text = name;
    }

    public void SetPlayersMiters(string miters)
    {
        mLabelMiters.text = miters;
    }
}
