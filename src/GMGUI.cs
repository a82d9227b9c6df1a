/*
 * Takes a GM command typed into one input and passes the raw text to GMModule when OK is clicked,
 * with no parsing or check of its own; the close button shuts the page.
 */
using UnityEngine;

/// <summary>
/// GM 界面: 输入 "AddItem/物品id/数量" 或 "AddMoney/数量", 确定后由 GMModule 发给服务器.
/// </summary>
public class GMGUI : BaseUI
{
    public UIInput mInputCommand;
    public UIButton mButtonOK;
    public UIButton mButtonClose;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.GMGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, SendCommand);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, CloseUI);
        base.OnLoad();
    }

    void SendCommand(ButtonScript obj, object args, int param1, int param2)
    {
        // The text goes exactly as typed, even when empty.
        ModuleManager.Instance.GetModule<GMModule>().IWantAddSomeThings(mInputCommand.value);
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.GMGUI);
    }
}
