/// <summary>
/// Login screen whose login button broadcasts "GAME_START_NOTIFICATION" with this panel as sender
/// and no content. Its register button opens the RegisterGUI panel.
/// </summary>
public class LoginGUI : BaseUI
{
    public UIButton mButtonLogin;
    public UIButton mButtonRegister;
    public UILabel mLabelInputUser;
    public UILabel mLabelInputPassword;
    public UILabel mLabelVersion;

	public override EnumUIType GetUIType()
	{
		return EnumUIType.LoginGUI;
	}

    protected override void OnLoad()
    {
        // Both handlers are given 0 for the two int parameters, which they ignore.
        UIManager.SetButtonEventHandler(mButtonLogin.gameObject, EnumButtonEvent.OnClick, EventButtonLogin, 0, 0);
        UIManager.SetButtonEventHandler(mButtonRegister.gameObject, EnumButtonEvent.OnClick, EventButtonRegister, 0, 0);
        base.OnLoad();
    }


    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void OnRefreshVersion()
    {
    }
    private void EventButtonLogin(ButtonScript obj, object args, int param1, int param2)
    {
        // Any listener for this notification drives the start. This handler neither closes the
        // panel nor reads the user or password labels.
        Notification notification = new Notification("GAME_START_NOTIFICATION", this, null);
        notification.Send();    
    }
    private void EventButtonRegister(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().OpenUI(EnumUIType.RegisterGUI);
    }
}
