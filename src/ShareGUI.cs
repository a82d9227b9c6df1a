/*
 * Offers two share targets and picks how to share from whether any of six result panels is open.
 * If one is open, the share module takes the screenshot path with a target code. Otherwise a
 * notification carrying the module's current share content is sent. Both paths close this panel
 * first, and tapping the background only closes it.
 */
using UnityEngine;

public class ShareGUI : BaseUI
{

    public UIButton mButtonWechat;
    public UIButton mButtonWechatMoment;

    public UISprite mSpriteBackGrount;

    private ShareModule mShareModule;
    public override EnumUIType GetUIType()
    {
        return EnumUIType.ShareGUI;
    }

    protected override void OnLoad()
    {
        mShareModule = ModuleManager.Instance.GetModule<ShareModule>();

        UIManager.SetButtonEventHandler(mButtonWechat.gameObject, EnumButtonEvent.OnClick, EventShareWechat);
        UIManager.SetButtonEventHandler(mButtonWechatMoment.gameObject, EnumButtonEvent.OnClick, EventShareWechatMoment);
        UIManager.SetButtonEventHandler(mSpriteBackGrount.gameObject, EnumButtonEvent.OnClick, EventCloseUI);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    void EventShareWechat(ButtonScript obj, object args, int param1, int param2)
    {
        // This is computed before CloseUI. Only these six panel types count, so a new result panel
        // type must be added here and in the moments handler.
        bool isEnableShowDown = UIManager.GetInstance().IsOPenState(EnumUIType.ShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.PrivateShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.RunFastPrivateShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.RunFastShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.LongCardShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.LongCardPrivateShowDownGUI);

        // The close request is issued before sharing starts.
        CloseUI();
        if (isEnableShowDown)
        {
            // Target code 1 here and 2 in the moments handler tell PrintscreenAndOpenShareGUI
            // which of the two destinations was chosen.
            mShareModule.PrintscreenAndOpenShareGUI(1);
        }
        else
        {
            Notification notify = new Notification("SHARE_WECHAT_IMAGEANDTEXT", this, mShareModule.GetCurrentShare());
            notify.Send();
        }

    }

    void EventShareWechatMoment(ButtonScript obj, object args, int param1, int param2)
    {
        bool isEnableShowDown = UIManager.GetInstance().IsOPenState(EnumUIType.ShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.PrivateShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.RunFastPrivateShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.RunFastShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.LongCardShowDownGUI)
            || UIManager.GetInstance().IsOPenState(EnumUIType.LongCardPrivateShowDownGUI);
        CloseUI();
        if (isEnableShowDown)
        {
            mShareModule.PrintscreenAndOpenShareGUI(2);
        }
        else
        {
            // The notification name differs from the direct-share one only in its target; the
            // content is the same GetCurrentShare value.
            Notification notify = new Notification("SHARE_WECHATMOMENTS_IMAGEANDRTEXT", this, mShareModule.GetCurrentShare());
            notify.Send();
        }

    }

    void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        CloseUI();
    }

    void CloseUI()
    {
        UIManager.GetInstance().CloseUI(EnumUIType.ShareGUI);
    }
}
