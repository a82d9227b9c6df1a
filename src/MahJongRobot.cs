/// <summary>
/// Static integer settings for a mahjong game, such as four players, MAX_INDEX 34 from 9*3+7, and
/// MAX_REPERTORY 108 from 136-28.
/// </summary>
public class MahJongRobot
{
    public static int KIND_ID = 302;
    public static int GAME_PLAYER = 4;
    public static int MAX_WEAVE = 4;					//最大组合
    public static int MAX_INDEX = (9 * 3 + 7);			//有效数目
    public static int MAX_COUNT = 14;
    public static int MAX_REPERTORY = 136 - 28;
    public static int HEAP_FULL_COUNT = 26;
    public static int MAX_RIGHT_COUNT = 1;

}
