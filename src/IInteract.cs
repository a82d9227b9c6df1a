/// <summary>
/// 按键读写值, 以及按命令交互.
/// </summary>
public interface IInteract
{
    object GetValue(string Key);

    bool SetValue(string Key, object Value);

    bool Hello(string Command, object Content);
}
