/*
 * Drives a Unity panel for creating a private room in this card game. It binds NGUI toggles and
 * buttons to a RunFastPrivateRoomModule and fills a grid of package cells from GameCreateRoomCost.
 * The create button copies the toggle states into the module and calls CreateRoom. OnLoad must run
 * first, because it registers the handlers and fetches the module before Init and
 * InitCreateRoomGUI use it. The player-count toggles change RoomType, set the rule toggles again
 * and rebuild the grid. The payment toggles flip AAPay and redraw the cells tracked from the
 * latest build, and the chosen package id arrives through the cell button's param1.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 跑得快创建私人房间
/// </summary>
public class CreateRunFastPrivateRoomCompoment : MonoBehaviour
{
    public GameObject mSpriteInningNumberObj;
    public UIButton mButtonCreateRoom;
    public UIGrid mInningGrid;
    /// <summary>
    /// 16张牌
    /// </summary>
    public UIToggle mTogglePaiShu16;
    /// <summary>
    /// 15张牌
    /// </summary>
    public UIToggle mTogglePaiShu15;
    /// <summary>
    /// 允许癞子
    /// </summary>
    public UIToggle mToggleLaiZi;
    /// <summary>
    /// 红心10
    /// </summary>
    public UIToggle mToggleHeiBiChu;
    /// <summary>
    /// 红桃3
    /// </summary>
    public UIToggle mToggleHeiXianChu;
    /// <summary>
    /// 闭关
    /// </summary>
    public UIToggle mToggleBiGuan;
    public UIToggle mToggleFou;
    /// <summary>
    /// 自己付
    /// </summary>
    public UIToggle mToggleSelf;
    /// <summary>
    /// AA付
    /// </summary>
    public UIToggle mToggleAA;
    /// <summary>
    /// 三人
    /// </summary>
    public UIToggle mToggleThree;
    /// <summary>
    /// 二人
    /// </summary>
    public UIToggle mToggleTwo;
    /// <summary>
    /// Fetched in OnLoad and read or written by every handler, so it is null until OnLoad has run.
    /// </summary>
    private RunFastPrivateRoomModule mPrivateRoomModule;
    /// <summary>
    /// Rebuilt by each InitCreateRoomGUI call in grid order, holding only active children that
    /// carry a JushuCell; RefreshCellGUI walks this list.
    /// </summary>
    private List<JushuCell> mCreateInningCellGUI = new List<JushuCell>();

    public void OnLoad()
    {
        // Every handler here is registered with params 0 and 0; only the package cells bound in
        // InitCreateRoomGUI carry real values.
        UIManager.SetButtonEventHandler(this.mButtonCreateRoom.gameObject, EnumButtonEvent.OnClick, this.EventCreateRoom, 0, 0);
        UIManager.SetButtonEventHandler(this.mTogglePaiShu16.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mTogglePaiShu15.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleLaiZi.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleHeiBiChu.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleHeiXianChu.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleBiGuan.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleFou.gameObject, EnumButtonEvent.OnClick, this.EventClickAudio, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleSelf.gameObject, EnumButtonEvent.OnClick, this.EventSelfPay, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleAA.gameObject, EnumButtonEvent.OnClick, this.EventAAPay, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleThree.gameObject, EnumButtonEvent.OnClick, this.EventThree, 0, 0);
        UIManager.SetButtonEventHandler(this.mToggleTwo.gameObject, EnumButtonEvent.OnClick, this.EventTwo, 0, 0);

        // The module must be set before Init, which reads AAPay and calls ResetData on it.
        this.mPrivateRoomModule = ModuleManager.Instance.GetModule<RunFastPrivateRoomModule>();
        this.Init();
        this.InitCreateRoomGUI();
    }

    public void OnRelease()
    {

    }

    public void Init()
    {
        this.mTogglePaiShu16.Set(true);
        this.mTogglePaiShu15.Set(false);
        this.mToggleLaiZi.Set(false);
        this.mToggleHeiBiChu.Set(true);
        this.mToggleHeiXianChu.Set(false);
        this.mToggleFou.Set(true);
        this.mToggleBiGuan.Set(true);
        // The pay toggles take AAPay as it stands before ResetData runs two lines below.
        this.mToggleSelf.value = !this.mPrivateRoomModule.AAPay;
        this.mToggleAA.value = this.mPrivateRoomModule.AAPay;
        this.mPrivateRoomModule.ResetData();
        // Runs after ResetData, so the rule toggles follow whatever RoomType the reset leaves.
        this.InitPlayerNumToggle();

    }
    private void EventCreateRoom(ButtonScript obj, object args, int param1, int param2)
    {
        this.mPrivateRoomModule.Card15 = this.mTogglePaiShu15.value;
        this.mPrivateRoomModule.HeiBiChu = this.mToggleHeiBiChu.value;
        this.mPrivateRoomModule.JieGuan = this.mToggleBiGuan.value;
        this.mPrivateRoomModule.LaiZi = this.mToggleLaiZi.value;
        // Inverted: with mToggleFou on, ShowCardNum is sent as false.
        this.mPrivateRoomModule.ShowCardNum = !this.mToggleFou.value;
        this.mPrivateRoomModule.CreateRoom();
    }
    /// <summary>
    /// 点击音效
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="args"></param>
    /// <param name="param1"></param>
    /// <param name="param2"></param>
    private void EventClickAudio(ButtonScript obj, object args, int param1, int param2)
    {
        
    }
    private void EventSelectInningNumber(ButtonScript obj, object args, int param1, int param2)
    {
        // param1 is the package id that InitCreateRoomGUI bound to this cell.
        this.mPrivateRoomModule.ConsumeID = param1;
    }
    private void EventErWuBaJiang(ButtonScript obj, object args, int param1, int param2)
    {
       
    }
    private void EventSelfPay(ButtonScript obj, object args, int param1, int param2)
    {
        this.mPrivateRoomModule.AAPay = false;
        this.RefreshCellGUI();
    }
    private void EventAAPay(ButtonScript obj, object args, int param1, int param2)
    {
        this.mPrivateRoomModule.AAPay = true;
        this.RefreshCellGUI();
    }
    private void EventThree(ButtonScript obj, object args, int param1, int param2)
    {
        // RoomType is set first so InitPlayerNumToggle and InitCreateRoomGUI see the new type, and
        // RefreshCellGUI runs last so the rebuilt cells show the current AAPay.
        this.mPrivateRoomModule.RoomType = RunFastGlobal.RunFastRoom;
        this.InitPlayerNumToggle();
        this.InitCreateRoomGUI();
        this.RefreshCellGUI();
    }
    private void EventTwo(ButtonScript obj, object args, int param1, int param2)
    {
        // This literal must match the second case in InitPlayerNumToggle for the two-player rules
        // to apply.
        this.mPrivateRoomModule.RoomType = "RF_QD2";
        this.InitPlayerNumToggle();
        this.InitCreateRoomGUI();
        this.RefreshCellGUI();
    }


    private void InitPlayerNumToggle()
    {
        // Only "RF_QD" and "RF_QD2" change toggles; any other RoomType leaves them as they are.
        switch (this.mPrivateRoomModule.RoomType)
        {
            case "RF_QD":
                this.mToggleHeiBiChu.value = true;
                this.mToggleHeiXianChu.value = false;
                this.mToggleHeiBiChu.enabled = true;
                this.mToggleBiGuan.Set(false);
                break;
            case "RF_QD2":
                this.mToggleHeiBiChu.value = false;
                this.mToggleHeiXianChu.value = true;
                // In "RF_QD2", mToggleHeiBiChu is forced off and its component disabled, and only
                // the "RF_QD" case enables it again; both cases turn mToggleBiGuan off.
                this.mToggleHeiBiChu.enabled = false;
                this.mToggleBiGuan.Set(false);
                break;
            default:
                break;
        }
    }

    public void InitCreateRoomGUI()
    {
        // Cleared before the early return, so when no data exists RefreshCellGUI finds an empty
        // list and does nothing.
        this.mCreateInningCellGUI.Clear();
        List<CreateRoomData> mCreateRoomData = GameCreateRoomCost.Instance.GetCreateRoomData(this.mPrivateRoomModule.RoomType);
        if (null == mCreateRoomData || 0 >= mCreateRoomData.Count)
        {
            return;
        }
        // The selection resets to the first package on every build, which replaces any choice made
        // under the previous room type.
        this.mPrivateRoomModule.ConsumeID = mCreateRoomData[0].id;
        // Grid children are only ever added, never removed; children beyond the package count are
        // hidden below.
        for (int i = this.mInningGrid.transform.childCount; i < mCreateRoomData.Count; ++i)
        {
            NGUITools.AddChild(this.mInningGrid.gameObject, this.mSpriteInningNumberObj.gameObject);
        }
        // Example: with 5 children and 3 packages, children 0 to 2 are shown and bound, and 3 and
        // 4 are hidden; with 6 packages, one child is added first.
        for (int i = 0; i < this.mInningGrid.transform.childCount; i++)
        {
            bool used = i < mCreateRoomData.Count;
            this.mInningGrid.transform.GetChild(i).gameObject.SetActive(used);
            if (!used)
            {
                continue;
            }
            var cell = this.mInningGrid.transform.GetChild(i).GetComponent<JushuCell>();
            // A shown child without a JushuCell stays visible but gets no data, no handler and no
            // place in the list.
            if (null == cell)
            {
                continue;
            }
            this.mCreateInningCellGUI.Add(cell);
            // Only children within the package count reach here, so mCreateRoomData[i] is in range.
            cell.RefreshGUI(mCreateRoomData[i]);
            // The package id goes to param1 and item_id to param2, and the handler is registered
            // again on every rebuild.
            UIManager.SetButtonEventHandler(cell.gameObject, EnumButtonEvent.OnClick, this.EventSelectInningNumber, mCreateRoomData[i].id, mCreateRoomData[i].item_id);
            if (mCreateRoomData[i].id == this.mPrivateRoomModule.ConsumeID)
            {
                // Only the cell matching ConsumeID is switched on here; the others are not
                // touched.
                cell.GetComponent<UIToggle>().value = true;
            }
        }
        // Lays the grid out again after children were added or hidden.
        this.mInningGrid.Reposition();
    }
    /// <summary>
    /// 刷新格子
    /// </summary>
    private void RefreshCellGUI()
    {
        if (this.mCreateInningCellGUI.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < this.mCreateInningCellGUI.Count; ++i)
        {
            // Each tracked cell redraws for the current pay mode.
            this.mCreateInningCellGUI[i].OnRefresh(this.mPrivateRoomModule.AAPay);
        }
    }
}
