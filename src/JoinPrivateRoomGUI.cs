/*
 * Keeps the typed room number as a string in mRoomNumber and mirrors it into the label through
 * RefreshRoomNumber, which every change goes through. Digit keys append until six characters;
 * reaching six sends the join at once, after which more digits are ignored until delete, reset or
 * a join error shortens the entry. Delete drops the last digit, reset and errors clear it, and the
 * error handler is removed on release.
 */
using UnityEngine;

/// <summary>
/// 加入房间的数字键盘: 输满房号后通过 PrivateRoomModule 发出加入请求 (EPR);
/// 房间不存在时 (JOIN_PRIVATE_ROOM_ERR) 清空重输.
/// </summary>
public class JoinPrivateRoomGUI : BaseUI
{
    private const int RoomNumberLength = 6;

    /// <summary>
    /// 数字键的父物体, 第 i 个子物体是数字 i.
    /// </summary>
    public GameObject mNumberKeys;
    public ButtonScript mButtonDelete;
    public ButtonScript mButtonReset;
    public ButtonScript mButtonClose;
    public UILabel mLabelRoomNumber;

    private string mRoomNumber = string.Empty;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.JoinPrivateRoomGUI;
    }

    protected override void OnLoad()
    {
        for (int i = 0; i < mNumberKeys.transform.childCount; i++)
        {
            // The child index is the digit, so the keys must be ordered 0 to 9 under mNumberKeys.
            UIManager.SetButtonEventHandler(mNumberKeys.transform.GetChild(i).gameObject, EnumButtonEvent.OnClick, EventNumber, i, 0);
        }
        UIManager.SetButtonEventHandler(mButtonDelete.gameObject, EnumButtonEvent.OnClick, EventDelete, 0, 0);
        UIManager.SetButtonEventHandler(mButtonReset.gameObject, EnumButtonEvent.OnClick, EventReset, 0, 0);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        MessageController.Instance.AddNotification(EnumMessage.JOIN_PRIVATE_ROOM_ERR.ToString(), NotifyJoinError);
        // Each opening starts with an empty entry and label.
        RefreshRoomNumber(string.Empty);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification(EnumMessage.JOIN_PRIVATE_ROOM_ERR.ToString(), NotifyJoinError);
        base.OnRelease();
    }

    private void RefreshRoomNumber(string number)
    {
        mRoomNumber = number;
        mLabelRoomNumber.text = mRoomNumber;
    }

    private void EventNumber(ButtonScript obj, object args, int param1, int param2)
    {
        if (mRoomNumber.Length >= RoomNumberLength)
        {
            return;
        }
        // The int is appended as text: "12" plus key 3 gives "123".
        RefreshRoomNumber(mRoomNumber + param1);
        if (mRoomNumber.Length == RoomNumberLength)
        {
            // Only digits enter the string, so int.Parse succeeds; leading zeros drop, "004213"
            // joining room 4213.
            ModuleManager.Instance.GetModule<PrivateRoomModule>().JoinPrivateRoom(int.Parse(mRoomNumber));
        }
    }

    private void EventDelete(ButtonScript obj, object args, int param1, int param2)
    {
        // On an empty entry delete does nothing.
        if (mRoomNumber.Length > 0)
        {
            RefreshRoomNumber(mRoomNumber.Substring(0, mRoomNumber.Length - 1));
        }
    }

    private void EventReset(ButtonScript obj, object args, int param1, int param2)
    {
        RefreshRoomNumber(string.Empty);
    }

    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.JoinPrivateRoomGUI);
    }

    private void NotifyJoinError(Notification notify)
    {
        RefreshRoomNumber(string.Empty);
    }
}
