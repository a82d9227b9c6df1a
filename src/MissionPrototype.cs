using UnityEngine;

/// <summary>
/// Values start at 1, so 0 matches no condition.
/// </summary>
public enum MissionConditionType
{
    WIN_SCORE = 1,    //胜利积分
    TOTAL_SCORE,    //总积分
    GAME_COUNT,     //炼局次数
    WIN_COUNT,      //胜利次数
    KICK_DOWN_ENEMY,//击倒敌人
    KICK_DOWN_COUNT,
}
/// <summary>
/// Mission record read only through the shared attribute table.
/// </summary>
public class MissionPrototype : BaseDataPrototype
{
}
