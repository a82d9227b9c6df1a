/*
 * Shows the final results panel for a private mahjong room. OnLoad looks up the show-down module,
 * the player data and the current mahjong scene, wires the buttons, and then fills the ranking
 * grid, the room info labels and the game type name in that order. RefreshGUI builds up to four
 * player cells in two passes, because each cell's win marker needs the highest total, which is
 * only known after every entry has been read. The leave-room and close buttons both load the lobby
 * scene.
 */
using System.Collections.Generic;
using SolnoVia;
using UnityEngine;
using MahJong;

public class PrivateShowDownGUI : BaseUI
{
    #region ngui组件
    public UIButton mButtonFlaunt;      //炫耀战绩
    public UIButton mButtonLeaveRoom;   // 离开房间
    public UIButton mButtonClose;
    public UILabel mLabelRoomId;        //房间Id
    public UILabel mLabelQuanCount;     // 圈数
    public UILabel mLabelTime;          // 时间
    public UILabel mLabelGameType;      // 游戏类型
    public UIGrid mCellGrid;            // 排位
    public UILabel mLablePay;         // 付费方式
    public GameObject mCellGUIObj;      // 排位
    #endregion

    //===============================================

    #region 变量
    private ShowDownModule mShowDownModule;
    /// <summary>
    /// Set with an "as" cast in OnLoad, so it is null when the current scene is not a
    /// MahJongGameScenes; RefreshOtherGUI returns early in that case.
    /// </summary>
    private MahJong.MahJongGameScenes mGameScenes;
    private MahJongModule mMahJongModule;
    private PlayerData mPlayerData;
    #endregion

    #region override function
    public override EnumUIType GetUIType()
    {
        return EnumUIType.PrivateShowDownGUI;
    }
    protected override void OnLoad()
    {
        mShowDownModule = ModuleManager.Instance.GetModule<ShowDownModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mGameScenes = Game.Instance.CurScene as MahJongGameScenes;

        UIManager.SetButtonEventHandler(mButtonFlaunt.gameObject, EnumButtonEvent.OnClick, EventFlaunt, 0, 0);
        UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
        // The close button uses the leave-room handler, so both buttons go back to the lobby.
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);

        // These refresh calls read the fields assigned just above, so they must stay after those
        // lookups.
        RefreshGUI();
        RefreshOtherGUI();
        InitGameType();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }
    #endregion


    //===============================================

    #region 初始化游戏类型
    private void InitGameType()
    {
        // If no room config exists for the selected room, the game type label keeps whatever text
        // it already had.
        RoomData data = GameConfig.Instance.GetRoomConfig(mPlayerData.SelectRoom);
        if (data == null)
        {
            return;
        }
        mLabelGameType.text = data.game_name;
    }
    #endregion
    #region UI事件处理
    //关闭战绩界面
    private void EventCloseGUI(ButtonScript obj, object args, int param1, int param2)
    {
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
    }
    //炫耀界面
    private void EventFlaunt(ButtonScript obj, object args, int param1, int param2)
    {
        ShareModule shareModule = ModuleManager.Instance.GetModule<ShareModule>();
        if (shareModule == null)
        {
            return;
        }
        // 炫耀战绩
        shareModule.CurrentShareID = 12000007;
        UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
    }
    // 离开房间
    private void EventLeaveRoom(ButtonScript obj, object args, int param1, int param2)
    {
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
    }

    #endregion

    #region UI刷新
    private void RefreshGUI()
    {
        long maxMoney = 0;
        List<PrivateShowDownCellGUI> listGUI = new List<PrivateShowDownCellGUI>();
        for (int i = 0; i < mShowDownModule.ShowDownlist.Count; i++)
        {
            // Caps the grid at four cells: with five entries, only indices 0 to 3 are shown.
            if (i >= 4)
            {
                break;
            }
            // The cell object is added to the grid before the data checks, so an entry skipped
            // below still leaves an unrefreshed cell under the grid.
            GameObject obj = NGUITools.AddChild(mCellGrid.gameObject, mCellGUIObj);
            if (null == obj)
            {
                continue;
            }
            PrivateShowDownCellGUI cell = obj.GetComponent<PrivateShowDownCellGUI>();
            if (null == cell)
            {
                continue;
            }
            MsgShowDown data = mShowDownModule.GetShowDown(i);
            if (data == null)
            {
                continue;
            }
            // The maximum is updated before the role lookup, so a player with no scene role still
            // counts. For totals 30, -10 and 50 the result is 50; because the maximum starts at 0,
            // all-negative totals give 0.
            if (maxMoney < data.total_money)
            {
                maxMoney = data.total_money;
            }
            MahJongPlayer role = mGameScenes.GetRolePlayer(data.roleid);
            if (role == null)
            {
                continue;
            }
            cell.RefreshPlayerInfo(role, data);
            listGUI.Add(cell);
        }
        for (int i = 0; i < listGUI.Count; i++)
        {
            PrivateShowDownCellGUI cell = listGUI[i];
            if (null == cell)
            {
                continue;
            }
            cell.RefreshWinTexture(maxMoney);
        }
    }

    // 刷新其他界面
    private void RefreshOtherGUI()
    {
        if (mGameScenes == null)
        {
            return;
        }
        // 房间号
        mLabelRoomId.text = mGameScenes.CurrRoomId.ToString().PadLeft(6, '0');
        // 圈数
        int maxQuanShu = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mGameScenes.CurrMsgPrivateRoom.consume_id);
        // A zero round count returns here, so the round, time and payment labels are not filled.
        if (maxQuanShu == 0)
        {
            return;
        }
        mLabelQuanCount.text = string.Format(MessageConfig.Instance.GetString(198), maxQuanShu.ToString());
        // 战绩时间
        mLabelTime.text = Utilities.getDateAndTimeText(mGameScenes.CurrShowDownData.time);

        // 付费方式
        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 8192u) > 0u)
        {
            mLablePay.text = MessageConfig.Instance.GetString(219);// 代付
        }
        else
        {
            mLablePay.text = MessageConfig.Instance.GetString(218);// 我付
        }
    }

    #endregion
}
