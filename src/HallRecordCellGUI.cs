/*
 * Shows one fighting record and keeps it in RecordInfo; a click stores this cell as RecordModule's
 * current selection before opening the per-game page, which reads the record back from it.
 */
using UnityEngine;
using SolnoVia;

/// <summary>
/// 大厅战绩的一条: 房号, 时间与服务器给的战绩内容. 点击选中这条战绩, 打开它的各局 (HallRecordNodeGUI).
/// </summary>
public class HallRecordCellGUI : MonoBehaviour
{
    public UILabel mLabelRoomId;
    public UILabel mLabelTime;
    public UILabel mLabelContent;

    public MsgFightingRecord RecordInfo { get; private set; }

    public void RefreshGUI(MsgFightingRecord record)
    {
        RecordInfo = record;
        // Padded to six digits, e.g. room 4213 shows as 004213.
        mLabelRoomId.text = record.room_id.ToString().PadLeft(6, '0');
        mLabelTime.text = Utilities.getDateAndTimeText(record.time);
        mLabelContent.text = record.content;
        UIManager.SetButtonEventHandler(gameObject, EnumButtonEvent.OnClick, EventSelect, 0, 0);
    }

    private void EventSelect(ButtonScript obj, object args, int param1, int param2)
    {
        ModuleManager.Instance.GetModule<RecordModule>().CurretnSelectRecord = this;
        UIManager.GetInstance().OpenUI(EnumUIType.HallRecordNodeGUI);
    }
}
