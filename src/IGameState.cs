/// <summary>
/// 游戏状态数据: 按键存取的值, 加载完成时通过 StateChanged 通知.
/// </summary>
public interface IGameState
{
    event StateChangedHandler StateChanged;

    object this[string Key] { get; set; }

    void Load();
}
