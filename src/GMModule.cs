/*
 * Turns a typed debug command into a server request. IWantAddSomeThings splits the text on '/',
 * and a valid command goes out through NetManager as a GM item grant or an AM money grant. Any
 * other shape shows message 40.
 */
using UnityEngine;
using System;
using System.Text;
using Net;
using ProtoBuf;
using SolnoVia;

public class GMModule : BaseObject
{
    public GMModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void CopyLabelValue(string str)
    {
    }

    public void IWantAddSomeThings(string msg)
    {
        if (msg == null)
            return;

        string[] strs = msg.Split('/');

        // Example: "AddItem/1001/5" splits into three parts and sends tag "GM" with str_0
        // "AddItem", ext32_0 1001 and ext32_1 5, while an empty part such as "AddItem//5" shows
        // the error instead.
        if (strs.Length == 3 && "AddItem" == strs[0])
        {
            if (strs[1].Length <= 0 || strs[2].Length <= 0)
            {
                ShowErrorMessage();
                return;
            }

            // Only empty parts are checked here; a non-numeric part makes int.Parse throw rather
            // than show the error message.
            int cardid = int.Parse(strs[1]);
            int cardnum = int.Parse(strs[2]);

            SendAddItem("AddItem", cardid, cardnum);
        }
        else if (strs.Length == 2 && "AddMoney" == strs[0])
        {
            if (strs[1].Length <= 0)
            {
                ShowErrorMessage();
                return;
            }

            // For example, "AddMoney/500" sends an MsgInt of 500 under tag "AM".
            long money = long.Parse(strs[1]);

            SendAddMoney(money);
        }
        else
        {
            ShowErrorMessage();
        }
    }

    private void SendAddItem(string msg, int id, int num)
    {
        MsgUpdateValue msgValue = new MsgUpdateValue();

        msgValue.str_0 = msg;
        msgValue.ext32_0 = id;
        msgValue.ext32_1 = num;

        NetManager.GetInstance().SendMsgToServer("GM", msgValue);
    }

    private void SendAddMoney(long money)
    {
        MsgInt msgValue = new MsgInt();

        msgValue.value = money;

        NetManager.GetInstance().SendMsgToServer("AM", msgValue);
    }

    private void ShowErrorMessage()
    {
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(40));
    }

    public void TestAddItem()
    {
       
    }
}
