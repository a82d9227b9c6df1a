/// <summary>
/// Holds the seconds in one day: 24 × 60 × 60 = 86400.
/// </summary>
public class DayAllSeconds
{
    // 一天的总秒
    public const long AllSeconds = 24 * 60 * 60;
}
