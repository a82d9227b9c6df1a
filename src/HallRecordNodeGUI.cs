/*
 * Reads the record chosen on the record list through RecordModule.CurretnSelectRecord when it
 * loads, so that selection must be set first, and builds one numbered button per game. Clicking a
 * button asks for that game's replay and closes the page.
 */
using UnityEngine;
using SolnoVia;

/// <summary>
/// 战绩的各局: 选中的战绩 (RecordModule.CurretnSelectRecord) 每局一格, 点击一局向服务器要这局的回放 (SFR_NODE).
/// </summary>
public class HallRecordNodeGUI : BaseUI
{
    public UIButton mButtonClose;
    public UIGrid mNodeGrid;
    public GameObject mNodeCellObj;

    private MsgFightingRecord mRecord;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.HallRecordNodeGUI;
    }

    protected override void OnLoad()
    {
        mRecord = ModuleManager.Instance.GetModule<RecordModule>().CurretnSelectRecord.RecordInfo;
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        for (int i = 0; i < mRecord.game_count; i++)
        {
            GameObject cell = NGUITools.AddChild(mNodeGrid.gameObject, mNodeCellObj);
            cell.GetComponent<UILabel>().text = (i + 1).ToString();
            // Labels count from 1 while param1 keeps the zero-based index: the button showing 3
            // requests game 2. A game_count of 0 leaves the grid empty.
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, EventPlayNode, i, 0);
        }
        mNodeGrid.Reposition();
        base.OnLoad();
    }

    /// <summary>
    /// 回放场景按 SelectRoom 取房间配置.
    /// </summary>
    private void EventPlayNode(ButtonScript obj, object args, int param1, int param2)
    {
        // Set before the request goes out, ahead of any reply.
        ModuleManager.Instance.GetModule<PlayerData>().SelectRoom = mRecord.room_type;
        ModuleManager.Instance.GetModule<RecordModule>().SendRecordNodeInfo(mRecord.record_id, (uint)param1);
        UIManager.GetInstance().CloseUI(EnumUIType.HallRecordNodeGUI);
    }

    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.HallRecordNodeGUI);
    }
}
