/*
 * Builds the private-room final results screen when it loads. It creates one cell per player from
 * LongCardShowDownModule and fills the room id, round count, time, pay mode and game name from the
 * current LongCardGameScenes and configs. OnLoad wires the buttons, then runs RefreshGUI,
 * RefreshOtherGUI and InitGameType in that order before the base load. The share button stores a
 * fixed share id and opens the share UI; both the leave and close buttons create the lobby scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;
using LongCard;

public class LongCardPrivateShowDownGUI : BaseUI
{

    public UIButton mButtonFlaunt;
    public UIButton mButtonLeaveRoom;
    public UIButton mButtonClose;

    public UILabel mLabelRoomId;
    public UILabel mLabelQuanCount;
    public UILabel mLabelTime;
    public UILabel mLabelGameType;
    public UILabel mLablePayType;

    public UIGrid mCellGrid;

    public GameObject mCellGUIObj;
    private LongCardShowDownModule mShowDownModule;
    private LongCardGameScenes mGameScenes;
    private LongCardShowDownModule mMahJongModule;
    private PlayerData mPlayerData;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.PrivateShowDownGUI;
    }

    protected override void OnLoad()
    {
        mShowDownModule = ModuleManager.Instance.GetModule<LongCardShowDownModule>();
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mGameScenes = Game.Instance.CurScene as LongCardGameScenes;

        UIManager.SetButtonEventHandler(mButtonFlaunt.gameObject, EnumButtonEvent.OnClick, EventFlaunt, 0, 0);
        UIManager.SetButtonEventHandler(mButtonLeaveRoom.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventLeaveRoom, 0, 0);

        RefreshGUI();
        RefreshOtherGUI();
        InitGameType();

        base.OnLoad();
    }

    protected override void OnRelease()
    {

        base.OnRelease();
    }

    private void InitGameType()
    {
        if (null == mGameScenes)
        {
            return;
        }

        // 决定付费方式
        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 0x2000) > 0)
        {
            // InitGameType runs after RefreshOtherGUI, so this text (218 or 219, chosen by bit
            // 0x2000 of special_kind) is what the label keeps whenever both methods get this far.
            mLablePayType.text = MessageConfig.Instance.GetString(219);
        }
        else
        {
            mLablePayType.text = MessageConfig.Instance.GetString(218);
        }
		// The game name comes from the room config selected in PlayerData, not from the scene; a
		// missing config leaves the label unset.
		RoomData room = GameConfig.Instance.GetRoomConfig (mPlayerData.SelectRoom);
		if (null == room) {
			return;
		}
		mLabelGameType.text = room.game_name;
    }

    private void EventCloseGUI(ButtonScript obj, System.Object args, int param1, int param2)
    {
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene));
    }

    private void EventFlaunt(ButtonScript obj, System.Object args, int param1, int param2)
    {
        ShareModule share = ModuleManager.Instance.GetModule<ShareModule>();
        if (null == share)
        {
            return;
        }
        // The share id is stored on the module before the share UI is opened.
        share.CurrentShareID = 12000007;
        UIManager.GetInstance().OpenUI(EnumUIType.ShareGUI);
    }

    private void EventLeaveRoom(ButtonScript obj, System.Object args, int param1, int param2)
    {
        Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene));

    }

    private void RefreshGUI()
    {
        // tempScore tracks the highest total_money. It starts at 0, so it stays 0 if nobody is
        // positive. A second pass then lets each cell light its winner badge: totals 30, -10 and
        // -20 give 30 and only the first cell lights, while two cells tied at 30 both light.
        long tempScore = 0;
        List<LongCardPrivateShowDownCellGUI> TempGUIList = new List<LongCardPrivateShowDownCellGUI>();
        for (int i = 0; i < mShowDownModule.ShowDownlist.Count; i++)
        {
            // At most four cells are created, however long the list is.
            if (i >= 4)
            {
                break;
            }

            GameObject TempObj = NGUITools.AddChild(mCellGrid.gameObject, mCellGUIObj);
            if (null == TempObj)
            {
                continue;
            }
            LongCardPrivateShowDownCellGUI TempCell = TempObj.GetComponent<LongCardPrivateShowDownCellGUI>();
            if (null == TempCell)
            {
                continue;
            }
            MsgShowDown tempShowDown = mShowDownModule.GetShowDown(i);
            if (null == tempShowDown)
            {
                continue;
            }
            // The maximum is taken before the player lookup. A record whose player is not found
            // still sets the top score, while its instantiated cell stays unfilled and gets no
            // badge.
            if (tempScore < tempShowDown.total_money)
            {
                tempScore = tempShowDown.total_money;
            }
            LongCardPlayer tempPlayer = mGameScenes.GetRolePlayer(tempShowDown.roleid);
            if (null == tempPlayer)
            {
                continue;
            }
            TempCell.RefreshPlayerInfo(tempPlayer, tempShowDown);
            TempGUIList.Add(TempCell);
        }
        for (int i = 0; i < TempGUIList.Count; i++)
        {
            LongCardPrivateShowDownCellGUI tempGUI = TempGUIList[i];
            if (null == tempGUI)
            {
                continue;
            }
            tempGUI.RefreshWinTexture(tempScore);
        }
    }

    private void RefreshOtherGUI()
    {
        if (null == mGameScenes)
        {
            return;
        }
        // The room id is zero-padded to six digits; for example, 4213 shows as 004213.
        mLabelRoomId.text = mGameScenes.CurrRoomId.ToString().PadLeft(6, '0');
        int count = GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(mGameScenes.CurrMsgPrivateRoom.consume_id);
        // A consume_id with no round count stops here, leaving the round count, time and pay type
        // unset by this method.
        if (count == 0)
        {
            return;
        }
        mLabelQuanCount.text = string.Format(MessageConfig.Instance.GetString(198), count.ToString());
        mLabelTime.text = Utilities.getDateAndTimeText(mGameScenes.CurrShowDownData.time);

        if ((mGameScenes.CurrMsgPrivateRoom.special_kind & 0x2000) > 0)
        {
            mLablePayType.text = MessageConfig.Instance.GetString(217);
        }
        else
        {
            mLablePayType.text = MessageConfig.Instance.GetString(216);
        }
    }
}
