/*
 * Lists mail as one MailCellGUI per message and refreshes it on notifications. OnLoad subscribes
 * to REFGUI and REFFLAGUI, draws the mail the module already holds, and asks the server for more.
 * OnRelease removes the same two handlers.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 邮箱界面: 打开时列出已有邮件并向服务器请求新邮件 (RMAIL), 每封一行 MailCellGUI;
/// 收到 REFGUI 重列, 收到 REFFLAGUI 把领过奖励的那一行的按钮隐去.
/// </summary>
public class MailGUI : BaseUI
{
    public UIButton mButtonClose;
    public UIButton mButtonWriteMail;
    public UIButton mButtonReceiveAll;
    public UIGrid mGridMail;

    private MailModule mMailModule;
    private List<MailCellGUI> mCellList = new List<MailCellGUI>();

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MailGUI;
    }

    protected override void OnLoad()
    {
        // The module must be fetched before RefreshMailList, which reads the mail list from it.
        mMailModule = ModuleManager.Instance.GetModule<MailModule>();
        // These subscriptions are paired with the removals in OnRelease. Without that pairing, a
        // closed screen would keep receiving refresh calls.
        MessageController.Instance.AddNotification("REFGUI", NotificationRefreshMail);
        MessageController.Instance.AddNotification("REFFLAGUI", NotificationRefreshFlag);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventClose);
        UIManager.SetButtonEventHandler(mButtonWriteMail.gameObject, EnumButtonEvent.OnClick, EventWriteMail);
        UIManager.SetButtonEventHandler(mButtonReceiveAll.gameObject, EnumButtonEvent.OnClick, EventReceiveAll);
        // The cached mail is drawn before the request goes out, and a later REFGUI redraws the
        // list.
        RefreshMailList();
        mMailModule.SendRequestMail();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("REFGUI", NotificationRefreshMail);
        MessageController.Instance.RemoveNotification("REFFLAGUI", NotificationRefreshFlag);
        base.OnRelease();
    }

    private void RefreshMailList()
    {
        // Every old cell is destroyed and the list is emptied before it is rebuilt, so repeated
        // refreshes do not pile up rows.
        for (int i = 0; i < mCellList.Count; ++i)
        {
            GameObject.Destroy(mCellList[i].gameObject);
        }
        mCellList.Clear();
        GameObject cellPrefab = ResourcesManager.Instance.GetResources("Prefab/GUI/Mail/MailCellGUI") as GameObject;
        List<RecvMailData> list = mMailModule.GetMailList();
        for (int i = 0; i < list.Count; ++i)
        {
            MailCellGUI cell = NGUITools.AddChild(mGridMail.gameObject, cellPrefab).GetComponent<MailCellGUI>();
            cell.ShowMailInfo(list[i]);
            mCellList.Add(cell);
        }
        mGridMail.Reposition();
    }

    private void NotificationRefreshMail(Notification notify)
    {
        RefreshMailList();
    }

    private void NotificationRefreshFlag(Notification notify)
    {
        if (notify == null || notify.Content == null)
        {
            return;
        }
        // Unboxing requires the content to be a boxed ulong exactly; any other numeric type throws
        // InvalidCastException.
        ulong mailID = (ulong)notify.Content;
        for (int i = 0; i < mCellList.Count; ++i)
        {
            // There is no break here, so every cell with this mail ID loses its reward button.
            if (mCellList[i].mMailID == mailID)
            {
                mCellList[i].HideRewardButton();
            }
        }
    }

    private void EventWriteMail(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().OpenUI(EnumUIType.WriteMailGUI);
    }

    private void EventReceiveAll(ButtonScript obj, object args, int param1, int param2)
    {
        mMailModule.AllReceiveMail();
    }

    private void EventClose(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.MailGUI);
    }
}
