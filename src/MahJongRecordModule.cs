/*
 * Hands each received replay node list to a new MahJongRecordNode object. The object survives
 * scene loads, and any previous node object is destroyed first.
 */
using UnityEngine;
using SolnoVia;

/// <summary>
/// 麻将回放模块: RecordModule 收到的对局节点交给常驻的 MahJongRecordNode, 由它逐个播放.
/// </summary>
public class MahJongRecordModule : BaseObject
{
    public MahJongRecordModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public void ParseRecordNodeList(MsgRecordNodeList RecordNode)
    {
        // 播放跨越场景切换 (开局节点创建回放场景), 所以节点对象不随场景销毁.
        // 每局一个新对象: 上一局没放完的节点与计时随旧对象销毁.
        if (MahJongRecordNode.Instance != null)
        {
            // Unity destroys the old object at the end of the current frame, not at once.
            GameObject.Destroy(MahJongRecordNode.Instance.gameObject);
        }
        GameObject obj = new GameObject("MahJongRecordNode");
        GameObject.DontDestroyOnLoad(obj);
        obj.AddComponent<MahJongRecordNode>();
        MahJongRecordNode.Instance.ParseRecordNodeList(RecordNode);
    }
}
