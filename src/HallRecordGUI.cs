/*
 * Registers for REFRESH_RECORD_INFO before asking the server, so the reply cannot arrive unheard,
 * and removes the handler on release. Each reply rebuilds the grid from
 * RecordModule.RecordInfoList, and the cells are kept in RecordModule.RecordCellInfoList so the
 * next reply can destroy them first.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 大厅战绩: 打开时向服务器要战绩 (SFR), 收到 REFRESH_RECORD_INFO 后按 RecordModule 的列表
/// 每条战绩一个格子.
/// </summary>
public class HallRecordGUI : BaseUI
{
    public ButtonScript mButtonClose;
    public UIGrid mRecordGrid;
    public GameObject mRecordCellObj;

    private RecordModule mRecordModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.HallRecordGUI;
    }

    protected override void OnLoad()
    {
        mRecordModule = ModuleManager.Instance.GetModule<RecordModule>();
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        MessageController.Instance.AddNotification("REFRESH_RECORD_INFO", NotifyRefreshRecord);
        mRecordModule.SendRequestRecordInfo();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("REFRESH_RECORD_INFO", NotifyRefreshRecord);
        // The cells belong to this page, so the module's list is emptied and keeps no references
        // past it.
        mRecordModule.RecordCellInfoList.Clear();
        base.OnRelease();
    }

    private void NotifyRefreshRecord(Notification notify)
    {
        List<HallRecordCellGUI> cells = mRecordModule.RecordCellInfoList;
        for (int i = 0; i < cells.Count; i++)
        {
            Destroy(cells[i].gameObject);
        }
        cells.Clear();
        for (int i = 0; i < mRecordModule.RecordInfoList.Count; i++)
        {
            HallRecordCellGUI cell = NGUITools.AddChild(mRecordGrid.gameObject, mRecordCellObj).GetComponent<HallRecordCellGUI>();
            // An instance without HallRecordCellGUI stays in the grid untracked, so the next
            // refresh does not destroy it.
            if (cell == null)
            {
                continue;
            }
            cell.RefreshGUI(mRecordModule.RecordInfoList[i]);
            cells.Add(cell);
        }
        mRecordGrid.Reposition();
    }

    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.HallRecordGUI);
    }
}
