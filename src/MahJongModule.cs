/*
 * Keeps the current mahjong room data, which other code sets, and sends two requests to the
 * server: a player action (an operation code and a card) under MJ_SP, and a numeric bet under
 * MJ_CA.
 */
using Net;
using SolnoVia;

/// <summary>
/// 麻将模块: 保存麻将房间数据 (回放开始时由 MahJongRecordNode 填写), 发送玩家操作与下注.
/// </summary>
public class MahJongModule : BaseObject
{
    public MahJongModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public MsgMahJongRoom MahJongRoomData { get; set; }

    public void SendUserOperate(TMahJongASK WIK, uint Card)
    {
        MsgUserOperate msg = new MsgUserOperate();
        // The operation enum is cast to uint to fill the message's unsigned field.
        msg.wik = (uint)WIK;
        msg.card = Card;
        NetManager.GetInstance().SendMsgToServer("MJ_SP", msg);
    }

    public void SendCathecticValue(uint unValue)
    {
        MsgInt msg = new MsgInt();
        msg.value = unValue;
        NetManager.GetInstance().SendMsgToServer("MJ_CA", msg);
    }
}
