/*
 * Shows the rule description for the current private room's type in a panel that its close button
 * dismisses.
 */
using System;
using UnityEngine;
public class MahJongRuleGUI : BaseUI
{
    public UISprite                                     mButtonClose;
    public UILabel                                      mLabelDescription;

    private PrivateRoomModule                           mPrivateRoomModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MahJongRuleGUI;
    }

    protected override void OnLoad()
    {
        // The module must be cached before RefreshGUI runs, because RefreshGUI reads its RoomType.
        mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();

        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseGUI);

        RefreshGUI();

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void RefreshGUI()
    {
        string type = mPrivateRoomModule.RoomType;
        // Literal backslash-n pairs in the description string become real line breaks before
        // display.
        mLabelDescription.text = ClientConfig.Instance.GetDesString(type).Replace("\\n", "\n");
    }

    private void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.MahJongRuleGUI);
    }
}
