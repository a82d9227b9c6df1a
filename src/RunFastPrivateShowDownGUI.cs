/*
 * Final results screen for a private RunFast room. OnLoad takes the modules and current scene,
 * wires the buttons, and builds one RunFastPrivateShowDownCellGUI per player in the scene's
 * CurrRoleList. It then badges the highest scorer and fills the room header labels. Leave and
 * close both clear SettingModule.RoomID and load the lobby scene. The share button sets a share id
 * and opens ShareGUI.
 */
using System.Collections.Generic;
using UnityEngine;
using RunFast;

public class RunFastPrivateShowDownGUI : BaseUI
{
    public UIButton mButtonFlaunt;
    public UIButton mButtonLeaveRoom;
    public UIGrid mCellGrid;

    public UILabel mLabelRoomId;
    public UILabel mLabelQuanCount;
    public UILabel mLabelTime;
    public UILabel mLabelPay;

    public GameObject mCellGUIObj;

    public UIButton mButtonClose;

    private RunFastShowDownModule mShowDownModule;
    private RunFastGameScene mGameScenes;
    private RunFastModule mMahJongModule;
    private BackPackModule mBackPackModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.RunFastPrivateShowDownGUI;
    }

    protected override void OnLoad()
    {
        mShowDownModule = ModuleManager.Instance.GetModule<RunFastShowDownModule>();
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        mGameScenes = Game.Instance.CurScene as RunFastGameScene;
        UIManager.SetButtonEventHandler(mButtonFlaunt.gameObject, EnumButtonEvent.OnClick, EventFlaunt, 0, 0);
        UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
        // The close button is wired to the same handler as leave, so both return to the lobby.
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);

        RefreshGUI();
        RefreshOtherGUI();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        SettingModule module = ModuleManager.Instance.GetModule<SettingModule>();
        module.RoomID = 0;
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
    }

    void EventFlaunt(ButtonScript obj, object args, int param1, int param2)
    {
        ShareModule module = ModuleManager.Instance.GetModule<ShareModule>();
        if (module == null)
        {
            return;
        }
        module.CurrentShareID = 12000007;
        UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
    }

    void EventLeaveRoom(ButtonScript obj, object args, int param1, int param2)
    {
        SettingModule module = ModuleManager.Instance.GetModule<SettingModule>();
        // RoomID is reset to 0 before the lobby scene is created.
        module.RoomID = 0;
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
    }
    
    private void RefreshGUI()
    {
        // maxScore starts at 0 and only a strictly greater score replaces it, so ties go to the
        // earlier player. With scores -5, 0 and -3, player 0 gets the badge.
        long maxScore = 0;
        int maxIndex = 0;
        List<RunFastPlayer> showDownRoles = mGameScenes.CurrRoleList;
        if (showDownRoles == null)
        {
            return;
        }
        List<RunFastPrivateShowDownCellGUI> cellList = new List<RunFastPrivateShowDownCellGUI>();
        for (int i = 0; i < showDownRoles.Count; i++)
        {
            GameObject cellObj = NGUITools.AddChild(mCellGrid.gameObject, mCellGUIObj);
            if (null == cellObj)
            {
                continue;
            }
            RunFastPrivateShowDownCellGUI cellGUI = cellObj.GetComponent<RunFastPrivateShowDownCellGUI>();
            if (null == cellGUI)
            {
                continue;
            }
            RunFastPlayer roleInfo = showDownRoles[i];
            // A null role returns from the whole method, so no winner badge is set.
            if (roleInfo == null)
            {
                return;
            }

            cellGUI.RefreshPlayerInfo(roleInfo, mShowDownModule.ShowDown);
            if (showDownRoles[i].CurrScore > maxScore)
            {
                maxScore = showDownRoles[i].CurrScore;
                maxIndex = i;
            }
            cellList.Add(cellGUI);
        }
        if (cellList.Count == 0)
        {
            return;
        }
        // maxIndex counts roles, and it is used here to index the built cells.
        RunFastPrivateShowDownCellGUI bigCellGUI = cellList[maxIndex];
        if (null == bigCellGUI)
        {
            return;
        }
        bigCellGUI.RefreshWinTexture(true);
    }

    private void RefreshOtherGUI()
    {
        if (mGameScenes == null)
        {
            return;
        }
        // The room ID is padded to six digits; for example 4521 shows as "004521".
        mLabelRoomId.text = mGameScenes.CurrRoomId.ToString().PadLeft(6, '0');
        int mAllCount = (int)mGameScenes.CurrAllGameCount;
        // A total game count of 0 leaves the round, time and payment labels unset.
        if (mAllCount == 0)
        {
            return;
        }
        mLabelQuanCount.text = string.Format(MessageConfig.Instance.GetString(506), mAllCount.ToString());
        mLabelTime.text = Utilities.getDateAndTimeText(mShowDownModule.ShowDown.time);
        // AA rooms show string 219; the others show string 218.
        if (mGameScenes.AA)
        {
            mLabelPay.text = MessageConfig.Instance.GetString(219);
        }
        else
        {
            mLabelPay.text = MessageConfig.Instance.GetString(218);
        }
    }
}
