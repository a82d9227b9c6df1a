/// <summary>
/// 调试开关: GameDebug 只在 IsPrintDebugInfo 为 true 时输出.
/// </summary>
public class GameController
{
    public static bool IsPrintDebugInfo = true;
}
