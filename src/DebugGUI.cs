/*
 * Shows DebugModule's collected log lines in one label, joined with newlines when the page loads,
 * so lines logged later appear only after reopening; the close button shuts the page.
 */
using UnityEngine;

/// <summary>
/// 调试界面: 显示 DebugModule 收集的日志.
/// </summary>
public class DebugGUI : BaseUI
{
    public UILabel mLabelLog;
    public UIButton mButtonClose;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.DebugGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, CloseUI);
        mLabelLog.text = string.Join("\n", ModuleManager.Instance.GetModule<DebugModule>().DebugStringList.ToArray());
        base.OnLoad();
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.DebugGUI);
    }
}
