/*
 * Keeps one player's view of the table: info, a bitmask of role states, counts, direction, and
 * hand, river, flower and weave card lists. RefreshPlayerData replaces everything but the hand
 * from a server message; the hand is replaced only through AddHandCard and trimmed by
 * RemoveHandCard. The role-state queries each test single bits of mState, which RefreshRoleState
 * overwrites and RemoveRoleState clears flag by flag.
 */
using System.Collections.Generic;
using SolnoVia;

namespace MahJong
{
    /// <summary>
    /// 麻将玩家: 由服务器的 MsgMahJongPlayer 建立; 回放时由记录建立, 再填手牌.
    /// </summary>
    public class MahJongPlayer
    {
        private int mState;
        private List<MahJongCard> mHandCard = new List<MahJongCard>();
        private List<MahJongCard> mRiverCard = new List<MahJongCard>();
        private List<MahJongCard> mFlowerCard = new List<MahJongCard>();
        private List<MsgCardData> mWeaveCard = new List<MsgCardData>();

        public MahJongPlayer()
        {
        }

        /// <summary>
        /// The empty constructor leaves PlayerInfo unset, so ID cannot be read until PlayerInfo is
        /// assigned; this one fills it from the message.
        /// </summary>
        public MahJongPlayer(MsgMahJongPlayer data)
        {
            RefreshPlayerData(data);
        }

        /// <summary>
        /// 接收服务器的玩家信息, 状态, 张数, 门风, 河牌, 组合牌与花牌; 手牌另由房间数据给出.
        /// </summary>
        public void RefreshPlayerData(MsgMahJongPlayer data)
        {
            PlayerInfo = data.player_info;
            mState = (int)data.state;
            HandNum = (int)data.hand_num;
            FlowerNum = (int)data.flower_num;
            Direction = data.td;
            // River and flower lists are cleared and rebuilt, each uint wrapped in a new
            // MahJongCard; the weave list takes the message's own entries.
            mRiverCard.Clear();
            for (int i = 0; i < data.river_card.Count; i++)
            {
                mRiverCard.Add(new MahJongCard(data.river_card[i]));
            }
            mWeaveCard.Clear();
            mWeaveCard.AddRange(data.weave_card);
            mFlowerCard.Clear();
            for (int i = 0; i < data.flower_bar.Count; i++)
            {
                mFlowerCard.Add(new MahJongCard(data.flower_bar[i]));
            }
        }

        public MsgPlayerInfo PlayerInfo { get; set; }

        public ulong ID
        {
            // ID reads and writes the pid inside PlayerInfo, so setting it changes that info
            // object.
            get { return PlayerInfo.pid; }
            set { PlayerInfo.pid = value; }
        }

        public int HandNum { get; set; }

        public int FlowerNum { get; set; }

        public int Seats { get; set; }

        public MahJongSeats MahJongSeats { get; set; }

        public TDirection Direction { get; set; }

        public List<MahJongCard> HandCard { get { return mHandCard; } }

        public List<MahJongCard> FlowerCard { get { return mFlowerCard; } }

        /// <summary>
        /// 列表替换整手牌.
        /// </summary>
        public void AddHandCard(List<uint> list)
        {
            mHandCard.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                mHandCard.Add(new MahJongCard(list[i]));
            }
        }

        /// <summary>
        /// 去掉一张该值的牌; 手里没有时返回 false.
        /// </summary>
        public bool RemoveHandCard(uint card)
        {
            // Only the first matching card goes; with two equal cards in hand, one stays.
            int index = mHandCard.FindIndex(obj => obj.CardEqual(card));
            if (index < 0)
            {
                return false;
            }
            mHandCard.RemoveAt(index);
            return true;
        }

        public List<MahJongCard> SortHandCard()
        {
            // Sorts in place by the card field, ascending, and returns the same list, so callers
            // see the hand's own order change.
            mHandCard.Sort((MahJongCard s1, MahJongCard s2) => s1.card.CompareTo(s2.card));
            return mHandCard;
        }

        public void AddRiverCard(uint card)
        {
            mRiverCard.Add(new MahJongCard(card));
        }

        public void AddWeaveCard(MsgCardData data)
        {
            mWeaveCard.Add(data);
        }

        public void RefreshRoleState(int state)
        {
            mState = state;
        }

        public void RemoveRoleState(TMahJongRoleState state)
        {
            // Clears only the given bits: a state of 6 with a flag of 2 leaves 4.
            mState &= ~(int)state;
        }

        private bool IsRoleState(TMahJongRoleState state)
        {
            // True when any bit of the flag is set.
            return (mState & (int)state) != 0;
        }

        public bool IsSelf()
        {
            PlayerData data = ModuleManager.Instance.GetModule<PlayerData>();
            // Looks the module up on every call; without it the player is never the local one.
            return data != null && data.PID == ID;
        }

        public bool IsOwenrRoom()
        {
            return IsRoleState(TMahJongRoleState.STATE_ROOM_OWNER);
        }

        /// <summary>
        /// 解散投票: 与解散界面关闭时清除的是同一位.
        /// </summary>
        public bool IsRelieve()
        {
            return IsRoleState(TMahJongRoleState.TMahJongRoleStateRelieveRound);
        }

        /// <summary>
        /// 开局限制: 与提醒界面取消限制时清除的是同一位.
        /// </summary>
        public bool IsLimitStart()
        {
            return IsRoleState(TMahJongRoleState.TMahJongRoleState_LimitStart);
        }

        public bool IsCathenState()
        {
            return IsRoleState(TMahJongRoleState.STATE_CATHETIC);
        }
    }
}
