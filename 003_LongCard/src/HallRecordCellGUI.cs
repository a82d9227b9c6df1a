using UnityEngine;
using SolnoVia;

/// <summary>
/// 大厅战绩的一条: 房号, 时间与服务器给的战绩内容.
/// </summary>
public class HallRecordCellGUI : MonoBehaviour
{
    public UILabel mLabelRoomId;
    public UILabel mLabelTime;
    public UILabel mLabelContent;

    public void RefreshGUI(MsgFightingRecord record)
    {
        mLabelRoomId.text = record.room_id.ToString().PadLeft(6, '0');
        mLabelTime.text = Utilities.getDateAndTimeText(record.time);
        mLabelContent.text = record.content;
    }
}
