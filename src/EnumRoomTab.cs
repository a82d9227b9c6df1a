/// <summary>
/// 创建私人房间界面的游戏页签.
/// </summary>
public enum EnumRoomTab
{
    ChangPai,
}
