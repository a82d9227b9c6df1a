/// <summary>
/// Holds a single float constant, MoveBaseValue, set to 2.
/// </summary>
public class HeroPropertyDefine
{
    public const float MoveBaseValue = 2F;
}
