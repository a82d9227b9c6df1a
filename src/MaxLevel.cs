/// <summary>
/// Level caps start at 0, so a check run before they are set treats every level as being over the
/// cap.
/// </summary>
public class MaxLevel
{
    /// <summary>
    /// 玩家等级上限
    /// </summary>
    public static int MAX_PLAYER_LEVEL = 0;

    /// <summary>
    /// 城堡等级上限
    /// </summary>
    public static int MAX_BUILD_LEVEL = 0;

    /// <summary>
    /// 建筑等级上限
    /// </summary>
    public static int MAX_Build_EXP = 0;

}
