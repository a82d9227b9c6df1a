/*
 * Builds the long-card create-room page from PrivateRoomModule: OnLoad resets the module, copies
 * its three switches into the toggles and makes one option cell per cost-table entry for the
 * module's RoomType. Clicking an option writes its id into ConsumeID straight away, while the
 * switch values reach the module only when the create button is pressed, just before CreateRoom.
 * The AA toggle also refreshes every option cell so they follow the payment mode.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 长牌创建房间页: 局数选项与玩法开关写进 PrivateRoomModule, 点创建时发出建房请求.
/// </summary>
public class CreatLongCardRoomGUI : MonoBehaviour
{
    public GameObject mSpriteInningNumberObj;
    public UIGrid mInningGrid;
    public UIButton mButtonCreateRoom;
    public UIToggle mToggleShuangJiang;
    public UIToggle mToggleDaiXi;
    public UIToggle mToggleAAPay;

    private PrivateRoomModule mPrivateRoomModule;
    private List<JushuCell> mCreateInningCellGUI = new List<JushuCell>();

    public void OnLoad()
    {
        UIManager.SetButtonEventHandler(mButtonCreateRoom.gameObject, EnumButtonEvent.OnClick, EventCreateRoom, 0, 0);
        UIManager.SetButtonEventHandler(mToggleAAPay.gameObject, EnumButtonEvent.OnClick, EventAAPay, 0, 0);

        mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
        // Reset runs before the toggles and the option list read the module, so both start from
        // the values ResetData leaves.
        mPrivateRoomModule.ResetData();
        mToggleShuangJiang.value = mPrivateRoomModule.ShuangJiang;
        mToggleDaiXi.value = mPrivateRoomModule.DaiXi;
        mToggleAAPay.value = mPrivateRoomModule.AAPay;
        InitCreateRoomGUI();
    }

    public void OnRelease()
    {
    }

    private void EventCreateRoom(ButtonScript obj, System.Object args, int param1, int param2)
    {
        // 开关的值只在创建时写进模块.
        mPrivateRoomModule.ShuangJiang = mToggleShuangJiang.value;
        mPrivateRoomModule.DaiXi = mToggleDaiXi.value;
        mPrivateRoomModule.AAPay = mToggleAAPay.value;
        mPrivateRoomModule.CreateRoom();
    }

    private void EventAAPay(ButtonScript obj, System.Object args, int param1, int param2)
    {
        for (int i = 0; i < mCreateInningCellGUI.Count; ++i)
        {
            // Each cell gets the toggle's current value; the module's AAPay is not touched until
            // the room is created.
            mCreateInningCellGUI[i].OnRefresh(mToggleAAPay.value);
        }
    }

    private void EventSelectInningNumber(ButtonScript obj, System.Object args, int param1, int param2)
    {
        // param1 is the option id registered in InitCreateRoomGUI; param2 carries the item id but
        // is not needed here.
        mPrivateRoomModule.ConsumeID = param1;
    }

    /// <summary>
    /// 每个局数选项一个格子, 选中模块当前的 ConsumeID; 没有与之相同的选项时选第一个.
    /// </summary>
    private void InitCreateRoomGUI()
    {
        // Only the tracking list is emptied; an empty cost list returns below with no cells made
        // and ConsumeID left as it was.
        mCreateInningCellGUI.Clear();
        List<CreateRoomData> ConsumeList = GameCreateRoomCost.Instance.GetCreateRoomData(mPrivateRoomModule.RoomType);
        if (ConsumeList.Count == 0)
        {
            return;
        }
        if (!ConsumeList.Exists((x) => { return x.id == mPrivateRoomModule.ConsumeID; }))
        {
            // Example: ConsumeID 7 with options 1 and 2 becomes 1, so the first cell below starts
            // checked.
            mPrivateRoomModule.ConsumeID = ConsumeList[0].id;
        }
        for (int i = 0; i < ConsumeList.Count; i++)
        {
            GameObject child = NGUITools.AddChild(mInningGrid.gameObject, mSpriteInningNumberObj);
            JushuCell cell = child.GetComponent<JushuCell>();
            if (null == cell)
            {
                // An instance without JushuCell stays in the grid but gets no click handler and is
                // not refreshed by the AA toggle.
                continue;
            }
            mCreateInningCellGUI.Add(cell);
            cell.RefreshGUI(ConsumeList[i]);
            UIManager.SetButtonEventHandler(cell.gameObject, EnumButtonEvent.OnClick, EventSelectInningNumber, ConsumeList[i].id, ConsumeList[i].item_id);
            cell.GetComponent<UIToggle>().value = ConsumeList[i].id == mPrivateRoomModule.ConsumeID;
        }
        mInningGrid.Reposition();
    }
}
