using UnityEngine;

/// <summary>
/// 飘字提示: 经 UIManager.OpenMessageTips 发出 board_message 通知, 并写入日志.
/// </summary>
public class GameMessage
{
    public static void ShowMessage(string message)
    {
        Debug.Log("GameMessage: " + message);
        UIManager.GetInstance().OpenMessageTips(message);
    }

    /// <summary>
    /// seconds: 提示停留的秒数; 停留多久由显示提示的界面决定.
    /// </summary>
    public static void ShowMessage(string message, int seconds)
    {
        ShowMessage(message);
    }
}
