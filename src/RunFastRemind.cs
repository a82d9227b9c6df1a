/*
 * Handles the server's start-game reminder for run-fast. RevcLimitStartGame hides the ready
 * button, opens RunFastRemindGUI if it is not already open, and forwards the MsgRoleHostCount
 * payload as notifications. SendCancelLimitStartGame sends the player's reply as RF_CLR.
 */
using ProtoBuf;
using System.IO;
using SolnoVia;
using Net;
using RunFast;

public class RunFastRemind : BaseObject
{
    private PlayerData mPlayerData;

    public RunFastRemind()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        NetManager.GetInstance().AddCallback("RF_SGC", RevcLimitStartGame);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void SendCancelLimitStartGame()
    {
        NetManager.GetInstance().SendMsgToServer("RF_CLR");
    }

    private void RevcLimitStartGame(Message msg)
    {
        // The message is ignored unless the player is both in a run-fast game and GameIn.
        if (false == mPlayerData.IsRunFastGameIng())
        {
            return;
        }

        if (false == mPlayerData.GameIn)
        {
            return;
        }

        RFToolsList.Instance.ShowButtonReady(false);

        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgRoleHostCount value = Game.Serial.Deserialize(stream, null, typeof(MsgRoleHostCount)) as MsgRoleHostCount;

        bool state = UIManager.GetInstance().IsOPenState(EnumUIType.RunFastRemindGUI);
        // When the reminder GUI is already open, only MJ_SGRE is sent, so RF_SGC is not repeated.
        if (state)
        {
            Notification node = new Notification("MJ_SGRE", this, value);
            node.Send();
            return;
        }

        UIManager.GetInstance().OpenUI(EnumUIType.RunFastRemindGUI);
        // Hides the ready button again after the GUI opens. RF_SGC is then sent before MJ_SGRE.
        RFToolsList.Instance.ShowButtonReady(false);

        Notification notify = new Notification("RF_SGC", this, value);
        notify.Send();

        Notification remind = new Notification("MJ_SGRE", this, value);
        remind.Send();
    }
}
