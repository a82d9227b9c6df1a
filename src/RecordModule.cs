/*
 * Caches the player's fight records for the hall record screen and hands replay node data on for
 * playback. SendRequestRecordInfo sends "SFR" and empties the cached list. The "SFR" reply handler
 * appends the received records, sorts them newest first and sends REFRESH_RECORD_INFO so the
 * screen can read RecordInfoList. SendRecordNodeInfo asks for one node of a record through
 * "SFR_NODE", and that reply goes straight to MahJongRecordModule. Both reply handlers are
 * registered in OnLoad.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SolnoVia;
using Net;
using ProtoBuf;

public class RecordModule : BaseObject
{
    HallRecordCellGUI mCurrentSelectRecord;
    List<MsgFightingRecord> mRecordInfoList = new List<MsgFightingRecord>();
    /// <summary>
    /// Exposed for the record screen; nothing in this class fills or clears it.
    /// </summary>
    List<HallRecordCellGUI> mRecordCellInfoList = new List<HallRecordCellGUI>();

    public RecordModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public List<MsgFightingRecord> RecordInfoList
    {
        get
        {
            return mRecordInfoList;
        }
    }

    public List<HallRecordCellGUI> RecordCellInfoList
    {
        get
        {
            return mRecordCellInfoList;
        }
    }

    public HallRecordCellGUI CurretnSelectRecord
    {
        get { return mCurrentSelectRecord; }
        set { mCurrentSelectRecord = value; }
    }

    protected override void OnLoad()
    {
        NetManager.GetInstance().AddCallback("SFR", new MsgHandler(RevcRecordInfo));
        NetManager.GetInstance().AddCallback("SFR_NODE", new MsgHandler(RevcRecordNodeList));
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    //请求战绩数据（主界面回放）
    public void SendRequestRecordInfo()
    {
        MsgInt msg = new MsgInt();
        NetManager.GetInstance().SendMsgToServer("SFR", msg);
        //清除掉缓存
        ClearRecordCache();
    }

    //请求对局详细数据（选择子节点）
    public void SendRecordNodeInfo(ulong RecordID, uint NodeID)
    {
        MsgUpdateValue msg = new MsgUpdateValue();
        msg.id = RecordID;
        // The node id travels in the generic ext32_0 field, cast from uint to int.
        msg.ext32_0 = (int)NodeID;
        NetManager.GetInstance().SendMsgToServer("SFR_NODE", msg);
    }

    //主界面回放
    void RevcRecordInfo(Message msg)
    {
        MemoryStream reader = new MemoryStream(msg.ReadBytes());
        MsgFightingRecordCount recordinfo = Game.Serial.Deserialize(reader, null, typeof(MsgFightingRecordCount)) as MsgFightingRecordCount;

        // Records are appended, so every reply received after one request adds to the same list;
        // the comparer puts larger times first, e.g. 100, 300, 200 becomes 300, 200, 100.
        mRecordInfoList.AddRange(recordinfo.recordlist);
        mRecordInfoList.Sort(((MsgFightingRecord s1, MsgFightingRecord s2) => { return s2.time.CompareTo(s1.time); }));
        //发送通知
        Notification RefreshRecordInfo = new Notification("REFRESH_RECORD_INFO", this);
        RefreshRecordInfo.Send();
    }

    void ClearRecordCache()
    {
        mRecordInfoList.Clear();
    }

    //对局节点记录
    void RevcRecordNodeList(Message msg)
    {
        MemoryStream reader = new MemoryStream(msg.ReadBytes());
        MsgRecordNodeList recordnode = Game.Serial.Deserialize(reader, null, typeof(MsgRecordNodeList)) as MsgRecordNodeList;
        //根据回放节点显示回放
        MahJongRecordModule RecordModule = ModuleManager.Instance.GetModule<MahJongRecordModule>();
        RecordModule.ParseRecordNodeList(recordnode);
    }
}
