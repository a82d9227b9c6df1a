/*
 * Provides a mail-writing window whose close and send buttons are wired up when the UI loads.
 * OnLoad fetches the mail module and registers the handlers before calling base.OnLoad. Both close
 * controls share CloseWriteWindow, and the send handler checks the inputs and then closes the same
 * window.
 */
using UnityEngine;

public class WriteMailGUI : BaseUI
{
    #region Def
    //Title
    public UILabel LblReciver;
    //Input
    public UIInput InputTitle;
    public UIInput InputContent;
    public UIButton BtnSend;
    public UIButton BtnClose;
    public ButtonScript BScriptClose;
    MailModule m_MailModule;
    #endregion

    public override EnumUIType GetUIType()
    {
        return EnumUIType.WriteMailGUI;
    }

    protected override void OnLoad()
    {
        m_MailModule = ModuleManager.Instance.GetModule<MailModule>();
        UIManager.SetButtonEventHandler(BtnClose.gameObject, EnumButtonEvent.OnClick, CloseWriteWindow, 0, 0);
        UIManager.SetButtonEventHandler(BScriptClose.gameObject, EnumButtonEvent.OnClick, CloseWriteWindow, 0, 0);
        UIManager.SetButtonEventHandler(BtnSend.gameObject, EnumButtonEvent.OnClick, SendMail, 0, 0);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void SendMail(ButtonScript obj, object args, int param1, int param2)
    {
        string title = InputTitle.value;
        string content = InputContent.value;
        // The title is checked before the content, so when both are empty only the title prompt
        // appears. Each failed check returns and leaves the window open.
        if (string.IsNullOrEmpty(title))
        {
            GameMessage.ShowMessage("Please Input Your Title");
            return;
        }
        if (string.IsNullOrEmpty(content))
        {
            GameMessage.ShowMessage("Please Input Your Content");
            return;
        }

        UIManager.GetInstance().CloseUI(EnumUIType.WriteMailGUI);
    }


    private void CloseWriteWindow(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.WriteMailGUI);
    }
}
