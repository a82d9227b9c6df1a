/*
 * A rules popup. On load it wires the close button and shows the RunFastRoom description, and
 * closing shuts this UI type.
 */
using UnityEngine;
using RunFast;

public class RunFastRuleGUI : BaseUI
{
    public ButtonScript mButtonClose;
    public UITexture mTextureTitleBJ;
    public UILabel mLabelDescription;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.RunFastRuleGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseGUI, 0, 0);
        RefreshGUI();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void RefreshGUI()
    {
        mTextureTitleBJ.alpha = RunFastGlobal.MaxAlpha;
        // The config text stores line breaks as a backslash followed by n; Replace turns each into
        // a real newline so the label wraps.
        mLabelDescription.text = ClientConfig.Instance.GetDesString(RunFastGlobal.RunFastRoom).Replace("\\n", "\n");
    }

    void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.RunFastRuleGUI);
    }
}
