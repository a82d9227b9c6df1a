/*
 * Wraps one server MsgRunFastPlayer together with local seat, UI seat and hand-card list. The
 * state is an int bitset of TRunFastPlayerState. AddRoleState and RemoveRoleState set and clear
 * bits, and every Is* query tests one bit. RefreshPlayerData replaces both the message and the
 * bitset, so any local Add/Remove changes are lost at the next server refresh. HandCard writes
 * straight into the held message object.
 */
using System.Collections.Generic;
using SolnoVia;

namespace RunFast
{
    /// <summary>
    /// 跑得快玩家: 服务器的 MsgRunFastPlayer 加上本地的座位与手牌列表.
    /// 状态是 TRunFastPlayerState 的位组合.
    /// </summary>
    public class RunFastPlayer : RunFastBasePlayer
    {
        private MsgRunFastPlayer mData;
        private List<RFCard> mHandList = new List<RFCard>();
        private int mRoleState;

        public RunFastPlayer(MsgRunFastPlayer data)
        {
            RefreshPlayerData(data);
        }

        public void RefreshPlayerData(MsgRunFastPlayer data)
        {
            mData = data;
            // Overwrites any bits added or removed locally since the last refresh.
            mRoleState = (int)data.state;
        }

        public MsgPlayerInfo PlayerInfo
        {
            get { return mData.player_base; }
        }

        public ulong ID
        {
            get { return mData.player_base.pid; }
        }

        /// <summary>
        /// 服务器座位顺序 (0 起), 由 RefreshSeats 设置.
        /// </summary>
        public int Seats { get; set; }

        /// <summary>
        /// 界面上的座位, 由 RunFastGameGUI 绑定座位时设置.
        /// </summary>
        public RunFastSeats RunFastSeats { get; set; }

        public List<RFCard> HandList
        {
            get { return mHandList; }
        }

        /// <summary>
        /// 手牌数量, 取服务器的计数 (别人的手牌只有数量).
        /// </summary>
        public int HandCard
        {
            get { return (int)mData.hand_count; }
            // Writes into the message object held in mData, not into a separate counter.
            set { mData.hand_count = (uint)value; }
        }

        public long CurrScore
        {
            get { return mData.score; }
        }

        public uint CurrBombNum
        {
            get { return mData.zhadan_count; }
        }

        public void AddHandCard(List<MsgRunFastCardInfo> list)
        {
            // The list is rebuilt from scratch, so calling this replaces the hand instead of
            // appending to it.
            mHandList.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                mHandList.Add(new RFCard(list[i].card));
            }
        }

        public void RemoveDataHandCards(RFCard card)
        {
            // Removes only the first card whose value matches. If nothing matches, nothing
            // happens.
            RFCard data = mHandList.Find(obj => obj.card == card.card);
            if (data != null)
            {
                mHandList.Remove(data);
            }
        }

        public void RefreshRoleState(int state)
        {
            mRoleState = state;
        }

        public void AddRoleState(TRunFastPlayerState state)
        {
            mRoleState |= (int)state;
        }

        public void RemoveRoleState(TRunFastPlayerState state)
        {
            // For example, state 3 with a flag of 2 gives 3 & ~2 = 1.
            mRoleState &= ~(int)state;
        }

        private bool HasState(TRunFastPlayerState state)
        {
            return (mRoleState & (int)state) != 0;
        }

        public bool IsReady() { return HasState(TRunFastPlayerState.STATE_RF_READY); }
        public bool IsBaoDan() { return HasState(TRunFastPlayerState.STATE_BAODAN); }
        public bool IsBuChu() { return HasState(TRunFastPlayerState.STATE_GUOPAI); }
        public bool IsBaoPei() { return HasState(TRunFastPlayerState.STATE_BAOPEI); }
        public bool IsNewRole() { return HasState(TRunFastPlayerState.RF_ps_NewPlayer); }
        public bool IsRelieve() { return HasState(TRunFastPlayerState.STATE_WAIT_RELIEVE_ROOM); }
        public bool IsLimitStart() { return HasState(TRunFastPlayerState.PLAYER_LIMIT_START); }
        /// <summary>
        /// Inverted: the player counts as online unless the offline bit is set.
        /// </summary>
        public bool IsOnline() { return !HasState(TRunFastPlayerState.STATE_RF_OFFLINE); }
        public bool IsOwenrRoom() { return HasState(TRunFastPlayerState.STATE_RF_ROOM_OWNER); }
    }
}
