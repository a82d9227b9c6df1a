/*
 * Parses up to three comma-separated integers into an event id and two parameters, then classifies
 * the event by id: IsJump tests 1, IsOther tests 2 and IsShare tests 3.
 */
using System;

public class JumpInterface : XmlNodeData
{
    public int EventID;
    public int EventParam1;
    public int EventParam2;

    public JumpInterface()
    {

    }

    // 跳转
    public bool IsJump()
    {
        return 1 == EventID;
    }

    // 分享
    public bool IsShare()
    {
        return 3 == EventID;
    }

    // 其它反馈
    public bool IsOther()
    {
        return 2 == EventID;
    }

    public override void Init(string parsingContent)
    {
        if (string.IsNullOrEmpty(parsingContent)) return;

        string[] tab = parsingContent.Split(',');
        // Missing trailing parts keep their previous values, so "1,5" sets EventID and EventParam1
        // and leaves EventParam2 alone; parts beyond three are ignored.
        if (0 < tab.Length) EventID = int.Parse(tab[0]);
        if (1 < tab.Length) EventParam1 = int.Parse(tab[1]);
        if (2 < tab.Length) EventParam2 = int.Parse(tab[2]);
    }
}
