/// <summary>
/// 大厅场景 (LobbyGUI). 大厅的主界面在场景文件里; 载入时关掉上一个场景留下的界面 (Unity 换场景时
/// 它们随场景销毁) 并告诉签到模块已进大厅, 释放时关掉大厅打开的房间对话框.
/// </summary>
public class MainGameScene : BaseScene
{
    /// <summary>
    /// These are dialogs opened from the lobby, and OnRelease closes each one when the scene is
    /// released.
    /// </summary>
    private static readonly EnumUIType[] mHallUI =
    {
        EnumUIType.CreateMahJongPrivateRoomGUI,
        EnumUIType.JoinPrivateRoomGUI,
        EnumUIType.HallRecordGUI,
        EnumUIType.HallInviteGUI,
    };

    protected override void OnLoad()
    {
        // Clears the screens left over from the previous scene before the lobby shows.
        UIManager.GetInstance().CloseMutexUI();
        UIManager.GetInstance().CloseGameUI();
        // 签到奖励到了并且进了大厅, 两者都满足时签到界面才打开.
        ModuleManager.Instance.GetModule<SignInModule>().RefreshSignInState(SignInState.EnterHallGUI);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        for (int i = 0; i < mHallUI.Length; i++)
        {
            UIManager.GetInstance().CloseUI(mHallUI[i]);
        }
        base.OnRelease();
    }
}
