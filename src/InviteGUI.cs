/*
 * Fills the invite page once on load from NoticeModule: the label gets the content of the first
 * invite entry, or stays empty when there is none, and the JiaMeng grid gets one cell per contact
 * group returned by GetDaiLiWechatByRandom.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 大厅邀请有礼 (HallInviteGUI, 预制 InviteGUI): 显示服务器下发的邀请内容与加盟联系人.
/// </summary>
public class InviteGUI : BaseUI
{
    public ButtonScript mButtonClose;
    public UILabel mLabelContent;
    public UIGrid mJiaMengGrid;
    public GameObject mJiaMengCellObj;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.HallInviteGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        NoticeModule module = ModuleManager.Instance.GetModule<NoticeModule>();
        List<InviteData> invite = module.GetInviteData();
        // Entries after the first are not shown.
        mLabelContent.text = invite.Count > 0 ? invite[0].content : string.Empty;
        // 每组联系人一个格子, 组里第一项是名字, 其余是微信号.
        List<List<string>> jiaMeng = module.GetDaiLiWechatByRandom();
        for (int i = 0; i < jiaMeng.Count; i++)
        {
            JiaMengCellGUI cell = NGUITools.AddChild(mJiaMengGrid.gameObject, mJiaMengCellObj).GetComponent<JiaMengCellGUI>();
            // A group holding only a name, or an instance without JiaMengCellGUI, still adds an
            // object to the grid but leaves it unfilled.
            if (cell != null && jiaMeng[i].Count > 1)
            {
                cell.ShowJiaMengCell(jiaMeng[i]);
            }
        }
        mJiaMengGrid.Reposition();
        base.OnLoad();
    }

    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.HallInviteGUI);
    }
}
