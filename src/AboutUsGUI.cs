/*
 * Shows a read-only text panel filled from a config doc string. Tapping either the background
 * sprite or the return button closes it through UIManager.
 */
using UnityEngine;

public class AboutUsGUI : BaseUI
{
    public UISprite mSpriteBackGround;
    public UIButton mButtonReturn;
    public UILabel mLabelAboutUs;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.AboutUsGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI);
        ShowText();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    void ShowText()
    {
        // The config text stores line breaks as the two characters backslash and n, so they are
        // turned into real newlines before display.
        mLabelAboutUs.text = ClientConfig.Instance.GetDocString(3).Replace("\\n", "\n");
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.AboutUsGUI);
    }
}
