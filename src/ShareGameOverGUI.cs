/*
 * Shows the texture held by PrintscreenMoudle and offers two share buttons. Each share sends a
 * notification tagged EnumShare.GameOver and then closes the panel. The close sprite and the
 * background only close it.
 */
using UnityEngine;

public class ShareGameOverGUI : BaseUI
{
    public UISprite mSpriteClose;
    public UISprite mSpriteBackGround;
    public UITexture mTexture;
    public UIButton mButtonWechat;
    public UIButton mButtonWechatMomonts;
    private ShareModule mShareModule;
    private PrintscreenMoudle mPrintscreenMoudle;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ShareGameOverGUI;
    }

    protected override void OnLoad()
    {
        mShareModule = ModuleManager.Instance.GetModule<ShareModule>();
        mPrintscreenMoudle = ModuleManager.Instance.GetModule<PrintscreenMoudle>();
        UIManager.SetButtonEventHandler(mSpriteClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
        UIManager.SetButtonEventHandler(mButtonWechat.gameObject, EnumButtonEvent.OnClick, EventShareWechat);
        UIManager.SetButtonEventHandler(mButtonWechatMomonts.gameObject, EnumButtonEvent.OnClick, EventShareWechatMomonts);

        // The texture is taken once at load, so a later screenshot is not shown until the panel is
        // opened again.
        mTexture.mainTexture = mPrintscreenMoudle.GetTexture();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShareGameOverGUI);
    }

    public void EventShareWechat(ButtonScript obj, object args, int param1, int param2)
    {
        // The notification's content is EnumShare.GameOver, not the texture shown in this panel.
        Notification mNotification = new Notification("SHARE_WECHAT_IMAGE", this, EnumShare.GameOver);
        mNotification.Send();
        // The notification is sent before the close request, so the panel is still open when it
        // goes out.
        UIManager.GetInstance().CloseUI(EnumUIType.ShareGameOverGUI);
    }

    public void EventShareWechatMomonts(ButtonScript obj, object args, int param1, int param2)
    {
        // This is the same as the direct share but with the moments notification name.
        Notification mNotification = new Notification("SHARE_WECHATMOMENTS_IMAGE", this, EnumShare.GameOver);
        mNotification.Send();
        UIManager.GetInstance().CloseUI(EnumUIType.ShareGameOverGUI);
    }
}
