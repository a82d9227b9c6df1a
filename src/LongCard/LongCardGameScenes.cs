/*
 * Holds the client-side state of one LongCard room and turns server messages into state changes
 * for the rest of the game. OnLoad builds the state machine and subscribes one handler per message
 * key, OnRelease unsubscribes them, and OnUpdate ticks the machine every frame. Most handlers
 * check their Notification, copy the payload into the Curr properties and the LongCardPlayer
 * objects, then call ChangeState or send a follow-up Notification so states and UI read the shared
 * fields. InitRoomData rebuilds everything from the module's room snapshot. Executed states are
 * kept as bits in mExecState, and some card lists hold two lists split by a separator value.
 */
using System.Collections.Generic;
using HedgehogTeam.EasyTouch;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// 龙牌游戏场景
    /// </summary>
    public class LongCardGameScenes : BaseScene
    {
        /// <summary>
        /// Server wik value for the current choice; replaced by action, choice and refresh-choice
        /// messages and reset to 0 by the Clear methods.
        /// </summary>
        private uint mUserWIK;
        private int mBaseFlowerCount;
        /// <summary>
        /// Remaining-card count. It starts at 91, but every reset sets it to 144; action and
        /// room-snapshot messages can only lower it because they keep the smaller of it and the
        /// server's surplus_hand_num, while the flower-mend message assigns it outright.
        /// </summary>
        private uint mCurSurplusCount = 91;
        /// <summary>
        /// Drawn card for the local player; RefreshSendCard keeps it at 0 whenever the card belongs
        /// to someone else.
        /// </summary>
        private uint mCurSendCard;
        private uint mLeiBaoTaCount;

        /// <summary>
        /// Id of the player the latest message concerns; set from id or srcid fields, so it follows
        /// action, out-card and every weave message alike.
        /// </summary>
        private ulong mCurActionUser;

        private uint mFlowerBarCount;
        private ulong mFlowerSubMoneyID;
        private ulong mRoomId;
        private ulong mBankerId;

        /// <summary>
        /// Dice points from the latest banker or mound dice message; the handlers point this field
        /// at the message's own dotCoun list rather than copying into it.
        /// </summary>
        private List<uint> mDicelist = new List<uint>();
        /// <summary>
        /// Either the raw gang_card list from action and refresh-choice messages or, after
        /// InitRoomData, the part of param_list before the first 200; GetBarList and GetSZJList
        /// split it again at 100.
        /// </summary>
        private List<uint> mGangCardlist = new List<uint>();
        /// <summary>
        /// Emptied by each action message and replaced by refresh-choice data or by the part of
        /// param_list after the first 200.
        /// </summary>
        private List<uint> mAholdCardList = new List<uint>();
        /// <summary>
        /// Player ids in server list order; RefreshSeats turns each id's index here into that
        /// player's seat.
        /// </summary>
        private List<ulong> mPlayerIDlist = new List<ulong>();
        /// <summary>
        /// One LongCardPlayer per pid, found with GetRolePlayer; code in this class adds and
        /// refreshes entries but never removes them.
        /// </summary>
        private List<LongCardPlayer> mPlayer = new List<LongCardPlayer>();

        /// <summary>
        /// Starts as an empty message so the amerce.Clear calls in the Clear methods and weave
        /// handlers have a list to clear before the first out-card arrives; RevcOutCard then
        /// replaces it with the received message object.
        /// </summary>
        private SolnoVia.MsgOutCard mCurOutCard = new SolnoVia.MsgOutCard();
        private MsgMahJongPrivateRoom mMsgMahJongPrivateRoom;

        private SolnoVia.MsgShowDownCount mShowDownList;
        /// <summary>
        /// Set by both RevcGangCard and RevcGangMoney, so it holds whichever of those two messages
        /// arrived last.
        /// </summary>
        private SolnoVia.MsgCardData mCurBarCard;
        private SolnoVia.MsgCardData mCurTouchCard;
        private SolnoVia.MsgCardData mCurZuanCard;
        private SolnoVia.MsgCardData mCurSZJCard;
        private SolnoVia.MsgCardData mCurSXFCard;
        private SolnoVia.MsgInt mLeaveGameData;

        private List<SolnoVia.MsgMahJongPlayer> mMsgMagJongPlayer = new List<SolnoVia.MsgMahJongPlayer>();

        /// <summary>
        /// Created in OnLoad and ticked in OnUpdate. ChangeState and a few handlers replace its
        /// State, and IsShowDown and IsWaitState read mFSM.State.State without a null test, so they
        /// expect a state to be set.
        /// </summary>
        public LongCardStateMachine mFSM;
        private LongCardModule mMahJongModule;
        private PrivateRoomModule mPrivateRoomModule;
        private PlayerData mPlayerData;

        /// <summary>
        /// Reached through CurrHuiPiCard and filled from room.hui_card; mHuiErData below goes
        /// through CurrHuiCard and is filled from room.param1.
        /// </summary>
        private uint mHuiErPiData;
        private uint mHuiErData;
        private uint mGameCircle;

        private SolnoVia.MsgMendFlower mMendFlower;

        private bool mActiveExit;
        /// <summary>
        /// Bit set of states already executed: bit n is set for a state whose enum value is n,
        /// taken mod 32. Written by AddExecState, read by IsExecState and zeroed by the Clear
        /// methods.
        /// </summary>
        private uint mExecState;

        private MahJongRobotAI mRobotAI;

        private uint mGameCount;
        private SolnoVia.MsgCardData mCurEatCard;

        /// <summary>
        /// Last card value passed to RefreshSendCard for any player, unlike mCurSendCard, which
        /// keeps it only for the local player.
        /// </summary>
        private uint mAholdCard;
        private CardSort mCardSortType;

        private List<LongCardHandCardGUI> mSelectCardsPool = new List<LongCardHandCardGUI>();
        private List<LongCard> mSelectCards = new List<LongCard>();

        /// <summary>
        /// One-shot flag set by RevcSanZhiJianCard when the local player's message has tarid 2; the
        /// next local action message stores its card in mSZJCard and clears the flag.
        /// </summary>
        private bool mSZJTwoCard;
        public uint mSZJCard;
        /// <summary>
        /// sub_money_id of the latest action message; touch messages and InitRoomData reset it to
        /// 0.
        /// </summary>
        private ulong mCurAholdUser;


        /// <summary>
        /// Builds the state machine and module references, then returns early, with no GUI opened
        /// and no handler registered, when LongCardConfig has no room data for the selected room
        /// type.
        /// </summary>
        protected override void OnLoad()
        {
            mFSM = new LongCardStateMachine(this);
            mMahJongModule = ModuleManager.Instance.GetModule<LongCardModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mPrivateRoomModule = ModuleManager.Instance.GetModule<PrivateRoomModule>();
            // SelectRoom must be set from the module's room data before the config lookup below,
            // which is keyed on it.
            mPlayerData.SelectRoom = mMahJongModule.MahJongRoomData.room_type;

            LongCardRoomData room = LongCardConfig.Instance.GetLongCardRoomData(mPlayerData.SelectRoom);
            if (room == null)
            {
                return;
            }
            UIManager.GetInstance().OpenMutexUI(true, EnumUIType.LongCardPrivateGameGUI);
            // Each key maps to one handler; OnRelease removes the same key and delegate pairs.
            MessageController.Instance.AddNotification("MJ_GI", RevcRoomInfo);
            MessageController.Instance.AddNotification("MJ_RG", RevcRefreshGameInfo);
            MessageController.Instance.AddNotification("MJ_BK", RevcBankerDice);
            MessageController.Instance.AddNotification("MJ_MD", RevcMoundDice);
            MessageController.Instance.AddNotification("MJ_RA", RevcActionUser);
            MessageController.Instance.AddNotification("MJ_OC", RevcOutCard);
            MessageController.Instance.AddNotification("MJ_UP", RevcUserChoice);
            MessageController.Instance.AddNotification("MJ_BC", RevcGangCard);
            MessageController.Instance.AddNotification("MJ_TC", RevcTouchCard);
            MessageController.Instance.AddNotification("MJ_ZC", RevcZuanCard);
            MessageController.Instance.AddNotification("MJ_SZJ", RevcSanZhiJianCard);
            MessageController.Instance.AddNotification("MJ_SXF", RevcSiXiFengCard);
            MessageController.Instance.AddNotification("MJ_SD", RevcShowDown);
            MessageController.Instance.AddNotification("MJ_LE", RevcLeaveGame);
            MessageController.Instance.AddNotification("MJ_ST", RevcRefreshStateTime);
            MessageController.Instance.AddNotification("MJ_RC", RevcRefreshChoice);
            MessageController.Instance.AddNotification("MJ_RM", RevcGangMoney);
            MessageController.Instance.AddNotification("MJ_MF", RevcMendHandFlower);
            MessageController.Instance.AddNotification("MJ_LN", RevcUserListen);
            MessageController.Instance.AddNotification("MJ_FL", RevcFlowerCardlist);
            MessageController.Instance.AddNotification("MJ_NRE", RevcNRERelieveRoom);
            MessageController.Instance.AddNotification("MJ_ORE", RevcORERelieveRoom);
            MessageController.Instance.AddNotification("MJ_RS", RevcRoleOffline);
            MessageController.Instance.AddNotification("MJ_EC", RevcEatCard);
            // InitRoomData runs after every handler is registered, and the analytics call runs
            // after it because it checks the Wait state that InitRoomData can set.
            InitRoomData();
            TalkingDataForPrivateRoom();
            base.OnLoad();
        }

        /// <summary>
        /// Unsubscribes by the same keys and delegates used in OnLoad so the handlers stop firing
        /// once the scene is released; any key added in OnLoad needs a matching removal here.
        /// </summary>
        protected override void OnRelease()
        {
            MessageController.Instance.RemoveNotification("MJ_GI", RevcRoomInfo);
            MessageController.Instance.RemoveNotification("MJ_RG", RevcRefreshGameInfo);
            MessageController.Instance.RemoveNotification("MJ_BK", RevcBankerDice);
            MessageController.Instance.RemoveNotification("MJ_MD", RevcMoundDice);
            MessageController.Instance.RemoveNotification("MJ_RA", RevcActionUser);
            MessageController.Instance.RemoveNotification("MJ_OC", RevcOutCard);
            MessageController.Instance.RemoveNotification("MJ_UP", RevcUserChoice);
            MessageController.Instance.RemoveNotification("MJ_BC", RevcGangCard);
            MessageController.Instance.RemoveNotification("MJ_TC", RevcTouchCard);
            MessageController.Instance.RemoveNotification("MJ_ZC", RevcZuanCard);
            MessageController.Instance.RemoveNotification("MJ_SZJ", RevcSanZhiJianCard);
            MessageController.Instance.RemoveNotification("MJ_SXF", RevcSiXiFengCard);
            MessageController.Instance.RemoveNotification("MJ_SD", RevcShowDown);
            MessageController.Instance.RemoveNotification("MJ_LE", RevcLeaveGame);
            MessageController.Instance.RemoveNotification("MJ_ST", RevcRefreshStateTime);
            MessageController.Instance.RemoveNotification("MJ_RC", RevcRefreshChoice);
            MessageController.Instance.RemoveNotification("MJ_RM", RevcGangMoney);
            MessageController.Instance.RemoveNotification("MJ_MF", RevcMendHandFlower);
            MessageController.Instance.RemoveNotification("MJ_LN", RevcUserListen);
            MessageController.Instance.RemoveNotification("MJ_CT", RevcUserChoiceTrust);
            MessageController.Instance.RemoveNotification("MJ_FL", RevcFlowerCardlist);
            MessageController.Instance.RemoveNotification("MJ_NRE", RevcNRERelieveRoom);
            MessageController.Instance.RemoveNotification("MJ_ORE", RevcORERelieveRoom);
            MessageController.Instance.RemoveNotification("MJ_RS", RevcRoleOffline);
            MessageController.Instance.RemoveNotification("MJ_EC", RevcEatCard);
            base.OnRelease();
        }

        /// <summary>
        /// Ticks the state machine once per frame before the base scene update; the null check
        /// covers any update while mFSM is unset.
        /// </summary>
        public override void OnUpdate(float es)
        {
            if (mFSM != null)
            {
                mFSM.update();
            }
            
            base.OnUpdate(es);
        }

        /// <summary>
        /// Reports a private-room event through TalkingDataGA only while the machine is in the Wait
        /// state and the local player is found in mPlayer. The data carries a count of 1 when the
        /// local player owns the room; otherwise the event is sent with an empty dictionary.
        /// </summary>
        private void TalkingDataForPrivateRoom()
        {
            if (mFSM == null || mFSM.State == null)
            {
                return;
            }
            if (mFSM.State.State != TMahJongState.TMahJongState_Wait)
            {
                return;
            }

            Dictionary<string, object> data = new Dictionary<string, object>();
            LongCardPlayer rly = GetRolePlayer(mPlayerData.PID);
            if (rly == null)
            {
                return;
            }
            if (rly.IsOwenrRoom())
            {
                data.Add("创建房间次数", 1);
            }
            TalkingDataGA.OnEvent("麻将私人房", data);
        }

        /// <summary>
        /// Resets per-round data: current cards, users, wik, executed-state bits and both hui
        /// values go to 0, the remaining count to 144, and the dice, gang and ahold lists and the
        /// current out-card's amerce list are emptied. Players, room id and game count are left as
        /// they are.
        /// </summary>
        public void ClearNormalGameScenesData()
        {
            CurrHuiPiCard = 0;
            CurrUserWIK = 0;
            CurrSendCard = 0;
            CurrActionUser = 0;
            CurrBankerId = 0;
            CurrExecState = 0;
            mHuiErData = 0;
            mHuiErPiData = 0;
            // 144 here, not the field's starting 91; the min() updates in InitRoomData and
            // RevcActionUser then take the server's count whenever it is lower.
            CurrSurplusCount = 144;
            CurrDicelist.Clear();
            CurrGangCardlist.Clear();
            CurrAholdCardlist.Clear();
            CurrOutCard.amerce.Clear();
        }

        /// <summary>
        /// Performs the same resets as ClearNormalGameScenesData, field for field.
        /// </summary>
        public void ClearPrivateGameScenesData()
        {
            CurrHuiPiCard = 0;
            CurrUserWIK = 0;
            CurrSendCard = 0;
            CurrActionUser = 0;
            CurrBankerId = 0;
            CurrExecState = 0;
            mHuiErData = 0;
            mHuiErPiData = 0;
            CurrSurplusCount = 144;
            CurrDicelist.Clear();
            CurrGangCardlist.Clear();
            CurrAholdCardlist.Clear();
            CurrOutCard.amerce.Clear();
        }

        /// <summary>
        /// Upserts players by pid: an unknown pid gets a new LongCardPlayer, a known one is
        /// refreshed in place, and players missing from the list stay in mPlayer. The pid list is
        /// then rebuilt from the same list, so a later RefreshSeats follows the server's order.
        /// </summary>
        public void RefreshPlayerlist(List<SolnoVia.MsgMahJongPlayer> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                LongCardPlayer player = GetRolePlayer(list[i].player_info.pid);
                if (player == null)
                {
                    player = new LongCardPlayer(list[i]);
                    mPlayer.Add(player);
                }
                else
                {
                    player.RefreshPlayerData(list[i]);
                }
            }
            RefreshPIDlist(list);
        }

        public void RefreshPIDlist(List<SolnoVia.MsgMahJongPlayer> list)
        {
            // The old ids are dropped first, so e.g. a message listing players A, B and C leaves
            // exactly [A, B, C], and RefreshSeats gives them seats 0, 1 and 2.
            mPlayerIDlist.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                ulong pid = list[i].player_info.pid;
                mPlayerIDlist.Add(pid);
            }
        }

        /// <summary>
        /// Adds the cards to the local player only, looked up by mPlayerData.PID; does nothing if
        /// that player isn't loaded yet.
        /// </summary>
        public void RefreshHandCard(List<uint> list)
        {
            LongCardPlayer player = GetRolePlayer(mPlayerData.PID);
            if (player == null)
            {
                return;
            }
            player.AddHandCard(list);
        }

        /// <summary>
        /// A pid with no LongCardPlayer is skipped but still uses up its index, so later players
        /// keep their server positions as seats.
        /// </summary>
        public void RefreshSeats()
        {
            for (int i = 0; i < mPlayerIDlist.Count; i++)
            {
                LongCardPlayer player = GetRolePlayer(mPlayerIDlist[i]);
                if (player == null)
                {
                    continue;
                }
                player.Seats = i;
            }
        }

        /// <summary>
        /// Returns TDirection_Invalid when no loaded player has the banker id, as after a reset
        /// sets it to 0 and no player has id 0.
        /// </summary>
        public SolnoVia.TDirection GetBankerDirect()
        {
            LongCardPlayer player = mPlayer.Find(obj =>
            {
                return obj.ID == mBankerId;
            });
            if (player == null)
            {
                return TDirection.TDirection_Invalid;
            }
            return player.Direction;
        }

        /// <summary>
        /// Returns the id of the first player in that seat, or 0 when the seat is empty, so an
        /// empty seat and a player with id 0 look the same to callers.
        /// </summary>
        public ulong GetRoleID(int seats)
        {
            LongCardPlayer player = mPlayer.Find(obj =>
           {
               if (obj.Seats == seats)
               {
                   return true;
               }
               return false;
           });
            if (player == null)
            {
                return 0;
            }
            return player.ID;
        }

        /// <summary>
        /// Linear search over mPlayer; List.Find returns null when no player has the id, and every
        /// caller in this class checks for that.
        /// </summary>
        public LongCardPlayer GetRolePlayer(ulong id)
        {
            return mPlayer.Find(obj =>
            {
                if (obj.ID == id)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// Cycles through three seats, 0 to 1 to 2 and back to 0; any input of 2 or more gives 0.
        /// </summary>
        public int GetNextSeats(int seats)
        {
            seats = seats + 1;
            if (seats <= 2)
            {
                return seats;
            }
            return 0;

        }

        /// <summary>
        /// Returns null, not an empty list, when the local player isn't loaded; otherwise the local
        /// player's SortHandCard result.
        /// </summary>
        public List<LongCard> SortHandMahJong()
        {
            LongCardPlayer player = GetRolePlayer(mPlayerData.PID);
            if (player == null)
            {
                return null;
            }
            return player.SortHandCard();
        }

        /// <summary>
        /// Rebuilds scene state from the module's room snapshot and also serves the refresh
        /// message. It resets round data, copies room fields, writes the room state into the
        /// current state object and sends two notifications. A room not in play goes to Wait and
        /// stops; otherwise touch input is enabled, every state with a lower enum value than
        /// room_state is marked executed, players, seats, hand and card lists are restored,
        /// MJ_ST_GI is sent, and only Relieve and Cathitic switch the machine to their own state.
        /// </summary>
        private void InitRoomData()
        {
            SolnoVia.MsgMahJongRoom room = mMahJongModule.MahJongRoomData;

            if (room == null)
            {
                return;
            }
            ClearNormalGameScenesData();
            CurrRoomId = room.room_id;
            mPlayerData.SelectGame = EnumGameType.LongCard.ToString();
            mPlayerData.SelectRoom = room.room_type;
            CurrMsgPlayer = room.player_list;
            CurrGameCount = room.game_count;
            CurrMsgPrivateRoom = room.private_room;
            CurrBankerId = room.banker_id;
            CurrHuiPiCard = room.hui_card;
            CurrGameCircle = room.game_circle;
            CurrHuiCard = room.param1;
            
            // Only the existing state object's State value is overwritten; no state is entered
            // here.
            if (mFSM != null && mFSM.State != null)
            {
                mFSM.State.State = room.room_state;

            }
            // Sent on every rebuild before the play check, so waiting rooms get them too: the room
            // id as a string under MJ_LOGIN_CH and false under MJ_RT_DA.
            Notification not = new Notification("MJ_LOGIN_CH", this, CurrRoomId.ToString());
            not.Send();
            Notification noti = new Notification("MJ_RT_DA", this, false);
            noti.Send();

           
            if (!IsPlayGame(mMahJongModule.MahJongRoomData))
            {
                // Waiting rooms stop here, so players, seats, hand, exec bits and touch input are
                // not restored by this path.
                ChangeState(TMahJongState.TMahJongState_Wait, room);
                
                return;
            }
            Cantouch(room);

            // Marks earlier progress: for a room_state with enum value 5, states 0 to 4 get their
            // bits, so IsExecState(FirstBrand) is true whenever FirstBrand's value is below
            // room_state.
            for (int i = 0; i < (int)room.room_state; i++)
            {
                AddExecState((TMahJongState)i);
            }
            
            CurrBankerId = room.banker_id;
            CurrActionUser = room.action_id;
            CurAholdUser = 0;
            // Keeps the smaller count; right after the reset the field is 144, so a
            // surplus_hand_num of 60 gives 60 while 150 leaves 144.
            CurrSurplusCount = CurrSurplusCount < room.surplus_hand_num ? CurrSurplusCount : room.surplus_hand_num;
            RefreshBaseFlowerCount(room.base_flower);
            RefreshPlayerlist(room.player_list);
            RefreshSeats();
            RefreshHandCard(room.hand_card);
            // Writes the field directly, so the snapshot's drawn card is kept even when the action
            // user is another player, unlike RefreshSendCard.
            mCurSendCard = room.send_card;
            RefreshGameCardList(room.param_list);
            
            Notification n = new Notification("MJ_ST_GI", this, true);
            n.Send();
            // Other in-play states keep whatever state object the machine already has; only these
            // two are entered here.
            if (room.room_state == TMahJongState.TMahJongState_Relieve)
            {
                ChangeState(room.room_state, room);
            }
            else if (room.room_state == TMahJongState.TMahJongState_Cathitic)
            {
                ChangeState(room.room_state, room);
            }
        }

        private void RevcRefreshGameInfo(Notification notify)
        {
            InitRoomData();
        }

        /// <summary>
        /// Enters the state named by the message and passes the message as the state's room data;
        /// states ChangeState has no case for leave the machine unchanged.
        /// </summary>
        private void RevcRoomInfo(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgMahJongRoom data = notify.Content as SolnoVia.MsgMahJongRoom;
            if (data == null)
            {
                return;
            }
            ChangeState(data.room_state, data);
        }

        

        

        /// <summary>
        /// Stores the banker id and the dice list and calls ChangeState for BankerDice with no room
        /// data.
        /// </summary>
        private void RevcBankerDice(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgBones data = notify.Content as SolnoVia.MsgBones;
            if (data == null)
            {
                return;
            }


            CurrBankerId = data.id;
            CurrDicelist = data.dotCoun;

            ChangeState(SolnoVia.TMahJongState.TMahJongState_BankerDice, null);
            
        }

        /// <summary>
        /// Same storage as the banker dice handler; after calling ChangeState with MoundDice it
        /// also sends MJ_DS_TN carrying the MoundDice state value.
        /// </summary>
        private void RevcMoundDice(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgBones data = notify.Content as SolnoVia.MsgBones;
            if (data == null)
            {
                return;
            }

            CurrBankerId = data.id;
            CurrDicelist = data.dotCoun;
            ChangeState(SolnoVia.TMahJongState.TMahJongState_MoundDice, null);
            Notification noti = new Notification("MJ_DS_TN", this, TMahJongState.TMahJongState_MoundDice);
            noti.Send();
        }

        private void RevcActionUser(Notification notify)
        {
            // Action messages are dropped unless FirstBrand has already executed or the room's
            // special_kind has the SPK_DZJB bit (buying the banker) set. The values are unsigned,
            // so "<= 0" here means the bit is clear.
            if (!IsExecState(SolnoVia.TMahJongState.TMahJongState_FirstBrand) && (CurrMsgPrivateRoom.special_kind & (uint)SpecialKindMask.SPK_DZJB) <= 0)
            {
                return;
            }

            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgUserAction data = notify.Content as SolnoVia.MsgUserAction;
            if (data == null)
            {
                return;
            }

            // CurrActionUser must be set before RefreshSZJActionHandCard, which compares it with
            // the local PID.
            CurrActionUser = data.id;
            CurAholdUser = data.sub_money_id;
            CurrUserWIK = data.wik;
            CurrGangCardlist = data.gang_card;
            // Ahold candidates from an earlier choice are dropped; a later refresh-choice message
            // supplies a new list.
            CurrAholdCardlist.Clear();
            CurrFlowerBarCount = data.flower_bar_count;
            // Same min() rule as InitRoomData: the count can only go down here.
            CurrSurplusCount = CurrSurplusCount < data.surplus_hand_num ? CurrSurplusCount : data.surplus_hand_num;
            RefreshSZJActionHandCard(data.card);
            // E.g. when data.id is the local PID and data.card is 25, AholdCard and CurrSendCard
            // both become 25; for another player AholdCard is 25 and CurrSendCard is 0.
            RefreshSendCard(CurrActionUser, data.card);
            RefreshFlower(CurrActionUser, data.listen_card);            
            //这里是因为自己是action用户
            RefreshHandCard(data.id, data.sub_money_id, data.card);
            //检查角色用户手牌补花状态
            if (LongCardGlobal.IsExistAllFlower(data.card))
            {
                // Installs the flower-mend state directly with no room data instead of going
                // through ChangeState; Action is entered only when the card check is false.
                mFSM.State = LongCardStateAholdMenFlower.Instance(null);
            }
            else
            {
                ChangeState(SolnoVia.TMahJongState.TMahJongState_Action, null);
            }
        }

        /// <summary>
        /// Replaces CurrOutCard with the received message object, so later amerce.Clear calls and
        /// RevcUserChoice's card write act on this message; scores are applied before OutCard is
        /// entered.
        /// </summary>
        private void RevcOutCard(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgOutCard data = notify.Content as SolnoVia.MsgOutCard;
            if (data == null)
            {
                return;
            }

            CurrActionUser = data.id;
            CurrOutCard = data;
            //刷新角色货币
            RefreshRoleMoney(data.role_score);
            ChangeState(SolnoVia.TMahJongState.TMahJongState_OutCard, null);
            
        }

        /// <summary>
        /// Writes handle_card into the current out-card message rather than a new one, then stores
        /// the wik and enters RoleChoice.
        /// </summary>
        private void RevcUserChoice(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgUserPower data = notify.Content as SolnoVia.MsgUserPower;
            if (data == null)
            {
                return;
            }

            CurrOutCard.card = data.handle_card;
            CurrUserWIK = data.wik;

            ChangeState(SolnoVia.TMahJongState.TMahJongState_RoleChoice, null);
        }

        /// <summary>
        /// amerce is cleared before any check, so even an empty or wrong notification empties the
        /// last out-card's list. Only the first carddata entry is used and its srcid becomes the
        /// action user; hand cards are written only when that user is the local player.
        /// </summary>
        private void RevcGangCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }
            CurrBarCard = data.carddata[0];
            CurrActionUser = CurrBarCard.srcid;
            //刷新角色货币
            RefreshRoleMoney(data.role_score);
            //刷新手牌数量
            RefreshHandNum(CurrActionUser, data.hand_num);
            //刷新副牌
            RefreshWeaveData(CurrActionUser, CurrBarCard);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }

            ChangeState(SolnoVia.TMahJongState.TMahJongState_Bar, null);
        }

        /// <summary>
        /// Handles weave (touch) messages like RevcGangCard, but also zeroes CurAholdUser and calls
        /// RefreshSendCard(0, 0), which leaves both AholdCard and CurrSendCard at 0 whichever
        /// branch it takes.
        /// </summary>
        private void RevcTouchCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }

            RefreshRoleMoney(data.role_score);
            // card and CurrTouchCard refer to the same first entry.
            SolnoVia.MsgCardData card = data.carddata[0];
            CurrTouchCard = data.carddata[0];
            CurrActionUser = CurrTouchCard.srcid;
            CurAholdUser = 0;
            RefreshSendCard(0, 0);
            RefreshHandNum(CurrActionUser, data.hand_num);
            RefreshWeaveData(CurrActionUser, card);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }

            ChangeState(SolnoVia.TMahJongState.TMahJongState_WeaveCard, null);
        }

        /// <summary>
        /// Same steps as RevcGangCard, storing the card in CurrZuanCard and entering ZuanCard.
        /// </summary>
        private void RevcZuanCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }
            CurrZuanCard = data.carddata[0];
            CurrActionUser = CurrZuanCard.srcid;
            RefreshRoleMoney(data.role_score);
            //刷新手牌数量
            RefreshHandNum(CurrActionUser, data.hand_num);
            //刷新钻牌
            RefreshWeaveData(CurrActionUser, CurrZuanCard);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }
            ChangeState(SolnoVia.TMahJongState.TMahJongState_ZuanCard, null);
        }

        /// <summary>
        /// Like the other weave handlers, but records mSZJTwoCard and adds the card through the
        /// SanZhiJian-specific weave call.
        /// </summary>
        private void RevcSanZhiJianCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }
            RefreshRoleMoney(data.role_score);
            // CurrSZJCard and CurrActionUser must be set before the flag below, which reads both
            // the srcid through CurrActionUser and the tarid.
            CurrSZJCard = data.carddata[0];
            CurrActionUser = CurrSZJCard.srcid;
            //发来的牌是双笛子的
            mSZJTwoCard = (mPlayerData.PID == CurrActionUser) && (CurrSZJCard.tarid == 2);
            //刷新手牌数量
            RefreshHandNum(CurrActionUser, data.hand_num);
            // Uses AddSZJWeaveCard, while the bar, touch, zuan, eat and SiXiFeng handlers go
            // through RefreshWeaveData.
            RefreshWeaveDataSZJ(CurrActionUser, CurrSZJCard);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }
            ChangeState(SolnoVia.TMahJongState.TMahJongState_SanZhiJian, null);
        }

        /// <summary>
        /// Same steps as the SanZhiJian handler without the two-card flag, storing the card through
        /// the ordinary RefreshWeaveData.
        /// </summary>
        private void RevcSiXiFengCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }
            RefreshRoleMoney(data.role_score);
            CurrSXFCard = data.carddata[0];
            CurrActionUser = CurrSXFCard.srcid;
            //刷新手牌数量
            RefreshHandNum(CurrActionUser, data.hand_num);
            RefreshWeaveData(CurrActionUser, CurrSXFCard);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }
            ChangeState(SolnoVia.TMahJongState.TMahJongState_SiXiFeng, null);
        }


        /// <summary>
        /// If the machine has no state yet, Wait is entered first so the next step has a state
        /// object to write room_state into. No showdown state is entered: the message is stored,
        /// the game count updated, and MJ_SW_DN sent for listeners to read CurrShowDownData.
        /// </summary>
        private void RevcShowDown(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgShowDownCount data = notify.Content as SolnoVia.MsgShowDownCount;
            if (data == null)
            {
                return;
            }

            if (mFSM.State == null)
            {
                ChangeState(TMahJongState.TMahJongState_Wait, mMahJongModule.MahJongRoomData);
            }
            mFSM.State.State = data.room_state;
            
            CurrShowDownData = data;
            CurrGameCount = data.game_count;

            Notification noti = new Notification("MJ_SW_DN", this, null);
            noti.Send();
        }

        /// <summary>
        /// Stores the message, enters LeaveGame, then clears SettingModule.RoomID unless
        /// LongCardToolslist exists with OwenrReturnRoom set, in which case the stored room id is
        /// kept.
        /// </summary>
        private void RevcLeaveGame(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            GameDebug.Log("longcard_____________________");
            SolnoVia.MsgInt data = notify.Content as SolnoVia.MsgInt;
            if (data == null)
            {
                return;
            }
            CurrLeaveData = data;
            ChangeState(TMahJongState.TMahJongState_LeaveGame, null);
            if (LongCardToolslist.Instance != null && LongCardToolslist.Instance.OwenrReturnRoom)
            {
                return;
            }
            SettingModule module = ModuleManager.Instance.GetModule<SettingModule>();
            module.RoomID = 0;
        }

        /// <summary>
        /// Only updates the action user and forwards the message's room_state in MJ_RH_TM; the
        /// machine's state is not changed.
        /// </summary>
        private void RevcRefreshStateTime(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgUserAction data = notify.Content as SolnoVia.MsgUserAction;
            CurrActionUser = data.id;
            Notification noti = new Notification("MJ_RH_TM", this, data.room_state);
            noti.Send();
        }

        /// <summary>
        /// Replaces the wik and the gang and ahold lists with the message's own lists, then sends
        /// MJ_UU_CE without changing state.
        /// </summary>
        private void RevcRefreshChoice(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgUserOperate data = notify.Content as SolnoVia.MsgUserOperate;
            if (data == null)
            {
                return;
            }
            CurrUserWIK = data.wik;
            CurrGangCardlist = data.gang_card;
            CurrAholdCardlist = data.ahold_card;
            Notification noti = new Notification("MJ_UU_CE", this, null);
            noti.Send();
            
        }

        /// <summary>
        /// Overwrites CurrBarCard, the same field RevcGangCard sets, then sends MJ_UB_ET without
        /// changing state.
        /// </summary>
        private void RevcGangMoney(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgCardData data = notify.Content as SolnoVia.MsgCardData;
            if (data == null)
            {
                return;
            }
            CurrBarCard = data;
            Notification noti = new Notification("MJ_UB_ET", this, null);
            noti.Send();
        }


        /// <summary>
        /// Sets the surplus count straight from the message, so unlike action messages it can raise
        /// it. Flower cards go to the action user, and the hand flower-mend state is installed
        /// directly rather than through ChangeState.
        /// </summary>
        private void RevcMendHandFlower(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgMendFlower data = notify.Content as SolnoVia.MsgMendFlower;
            if (data == null)
            {
                return;
            }

            CurrActionUser = data.id;
            CurrMendFlower = data;
            CurrFlowerBarCount = data.flower_bar_count;
            CurrSurplusCount = data.surplus_hand_num;
            RefreshFlower(CurrActionUser, data.flower_card);
            GameDebug.Log(" change state 手牌补花... ");
            mFSM.State = LongCardStateHandMenFlower.Instance(null);
        }

        /// <summary>
        /// Adds the trust state to the player whose id is in data.value; the int is cast to uint
        /// and then widened to ulong for the lookup.
        /// </summary>
        private void RevcStartTrust(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgInt data = notify.Content as SolnoVia.MsgInt;
            if (data == null)
            {
                return;
            }
            LongCardPlayer player = GetRolePlayer((uint)data.value);
            if (player == null)
            {
                return;
            }
            player.AddRoleState(TMahJongRoleState.RoleStatus_Trust);

        }

        /// <summary>
        /// Mirror of RevcStartTrust: the same lookup, removing the trust state instead of adding
        /// it.
        /// </summary>
        private void RevcCancelTrust(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgInt data = notify.Content as SolnoVia.MsgInt;
            if (data == null)
            {
                return;
            }
            LongCardPlayer player = GetRolePlayer((uint)data.value);
            if (player == null)
            {
                return;
            }
            player.RemoveRoleState(TMahJongRoleState.RoleStatus_Trust);
        }

        /// <summary>
        /// Stores the message's listen state on that player as an int, then sends MJ_TG_ET carrying
        /// the message and MJ_SW_CD with no content; nothing is sent when the player is unknown.
        /// </summary>
        private void RevcUserListen(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgListen data = notify.Content as SolnoVia.MsgListen;
            if (data == null)
            {
                return;
            }
            LongCardPlayer player = GetRolePlayer(data.id);
            if (player == null)
            {
                return;
            }
            player.State = (int)data.state;
            Notification noti = new Notification("MJ_TG_ET", this, data);
            noti.Send();
            Notification n = new Notification("MJ_SW_CD", this, null);
            n.Send();
        }

        /// <summary>
        /// Uses nothing from the message beyond the null checks and only sends MJ_HU_CE.
        /// </summary>
        private void RevcUserChoiceTrust(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            Notification noti = new Notification("MJ_HU_CE", this, null);
            noti.Send();
        }

        /// <summary>
        /// For each entry with a loaded roleid, adds its flower cards and passes that entry's card
        /// count to RefreshFlowerNum; null entries and unknown ids are skipped, and the panel opens
        /// even when every entry was skipped.
        /// </summary>
        private void RevcFlowerCardlist(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgFlowerList data = notify.Content as SolnoVia.MsgFlowerList;
            if (data == null)
            {
                return;
            }
            for (int i = 0; i < data.flower_list.Count; i++)
            {
                SolnoVia.MsgFlowerData flower = data.flower_list[i];
                if (flower == null)
                {
                    continue;
                }
                LongCardPlayer player = GetRolePlayer(flower.roleid);
                if (player == null)
                {
                    continue;
                }
                player.AddFlowerCard(flower.card);

                player.RefreshFlowerNum(flower.card.Count);
            }
            // The flower button asked for these: the panel opens on them.
            UIManager.GetInstance().OpenUI(EnumUIType.MahJongFlowerCardGUI);
        }

        /// <summary>
        /// Clears the relieve state on every player, closes the dissolve and record panels, then,
        /// if data.value names a loaded player, shows configured message 183 formatted with that
        /// player's name.
        /// </summary>
        private void RevcNRERelieveRoom(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgInt data = notify.Content as SolnoVia.MsgInt;

            // All players lose the relieve flag before the lookup, so the flags are cleared even
            // when the named player is unknown.
            for (int i = 0; i < mPlayer.Count; i++)
            {
                LongCardPlayer player = mPlayer[i];
                if (player == null)
                {
                    continue;
                }
                player.RemoveRoleState(TMahJongRoleState.RoleStatus_Relieve);
            }
            UIManager.GetInstance().CloseUI(EnumUIType.LongCardDissolveRoomGUI);
            UIManager.GetInstance().CloseUI(EnumUIType.PrivateRoomRecordGUI);
            LongCardPlayer play = GetRolePlayer((ulong)data.value);
            if (play == null)
            {
                return;
            }
            GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(183), play.PlayerInfo.name));
        }

        /// <summary>
        /// Applies each listed role's state, skipping null entries and unknown ids, and closes the
        /// record panel. The dissolve panel is opened if closed; if already open, MJ_DI_SS with 0
        /// is sent instead of opening it again.
        /// </summary>
        private void RevcORERelieveRoom(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgRoleStateCount data = notify.Content as SolnoVia.MsgRoleStateCount;
            if (data == null)
            {
                return;
            }
            for (int i = 0; i < data.role_state.Count; i++)
            {
                SolnoVia.MsgRoleState state = data.role_state[i];
                if (state == null)
                {
                    continue;
                }
                LongCardPlayer player = GetRolePlayer(state.role_id);
                if (player == null)
                {
                    continue;
                }
                player.RefreshRoleState((int)state.state);
            }
            UIManager.GetInstance().CloseUI(EnumUIType.PrivateRoomRecordGUI);
            bool open = UIManager.GetInstance().IsOPenState(EnumUIType.LongCardDissolveRoomGUI);
            if (!open)
            {
                UIManager.GetInstance().OpenUI(EnumUIType.LongCardDissolveRoomGUI);
            }
            else
            {
                Notification noti = new Notification("MJ_DI_SS", this, 0);
                noti.Send();
            }
        }

        /// <summary>
        /// Applies each listed role's state, skipping null entries and unknown ids, then sends
        /// MJ_RF_RS whether or not any player changed.
        /// </summary>
        private void RevcRoleOffline(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgRoleStateCount data = notify.Content as SolnoVia.MsgRoleStateCount;
            if (data == null)
            {
                return;
            }
            for (int i = 0; i < data.role_state.Count; i++)
            {
                SolnoVia.MsgRoleState state = data.role_state[i];
                if (state == null)
                {
                    continue;
                }
                LongCardPlayer player = GetRolePlayer(state.role_id);
                if (player == null)
                {
                    continue;
                }
                player.RefreshRoleState((int)state.state);
            }
            Notification noti = new Notification("MJ_RF_RS", this, null);
            noti.Send();
        }

        /// <summary>
        /// Same as RevcTouchCard except CurAholdUser is left unchanged and the state entered is
        /// EatCard.
        /// </summary>
        private void RevcEatCard(Notification notify)
        {
            CurrOutCard.amerce.Clear();
            if (notify == null)
            {
                return;
            }

            if (notify.Content == null)
            {
                return;
            }
            SolnoVia.MsgWeaveCard data = notify.Content as SolnoVia.MsgWeaveCard;
            if (data == null)
            {
                return;
            }
            if (data.carddata.Count <= 0)
            {
                return;
            }

            RefreshRoleMoney(data.role_score);
            SolnoVia.MsgCardData card = data.carddata[0];
            CurrEatCard = data.carddata[0];
            CurrActionUser = CurrEatCard.srcid;
            RefreshSendCard(0, 0);
            RefreshHandNum(CurrActionUser, data.hand_num);
            RefreshWeaveData(CurrActionUser, card);
            if (CurrActionUser == mPlayerData.PID)
            {
                RefreshHandCard(CurrActionUser, data.hand_card);
            }
            ChangeState(TMahJongState.TMahJongState_EatCard, null);
        }


        /// <summary>
        /// Overwrites each listed player's money with the score; null entries and unknown ids are
        /// skipped, and players not in the list keep their money. RoleList itself must be non-null.
        /// </summary>
        private void RefreshRoleMoney(List<SolnoVia.MsgRoleScore> RoleList)
        {
            for (int i = 0; i < RoleList.Count; i++)
            {
                SolnoVia.MsgRoleScore score = RoleList[i];
                if (score == null)
                {
                    continue;
                }
                LongCardPlayer player = GetRolePlayer(score.id);
                if (player == null)
                {
                    continue;
                }
                player.PlayerInfo.money = score.score;
            }
        }

        /// <summary>
        /// False for null data and for Wait, ReadyEND, BonusSettlement, Settlement and ShowDown;
        /// every other state, Relieve and Cathitic included, counts as in play, which sends
        /// InitRoomData down its restore path.
        /// </summary>
        public bool IsPlayGame(SolnoVia.MsgMahJongRoom RoomData)
        {
            if (RoomData == null)
            {
                return false;
            }
            if (RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_Wait)
            {
                return false;
            }
            if (RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_ReadyEND)
            {
                return false;
            }

            if (RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_BonusSettlement)
            {
                return false;
            }
            if (RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_Settlement)
            {
                return false;
            }

            if (RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_ShowDown)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True for ReadyEND, BonusSettlement, Settlement, Summary and Dissolve. This differs from
        /// IsPlayGame's non-play set: Wait and ShowDown are absent here and Summary and Dissolve
        /// are added. mFSM.State must be set.
        /// </summary>
        public bool IsShowDown()
        {
            if (mFSM.State.State == SolnoVia.TMahJongState.TMahJongState_ReadyEND)
            {
                return true;
            }

            if (mFSM.State.State == SolnoVia.TMahJongState.TMahJongState_BonusSettlement)
            {
                return true;
            }

            if (mFSM.State.State == SolnoVia.TMahJongState.TMahJongState_Settlement)
            {
                return true;
            }

            if (mFSM.State.State == SolnoVia.TMahJongState.TMahJongState_Summary)
            {
                return true;
            }

            if (mFSM.State.State == SolnoVia.TMahJongState.TMahJongState_Dissolve)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Turns EasyTouch on for any state whose enum value is at least Action's, plus Flower and
        /// Relieve; it never disables input.
        /// </summary>
        public void Cantouch(MsgMahJongRoom RoomData)
        {
            if ((int)RoomData.room_state >= (int)TMahJongState.TMahJongState_Action
                    || RoomData.room_state == TMahJongState.TMahJongState_Flower
                || RoomData.room_state == SolnoVia.TMahJongState.TMahJongState_Relieve)
            {
                EasyTouch.SetEnabled(true);
            }

        }

        /// <summary>
        /// Reads mFSM.State.State directly, so a state must be set before calling.
        /// </summary>
        public bool IsWaitState()
        {
            if (mFSM.State.State == TMahJongState.TMahJongState_Wait)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the count as int and sends MJ_RH_CD; nothing is stored or sent when the id has no
        /// player.
        /// </summary>
        public void RefreshHandNum(ulong id, uint num)
        {
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }

            player.HandNum = (int)num;
            Notification n = new Notification("MJ_RH_CD", this, null);
            n.Send();
        }

        

        /// <summary>
        /// Adds the list to that player's flower cards; an unknown id is ignored.
        /// </summary>
        public void RefreshFlower(ulong id, List<uint> flower)
        {

            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            player.AddFlowerCard(flower);

        }

        /// <summary>
        /// Only the first listen entry's hu_card is added, and an empty list returns before the
        /// lookup; RevcActionUser passes its listen_card here for the action user.
        /// </summary>
        public void RefreshFlower(ulong id, List<ListenList> list)
        {
            if (list.Count <= 0)
            {
                return;
            }
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            player.AddFlowerCard(list[0].hu_card);
        }

        /// <summary>
        /// Stored as int; CurrFlowerCount reads and writes the same field.
        /// </summary>
        public void RefreshBaseFlowerCount(uint Count)
        {
            mBaseFlowerCount = (int)Count;
        }

        public void RefreshWeaveData(ulong id, SolnoVia.MsgCardData data)
        {
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            player.AddWeaveCard(data);
        }

        public void RefreshWeaveDataSZJ(ulong id, SolnoVia.MsgCardData data)
        {
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            player.AddSZJWeaveCard(data);
        }

        /// <summary>
        /// AholdCard always takes the value, CurrSendCard only for the local player: with value 25,
        /// the local id gives 25 and any other id gives 0.
        /// </summary>
        public void RefreshSendCard(ulong id, uint value)
        {
            AholdCard = value;
            if (id == mPlayerData.PID)
            {
                CurrSendCard = value;
            }
            else
            {
                CurrSendCard = 0;
            }
        }

        /// <summary>
        /// Adds one card to the local player's hand, but only when aholdID is nonzero and id is the
        /// local PID; RevcActionUser passes sub_money_id as aholdID, so an action message with
        /// sub_money_id 0 adds nothing.
        /// </summary>
        public void RefreshHandCard(ulong id, ulong aholdID, uint card)
        {
            if (aholdID == 0)
            {
                return;
            }
            if (id != mPlayerData.PID)
            {
                return;
            }
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            player.AddHandCard(card);
        }

        /// <summary>
        /// The second check compares the found player's own pid with the local PID, so only the
        /// local player receives the cards.
        /// </summary>
        public void RefreshHandCard(ulong id, List<uint> list)
        {
            LongCardPlayer player = GetRolePlayer(id);
            if (player == null)
            {
                return;
            }
            if (player.PlayerInfo .pid!= mPlayerData.PID)
            {
                return;
            }
            player.AddHandCard(list);
        }

        /// <summary>
        /// Consumes the one-shot flag: only the first local action after a two-card SanZhiJian
        /// stores its card in mSZJCard; later actions leave mSZJCard alone.
        /// </summary>
        public void RefreshSZJActionHandCard(uint value)
        {
            if (CurrActionUser != mPlayerData.PID)
            {
                return;
            }
            if (mSZJTwoCard)
            {
                mSZJCard = value;
                mSZJTwoCard = false;
            }
        }

        /// <summary>
        /// ORs in one bit per state: a state value of 3 sets 0x08, and the 0x1F mask wraps larger
        /// values, so 33 would set bit 1 (0x02).
        /// </summary>
        public void AddExecState(SolnoVia.TMahJongState state)
        {
            uint value = 0x01;
            mExecState = mExecState | (value << ((int)state & 0x1F));
        }

        /// <summary>
        /// False exactly when the 0x00400000 bit of the private room's special_kind is set;
        /// CurrMsgPrivateRoom must be non-null.
        /// </summary>
        public bool IsCanBuyZhuang()
        {
            if ((CurrMsgPrivateRoom.special_kind & 0x00400000u) > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// C# uses only the low five bits of a shift count for a uint, so this test lines up with
        /// the 0x1F mask in AddExecState.
        /// </summary>
        public bool IsExecState(SolnoVia.TMahJongState state)
        {
            uint value = 0x01;
            value <<= (int)state;
            return ((mExecState & value) != 0);
        }

        /// <summary>
        /// True once StartGame's bit is set or when at least one game has been counted; the Clear
        /// methods zero the exec bits but not mGameCount, so a later round still counts as started.
        /// </summary>
        public bool IsStartGame()
        {
            if (IsExecState(SolnoVia.TMahJongState.TMahJongState_StartGame))
            {
                return true;
            }

            if (mGameCount > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 刷新游戏牌列表数据
        /// </summary>
        /// <param name="list">数据列表</param>
        private void RefreshGameCardList(List<uint> list)
        {
            // Splits one list at the first 200: values before it become the gang list, values
            // after it the ahold list, and that 200 and any later 200 are dropped. E.g. [3, 5,
            // 200, 7, 200, 9] gives gang [3, 5] and ahold [7, 9]. An empty input leaves both lists
            // as they were; with no 200, everything goes to the gang list and the ahold list
            // becomes empty.
            List<uint> barlist = new List<uint>();
            List<uint> szjlist = new List<uint>();
            if (list.Count <= 0)
            {
                return;
            }
            bool blog = true;
            for (int j = 0; j < list.Count; j++)
            {
                // blog stays true until the first 200, routing values to barlist; after it, every
                // non-200 value falls to the last branch.
                if (blog && list[j] != 200)
                {
                    barlist.Add(list[j]);
                }
                else if (list[j] == 200)
                {
                    blog = false;
                }
                else//szj
                {
                    szjlist.Add(list[j]);
                }
            }
            CurrGangCardlist = barlist;
            CurrAholdCardlist = szjlist;
        }
        /// <summary>
        /// 获取将杠牌数据
        /// </summary>
        /// <returns></returns>
        public List<uint> GetBarList()
        {
            // Returns the gang list up to, not including, the first 100: [4, 6, 100, 8] gives [4,
            // 6], a list with no 100 comes back whole as a new list, and an empty one gives an
            // empty list.
            List<uint> result = new List<uint>();
            if (CurrGangCardlist.Count <= 0)
            {
                return result;
            }
            for (int j = 0; j < CurrGangCardlist.Count; j++)
            {
                if (CurrGangCardlist[j] == 100)
                {
                    break;
                }
                else
                {
                    result.Add(CurrGangCardlist[j]);
                }
            }
            return result;

        }
        /// <summary>
        /// 获取杠牌结算数据
        /// </summary>
        /// <returns></returns>
        public List<uint> GetSZJList()
        {
            // Returns everything after the first 100, later 100s included: [4, 6, 100, 8, 100]
            // gives [8, 100], and a list with no 100 gives an empty list.
            List<uint> result = new List<uint>();
            if (CurrGangCardlist.Count <= 0)
            {
                return result;
            }

            bool blog = false;
            for (int j = 0; j < CurrGangCardlist.Count; j++)
            {
                if (blog == false)
                {
                    if (CurrGangCardlist[j] == 100)
                    {
                        blog = true;
                    }
                }
                else
                {
                    result.Add(CurrGangCardlist[j]);
                }
            }
            return result;
        }

        /// <summary>
        /// 托管的过程中是否需要检测房间
        /// </summary>
        public uint GetCheckRoomValue()
        {
            // Builds one number from what the game GUI shows: the bottom seat's hand value plus
            // the hand, river and weave counts of all three seats, then one per seat whose ahold
            // card is showing and, for the bottom seat, that card's value. E.g. 13 cards in each
            // hand, a hand value of 200 and nothing else gives 239. Returns 0 when the GUI or any
            // seat is missing, and stops at the first seat whose mAholdCard is null, leaving later
            // seats' ahold terms out.
            uint nResult = 0;
            LongCardGameGUI gui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            if (null == gui)
            {
                return nResult;
            }
            if (null == gui.mSeatsBottom)
            {
                return nResult;
            }
            if (null == gui.mSeatsLeft)
            {
                return nResult;
            }
            if (null == gui.mSeatsRight)
            {
                return nResult;
            }
            nResult += gui.mSeatsBottom.GetHandListValue();
            nResult += gui.mSeatsBottom.GetHandListCount();
            nResult += gui.mSeatsBottom.GetRiverListCount();
            nResult += gui.mSeatsBottom.GetWeaveListCount();
            nResult += gui.mSeatsLeft.GetHandListCount();
            nResult += gui.mSeatsLeft.GetRiverListCount();
            nResult += gui.mSeatsLeft.GetWeaveListCount();
            nResult += gui.mSeatsRight.GetHandListCount();
            nResult += gui.mSeatsRight.GetRiverListCount();
            nResult += gui.mSeatsRight.GetWeaveListCount();
            if (null == gui.mSeatsBottom.mAholdCard)
            {
                return nResult;
            }
            if (gui.mSeatsBottom.mAholdCard.IsShowState())
            {
                nResult++;
                nResult += gui.mSeatsBottom.mAholdCard.CardValue;
            }
            if (null == gui.mSeatsLeft.mAholdCard)
            {
                return nResult;
            }
            if (gui.mSeatsLeft.mAholdCard.IsShowState())
            {
                nResult++;
            }
            if (null == gui.mSeatsRight.mAholdCard)
            {
                return nResult;
            }
            if (gui.mSeatsRight.mAholdCard.IsShowState())
            {
                nResult++;
            }
            return nResult;
        }

        public void ChangeState(SolnoVia.TMahJongState state, SolnoVia.MsgMahJongRoom room)
        {
            // Handlers pass null for room, so states entered from messages get no room data;
            // InitRoomData and RevcRoomInfo pass the room message.
            switch (state)
            {
                // Each case installs the object returned by that state class's Instance(room).
                // States without a case, such as Flower, ReadyEND, Settlement, Summary and
                // Dissolve, leave the current state untouched.
                case SolnoVia.TMahJongState.TMahJongState_Wait:
                    GameDebug.Log(" change state 等待游戏开始 ");
                    mFSM.State = LongCardStateWait.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_StartGame:
                    GameDebug.Log(" change state 开始游戏... ");
                    mFSM.State = LongCardStateStartGame.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_BankerDice:
                    GameDebug.Log(" change state 摇色子标记庄家 ... ");
                    mFSM.State = LongCardStateMakeBanker.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_FirstBrand:
                    GameDebug.Log(" change state 摇色子发送首牌 ... ");
                    mFSM.State = LongCardStateFirstBrand.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_Action:
                    GameDebug.Log(" change state 玩家自由活动 ... ");
                    mFSM.State = LongCardStateAction.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_ShowDown:
                    GameDebug.Log(" change state 结算 ... ");
                    mFSM.State = LongCardStateShowdown.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_OutCard:
                    GameDebug.Log(" change state 角色出牌 ... ");
                    mFSM.State = LongCardStateOutCard.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_RoleChoice:
                    GameDebug.Log(" change state 角色选择权限 ... ");
                    mFSM.State = LongCardStateRoleChoice.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_WeaveCard:
                    // The WeaveCard state is handled by the touch state class, matching
                    // RevcTouchCard, which enters it.
                    GameDebug.Log(" change state 碰牌 ... ");
                    mFSM.State = LongCardStateTouchCard.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_Bar:
                    GameDebug.Log(" change state 杠牌 ... ");
                    mFSM.State = LongCardStateBarCard.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_ZuanCard:
                    GameDebug.Log(" change state 钻牌 ... ");
                    mFSM.State = LongCardStateZuanCard.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_SanZhiJian:
                    GameDebug.Log(" change state 三支箭 ... ");
                    mFSM.State = LongCardStateSanZhiJian.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_SiXiFeng:
                    GameDebug.Log(" change state 四喜风 ... ");
                    mFSM.State = LongCardStateSiXiFeng.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_SanZhiJianFinish:
                    GameDebug.Log(" change state 三支箭完成 ... ");
                    mFSM.State = LongCardStateSanZhiJianFinish.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_SiXiFengFinish:
                    GameDebug.Log(" change state 四喜风完成 ... ");
                    mFSM.State = LongCardStateSiXiFengFinish.Instance(room);
                    break;
                // WeaveCardFinish likewise maps to the touch-finish class.
                case SolnoVia.TMahJongState.TMahJongState_WeaveCardFinish:
                    GameDebug.Log(" change state 碰牌完成... ");
                    mFSM.State = LongCardStateTouchFinish.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_BarFinish:
                    GameDebug.Log(" change state 杠牌完成...");
                    mFSM.State = LongCardStateBarFinish.Instance(room);
                    break;
				case SolnoVia.TMahJongState.TMahJongState_ZuanCardFinish:
                    GameDebug.Log(" change state 钻牌完成...");
                    mFSM.State = LongCardStateZuanCardFinish.Instance(room);
                    break;
                case SolnoVia.TMahJongState.TMahJongState_EatCard:
                    GameDebug.Log(" change state 吃牌 ... ");
                    mFSM.State = LongCardStateEatCard.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_EatCardFinish:
                    GameDebug.Log(" change state 吃牌完成... ");
                    mFSM.State = LongCardStateEatFinish.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_LeaveGame:
                    GameDebug.Log(" change state 游戏离开房间... ");
                    mFSM.State = LongCardStateLeaveGame.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_Relieve:
                    GameDebug.Log(" change state 游戏解散... ");
                    mFSM.State = LongCardStateRelieve.Instance(room);
                    break;

                case SolnoVia.TMahJongState.TMahJongState_Cathitic:
                    GameDebug.Log(" change state 用户下注... ");
                    mFSM.State = LongCardStateCathitic.Instance(room);
                    break;
                default:
                    break;
            }
        }

        public ulong CurrBankerId
        {
            get { return mBankerId; }
            set { mBankerId = value; }
        }

        public ulong CurrActionUser
        {
            get { return mCurActionUser; }
            set { mCurActionUser = value; }
        }

        public uint CurrSendCard
        {
            get { return mCurSendCard; }
            set { mCurSendCard = value; }
        }

        public ulong CurrRoomId
        {
            get { return mRoomId; }
            set { mRoomId = value; }
        }

        public uint CurrUserWIK
        {
            get { return mUserWIK; }
            set { mUserWIK = value; }
        }

        public uint CurrFlowerBarCount
        {
            get { return mFlowerBarCount; }
            set { mFlowerBarCount = value; }
        }

        public ulong CurrFlowerSubMoneyID
        {
            get { return mFlowerSubMoneyID; }
            set { mFlowerSubMoneyID = value; }
        }

        /// <summary>
        /// Remaining-card count; see the min() updates in InitRoomData and RevcActionUser and the
        /// direct write in RevcMendHandFlower.
        /// </summary>
        public uint CurrSurplusCount
        {
            get { return mCurSurplusCount; }
            set { mCurSurplusCount = value; }
        }

        public int CurrFlowerCount
        {
            get { return mBaseFlowerCount; }
            set { mBaseFlowerCount = value; }
        }

        public uint CurrLeiBaoTaCount
        {
            get { return mLeiBaoTaCount; }
            set { mLeiBaoTaCount = value; }
        }

        public bool CurrActiveExit
        {
            get { return mActiveExit; }
            set { mActiveExit = value; }
        }

        /// <summary>
        /// Handlers assign the message's list here, so a list read earlier through this property
        /// may no longer be the current one.
        /// </summary>
        public List<uint> CurrDicelist
        {
            get { return mDicelist; }
            set { mDicelist = value; }
        }

        /// <summary>
        /// Replaced by reference in several handlers and in RefreshGameCardList, so callers should
        /// read it again rather than keep an old list.
        /// </summary>
        public List<uint> CurrGangCardlist
        {
            get { return mGangCardlist; }
            set { mGangCardlist = value; }
        }

        public List<uint> CurrAholdCardlist
        {
            get { return mAholdCardList; }
            set { mAholdCardList = value; }
        }

        /// <summary>
        /// Setting a new list changes the seat order RefreshSeats uses.
        /// </summary>
        public List<ulong> CurrPIDlist
        {
            get { return mPlayerIDlist; }
            set { mPlayerIDlist = value; }
        }

        public SolnoVia.MsgShowDownCount CurrShowDownData
        {
            get { return mShowDownList; }
            set { mShowDownList = value; }
        }

        public SolnoVia.MsgInt CurrLeaveData
        {
            get { return mLeaveGameData; }
            set { mLeaveGameData = value; }
        }

        public SolnoVia.MsgCardData CurrBarCard
        {
            get { return mCurBarCard; }
            set { mCurBarCard = value; }
        }

        public SolnoVia.MsgCardData CurrTouchCard
        {
            get { return mCurTouchCard; }
            set { mCurTouchCard = value; }
        }

        public SolnoVia.MsgCardData CurrZuanCard
        {
            get { return mCurZuanCard; }
            set { mCurZuanCard = value; }
        }

        public SolnoVia.MsgCardData CurrSZJCard
        {
            get { return mCurSZJCard; }
            set { mCurSZJCard = value; }
        }

        public SolnoVia.MsgCardData CurrSXFCard
        {
            get { return mCurSXFCard; }
            set { mCurSXFCard = value; }
        }

        /// <summary>
        /// Maps to mHuiErPiData and is filled from room.hui_card, while CurrHuiCard below maps to
        /// mHuiErData and is filled from room.param1.
        /// </summary>
        public uint CurrHuiPiCard
        {
            get { return mHuiErPiData; }
            set { mHuiErPiData = value; }
        }

        public uint CurrHuiCard
        {
            get { return mHuiErData; }
            set { mHuiErData = value; }
        }
        public uint CurrGameCircle
        {
            get { return mGameCircle; }
            set { mGameCircle = value; }
        }

        /// <summary>
        /// Shared message object: reset paths and weave handlers clear its amerce list in place,
        /// and RevcOutCard swaps in a new object.
        /// </summary>
        public SolnoVia.MsgOutCard CurrOutCard
        {
            get { return mCurOutCard; }
            set { mCurOutCard = value; }
        }

        public SolnoVia.MsgMendFlower CurrMendFlower
        {
            get { return mMendFlower; }
            set { mMendFlower = value; }
        }

        /// <summary>
        /// Raw bitmask; assigning it replaces every recorded state at once, as the Clear methods do
        /// with 0.
        /// </summary>
        public uint CurrExecState
        {
            get { return mExecState; }
            set { mExecState = value; }
        }

        public uint CurrGameCount
        {
            get { return mGameCount; }
            set { mGameCount = value; }
        }

        public SolnoVia.MsgCardData CurrEatCard
        {
            get { return mCurEatCard; }
            set { mCurEatCard = value; }
        }

        /// <summary>
        /// Returns the live player list itself, so changes made through it affect GetRolePlayer and
        /// every refresh here.
        /// </summary>
        public List<LongCardPlayer> CurrRoleList
        {
            get { return mPlayer; }
        }

        public PlayerData CurrPlayerData
        {
            get { return mPlayerData; }
        }

        public List<SolnoVia.MsgMahJongPlayer> CurrMsgPlayer
        {
            get { return mMsgMagJongPlayer; }
            set { mMsgMagJongPlayer = value; }
        }

        /// <summary>
        /// special_kind on this object is read by RevcActionUser and IsCanBuyZhuang; InitRoomData
        /// sets it from room.private_room.
        /// </summary>
        public MsgMahJongPrivateRoom CurrMsgPrivateRoom
        {
            get { return mMsgMahJongPrivateRoom; }
            set { mMsgMahJongPrivateRoom = value; }
        }

        /// <summary>
        /// Written by RefreshSendCard for any player's card, including the 0 written by touch and
        /// eat messages.
        /// </summary>
        public uint AholdCard
        {
            get { return mAholdCard; }
            set { mAholdCard = value; }
        }

        public CardSort CardSortType
        {
            get { return mCardSortType; }
            set { mCardSortType = value; }
        }
        /// <summary>
        /// Zeroed by InitRoomData and RevcTouchCard, set from sub_money_id by RevcActionUser.
        /// </summary>
        public ulong CurAholdUser
        {
            get { return mCurAholdUser; }
            set { mCurAholdUser = value; }
        }

        public List<LongCardHandCardGUI> CurselectCardsPool
        {
            get { return mSelectCardsPool; }
            set { mSelectCardsPool = value; }
        }

        public List<LongCard> CurSelectCards
        {
            get { return mSelectCards; }
            set { mSelectCards = value; }
        }
    }
}
