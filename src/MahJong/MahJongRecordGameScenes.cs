/*
 * Keeps the client-side state of a replayed mahjong game in step with broadcast messages. OnLoad
 * resolves the room kind from config and opens the record GUI. It then subscribes eleven message
 * handlers and seeds players from the record passed as the loading scene's parameter; OnRelease
 * removes the same eleven handlers. Each handler casts the notification content to its message
 * type and returns silently on any null. It writes the result into fields exposed through the Curr
 * properties, updates the matching MahJongPlayer through the Refresh helpers, and then sends
 * follow-up notifications that carry this scene. Players are looked up by ID in one list, and seat
 * numbers come from their order in a separate player-ID list.
 */
using System.Collections.Generic;
using SolnoVia;

namespace MahJong
{
    /// <summary>
    /// 麻将游戏场景数据
    /// </summary>
    public class MahJongRecordGameScenes : BaseScene
    {
        #region ..Member

        /// <summary> 当前游戏状态数据 </summary>
        private TMahJonGCmdRecord mState = new TMahJonGCmdRecord();
        /// <summary> 拥有的吃碰杆胡状态 </summary>
        private uint mUserWIK;
        /// <summary> 理论花牌总数 </summary>
        private int mBaseFlowerCount;
        /// <summary> 牌堆剩余牌数 </summary>
        private uint mCurSurplusCount;
        /// <summary> 当前打出或留在牌堆里的牌 </summary>
        private uint mCurSendCard;
        /// <summary> 花牌杠总数 </summary>
        private uint mFlowerBarCount;
        /// <summary> 杠补花分数钱包ID </summary>
        private ulong mFlowerSubMoneyID;
        /// <summary> 擂堡塔总数 </summary>
        private uint mLeiBaoTaCount;
        /// <summary> 当前动作玩家ID </summary>
        private ulong mCurActionUser;
        /// <summary> 当前房间号 </summary>
        private ulong mRoomId;
        /// <summary> 当前庄家ID </summary>
        private ulong mBankerId;
        /// <summary> 当前打出的牌列表 </summary>
        private MsgOutCard mCurOutCard = new MsgOutCard();
        /// <summary> 当前吃碰杆的信息 </summary>
        private MsgCardData mCurBarCard;
        /// <summary> 当前吃碰杆的信息 </summary>
        private MsgCardData mCurTouchCard;
        /// <summary> 私人房间数据 </summary>
        private MsgMahJongPrivateRoom mMsgMahJongPrivateRoom;
        /// <summary> 中控状态机对象 </summary>
        public MahJongStateMachine mFSM;
        /// <summary> 麻将游戏模块 </summary>
        private MahJongModule mMahJongModule;
        /// <summary> 玩家数据 </summary>
        private PlayerData mPlayerData;
        /// <summary> 拥有的骰子点数列表 </summary>
        private List<uint> mDicelist = new List<uint>();
        /// <summary> 拥有的杠牌列表 </summary>
        private List<uint> mGangCardlist = new List<uint>();
        /// <summary> 当前玩家ID列表 </summary>
        private List<ulong> mPlayerIDlist = new List<ulong>();
        /// <summary> 亮倒数据 </summary>
        private MsgRecordNodeList mShowDownList;
        /// <summary> 当前玩家信息列表 </summary>
        private List<MahJongPlayer> mPlayer = new List<MahJongPlayer>();
        /// <summary> 杠补花消息数据 </summary>
        private MsgMendFlower mMendFlower;
        /// <summary> 离开房间数据 </summary>
        private MsgInt mLeaveGameData;
        /// <summary> 是否主动退出投票 </summary>
        private bool mActiveExit;
        /// <summary> 当前玩家信息列表 </summary>
        private List<MsgMahJongPlayer> mMsgMagJongPlayer = new List<MsgMahJongPlayer>();
        /// <summary> 是否执行完牌局 </summary>
        private uint mExecState;
        /// <summary> 房间场景模式 </summary>
        private TGameRoomKind mGameRoomKind;
        /// <summary> 当前游戏局数 </summary>
        private uint mGameCount;
        #endregion

        #region <MonoBehaviour 成员>
        /// <summary>
        /// 场景加载方法
        /// </summary>
        protected override void OnLoad()
        {
            // Both modules are fetched before the room lookup because the selected room type is
            // first copied from the mahjong module's room data into PlayerData, and the config
            // lookup then reads that copied value.
            mMahJongModule = ModuleManager.Instance.GetModule<MahJongModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mPlayerData.SelectRoom = mMahJongModule.MahJongRoomData.room_type;
            MahJongRoomData roomdata = MahJongConfig.Instance.GetMahJongRoomData(mPlayerData.SelectRoom);
            // With no config entry for the room the method returns here: the record GUI is not
            // opened, no handler is registered, no player is seeded and mGameRoomKind keeps its
            // default value.
            if (null == roomdata)
            {
                return;
            }
            // The room kind is cached once here and is read back only through CurrGameRoomKind,
            // IsJinYuanZiRoomType and IsChangKaiTouRoomType.
            mGameRoomKind = (TGameRoomKind)roomdata.room_kind;
            UIManager.GetInstance().OpenMutexUI(true, EnumUIType.MahJongGameRecordGUI);
            // Every name registered in this block is removed with the same handler in OnRelease,
            // and both blocks list them in the same order, so any added message needs a matching
            // line in both places.
            MessageController.Instance.AddNotification("MJ_BK", RevcBankerDice); //色子色子：1+骰子点 最大7点 1000006 7
            MessageController.Instance.AddNotification("MJ_MD", RevcMoundDice); //码牌色子：1+骰子点 最大7点 1000007 7
            MessageController.Instance.AddNotification("MJ_RA", RevcActionUser); //广播操作角色
            MessageController.Instance.AddNotification("MJ_OC", RevcOutCard); //打出牌广播
            MessageController.Instance.AddNotification("MJ_UP", RevcUserChoice); //玩家选择
            MessageController.Instance.AddNotification("MJ_BC", RevcGangCard); //杠牌广播
            MessageController.Instance.AddNotification("MJ_TC", RevcTouchCard); //碰牌广播
            MessageController.Instance.AddNotification("MJ_SD", RevcShowDown); //亮倒广播
            MessageController.Instance.AddNotification("MJ_RM", RevcGangMoney); //广播杠牌钱变化
            MessageController.Instance.AddNotification("MJ_MF", RevcMendHandFlower); //补花
            MessageController.Instance.AddNotification("MJ_FL", RevcFlowerCardlist); //剩余底牌

            // Seeding runs last, after every handler is registered, so the scene is already
            // subscribed when InitReocrdRoomData sends its closing MJ_ST_GI notification.
            InitReocrdRoomData();
        }
        /// <summary>
        /// 场景释放方法
        /// </summary>
        protected override void OnRelease()
        {
            // Removal pairs with the OnLoad registrations by name and delegate; a subscription
            // added there without a matching line here would stay on MessageController after the
            // scene is released.
            MessageController.Instance.RemoveNotification("MJ_BK", RevcBankerDice); //色子色子：1+骰子点 最大7点 1000006 7
            MessageController.Instance.RemoveNotification("MJ_MD", RevcMoundDice); //码牌色子：1+骰子点 最大7点 1000007 7
            MessageController.Instance.RemoveNotification("MJ_RA", RevcActionUser); //广播操作角色
            MessageController.Instance.RemoveNotification("MJ_OC", RevcOutCard); //打出牌广播
            MessageController.Instance.RemoveNotification("MJ_UP", RevcUserChoice); //玩家选择
            MessageController.Instance.RemoveNotification("MJ_BC", RevcGangCard); //杠牌广播
            MessageController.Instance.RemoveNotification("MJ_TC", RevcTouchCard); //碰牌广播
            MessageController.Instance.RemoveNotification("MJ_SD", RevcShowDown); //亮倒广播
            MessageController.Instance.RemoveNotification("MJ_RM", RevcGangMoney); //广播杠牌钱变化
            MessageController.Instance.RemoveNotification("MJ_MF", RevcMendHandFlower); //补花
            MessageController.Instance.RemoveNotification("MJ_FL", RevcFlowerCardlist); //剩余底牌
        }


        /// <summary>
        /// 初始化房间数据重连数据
        /// </summary>
        private void InitReocrdRoomData()
        {
            // The replay record arrives as the parameter of the scene-loading request; if it is
            // missing or of another type, no player is created, no seat is assigned and MJ_ST_GI
            // is never sent.
            MsgRecordNodeList redata = Game.Instance.LoadingSceneFile.Parameter as MsgRecordNodeList;
            if (null == redata)
            {
                return;
            }
            //注：先初始化玩家数据，在刷新玩家UI状态
            for (int i = 0; i < redata.role_data.Count; i++)
            {
                // Each recorded role becomes a MahJongPlayer whose ID and pid are both the
                // recorded id, which is what lets later GetRolePlayer lookups by pid find it.
                MsgRecordRoleInfo info = redata.role_data[i];
                MahJongPlayer player = new MahJongPlayer();
                // PlayerInfo is created only when the new player has none, so the pid and username
                // writes below always have an object to land on.
                if(null == player.PlayerInfo)
                {
                    player.PlayerInfo = new MsgPlayerInfo();
                }
                player.PlayerInfo.pid = info.id;
                player.ID = info.id;
                player.PlayerInfo.username = info.usename;
                // HandNum is taken from the recorded card count before the cards themselves are
                // passed to AddHandCard.
                player.HandNum = info.hand_card.Count;
                player.AddHandCard(info.hand_card);
                mPlayer.Add(player);
            }

            CurrBankerId = redata.room_data.banker;

            // CurrMsgPrivateRoom is pointed at the module's private-room object, and its
            // special_kind is then overwritten with the value from the record.
            MsgMahJongRoom MahJongRoomData = mMahJongModule.MahJongRoomData;
            CurrMsgPrivateRoom = MahJongRoomData.private_room;
            // A second pass builds one MsgMahJongPlayer per role, carrying only username and pid,
            // in the same order as role_data; that order later decides the seats.
            for (int i = 0; i < redata.role_data.Count; i++)
            {
                MsgMahJongPlayer MsgPlayerData = new MsgMahJongPlayer();
                MsgPlayerData.player_info = new MsgPlayerInfo();
                MsgPlayerData.player_info.username = redata.role_data[i].usename;
                MsgPlayerData.player_info.pid = redata.role_data[i].id;
                CurrMsgPlayer.Add(MsgPlayerData);
            }
            CurrMsgPrivateRoom.special_kind = redata.room_data.special_kind;
            // Every pid in this list already has a player from the first loop, so
            // RefreshPlayerlist refreshes those players instead of adding new ones and then
            // rebuilds the ID list that RefreshSeats reads; RefreshSeats must therefore run after
            // it. Example: role_data ids [11, 22, 33] give seats 0, 1 and 2.
            RefreshPlayerlist(CurrMsgPlayer);
            RefreshSeats();

            // MJ_ST_GI carries this scene plus true as its extra argument and is sent only after
            // players, banker, room kind and seats are all set.
            Notification notifi = new Notification("MJ_ST_GI", this, true);
            notifi.Send();
        }

        /// <summary>
        /// 刷新当前玩家信息
        /// </summary>
        /// <param name="list"></param>
        public void RefreshPlayerlist(List<MsgMahJongPlayer> list)
        {
            // Players are matched by pid: an unknown pid adds a new MahJongPlayer built from the
            // message, a known one is refreshed in place, so calling this twice with the same list
            // does not duplicate players.
            for (int i = 0; i < list.Count; i++)
            {
                MahJongPlayer player = GetRolePlayer(list[i].player_info.pid);
                if (null == player)
                {
                    player = new MahJongPlayer(list[i]);
                    mPlayer.Add(player);
                }
                else
                {
                    player.RefreshPlayerData(list[i]);
                }
            }
            // The ID list is rebuilt from the whole input, so its order follows the list passed in
            // rather than the order of mPlayer.
            RefreshPIDlist(list);
        }

        /// <summary>
        /// 刷新当前玩家列表信息
        /// </summary>
        /// <param name="list"></param>
        public void RefreshPIDlist(List<MsgMahJongPlayer> list)
        {
            // Clearing first makes the ID list mirror the input exactly, including its order and
            // any repeated pid.
            mPlayerIDlist.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                ulong value = list[i].player_info.pid;
                mPlayerIDlist.Add(value);
            }
        }

        /// <summary>
        /// 刷新玩家 位置数据
        /// </summary>
        public void RefreshSeats()
        {
            // A player's seat equals its index in mPlayerIDlist; an ID with no matching player is
            // skipped but still uses up its index, so later seats do not shift. Example: IDs [11,
            // 99, 33] with no player 99 give seat 0 to 11 and seat 2 to 33. Players whose ID is
            // not in the list keep their old Seats value.
            for (int i = 0; i < mPlayerIDlist.Count; i++)
            {
                MahJongPlayer player = GetRolePlayer(mPlayerIDlist[i]);
                if (null == player)
                {
                    continue;
                }
                player.Seats = i;
            }
        }

        /// <summary>
        /// 确定庄家色子
        /// </summary>
        /// <param name="notify"></param>
        private void RevcBankerDice(Notification notify)
        {
            // A null notification, a null content or a content of another type ends the handler
            // with no state change; the other handlers use the same three guards.
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgBones detail = notify.Content as MsgBones;
            if (null == detail)
            {
                return;
            }
            // The banker ID and dice list are replaced wholesale; CurrDicelist takes the message's
            // list reference rather than a copy.
            CurrBankerId = detail.id;
            CurrDicelist = detail.dotCoun;
        }
        /// <summary>
        /// 确定码牌色子
        /// </summary>
        /// <param name="notify"></param>
        private void RevcMoundDice(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgBones detail = notify.Content as MsgBones;
            if (null == detail)
            {
                return;
            }
            CurrBankerId = detail.id;
            CurrDicelist = detail.dotCoun;
        }

        /// <summary>
        /// 当前操作角色广播
        /// </summary>
        /// <param name="notify"></param>
        private void RevcActionUser(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgUserAction command = notify.Content as MsgUserAction;
            if (null == command)
            {
                return;
            }

            // Both values are stored before MJ_SW_CD is sent, so a listener reading CurrActionUser
            // and CurrSendCard from this scene sees the new values.
            CurrActionUser = command.id;
            CurrSendCard = command.card;
            Notification notifi = new Notification("MJ_SW_CD", this);
            notifi.Send();
        }

        /// <summary>
        /// 用户出牌
        /// </summary>
        /// <param name="notify"></param>
        private void RevcOutCard(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgOutCard data = notify.Content as MsgOutCard;
            if (null == data)
            {
                return;
            }
            // CurrOutCard is replaced by the message object itself, so later writes through
            // CurrOutCard, such as RevcUserChoice's card update or the amerce clearing in the gang
            // and touch handlers, go into this same message instance.
            CurrActionUser = data.id;
            CurrOutCard = data;
            RefreshRoleMoney(data.role_score);
            // If the acting player is unknown, the method stops here: river, role state and hand
            // stay untouched and none of the four follow-up notifications is sent.
            MahJongPlayer player = GetRolePlayer(CurrActionUser);
            if (null == player)
            {
                return;
            }
            // The discarded card goes to the player's river and the role state is applied before
            // the hand is updated from the message's hand_card list.
            player.AddRiverCard(CurrOutCard.card);
            player.RefreshRoleState((int)CurrOutCard.role_state);
            RefreshHandCard(CurrActionUser, data.hand_card);
            // The four notifications go out only after all state is updated, always in this order,
            // each carrying this scene as the sender.
            Notification notifi = new Notification("MJ_AD_CD", this);
            notifi.Send();

            Notification notifi1 = new Notification("MJ_SW_OC", this);
            notifi1.Send();

            Notification notifi2 = new Notification("MJ_OC_AE", this);
            notifi2.Send();

            Notification notifi3 = new Notification("MJ_RF_MN", this);
            notifi3.Send();
        }

        /// <summary>
        /// 玩家重新勾选
        /// </summary>
        /// <param name="notify"></param>
        private void RevcUserChoice(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgUserPower data = notify.Content as MsgUserPower;
            if (null == data)
            {
                return;
            }
            // Only the card field of the current out-card message and the action flags change; no
            // notification is sent, so listeners see the change when they next read the
            // properties.
            CurrOutCard.card = data.handle_card;
            CurrUserWIK = data.wik;
        }

        /// <summary>
        /// 杠牌
        /// </summary>
        /// <param name="notify"></param>
        private void RevcGangCard(Notification notify)
        {
            // The amerce list is cleared before the guards run, so even a notification that is
            // then rejected empties it.
            CurrOutCard.amerce.Clear();
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgCardData data = notify.Content as MsgCardData;
            if (null == data)
            {
                return;
            }


            // The message is kept as CurrBarCard, and its srcid becomes the acting player whose
            // weave and hand are updated.
            CurrBarCard = data;
            CurrActionUser = data.srcid;
            RefreshWeaveData(CurrActionUser, data);
            // The number of cards removed depends on tarid: with tarid 0 three copies of data.card
            // leave the source player's hand, otherwise four. Example: card 5 with tarid 0 calls
            // RemoveHandCard(5) three times.
            if (data.tarid.Equals(0ul))
            {
                RefreshHandCard(CurrActionUser, data.card, 3);
            }
            else
            {
                RefreshHandCard(CurrActionUser, data.card, 4);
            }

            // MJ_UB_ET is also sent by RevcGangMoney, so its listeners run both after a gang and
            // after a gang-money update.
            Notification notifi = new Notification("MJ_UB_CD", this);
            notifi.Send();

            Notification notifi1 = new Notification("MJ_UB_ET", this);
            notifi1.Send();

            Notification notifi2 = new Notification("MJ_GD_RR", this);
            notifi2.Send();
        }

        /// <summary>
        /// 碰牌
        /// </summary>
        /// <param name="notify"></param>
        private void RevcTouchCard(Notification notify)
        {
            // As in RevcGangCard, the amerce list is emptied before any guard, so a rejected
            // notification still clears it.
            CurrOutCard.amerce.Clear();
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgCardData data = notify.Content as MsgCardData;
            if (null == data)
            {
                return;
            }
            // The touch message is kept separately from the gang message; after the weave is
            // recorded, two copies of the touched card leave the source player's hand.
            CurrTouchCard = data;
            CurrActionUser = CurrTouchCard.srcid;
            RefreshWeaveData(CurrActionUser, data);
            RefreshHandCard(CurrActionUser, data.card, 2);
            Notification notifi = new Notification("MJ_UT_CD", this);
            notifi.Send();

            Notification notifi1 = new Notification("MJ_TD_RR", this);
            notifi1.Send();

            Notification notifi2 = new Notification("MJ_PG_ET", this);
            notifi2.Send();
        }

        /// <summary>
        /// 补花
        /// </summary>
        /// <param name="notify"></param>
        private void RevcMendHandFlower(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgMendFlower data = notify.Content as MsgMendFlower;
            if (null == data)
            {
                return;
            }

            // The mend-flower message and its two counts are stored before the state machine
            // switches to the hand-mend-flower state. mFSM is a public field not assigned in this
            // class, so it has to be set from outside before this message arrives.
            CurrActionUser = data.id;
            CurrMendFlower = data;
            CurrFlowerBarCount = data.flower_bar_count;
            CurrSurplusCount = data.surplus_hand_num;

            GameDebug.Log(" change state 手牌补花... ");
            mFSM.State = MahJongStateHandMendFlower.Instance(null);
        }

        /// <summary>
        /// 亮倒
        /// </summary>
        /// <param name="notify"></param>
        private void RevcShowDown(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgRecordNodeList data = notify.Content as MsgRecordNodeList;
            if (null == data)
            {
                return;
            }
            // Only the record list is stored and MJ_SW_DN is sent; no player data is changed here.
            CurrShowDownData = data;
            Notification notifi = new Notification("MJ_SW_DN", this);
            notifi.Send();
        }

        /// <summary>
        /// 杠牌钱数据
        /// </summary>
        /// <param name="notify"></param>
        private void RevcGangMoney(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgCardData data = notify.Content as MsgCardData;
            if (null == data)
            {
                return;
            }
            // The money update overwrites CurrBarCard, replacing any gang message stored by
            // RevcGangCard, and MJ_UB_ET is sent without touching any hand or weave.
            CurrBarCard = data;
            Notification notifi = new Notification("MJ_UB_ET", this);
            notifi.Send();
        }

        /// <summary>
        /// 监听玩家听牌
        /// </summary>
        /// <param name="notify"></param>
        private void RevcUserListen(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgListen data = notify.Content as MsgListen;
            if (null == data)
            {
                return;
            }
        }

        #endregion

        #region ..Private Method
        /// <summary>
        /// 刷新玩家分数
        /// </summary>
        /// <param name="RoleList"></param>
        private void RefreshRoleMoney(List<MsgRoleScore> RoleList)
        {
            for (int i = 0; i < RoleList.Count; i++)
            {
                MsgRoleScore data = RoleList[i];
                if (null == data)
                {
                    continue;
                }

            }
        }

        /// <summary>
        /// 剩余底牌
        /// </summary>
        /// <param name="notify"></param>
        private void RevcFlowerCardlist(Notification notify)
        {
            if (null == notify)
            {
                return;
            }
            if (null == notify.Content)
            {
                return;
            }
            MsgFlowerList data = notify.Content as MsgFlowerList;
            if (null == data)
            {
                return;
            }

            for (int i = 0; i < data.flower_list.Count; i++)
            {
                MsgFlowerData flower = data.flower_list[i];
                if (null == flower)
                {
                    continue;
                }
            }

           
        }

        #endregion

        #region ..Public Method
        /// <summary>
        /// 获得角色玩家
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MahJongPlayer GetRolePlayer(ulong id)
        {
            // Linear search by ID; List.Find returns the first match or null, so with duplicate
            // IDs only the earliest added player is ever returned.
            return mPlayer.Find((MahJongPlayer obj) =>
            {
                if (obj.ID == id)
                {
                    return true;
                }
                return false;
            });
        }

        /// <summary>
        /// 获得UID
        /// </summary>
        /// <param name="seats"></param>
        /// <returns></returns>
        public ulong GetRoleID(int seats)
        {
            // Matches by seat number; when no player sits there the result is 0, which a caller
            // cannot tell apart from a real ID of 0.
            MahJongPlayer player = mPlayer.Find((MahJongPlayer obj) =>
            {
                if (obj.Seats == seats)
                {
                    return true;
                }
                return false;
            });
            if (null == player)
            {
                return uint.MinValue;
            }
            return player.ID;
        }

        /// <summary>
        /// 获得下一个位置
        /// </summary>
        /// <returns></returns>
        public int GetNextSeats(int seats)
        {
            // Seats run from 0 to 3 and wrap: 0 gives 1, 2 gives 3, and 3 gives 0. Any input of 3
            // or more returns 0, and -1 also returns 0.
            seats++;
            if (seats <= 3)
            { 
                return seats;
            }
            return 0;
        }

        /// <summary>
        /// 排序玩家手牌
        /// </summary>
        public List<MahJongCard> SortHandMahJong()
        {
            // The local player is found through PlayerData.PID; when that player is not in this
            // scene the result is null rather than an empty list.
            MahJongPlayer role = GetRolePlayer(mPlayerData.PID);
            if(null == role)
            {
                return null;
            }
            return role.SortHandCard();
        }

        /// <summary>
        /// 刷新玩家手牌数
        /// </summary>
        /// <param name="id"></param>
        /// <param name="num"></param>
        public void RefreshHandNum(ulong id, uint num)
        {
            // The count is cast from uint to int, so a value above int.MaxValue would wrap to a
            // negative number.
            MahJongPlayer player = GetRolePlayer(id);
            if (null == player)
            {
                return;
            }
            player.HandNum = (int)num;
        }

        /// <summary>
        /// 刷新玩家手牌
        /// </summary>
        /// <param name="id"></param>
        /// <param name="list"></param>
        public void RefreshHandCard(ulong id, List<uint> list)
        {
            // Unknown IDs are ignored; otherwise the whole list is handed to AddHandCard in one
            // call.
            MahJongPlayer player = GetRolePlayer(id);
            if (null == player)
            {
                return;
            }
            player.AddHandCard(list);
        }

        /// <summary>
        /// 刷新玩家的动作牌
        /// </summary>
        /// <param name="id"></param>
        /// <param name="data"></param>
        public void RefreshWeaveData(ulong id, MsgCardData data)
        {
            MahJongPlayer player = GetRolePlayer(id);
            if (null == player)
            {
                return;
            }
            player.AddWeaveCard(data);
        }

        /// <summary>
        /// 删除玩家手牌
        /// </summary>
        /// <param name="id"></param>
        /// <param name="card"></param>
        public void RefreshHandCard(ulong id, uint card,int wik)
        {
            // Removes the same card wik times, one RemoveHandCard call per pass, so wik of 0 or
            // less removes nothing. The handlers in this class pass 2 for a touch and 3 or 4 for a
            // gang.
            MahJongPlayer player = GetRolePlayer(id);
            if (null == player)
            {
                return;
            }

            for (int i = 0; i < wik; i++)
            {
                player.RemoveHandCard(card);
            }
        }

        /// <summary>
        /// 刷新玩家花牌数
        /// </summary>
        /// <param name="id"></param>
        public void RefreshFlowerNum(ulong id)
        {
            // Each call adds exactly one to the player's flower count; unknown IDs are ignored.
            MahJongPlayer player = GetRolePlayer(id);
            if (null == player)
            {
                return;
            }
            player.FlowerNum++;
        }

        /// <summary>
        /// 是否是晋源子场景
        /// </summary>
        /// <returns></returns>
        public bool IsJinYuanZiRoomType()
        {

            // Both room checks compare against the kind cached in OnLoad, so they reflect the room
            // config as it was at load time.
            if (TGameRoomKind.TGameRoomKind_ScoreJinYuanZi == CurrGameRoomKind)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否是昌开头子场景
        /// </summary>
        /// <returns></returns>
        public bool IsChangKaiTouRoomType()
        {

            if (TGameRoomKind.TGameRoomKind_ChangKaiTou == CurrGameRoomKind)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region ..Properties
        /// <summary>
        /// 当前庄家
        /// </summary>
        public ulong CurrBankerId
        {
            // Set from the replay record at load and again by each dice message.
            set
            {
                mBankerId = value;
            }
            get
            {
                return mBankerId;
            }
        }

        /// <summary>
        /// 当前操作玩家
        /// </summary>
        public ulong CurrActionUser
        {
            // Written by the action, out-card, gang, touch and mend-flower handlers, so it holds
            // the player named by the latest of those messages.
            set
            {
                mCurActionUser = value;
            }
            get
            {
                return mCurActionUser;
            }
        }

        /// <summary>
        /// 当前打出或亮出的牌
        /// </summary>
        public uint CurrSendCard
        {
            // Set only by the action-user broadcast; discarded cards are stored in CurrOutCard
            // instead.
            set
            {
                mCurSendCard = value;
            }
            get
            {
                return mCurSendCard;
            }
        }

        /// <summary>
        /// 房间号
        /// </summary>
        public ulong CurrRoomId
        {
            set
            {
                mRoomId = value;
            }
            get
            {
                return mRoomId;
            }
        }
        /// <summary>
        /// 拥有的杠牌
        /// </summary>
        public uint CurrUserWIK
        {
            set
            {
                mUserWIK = value;
            }
            get
            {
                return mUserWIK;
            }
        }

        /// <summary>
        /// 杠补花操作获得的杠牌数量
        /// </summary>
        public uint CurrFlowerBarCount
        {
            // Written in this class only by the mend-flower handler, together with
            // CurrSurplusCount.
            set
            {
                mFlowerBarCount = value;
            }
            get
            {
                return mFlowerBarCount;
            }
        }

        /// <summary>
        /// 杠补花分数钱包ID
        /// </summary>
        public ulong CurrFlowerSubMoneyID
        {
            set
            {
                mFlowerSubMoneyID = value;
            }
            get
            {
                return mFlowerSubMoneyID;
            }
        }

        /// <summary>
        /// 牌堆剩余牌数
        /// </summary>
        public uint CurrSurplusCount
        {
            set
            {
                mCurSurplusCount = value;
            }
            get
            {
                return mCurSurplusCount;
            }
        }

        /// <summary>
        /// 当前擂堡塔花牌数量
        /// </summary>
        public uint CurrLeiBaoTaCount
        {
            set
            {
                mLeiBaoTaCount = value;
            }
            get
            {
                return mLeiBaoTaCount;
            }
        }

        /// <summary>
        /// 当前花牌数量
        /// </summary>
        public int CurrFlowerCount
        {
            set
            {
                mBaseFlowerCount = value;
            }
            get
            {
                return mBaseFlowerCount;
            }
        }

        /// <summary>
        /// 当前是否为主动退出
        /// </summary>
        public bool CurrActiveExit
        {
            set
            {
                mActiveExit = value;
            }
            get
            {
                return mActiveExit;
            }
        }

        /// <summary>
        /// 拥有的骰子点数
        /// </summary>
        public List<uint> CurrDicelist
        {
            // The setter stores the given list reference, so a caller that later changes its own
            // list also changes this one.
            set
            {
                mDicelist = value;
            }
            get
            {
                return mDicelist;
            }
        }

        /// <summary>
        /// 拥有的杠牌列表
        /// </summary>
        public List<uint> CurrGangCardlist
        {
            set
            {
                mGangCardlist = value;
            }
            get
            {
                return mGangCardlist;
            }
        }

        /// <summary>
        /// 房间玩家ID列表
        /// </summary>
        public List<ulong> CurrPIDlist
        {
            set
            {
                mPlayerIDlist = value;
            }
            get
            {
                return mPlayerIDlist;
            }
        }

        /// <summary>
        /// 亮倒数据
        /// </summary>
        public MsgRecordNodeList CurrShowDownData
        {
            set
            {
                mShowDownList = value;
            }
            get
            {
                return mShowDownList;
            }
        }
        /// <summary>
        /// 离开房间数据
        /// </summary>
        public MsgInt CurrLeaveData
        {
            set
            {
                mLeaveGameData = value;
            }
            get
            {
                return mLeaveGameData;
            }
        }

        /// <summary>
        /// 吃碰杆数据
        /// </summary>
        public MsgCardData CurrBarCard
        {
            // Shared by gang and gang-money messages and holds whichever of them arrived last.
            set
            {
                mCurBarCard = value;
            }
            get
            {
                return mCurBarCard;
            }
        }

        /// <summary>
        /// 碰牌数据
        /// </summary>
        public MsgCardData CurrTouchCard
        {
            set
            {
                mCurTouchCard = value;
            }
            get
            {
                return mCurTouchCard;
            }
        }

        /// <summary>
        /// 当前打出的牌列表
        /// </summary>
        public MsgOutCard CurrOutCard
        {
            // The backing field starts non-null, and the user-choice, gang and touch handlers
            // write through this property without a null check, so assigning null here would make
            // those writes throw.
            set
            {
                mCurOutCard = value;
            }
            get
            {
                return mCurOutCard;
            }
        }

        /// <summary>
        /// 杠补花消息数据
        /// </summary>
        public MsgMendFlower CurrMendFlower
        {
            set
            {
                mMendFlower = value;
            }
            get
            {
                return mMendFlower;
            }
        }

        /// <summary>
        /// 执行是否完成
        /// </summary>
        public uint CurrExecState
        {
            set
            {
                mExecState = value;
            }
            get
            {
                return mExecState;
            }
        }

        /// <summary>
        /// 当前游戏局数
        /// </summary>
        public uint CurrGameCount
        {
            set
            {
                mGameCount = value;
            }
            get
            {
                return mGameCount;
            }
        }

        /// <summary>
        /// 房间模式
        /// </summary>
        public TGameRoomKind CurrGameRoomKind
        {
            // Read-only; the room kind is assigned only in OnLoad.
            get
            {
                return mGameRoomKind;
            }
        }

        /// <summary>
        /// 当前玩家列表
        /// </summary>
        public List<MahJongPlayer> CurrRoleList
        {
            // Returns the internal list itself, so adding or removing through it changes which
            // players this scene tracks and finds.
            get
            {
                return mPlayer;
            }
        }

        /// <summary>
        /// 玩家数据模型
        /// </summary>
        public PlayerData CurrPlayerData
        {
            get
            {
                return mPlayerData;
            }
        }

        /// <summary>
        /// 当前玩家信息列表
        /// </summary>
        public List<MsgMahJongPlayer> CurrMsgPlayer
        {
            // Replacing this list does not update players, the ID list or seats; RefreshPlayerlist
            // and RefreshSeats do that.
            set
            {
                mMsgMagJongPlayer = value;
            }
            get
            {
                return mMsgMagJongPlayer;
            }
        }
        /// <summary>
        /// 私人房间的数据
        /// </summary>
        public MsgMahJongPrivateRoom CurrMsgPrivateRoom
        {
            set
            {
                mMsgMahJongPrivateRoom = value;
            }
            get
            {
                return mMsgMahJongPrivateRoom;
            }
        }

        /// <summary>
        /// 麻将状态
        /// </summary>
        public TMahJonGCmdRecord MahJongState
        {
            set
            {
                mState = value;
            }
            get
            {
                return mState;
            }
        }


        #endregion
    }
}
