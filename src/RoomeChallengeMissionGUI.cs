/*
 * Shows the room challenge missions in a fixed set of cell widgets, filled once on load. Clicking
 * the background or the close sprite closes this UI and opens RoomMissionGUI.
 */
using UnityEngine;
using System.Collections.Generic;

public class RoomeChallengeMissionGUI : BaseUI {
    /// <summary>
    /// 任务模块
    /// </summary>
    MissionModule mMissionModule;
    public UISprite mSpriteBG;
    public UISprite mSpriteCloseGUI;
    public RoomChallengeMissionCellGUI[] mRoomChallengeMissionCellGUI;

    List<MissionData> mList = new List<MissionData>();
    public override EnumUIType GetUIType()
    {
        return EnumUIType.RoomeChallengeMissionGUI;
    }
    protected override void OnLoad()
    {
        mMissionModule = ModuleManager.Instance.GetModule<MissionModule>();
        UIManager.SetButtonEventHandler(mSpriteBG.gameObject, EnumButtonEvent.OnClick, EventOpenMissionGUI, 0, 0);
        UIManager.SetButtonEventHandler(mSpriteCloseGUI.gameObject, EnumButtonEvent.OnClick, EventOpenMissionGUI, 0, 0);
        // The cells are filled before base.OnLoad runs, and mMissionModule must already be set at
        // that point.
        RefreshGUI();
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }
    //刷新UI
    public void RefreshGUI()
    {
        mList = mMissionModule.GetRoomMissionList();
        // Every cell needs a mission. With 3 cells and 2 missions nothing is refreshed, and
        // missions beyond the cell count are ignored.
        if (mList.Count < mRoomChallengeMissionCellGUI.Length)
        {
            return;
        }
        for(int i = 0; i < mRoomChallengeMissionCellGUI.Length; i++)
        {
            var mission = mList[i];
            if(mission == null)
            {
                continue;
            }
            var cellGUI = mRoomChallengeMissionCellGUI[i];
            if(null == cellGUI)
            {
                continue;
            }
            cellGUI.RefreshGUI(mList[i]);
        }
    }
    /// <summary>
    /// 打开任务GUI
    /// </summary>
    void EventOpenMissionGUI(ButtonScript obj, object args, int param1, int param)
    {
        // This UI is closed before the mission GUI opens, so the two are not shown together.
        UIManager.GetInstance().CloseUI(EnumUIType.RoomeChallengeMissionGUI);
        UIManager.GetInstance().OpenUI(EnumUIType.RoomMissionGUI);
    }
}
