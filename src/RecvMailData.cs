/// <summary>
/// Holds one received mail's fields and answers simple questions about its kind code, state code
/// and attached reward.
/// </summary>
public class RecvMailData
{
    public ulong RoleID;
    public ulong MailID;
    public ulong Sendid;
    public string Sendname;
    public string Title;
    public string Rontent;
    public uint Sendtime;
    public int KindType;
    public int State;
    public uint ItemID;
    public uint ItemNum;
    public ulong Rmb;
    public ulong Money;
    public bool IsPrivateMail = true;
    public RecvMailData()
    {
    }

    public bool IsNoticeType()
    {
        return KindType == 3;
    }

    public bool IsRevcState()
    {
        return State == 2;
    }

    public void SetState(MailReceiveState state)
    {
        State = (int)state;
    }

    public bool IsReward()
    {
        // Any money or rmb counts as a reward, but an item counts only with both a nonzero id and
        // a nonzero count.
        return Money > 0 || Rmb > 0 || (ItemID > 0 && ItemNum != 0);
    }
}
