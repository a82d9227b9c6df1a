using System.Collections.Generic;
using SolnoVia;

namespace LongCard
{
    /// <summary>
    /// One player at the table, built from the server's MsgMahJongPlayer. Hand cards are known
    /// only for the local player; for the others HandNum is the count from the server.
    /// </summary>
    public class LongCardPlayer
    {
        private MsgPlayerInfo mPlayerInfo;
        private int mState;
        private int mHandNum;
        private int mFlowerNum;
        private uint mCathCount;
        private int mSeats;
        private LongCardSeat mMahJongSeats;
        private TDirection mDirection;
        private List<LongCard> mHandCard = new List<LongCard>();
        private List<LongCard> mRiverCard = new List<LongCard>();
        private List<LongCard> mFlowerCard = new List<LongCard>();
        private List<MsgCardData> mWeaveCard = new List<MsgCardData>();
        private List<List<uint>> mSortHandCardLine = new List<List<uint>>();
        private List<LongCard> mSortHandCardNormal = new List<LongCard>();

        public LongCardPlayer(MsgMahJongPlayer data)
        {
            RefreshPlayerData(data);
        }

        /// <summary>
        /// Takes over everything the server sends about the player: info, state, counts, seat
        /// wind, discards, melds and flowers. The hand itself comes with the room's hand_card.
        /// </summary>
        public void RefreshPlayerData(MsgMahJongPlayer data)
        {
            mPlayerInfo = data.player_info;
            mState = (int)data.state;
            mHandNum = (int)data.hand_num;
            mFlowerNum = (int)data.flower_num;
            mCathCount = data.CathCount;
            mDirection = data.td;
            mRiverCard.Clear();
            for (int i = 0; i < data.river_card.Count; i++)
            {
                mRiverCard.Add(new LongCard(data.river_card[i]));
            }
            mWeaveCard.Clear();
            mWeaveCard.AddRange(data.weave_card);
            AddFlowerCard(data.flower_bar);
        }

        public MsgPlayerInfo PlayerInfo { get { return mPlayerInfo; } }

        public ulong ID { get { return mPlayerInfo.pid; } }

        public int State { get { return mState; } set { mState = value; } }

        public int HandNum { get { return mHandNum; } set { mHandNum = value; } }

        public int FlowerNum { get { return mFlowerNum; } }

        public uint GetCathCount { get { return mCathCount; } }

        public int Seats { get { return mSeats; } set { mSeats = value; } }

        public LongCardSeat MahJongSeats { get { return mMahJongSeats; } set { mMahJongSeats = value; } }

        public TDirection Direction { get { return mDirection; } }

        public List<LongCard> HandCard { get { return mHandCard; } }

        public List<LongCard> RiverCard { get { return mRiverCard; } }

        public List<LongCard> FlowerCard { get { return mFlowerCard; } }

        public List<MsgCardData> WeaveCard { get { return mWeaveCard; } }

        /// <summary>
        /// Card groups the player lined up by hand (one to four cards each), kept ahead of the
        /// normal order until cleared.
        /// </summary>
        public List<List<uint>> SortHandCardLine { get { return mSortHandCardLine; } }

        public List<LongCard> SortHandCardNormal { get { return mSortHandCardNormal; } }

        public void SetCathenCount(uint count)
        {
            mCathCount = count;
            AddRoleState(TMahJongRoleState.STATE_CATHETIC);
        }

        public void RefreshFlowerNum(int num)
        {
            mFlowerNum = num;
        }

        /// <summary>
        /// The list replaces the whole hand.
        /// </summary>
        public void AddHandCard(List<uint> list)
        {
            mHandCard.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                mHandCard.Add(new LongCard(list[i]));
            }
        }

        public void AddHandCard(uint card)
        {
            mHandCard.Add(new LongCard(card));
        }

        /// <summary>
        /// Removes one card of that value; false when the hand holds none.
        /// </summary>
        public bool RemoveHandCard(uint card)
        {
            int index = mHandCard.FindIndex(obj => obj.card == card);
            if (index < 0)
            {
                return false;
            }
            mHandCard.RemoveAt(index);
            return true;
        }

        public void AddRiverCard(uint card)
        {
            mRiverCard.Add(new LongCard(card));
        }

        /// <summary>
        /// A claimed discard leaves the river; only the last discard can be claimed, so it must
        /// match. False when it does not.
        /// </summary>
        public bool RemoveRiverCard(uint card)
        {
            if (mRiverCard.Count <= 0 || mRiverCard[mRiverCard.Count - 1].card != card)
            {
                return false;
            }
            mRiverCard.RemoveAt(mRiverCard.Count - 1);
            return true;
        }

        /// <summary>
        /// The list replaces the flowers shown for the player.
        /// </summary>
        public void AddFlowerCard(List<uint> list)
        {
            mFlowerCard.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                mFlowerCard.Add(new LongCard(list[i]));
            }
        }

        /// <summary>
        /// A BAR_QIA_DA_JIANG kong upgrades the earlier meld of the same card in place, as the
        /// seat draws it; any other meld is added at the end.
        /// </summary>
        public void AddWeaveCard(MsgCardData data)
        {
            int index = mWeaveCard.FindIndex(obj => obj.card == data.card);
            if (data.barkind == (uint)GameAlgorithm.BARKIND.BAR_QIA_DA_JIANG && index >= 0)
            {
                mWeaveCard[index] = data;
                return;
            }
            mWeaveCard.Add(data);
        }

        /// <summary>
        /// A San Zhi Jian meld grows on the same card, so a later one replaces the earlier.
        /// </summary>
        public void AddSZJWeaveCard(MsgCardData data)
        {
            int index = mWeaveCard.FindIndex(obj => obj.card == data.card && obj.wik == data.wik);
            if (index >= 0)
            {
                mWeaveCard[index] = data;
                return;
            }
            mWeaveCard.Add(data);
        }

        /// <summary>
        /// Records the selected cards as one line of the hand.
        /// </summary>
        public void AddHandCardSortLine(List<LongCardHandCardGUI> cards)
        {
            List<uint> line = new List<uint>();
            for (int i = 0; i < cards.Count; i++)
            {
                if (cards[i] != null)
                {
                    line.Add(cards[i].CardValue);
                }
            }
            mSortHandCardLine.Add(line);
        }

        /// <summary>
        /// The hand in display order: the lined-up cards first, line by line, then the rest in
        /// the normal order, which SortHandCardNormal keeps. Each card's column and row are set
        /// for the layout.
        /// </summary>
        public List<LongCard> SortHandCard()
        {
            List<LongCard> rest = new List<LongCard>(mHandCard);
            List<LongCard> result = new List<LongCard>();
            uint column = 0;
            for (int i = 0; i < mSortHandCardLine.Count; i++)
            {
                uint row = 0;
                for (int j = 0; j < mSortHandCardLine[i].Count; j++)
                {
                    int index = rest.FindIndex(obj => obj.card == mSortHandCardLine[i][j]);
                    if (index < 0)
                    {
                        continue;
                    }
                    // A line stands in one column, its cards stacked in rows.
                    rest[index].column = column;
                    rest[index].row = row++;
                    result.Add(rest[index]);
                    rest.RemoveAt(index);
                }
                column += row > 0 ? 1u : 0u;
            }
            rest.Sort((LongCard s1, LongCard s2) => CompareToCardSort(s1.card, s2.card));
            for (int i = 0; i < rest.Count; i++)
            {
                rest[i].column = column++;
                rest[i].row = 0;
            }
            mSortHandCardNormal.Clear();
            mSortHandCardNormal.AddRange(rest);
            result.AddRange(rest);
            return result;
        }

        /// <summary>
        /// Normal order is by suit, then value.
        /// </summary>
        public int CompareToCardSort(uint card1, uint card2)
        {
            return card1.CompareTo(card2);
        }

        public void RefreshRoleState(int state)
        {
            mState = state;
        }

        public void AddRoleState(TMahJongRoleState state)
        {
            mState |= (int)state;
        }

        public void RemoveRoleState(TMahJongRoleState state)
        {
            mState &= ~(int)state;
        }

        private bool IsRoleState(TMahJongRoleState state)
        {
            return (mState & (int)state) != 0;
        }

        public bool IsSelf()
        {
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            return data != null && data.PID == ID;
        }

        public bool IsOwenrRoom()
        {
            return IsRoleState(TMahJongRoleState.STATE_ROOM_OWNER);
        }

        public bool IsReady()
        {
            return IsRoleState(TMahJongRoleState.STATE_READY);
        }

        public bool IsListen()
        {
            return IsRoleState(TMahJongRoleState.STATE_LISTEN);
        }

        public bool IsNewRole()
        {
            return IsRoleState(MahJongRoleStateConst.MahJongRoleStateLookover);
        }

        public bool IsOnline()
        {
            return !IsRoleState(TMahJongRoleState.STATE_OFFLINE);
        }

        public bool IsRelieve()
        {
            return IsRoleState(TMahJongRoleState.RoleStatus_Relieve);
        }

        public bool IsLimitStart()
        {
            return IsRoleState(TMahJongRoleState.LIMIT_START_GAME);
        }

        public bool IsCathenState()
        {
            return IsRoleState(TMahJongRoleState.STATE_CATHETIC);
        }
    }
}
