/*
 * Runs the RunFast table scene. On load it copies the room already held by mRunFastModule into the
 * base-scene fields, opens the table UI, registers handlers for the room messages and asks the UI
 * to rebuild. Each handler casts the notification content to its message type and returns on a
 * mismatch. It then updates shared state such as CurrActionUser, the last played hand and player
 * states, and sends UI notifications through Send so the views redraw. RefreshRoom is the
 * full-reset path, used both at load and for RF_GI/RF_BLC.
 */
using System.Collections.Generic;
using SolnoVia;

namespace RunFast
{
    /// <summary>
    /// 跑得快牌桌场景: 打开牌桌界面, 把 RunFastModule 转来的房间消息写进场景数据,
    /// 再用界面的通知刷新牌桌.
    /// </summary>
    public class RunFastGameScene : RunFastGameBaseScene
    {
        /// <summary>
        /// 自己出的牌 (出牌按钮) 或最近一手出的牌 (SetPutOutdata).
        /// </summary>
        private List<RFCard> mCurPutOutCards = new List<RFCard>();
        /// <summary>
        /// 自己手里抬起的牌.
        /// </summary>
        private List<RFCard> mCurSelectCards = new List<RFCard>();

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change scene state.
        /// </summary>
        public List<RFCard> CurPutOutCards
        {
            get { return mCurPutOutCards; }
        }

        public List<RFCard> CurSelectCards
        {
            get { return mCurSelectCards; }
        }

        protected override void OnLoad()
        {
            InitialData();
            // 建场景前 RunFastModule 已存下房间数据; 先写进场景, 牌桌界面载入时要读选中的房间.
            RefreshRoom(mRunFastModule.RunFastRoomData);
            UIManager.GetInstance().OpenMutexUI(true, EnumUIType.RunFastGameGUI);
            // RF_GI and RF_BLC share one handler, so both cause a full room reset.
            MessageController.Instance.AddNotification("RF_GI", RevcRoomInfo);
            MessageController.Instance.AddNotification("RF_BLC", RevcRoomInfo);
            MessageController.Instance.AddNotification("RF_OC", RevcOutCard);
            // RF_RA and RF_PS are both handled by RevcUserAction.
            MessageController.Instance.AddNotification("RF_RA", RevcUserAction);
            MessageController.Instance.AddNotification("RF_PS", RevcUserAction);
            MessageController.Instance.AddNotification("RF_SR", RevcUserReady);
            MessageController.Instance.AddNotification("RF_CR", RevcUserCancelReady);
            MessageController.Instance.AddNotification("RF_RS", RevcRoleState);
            MessageController.Instance.AddNotification("RF_ORE", RevcORERelieveRoom);
            MessageController.Instance.AddNotification("RF_NRE", RevcNRERelieveRoom);
            MessageController.Instance.AddNotification("RF_SD", RevcShowDown);
            MessageController.Instance.AddNotification("MJ_LE", RevcPlayerLeave);
            // Runs after every handler is registered, so the first rebuild reflects the room
            // copied above.
            RefreshTable();
            base.OnLoad();
        }

        /// <summary>
        /// Removes the same twelve name/handler pairs registered in OnLoad. When a message is added
        /// there, add its removal here too.
        /// </summary>
        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("RF_GI", RevcRoomInfo);
            MessageController.Instance.RemoveNotification("RF_BLC", RevcRoomInfo);
            MessageController.Instance.RemoveNotification("RF_OC", RevcOutCard);
            MessageController.Instance.RemoveNotification("RF_RA", RevcUserAction);
            MessageController.Instance.RemoveNotification("RF_PS", RevcUserAction);
            MessageController.Instance.RemoveNotification("RF_SR", RevcUserReady);
            MessageController.Instance.RemoveNotification("RF_CR", RevcUserCancelReady);
            MessageController.Instance.RemoveNotification("RF_RS", RevcRoleState);
            MessageController.Instance.RemoveNotification("RF_ORE", RevcORERelieveRoom);
            MessageController.Instance.RemoveNotification("RF_NRE", RevcNRERelieveRoom);
            MessageController.Instance.RemoveNotification("RF_SD", RevcShowDown);
            MessageController.Instance.RemoveNotification("MJ_LE", RevcPlayerLeave);
            base.OnRelease();
        }

        /// <summary>
        /// 出牌刷新前调用: 当前出牌取最近一手出的牌.
        /// </summary>
        public void SetPutOutdata()
        {
            mCurPutOutCards.Clear();
            // Copies the elements into this scene's own list. RefreshRoom clearing
            // LastPlayerPutOutCards later does not empty it.
            mCurPutOutCards.AddRange(LastPlayerPutOutCards);
        }

        private void Send(string name, object content)
        {
            // The scene is the sender, and content is passed through unchanged, including null.
            new Notification(name, this, content).Send();
        }

        /// <summary>
        /// 整桌数据: 规则, 玩家, 手牌, 上一手牌与房间状态.
        /// </summary>
        private void RefreshRoom(MsgRunFastRoom room)
        {
            if (room == null)
            {
                // A null room leaves every field unchanged. RevcRoomInfo still calls RefreshTable
                // afterwards, so the UI redraws from the old data.
                return;
            }
            CurrMsgPrivateRoom = room;
            CurrRoomId = room.room_id;
            CurrGameCount = room.game_count;
            CurrActionUser = room.action_id;
            CurrUserWik = room.wik;
            mPlayerData.SelectGame = EnumGameType.RunFast.ToString();
            MsgCreatePrivateRoom rule = room.private_room;
            if (rule != null)
            {
                mPlayerData.SelectRoom = rule.room_type;
                CurrAllGameCount = (uint)GameCreateRoomCost.Instance.GetCreateRoomBureauNumber(rule.consume_id);
                // The fifteen-card flag picks 15, and without it the value is 16.
                Card15 = HasKind(rule, TGameSpecialKind.SPECIAL_KIND_FIFTEEN_CARD) ? 15 : 16;
                HeiSanBiChu = HasKind(rule, TGameSpecialKind.SPECIAL_KIND_HEI_BI_CHU);
                BiXuGuan = HasKind(rule, TGameSpecialKind.SPECIAL_KIND_REASON_ANALYISE);
                ShowCardNum = HasKind(rule, TGameSpecialKind.SPECIAL_KIND_SHOW_CARDNUM);
                AA = HasKind(rule, TGameSpecialKind.SPECIAL_KIND_AANZIFU);
            }
            RefreshPlayerlist(room.player_list);
            RefreshSeats();
            RefreshHandCard(room.player_list);
            // The last-play state is reset before last_outcard is read. When last_outcard is null,
            // no hand from an earlier message is left behind.
            mCurPutOutCards.Clear();
            CurrLastPlayerID = 0;
            CurrLastCardType = 0;
            LastPlayerPutOutCards.Clear();
            MsgRunFastUserOutCard last = room.last_outcard;
            if (last != null)
            {
                CurrLastPlayerID = last.old_actionid;
                CurrLastCardType = (ushort)last.out_type;
                RefreshLastPlayerOutCard(last.out_card);
            }
            // The state changes only after all data is written. The state machine sends its
            // notification only when the state actually differs.
            mFSM.ChangeState(room.room_state);
        }

        /// <summary>
        /// 轮到自己时算出能出的牌 (提示与压暗不能出的牌要用), 再让界面按房间状态重建牌桌.
        /// </summary>
        private void RefreshTable()
        {
            // The playable cards are computed before RF_ST_GI, so the rebuilt UI can use them for
            // hints and dimming.
            RefreshCanOutCard();
            Send("RF_ST_GI", (int)mFSM.State);
        }

        private void RefreshCanOutCard()
        {
            RunFastPlayer mine = GetRolePlayer(mPlayerData.PID);
            // Cards are recomputed only on the local player's turn. Otherwise the previous result
            // is left as it was.
            if (mine != null && CurrActionUser == mPlayerData.PID)
            {
                GetCanOutCardList(mine.HandList);
            }
        }

        private static bool HasKind(MsgCreatePrivateRoom rule, TGameSpecialKind kind)
        {
            // This is a bitmask test. For example, special_kind 5 with kind 4 gives 5 & 4 = 4, so
            // true; with kind 2 it gives 0, so false.
            return (rule.special_kind & (uint)kind) != 0;
        }

        private void RefreshPlayers(List<MsgRunFastPlayer> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Players whose pid is not at the table are skipped. This never adds new players.
                RunFastPlayer player = GetRolePlayer(list[i].player_base.pid);
                if (player != null)
                {
                    player.RefreshPlayerData(list[i]);
                }
            }
        }

        private void RefreshRoleStates(MsgRoleStateCount data)
        {
            for (int i = 0; i < data.role_state.Count; i++)
            {
                RunFastPlayer player = GetRolePlayer(data.role_state[i].role_id);
                if (player != null)
                {
                    // Replaces the whole state bitset rather than merging bits into it.
                    player.RefreshRoleState((int)data.role_state[i].state);
                }
            }
        }

        private void RevcRoomInfo(Notification notify)
        {
            RefreshRoom(notify.Content as MsgRunFastRoom);
            RefreshTable();
        }

        /// <summary>
        /// 有人出牌: 出牌的人在动作位上, 界面把这手牌摆到他的座位.
        /// </summary>
        private void RevcOutCard(Notification notify)
        {
            MsgRunFastUserOutCard data = notify.Content as MsgRunFastUserOutCard;
            if (data == null)
            {
                return;
            }
            // The action user becomes the player who just played (old_actionid), not the next
            // player. RevcUserAction moves it on.
            CurrActionUser = data.old_actionid;
            CurrLastPlayerID = data.old_actionid;
            CurrLastCardType = (ushort)data.out_type;
            RefreshLastPlayerOutCard(data.out_card);
            RunFastPlayer player = GetRolePlayer(data.old_actionid);
            if (player != null)
            {
                // Hand count comes from the server, because other players' cards are known only as
                // a count.
                player.HandCard = (int)data.hand_count;
                if (data.is_baodan)
                {
                    // Only sets the flag. Nothing here clears it, but a later RefreshPlayerData
                    // overwrites all state bits.
                    player.AddRoleState(TRunFastPlayerState.STATE_BAODAN);
                }
            }
            Send("RF_ST_CE", false);
            Send("RF_OT_CD", true);
            Send("RF_RF_EF", null);
            Send("RF_RF_SC", null);
            Send("RF_RF_BA", null);
        }

        /// <summary>
        /// 轮到下一个人 (RF_RA), 或有人要不起 (RF_PS).
        /// </summary>
        private void RevcUserAction(Notification notify)
        {
            MsgRunFastActon data = notify.Content as MsgRunFastActon;
            if (data == null)
            {
                return;
            }
            CurrActionUser = data.new_actionid;
            CurrUserWik = data.wik;
            RefreshPlayers(data.player_list);
            // The last hand and its type are replaced only when the message carries cards.
            // CurrLastPlayerID is not updated here.
            if (data.last_out_card.Count > 0)
            {
                RefreshLastPlayerOutCard(data.last_out_card);
                CurrLastCardType = (ushort)data.last_out_type;
            }
            // Clears the local player's own played cards at every turn change.
            mCurPutOutCards.Clear();
            RefreshCanOutCard();
            Send("RF_UR_AN", null);
            Send("RF_RN_OT", null);
            Send("RF_RF_CT", null);
            Send("RF_TM_CT", (int)TRunFastState.PutCard);
            Send("RF_ST_CE", true);
            Send("RF_HD_CD", false);
            Send("RF_RF_SC", null);
        }

        private void RevcUserReady(Notification notify)
        {
            MsgInt data = notify.Content as MsgInt;
            // value carries the player id and is cast to ulong before lookup.
            RunFastPlayer player = data == null ? null : GetRolePlayer((ulong)data.value);
            if (player != null)
            {
                player.AddRoleState(TRunFastPlayerState.STATE_RF_READY);
            }
        }

        private void RevcUserCancelReady(Notification notify)
        {
            MsgInt data = notify.Content as MsgInt;
            RunFastPlayer player = data == null ? null : GetRolePlayer((ulong)data.value);
            if (player != null)
            {
                player.RemoveRoleState(TRunFastPlayerState.STATE_RF_READY);
            }
        }

        private void RevcRoleState(Notification notify)
        {
            MsgRoleStateCount data = notify.Content as MsgRoleStateCount;
            if (data == null)
            {
                return;
            }
            RefreshRoleStates(data);
            Send("RF_PL_OL", null);
        }

        /// <summary>
        /// 有人申请或同意解散: 第一次打开解散界面, 之后让已打开的界面刷新.
        /// </summary>
        private void RevcORERelieveRoom(Notification notify)
        {
            MsgRoleStateCount data = notify.Content as MsgRoleStateCount;
            if (data == null)
            {
                return;
            }
            RefreshRoleStates(data);
            // The dissolve UI is opened the first time. Later votes send MJ_DI_SS so the already
            // open view refreshes.
            if (!UIManager.GetInstance().IsOPenState(EnumUIType.RunFastDissolveRoomGUI))
            {
                UIManager.GetInstance().OpenUI(EnumUIType.RunFastDissolveRoomGUI);
            }
            else
            {
                Send("MJ_DI_SS", 0);
            }
        }

        /// <summary>
        /// 有人拒绝解散: 清掉所有人的解散状态, 关界面, 提示拒绝的人.
        /// </summary>
        private void RevcNRERelieveRoom(Notification notify)
        {
            MsgInt data = notify.Content as MsgInt;
            // Every player loses the waiting-to-dissolve state, and the UI closes even if the
            // content is not an MsgInt.
            for (int i = 0; i < CurrRoleList.Count; i++)
            {
                CurrRoleList[i].RemoveRoleState(TRunFastPlayerState.STATE_WAIT_RELIEVE_ROOM);
            }
            UIManager.GetInstance().CloseUI(EnumUIType.RunFastDissolveRoomGUI);
            RunFastPlayer player = data == null ? null : GetRolePlayer((ulong)data.value);
            if (player != null)
            {
                // Formats message 183 from MessageConfig with the refusing player's name.
                GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(183), player.PlayerInfo.name));
            }
        }

        /// <summary>
        /// 一局结束: 更新分数与剩余手牌, 亮出别人的牌; 结算界面由 RunFastShowDownModule 打开.
        /// </summary>
        private void RevcShowDown(Notification notify)
        {
            MsgRunFastRoomShowDown data = notify.Content as MsgRunFastRoomShowDown;
            if (data == null)
            {
                return;
            }
            // Stored in the scene and also sent as the RF_GU_SD content.
            CurrShowDown = data;
            CurrGameCount = data.game_count;
            RefreshPlayers(data.player_list);
            // Loads the remaining hands carried in the showdown so they can be revealed.
            RefreshHandCard(data.player_list);
            mFSM.ChangeState(data.room_state);
            Send("RF_ST_CE", false);
            Send("RF_SH_EH", null);
            Send("RF_RF_SE", null);
            Send("RF_RF_BN", null);
            Send("RF_GU_SD", data);
        }

        /// <summary>
        /// 自己离开回大厅; 别人离开就从牌桌上去掉他, 按当前状态重建牌桌.
        /// </summary>
        private void RevcPlayerLeave(Notification notify)
        {
            MsgInt data = notify.Content as MsgInt;
            if (data == null)
            {
                return;
            }
            CurrLeaveData = data;
            ulong roleId = (ulong)data.value;
            if (roleId == mPlayerData.PID)
            {
                Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
                return;
            }
            // Removes the leaver from both the role list and the id list by id, then rebuilds the
            // table without them.
            CurrRoleList.RemoveAll(obj => obj.ID == roleId);
            CurrPIDlist.Remove(roleId);
            RefreshTable();
        }
    }
}
