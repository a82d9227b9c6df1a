/*
 * A timed UI that closes itself. A ZHUAN_JU_HUA_COUNT_DOWN notification carrying an int delay
 * starts a global timer. When that timer fires, RemoveThis shows configured message 110, closes
 * this UI and sends JOIN_PRIVATE_ROOM_ERR. OnRelease removes both the subscription and the timer.
 */
using UnityEngine;

public class ChrysanthemumGUI : BaseUI
{
    //倒计时ID
    private int mTimerID;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.ChrysanthemumGUI;
    }

    protected override void OnLoad()
    {
        MessageController.Instance.AddNotification("ZHUAN_JU_HUA_COUNT_DOWN", NotificationCountDown);

        base.OnLoad();
    }

    //卸载
    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("ZHUAN_JU_HUA_COUNT_DOWN", NotificationCountDown);
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);

        base.OnRelease();
    }

    private void NotificationCountDown(Notification notify)
    {
        if (null == notify)
        {
            return;
        }

        if (null == notify.Content)
        {
            return;
        }

        // Content must be a boxed int; any other type makes the cast throw.
        int deley = (int)notify.Content;

        // Zero stands for no running timer, so a second countdown cancels the first before
        // starting, and only the latest delay counts.
        if (0 != mTimerID)
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        }

        mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RemoveThis, deley, false);
    }

    private void RemoveThis()
    {
        // The timer was added as non-repeating, and its id is removed here before the UI closes.
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(110));
        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
        Notification notification = new Notification("JOIN_PRIVATE_ROOM_ERR", this, null);
        notification.Send();
    }
}
