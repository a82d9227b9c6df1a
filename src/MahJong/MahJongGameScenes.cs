/*
 * Holds the old mahjong table's data for one scene: the state machine, the players with a separate
 * id list that fixes their order, a bitmask of executed states, and the current round values that
 * states and windows read. OnLoad caches PlayerData and creates the state machine, so it must run
 * before ChangeState or the one-argument RefreshHandCard. ChangeState maps a server state to the
 * state object for it. Player data arrives through RefreshPlayerlist, then RefreshSeats turns list
 * order into seat numbers; the per-player refresh methods look a player up by id and ignore
 * unknown ids. ClearPrivateGameScenesData resets round values between games but keeps players and
 * counters.
 */
using System.Collections.Generic;
using SolnoVia;

namespace MahJong
{
    /// <summary>
    /// 麻将游戏场景数据: 旧麻将牌桌的状态机 (MahJongState*), 结算与提醒读写的房间和玩家数据.
    /// </summary>
    public class MahJongGameScenes : BaseScene
    {
        /// <summary> 中控状态机对象 </summary>
        public MahJongStateMachine mFSM;
        /// <summary> 当前玩家信息列表 </summary>
        private List<MahJongPlayer> mPlayer = new List<MahJongPlayer>();
        /// <summary> 当前玩家ID列表, 顺序即座位 </summary>
        private List<ulong> mPlayerIDlist = new List<ulong>();
        /// <summary> 已执行的状态, 每个状态一位 </summary>
        private uint mExecState;
        /// <summary> 理论花牌总数 </summary>
        private int mBaseFlowerCount;
        /// <summary> 黄番数 </summary>
        private uint mHuangFanCount;

        /// <summary>
        /// CurrPlayerData is set first; the state machine is then built with this scene passed in.
        /// </summary>
        protected override void OnLoad()
        {
            CurrPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mFSM = new MahJongStateMachine(this);
        }

        public void ChangeState(TMahJongState state, MsgMahJongRoom room)
        {
            // A value with no case falls to default, leaving mFSM.State unchanged and the room
            // ignored.
            switch (state)
            {
                case TMahJongState.MAHJONG_STATE_WAIT: mFSM.State = MahJongStateWait.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_START_GAME: mFSM.State = MahJongStateStartGame.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_MAKE_BANKER: mFSM.State = MahJongStateMakeBanker.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_MAKE_MOUND: mFSM.State = MahJongStateMakeMound.Instance(room); break;
                case TMahJongState.kSTATE_FIRST_BRAND: mFSM.State = MahJongStateFirstBrand.Instance(room); break;
                case TMahJongState.kSTATE_ACTION: mFSM.State = MahJongStateAction.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_OUT_CARD: mFSM.State = MahJongStateOutCard.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_ROLE_CHOICE: mFSM.State = MahJongStateRoleChoice.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_TOUCH_CARD: mFSM.State = MahJongStateTouchCard.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_TOUCH_FINISH: mFSM.State = MahJongStateTouchFinish.Instance(room); break;
                case TMahJongState.kSTATE_BAR_CARD: mFSM.State = MahJongStateBarCard.Instance(room); break;
                case TMahJongState.kSTATE_BAR_FINISH: mFSM.State = MahJongStateBarFinish.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_ZUAN_CARD: mFSM.State = MahJongStateZuanCard.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_ZUAN_CARD_FINISH: mFSM.State = MahJongStateZuanCardFinish.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_SAN_ZHI_JIAN: mFSM.State = MahJongStateSanZhiJian.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_SAN_ZHI_JIAN_FINISH: mFSM.State = MahJongStateSanZhiJianFinish.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_SI_XI_FENG: mFSM.State = MahJongStateSiXiFeng.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_SI_XI_FENG_FINISH: mFSM.State = MahJongStateSiXiFengFinish.Instance(room); break;
                case TMahJongState.kSTATE_EAT_CARD: mFSM.State = MahJongStateEatCard.Instance(room); break;
                case TMahJongState.kSTATE_EAT_FINISH: mFSM.State = MahJongStateEatFinish.Instance(room); break;
                case TMahJongState.kSTATE_HOLD_MEND_FLOWER: mFSM.State = MahJongStateAholdMendFlower.Instance(room); break;
                case TMahJongState.kSTATE_HANG_MEND_FLOWER: mFSM.State = MahJongStateHandMendFlower.Instance(room); break;
                case TMahJongState.kSTATE_CATHECTIC: mFSM.State = MahJongStateCathitic.Instance(room); break;
                case TMahJongState.kSTATE_DIAN_PAO_HU: mFSM.State = MahJongStateDianPaoHu.Instance(room); break;
                case TMahJongState.kSTATE_LIU_JU_HU: mFSM.State = MahJongStateLiuJuHu.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_SHOWDOWN: mFSM.State = MahJongStateShowdown.Instance(room); break;
                case TMahJongState.kSTATE_LEAVE_GAME: mFSM.State = MahJongStateLeaveGame.Instance(room); break;
                case TMahJongState.MAHJONG_STATE_RELIEVE: mFSM.State = MahJongStateRelieve.Instance(room); break;
                default: break;
            }
        }

        public void AddExecState(TMahJongState state)
        {
            // The & 0x1F keeps the shift within 0..31: a state value of 5 sets 32 (bit 5), and 37
            // also sets bit 5 since 37 & 0x1F = 5. Bits are only added here;
            // ClearPrivateGameScenesData drops them all.
            mExecState |= 1u << ((int)state & 0x1F);
        }

        /// <summary>
        /// 开局状态执行过, 或已计过局数, 就算已开局.
        /// </summary>
        public bool IsStartGame()
        {
            // Tests the bit AddExecState sets for the start state; after
            // ClearPrivateGameScenesData the bit is gone, but a nonzero CurrGameCount, which the
            // clear does not touch, still reports a started game.
            return (mExecState & (1u << ((int)TMahJongState.MAHJONG_STATE_START_GAME & 0x1F))) != 0 || CurrGameCount > 0;
        }

        /// <summary>
        /// Resets the round values; players, id list, room id, game count, circle, flower counts
        /// and the stored messages are kept.
        /// </summary>
        public void ClearPrivateGameScenesData()
        {
            CurrHuiPiCard = 0;
            CurrHuiCard = 0;
            CurrUserWIK = 0;
            CurrActionUser = 0;
            CurrBankerId = 0;
            mExecState = 0;
            CurrSurplusCount = 144;
            CurrDicelist.Clear();
            CurrGangCardlist.Clear();
            // Clears the list inside CurrOutCard, keeping the same MsgOutCard object.
            CurrOutCard.amerce.Clear();
        }

        /// <summary>
        /// 按 pid 新建或刷新玩家, 不删除; pid 顺序即 RefreshSeats 的座位顺序.
        /// </summary>
        public void RefreshPlayerlist(List<MsgMahJongPlayer> list)
        {
            // The id list is rebuilt from scratch, so seat order follows only the latest message;
            // players missing from it stay in mPlayer but get no new seat.
            mPlayerIDlist.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                MahJongPlayer player = GetRolePlayer(list[i].player_info.pid);
                if (null == player)
                {
                    mPlayer.Add(new MahJongPlayer(list[i]));
                }
                else
                {
                    player.RefreshPlayerData(list[i]);
                }
                // A pid listed twice refreshes one player twice and appears twice in the id list;
                // RefreshSeats then leaves it on the later index.
                mPlayerIDlist.Add(list[i].player_info.pid);
            }
        }

        public void RefreshSeats()
        {
            for (int i = 0; i < mPlayerIDlist.Count; i++)
            {
                MahJongPlayer player = GetRolePlayer(mPlayerIDlist[i]);
                if (null != player)
                {
                    // Seats is the position in the id list, so the third pid gets 2; ids without a
                    // player object are skipped but still use up their index.
                    player.Seats = i;
                }
            }
        }

        public MahJongPlayer GetRolePlayer(ulong id)
        {
            // First player whose ID matches, or null when none does.
            return mPlayer.Find(obj => obj.ID == id);
        }

        /// <summary>
        /// 庄家的门风; 庄家还没有载入时为 TDirection_Invalid.
        /// </summary>
        public TDirection GetBankerDirect()
        {
            MahJongPlayer player = GetRolePlayer(CurrBankerId);
            if (null == player)
            {
                return TDirection.TDirection_Invalid;
            }
            return player.Direction;
        }

        /// <summary>
        /// 本机玩家的手牌.
        /// </summary>
        public void RefreshHandCard(List<uint> list)
        {
            // Needs OnLoad to have set CurrPlayerData.
            RefreshHandCard(CurrPlayerData.PID, list);
        }

        public void RefreshHandCard(ulong id, List<uint> list)
        {
            MahJongPlayer player = GetRolePlayer(id);
            if (null != player)
            {
                // Replaces the whole hand; an unknown id changes nothing.
                player.AddHandCard(list);
            }
        }

        public void RefreshHandNum(ulong id, uint num)
        {
            MahJongPlayer player = GetRolePlayer(id);
            if (null != player)
            {
                player.HandNum = (int)num;
            }
        }

        public void RefreshFlowerNum(ulong id, int num)
        {
            MahJongPlayer player = GetRolePlayer(id);
            if (null != player)
            {
                player.FlowerNum = num;
            }
        }

        public void RefreshBaseFlowerCount(uint Count)
        {
            mBaseFlowerCount = (int)Count;
        }

        public void RefreshHuangFanCount(uint Count)
        {
            mHuangFanCount = Count;
        }

        /// <summary>
        /// 回儿牌: 会皮牌同花色的下一张, 9 之后回到 1.
        /// </summary>
        public uint GetHuiErCard()
        {
            // Value bits and colour bits are split with the MahJongGlobal masks; only the value
            // wraps, the colour is kept.
            uint value = CurrHuiPiCard & MahJongGlobal.MaskValue;
            // With CommonNum at 9, a value of 3 gives 3 % 9 + 1 = 4 and a value of 9 gives 9 % 9 +
            // 1 = 1.
            return (CurrHuiPiCard & MahJongGlobal.MaskColor) | (value % (uint)MahJongGlobal.CommonNum + 1);
        }

        /// <summary>
        /// 单百佬 (只有回儿牌算百佬): 消息里没有双百佬的房间规则.
        /// </summary>
        public bool IsDoubleBaiLao()
        {
            return false;
        }

        /// <summary>
        /// Private setter: only OnLoad assigns it.
        /// </summary>
        public PlayerData CurrPlayerData { get; private set; }
        public List<MahJongPlayer> CurrRoleList { get { return mPlayer; } }
        public ulong CurrRoomId { get; set; }
        public ulong CurrBankerId { get; set; }
        public ulong CurrActionUser { get; set; }
        public bool CurrActiveExit { get; set; }
        public uint CurrUserWIK { get; set; }
        public uint CurrGameCount { get; set; }
        public uint CurrGameCircle { get; set; }
        public uint CurrSurplusCount { get; set; }
        public uint CurrFlowerBarCount { get; set; }
        public uint CurrHuiPiCard { get; set; }
        public uint CurrHuiCard { get; set; }
        public uint AholdCard { get; set; }
        /// <summary>
        /// These three are initialised here so ClearPrivateGameScenesData can clear them before any
        /// message arrives.
        /// </summary>
        public List<uint> CurrDicelist { get; set; } = new List<uint>();
        public List<uint> CurrGangCardlist { get; set; } = new List<uint>();
        public MsgOutCard CurrOutCard { get; set; } = new MsgOutCard();
        public MsgCardData CurrBarCard { get; set; }
        public MsgMendFlower CurrMendFlower { get; set; }
        public MsgInt CurrLeaveData { get; set; }
        public MsgShowDownCount CurrShowDownData { get; set; }
        public MsgMahJongPrivateRoom CurrMsgPrivateRoom { get; set; }
    }
}
