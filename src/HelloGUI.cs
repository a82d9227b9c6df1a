/*
 * Shows a notice panel whose label text comes from the NoticeModule, with its close and OK sprites
 * wired up in OnLoad. A "SAY_HELLO_CANT_CLOSE" notification sets a flag. While that flag is true,
 * the close sprite does nothing and the OK sprite quits the application instead of closing.
 * Closing the panel also restarts the UdpClient threads.
 */
using UnityEngine;

public class HelloGUI : BaseUI
{
    public UISprite mSpriteClose;
    public UISprite mSpriteOK;
    public UILabel mLabelContent;

    /// <summary>
    /// Set only by the notification handler and false by default, so both sprites close the panel
    /// until a true value arrives.
    /// </summary>
    private bool cantCloseThis;

    private NoticeModule mNoticeModule;

    //UI界面 type
    public override EnumUIType GetUIType()
    {
        return EnumUIType.HelloGUI;
    }

    protected override void OnLoad()
    {
        mNoticeModule = ModuleManager.Instance.GetModule<NoticeModule>();
        UIManager.SetButtonEventHandler(mSpriteClose.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);
        UIManager.SetButtonEventHandler(mSpriteOK.gameObject, EnumButtonEvent.OnClick, EventOK, 0, 0);
        // Removed in OnRelease with the same handler, so a released panel stops receiving the
        // flag.
        MessageController.Instance.AddNotification("SAY_HELLO_CANT_CLOSE", NotificationCantCloseHelloGUI);

        // Relies on mNoticeModule, which is fetched at the start of OnLoad.
        InitLabel();

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("SAY_HELLO_CANT_CLOSE", NotificationCantCloseHelloGUI);
        base.OnRelease();
    }
    private void InitLabel()
    {
        mLabelContent.text = mNoticeModule.SayHello;
    }
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        if (cantCloseThis)
        {
            return;
        }
        CloseUI();
    }
    private void EventOK(ButtonScript obj, object args, int param1, int param2)
    {
        if (cantCloseThis)
        {
            Application.Quit();
        }
        else
        {
            CloseUI();
        }
    }
    private void CloseUI()
    {
        UIManager.GetInstance().CloseUI(EnumUIType.HelloGUI);

        // Every close stops and then recreates the UdpClient threads, in that order.
        Net.UdpClient.GetInstance().CloseThreads();
        Net.UdpClient.GetInstance().CreateThreads();
    }

    private void NotificationCantCloseHelloGUI(Notification notify)
    {
        if (notify == null)
        {
            return;
        }
        if (notify.Content == null)
        {
            return;
        }

        // Content must be a boxed bool, because the unboxing cast throws for any other non-null
        // type.
        cantCloseThis = (bool)notify.Content;
    }
}
