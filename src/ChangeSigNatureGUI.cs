/*
 * Lets the player enter a new signature and sends it through PlayerModule after checking that it
 * is non-empty and within a configured byte length. The background sprite and close button dismiss
 * the panel without sending.
 */
using UnityEngine;

public class ChangeSigNatureGUI : BaseUI
{
    public UIButton mButtonOK;
    public UIButton mButtonClose;
    public UISprite mSpriteBackGround;
    public UILabel mLabelInput;
    private PlayerModule mPlayerModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ChangeSigNatureGUI;
    }

    protected override void OnLoad()
    {
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {

        UIManager.GetInstance().CloseUI(EnumUIType.ChangeSigNatureGUI);
    }

    void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
        string signatrue = mLabelInput.text;
        // Empty text shows a prompt and leaves the panel open.
        if (signatrue.Length <= 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(16));
            return;
        }
        byte[] signatureBytes = System.Text.Encoding.Default.GetBytes(signatrue);
        // The limit applies to the Encoding.Default byte count, not the character count, so a
        // multi-byte character uses more than one unit of note_max_long.
        if (signatureBytes.Length > GameConfig.Instance.GetInputData().note_max_long)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(32));
            return;
        }
        // The panel closes right after sending, without waiting for any reply.
        mPlayerModule.SendChangeSigNature(signatrue);
        UIManager.GetInstance().CloseUI(EnumUIType.ChangeSigNatureGUI);
    }
}
