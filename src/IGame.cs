/// <summary>
/// 游戏主对象 (Game) 的标记接口.
/// </summary>
public interface IGame
{
}
