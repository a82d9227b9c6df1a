/*
 * Keeps the client's view of a Run Fast table and works out which card groups the acting player
 * could play. Callers fill it through the Refresh methods and the Curr properties: the players,
 * their seat order, the previous play, its type and who made it. Cards are ranked by logic value,
 * and most routines expect a hand sorted highest first, which is how SortCardList leaves it.
 * GetCanOutCardList is the entry point: it clears mCanOutCardList, then either picks a lead or
 * dispatches on CurrLastCardType to a Get* finder. Each finder appends candidate groups and then
 * bomb groups, and GetCannotTouchCard later reads the result.
 */
using UnityEngine;
using System;
using SolnoVia;
using System.Collections.Generic;

namespace RunFast
{
    /// <summary>
    /// 跑得快游戏的场景
    /// </summary>
    public class RunFastGameBaseScene : BaseScene
    {
        #region 选项

        /// <summary>
        /// 必须管的规则(三带二不用管),false表示不用必须管牌
        /// </summary>
        public bool BiXuGuan=false;

        /// <summary>
        /// true  是否显示剩余的牌
        /// </summary>
        public bool ShowCardNum=false;

        /// <summary>
        /// 黑桃3必出
        /// </summary>
        public bool HeiSanBiChu=false;
        /// <summary>
        /// 能管炸弹
        /// </summary>
        public bool AA=false;
        #endregion

        #region 数据成员
        /// <summary>
        /// 当前牌索引
        /// </summary>
        public int Card15 = 16;
        /// <summary>
        /// 当前发牌索引
        /// </summary>
        uint mCurSendCard;
        /// <summary>
        /// 玩家列表
        /// </summary>
        List<RunFastPlayer> mPlayerList = new List<RunFastPlayer>();
        List<MsgRunFastPlayer> mMsgRunFastPlayer = new List<MsgRunFastPlayer>();

        /// <summary>
        /// 当前出牌的玩家ID
        /// </summary>
        ulong mCurActionUser;
        /// <summary>
        /// 房间ID
        /// </summary>
        ulong mRoomId;
        /// <summary>
        /// 庄位置
        /// </summary>
        ulong mBankerId;
        /// <summary>
        /// 上一次是谁出牌
        /// </summary>
        ulong mLastPlayerID=0;
        /// <summary>
        /// 当前桌子状态机
        /// </summary>
        public RunFastStateMachine mFSM;
        /// <summary>
        /// 房间模块
        /// </summary>
        public RunFastModule mRunFastModule;
        /// <summary>
        /// 玩家数据
        /// </summary>
        protected PlayerData mPlayerData;
        /// <summary>
        /// 自己出牌的数据
        /// </summary>
        MsgRunFastUserOutCard mUserOutCard = new MsgRunFastUserOutCard();
        /// <summary>
        /// 当前房间数据
        /// </summary>
        MsgRunFastRoom mRoomData;
        /// <summary>
        /// 离开房间数据，非自己离开会产生离开数据
        /// </summary>
        MsgInt mLeaveGameData;
        /// <summary>
        /// 执行状态
        /// </summary>
        uint mExecState;
        /// <summary>
        /// 连牌的花色
        /// </summary>
        uint m_nSeries = 34u;
        /// <summary>
        /// 当前硬癞子牌
        /// </summary>
        uint m_nValue = 0u;
        /// <summary>
        /// 上家出的牌
        /// </summary>
        List<RFCard> mLastPlayerPutOutCards = new List<RFCard>();
        /// <summary>
        /// 上家牌型
        /// </summary>
        ushort mLastCardType = 0;
        /// <summary>
        /// 牌逻辑值，换成3-1，2
        /// </summary>
	    uint[] m_arrLogicValue = new uint[RunFastGlobal.MAX_COUNT];	

        /// <summary>
        /// 当前游戏局数
        /// </summary>
        uint mGameCount;
        /// <summary>
        /// 当前总游戏局数
        /// </summary>
        uint mAllGameCount;
        /// <summary>
        /// 当前可以打出的牌
        /// </summary>
        List<List<RFCard>> mCanOutCardList = new List<List<RFCard>>();
        /// <summary>
        /// 当前所有者游戏动作
        /// </summary>
        MsgRunFastActon mRunFastAction;
        /// <summary>
        /// 当前玩家下的胡
        /// </summary>
        uint mUserWik;
        /// <summary>
        /// 房间当前PID列表
        /// </summary>
        List<ulong> mPlayerIDlist = new List<ulong>();
        /// <summary>
        /// 房间总结算
        /// </summary>
        MsgRunFastRoomShowDown mShowDown;
        /// <summary>
        /// Set to true by GetYingBomb and GetRuanBomb whenever they add a bomb group, and reset at
        /// the start of each GetCanOutCardList call. GetCannotTouchCard reads it and returns an
        /// empty list when it is set, so a bomb among the candidates leaves no hand card excluded.
        /// </summary>
        bool mBombCanOut = false;
        #endregion

        /// <summary>
        /// Does no setup. mFSM, mRunFastModule and mPlayerData stay null until InitialData runs,
        /// and the three-card, four-card and airplane checks read mPlayerData.PID, so InitialData
        /// must be called before those checks.
        /// </summary>
        public RunFastGameBaseScene()
            : base()
        {
        }

        /// <summary>
        /// Builds the table state machine around this scene and takes the shared RunFastModule and
        /// PlayerData from ModuleManager. Calling it a second time replaces mFSM with a fresh
        /// machine.
        /// </summary>
        protected virtual void InitialData()
        {
            mFSM = new RunFastStateMachine(this);
            mRunFastModule = ModuleManager.Instance.GetModule<RunFastModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        }


        /// <summary>
        /// The load, release and per-frame overrides only forward to BaseScene and add no table
        /// logic.
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
        }
        protected override void OnRelease()
        {
            base.OnRelease();
        }

        public override void OnUpdate(float es)
        {
            base.OnUpdate(es);
        }

        #region 扑克牌相关

        #region 基础

        /// <summary>
        /// 获取牌的值   返回的是牌原始值（3-K，2-小王，3-大王）
        /// </summary>
        /// <param name="cbCardData"></param>
        /// <returns></returns>
        public static uint GetCardValue(uint cbCardData) { return (cbCardData & MahJongGlobal.MaskValue); }
        /// <summary>
        /// 获取牌的花色
        /// </summary>
        /// <param name="cbCardData"></param>
        /// <returns></returns>
        public static uint GetCardColor(uint cbCardData) { return (cbCardData & MahJongGlobal.MaskColor); }
        /// <summary>
        /// 扑克牌逻辑值  将牌值换成逻辑值方便比较
        /// </summary>
        /// <param name="cbCardData"></param>
        /// <returns></returns>
        public uint GetCardLogicValue(uint cbCardData)
        {
            // Ranks a card for comparison. An Ace (value 1) becomes 14, so it beats a King (13),
            // and a 2 becomes 15, so it beats an Ace. Cards of color 64, marked as jokers above,
            // get value+15, which puts any nonzero value above the 2. Every other card keeps its
            // face value, so 3 is the lowest rank at 3.
            uint bCardColor = GetCardColor(cbCardData);
            uint bCardValue = GetCardValue(cbCardData);

            //大小王
            if (bCardColor == 64u)
                return bCardValue + 15;

            //转换数值     A---14       2---15
            if (bCardValue == 1) return 14;
            else if (bCardValue == 2) return 15;
            else return bCardValue;
        }
        /// <summary>
        /// 获取牌类型
        /// </summary>
        /// <param name="LastPlayerPutOutCards"></param>
        /// <returns></returns>
        public ushort GetCardType(List<RFCard> cardList)
        {
            // Sorts the caller's list in place, highest logic value first. The shape checks below
            // compare neighbours and treat index 0 as the top card, so they depend on this order.
            // The caller sees the reordered list afterwards.
            SortCardList(cardList);
            // The type is chosen by card count first. Counts without a case (0, or 19 and more)
            // and any count whose checks all fail give ErrorP.
            switch (cardList.Count)
            {
                case 1:
                    return (ushort)GCardType.Single;
                case 2:
                    // Two cards of equal logic value make a pair. Otherwise, two color-64 cards
                    // count as King, but only while a laizi value (m_nValue) is set.
                    if (IsDui(cardList))
                        return (ushort)GCardType.Pair;
                    else if (GetCardColor(cardList[0].card) == GetCardColor(cardList[1].card)
                             && GetCardColor(cardList[1].card) == 64u
                             && m_nValue != 0)
                    {
                        return (ushort)GCardType.King;
                    }
                    else
                    {
                        return (ushort)GCardType.ErrorP;
                    }
                case 3:
                    // Three of a kind is a legal play only as the player's last three cards;
                    // IsSanTiao enforces this.
                    if (IsSanTiao(cardList))
                        return (ushort)GCardType.LeftHand;
                    else
                        return (ushort)GCardType.ErrorP;
                case 4:
                    // The order of these checks decides ties. Four cards all of the laizi rank are
                    // LaizhaBomb before they can be YingBomb. Four equal cards without a laizi are
                    // YingBomb. A laizi plus three equal cards is RuanBomb rather than
                    // three-with-one. A consecutive double pair such as 6655 is checked before
                    // three-with-one.
                    if (IsWangBomb(cardList))
                        return (ushort)GCardType.King;//判断是否是4张王炸（3张王 + 1张另外的牌）
                    else if (IsSizhangLZBomb(cardList))
                        return (ushort)GCardType.LaizhaBomb;//判断是否是4张赖子炸（2张赖子 + 2张另外的组合炸弹牌）
                    else if (IsSiZhangYingBomb(cardList))
                        return (ushort)GCardType.YingBomb;//判断是否是4张同牌按（四张相同的牌组成）
                    else if (IsRuanBomb(cardList))
                        return (ushort)GCardType.RuanBomb;//判断是否是4张软炸
                    else if (IsLianDui(cardList))
                        return (ushort)GCardType.ContinuousDouble;//连对（包含赖子和2）
                    else if (IsSanTiaoWithOne(cardList))
                        return (ushort)GCardType.SanZhang;
                    else
                        return (ushort)GCardType.ErrorP;
                case 5:
                    // A five-card run such as 9-8-7-6-5 is tested as a straight before the
                    // three-with-two check.
                    if (IsShunZi(cardList))
                        return (ushort)GCardType.Straight;//判断是否是5张顺子（2除外）
                    else if (IsSanTiaoWithDouble(cardList))
                        return (ushort)GCardType.ThreeWithDouble;
                    else
                        return (ushort)GCardType.ErrorP;
                case 7:
                // For these odd counts a straight takes precedence over an airplane. Pairs are
                // impossible with an odd count, so no pair check is made.
                case 9:
                case 11:
                    if (IsShunZi(cardList))
                        return (ushort)GCardType.Straight;//判断是否是5-11张顺子（2除外）
                    else if (IsFeiJi(cardList))
                        return (ushort)GCardType.Airship;//飞机（3顺+同牌数，包括炸弹，其中7张需要2张赖子）
                    else
                        return (ushort)GCardType.ErrorP;
                case 6:
                // For even counts from 6 to 12 the order is straight, then airplane, then
                // consecutive pairs. For example, 12 distinct consecutive ranks are a Straight
                // even though they could never be pairs.
                case 8:
                case 10:
                case 12:
                    if (IsShunZi(cardList))
                        return (ushort)GCardType.Straight;//判断是否是5-12张顺子（2除外）
                    else if (IsFeiJi(cardList))
                        return (ushort)GCardType.Airship;//飞机（3顺+同牌数，包括炸弹，其中6,8张需要2张赖子；10张需要3张赖子；12张需要4张赖子）
                    else if (IsLianDui(cardList))
                        return (ushort)GCardType.ContinuousDouble;//判断是否是连对（2除外，10张需要1张赖子，12张需要2张赖子）
                    else
                        return (ushort)GCardType.ErrorP;
                case 13:
                case 15:
                case 17:
                    // From 13 cards up no straight can exist, because only 3 through Ace (12
                    // ranks) can join a run. So only the airplane check remains.
                    if (IsFeiJi(cardList))
                        return (ushort)GCardType.Airship;//飞机（3顺+同牌数，包括炸弹，其中17张需要2张赖子）
                    else
                        return (ushort)GCardType.ErrorP;
                case 14:
                case 16:
                case 18:
                    if (IsFeiJi(cardList))
                        return (ushort)GCardType.Airship;//飞机（3顺+同牌数，包括炸弹，其中16张需要2张赖子；18张需要4张赖子）
                    else if (IsLianDui(cardList))
                        return (ushort)GCardType.ContinuousDouble;//判断是否是连对（2除外，14,16张需要1张赖子，18张需要2张赖子）
                    else
                        return (ushort)GCardType.ErrorP;
                default:
                    return (ushort)GCardType.ErrorP;
            }
        }
        /// <summary>
        /// 是否是对子
        /// </summary>
        /// <param name="RFCard"></param>
        /// <returns></returns>
        private bool IsDui(List<RFCard> cardList)
        {
            // Compares logic values, so the two cards may differ in color.
            if (cardList.Count != 2)
                return false;
            if (GetCardLogicValue(cardList[0].card) == GetCardLogicValue(cardList[1].card))
                return true;
            return false;
        }
        /// <summary>
        /// 验证是否是有效牌(与客户端定的牌逻辑不同)
        /// </summary>
        /// <param name="cbCardData"></param>
        /// <returns></returns>
        public static bool IsValidCard(uint cbCardData)
        {
            // A card passes when its color bits are at most 64 and its value bits are 1 to 13.
            // This method does not look at the laizi or the series card.
            uint cbColor = GetCardColor(cbCardData);
            uint cbValue = GetCardValue(cbCardData);
            return ((cbColor <= 64u) && (cbValue >= 1) && (cbValue <= 13));
        }

        /// <summary>
        /// 扑克牌排序，但是会把赖子牌放到最后（逻辑：3-K，2，），同值保留赖子牌
        /// </summary>
        /// <param name="RFCard"></param>
        public void SortCardList(List<RFCard> cardList)
        {
            //判断当前牌数量是否合理
            if (cardList == null || cardList.Count == 0)
                return;
            //转换牌值
            for (int i = 0; i < cardList.Count; i++)
            {
                // m_arrLogicValue is a scratch array of RunFastGlobal.MAX_COUNT slots that mirrors
                // cardList during the sort. The list must therefore hold no more cards than that.
                m_arrLogicValue[i] = GetCardLogicValue(cardList[i].card);
            }
            //排序,冒泡排序
            bool isSorted = true;
            // len is the last index a pass still compares. Each pass sinks the smallest remaining
            // card to the end, so the range shrinks by one per pass.
            uint swap = (uint)(cardList.Count - 1);
            uint len = (uint)(cardList.Count - 1);
            RFCard swapCard = null;
            do
            {
                isSorted = true;
                // Swaps when the left card ranks lower, or when the ranks tie and the right card's
                // raw code equals m_nSeries while the left one's does not. A card matching
                // m_nSeries therefore moves ahead of its equal-rank peers. For example, with two
                // 7s of which only the second is the series card, they end up with the series card
                // first.
                for (int i = 0; i < (int)len; i++)
                {
                    //判断是否需要换牌
                    if (m_arrLogicValue[i] < m_arrLogicValue[i + 1]
                       || ((m_arrLogicValue[i] == m_arrLogicValue[i + 1]) && (cardList[i + 1].card == m_nSeries) && (cardList[i].card != m_nSeries)))
                    {
                        //换牌
                        swap = cardList[i].card;
                        // The card and its cached logic value are swapped together, so index i in
                        // both arrays keeps describing the same card.
                        swapCard = cardList[i];
                        cardList[i] = cardList[i + 1];
                        cardList[i + 1] = swapCard;

                        swap = m_arrLogicValue[i];
                        m_arrLogicValue[i] = m_arrLogicValue[i + 1];
                        m_arrLogicValue[i + 1] = swap;
                        isSorted = false;
                    }
                }
                // The do-while stops after the first pass that makes no swap. A one-card list
                // makes a single empty pass and returns unchanged.
                len--;
            } while (isSorted == false);
        }
        /// <summary>
        /// 判断是否是三条
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        public bool IsSanTiao(List<RFCard> cardList)
        {
            // Compares raw values, not logic values. Even three equal cards are accepted only when
            // the local player (mPlayerData.PID) holds exactly three cards. If the local player is
            // not in mPlayerList, the result is false.
            if (cardList.Count != 3)
                return false;
            uint card1 = GetCardValue(cardList[0].card), card2 = GetCardValue(cardList[1].card), card3 = GetCardValue(cardList[2].card);
            if (card1 == card2 && card2 == card3)
            {
                for (int i = 0; i < mPlayerList.Count; i++)
                {
                    if (mPlayerList[i].ID == mPlayerData.PID)
                        return mPlayerList[i].HandList.Count == 3 ? true : false;
                }
            }
            return false;
        }
        #endregion

        #region 特殊牌型


        /// <summary>
        /// 判断是否是4张王炸（3张王 + 1张另外的牌）
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        public bool IsWangBomb(List<RFCard> cardList)
        {
            return false;
        }
        /// <summary>
        /// 判断是否是4张赖子炸（2张赖子 + 2张另外的组合炸弹牌）
        /// </summary>
        /// <param name="RFCard"></param>
        /// <returns></returns>
        private bool IsSizhangLZBomb(List<RFCard> cardList)
        {
            // Counts cards whose logic value equals that of m_nValue, the current laizi, and is
            // true only for exactly four of them. The list is not required to have four cards, but
            // GetCardType calls this only in its four-card case.
            uint count = 0;
            for (int i = 0; i < cardList.Count; i++)
            {
                if (GetCardLogicValue(cardList[i].card) == GetCardLogicValue(m_nValue))
                    count++;
            }
            return count == 4 ? true : false;
        }
        /// <summary>
        /// 判断是否是4张同牌硬炸（四张相同的牌组成）
        /// </summary>
        /// <param name="RFCard"></param>
        /// <returns></returns>
        private bool IsSiZhangYingBomb(List<RFCard> cardList)
        {
            // A YingBomb is four cards of one raw value with no card of the laizi rank. For
            // example, four 9s with the laizi set to 5 pass, but four 5s are rejected here;
            // GetCardType has already returned those as LaizhaBomb.
            if (cardList.Count != 4 || CardsHasLaiZi(cardList))
                return false;

            uint card1 = GetCardValue(cardList[0].card), card2 = GetCardValue(cardList[1].card), card3 = GetCardValue(cardList[2].card), card4 = GetCardValue(cardList[3].card);
            if (card1 == card2 && card2 == card3 && card3 == card4)
                return true;
            return false;
        }
        /// <summary>
        /// 判断是否是4张软炸
        /// </summary>
        /// <param name="RFCard"></param>
        /// <returns></returns>
        private bool IsRuanBomb(List<RFCard> cardList)
        {
            // Needs at least one laizi. The laizi cards are set aside, and the rest must all share
            // one logic value. With one or no non-laizi card left, the equality loop has nothing
            // to compare and the result is true.
            if (!CardsHasLaiZi(cardList))
                return false;
            List<uint> ruanBombPaoDing = new List<uint>();
            //先判断剔除赖子后是否是炸弹
            for (int i = 0; i < cardList.Count; i++)
            {
                if (GetCardLogicValue(cardList[i].card) != GetCardLogicValue(m_nValue))
                    ruanBombPaoDing.Add(GetCardLogicValue(cardList[i].card));
            }
            for (int i = 0; i < ruanBombPaoDing.Count - 1; i++)
            {
                if (ruanBombPaoDing[i] != ruanBombPaoDing[i + 1])
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 判断是否是连对
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        private bool IsLianDui(List<RFCard> cardList)
        {
            // Needs an even count of at least four cards, and the top card (index 0 after sorting)
            // must not be a joker or a 2. This keeps 2s and jokers out of runs.
            if (cardList.Count < 4 || cardList.Count % 2 != 0)
                return false;
            if (GetCardColor(cardList[0].card) == 64u || GetCardValue(cardList[0].card) == 2u)
                return false;
            uint nPaoDing = 0;
            // Reads the sorted cards two at a time. Each pair must match, and each pair must be
            // exactly one below the previous one. For 7766554 4 as 77-66-55-44, the checks are
            // 7-6=1, 6-5=1 and 5-4=1. Because the values are unsigned, a pair above the previous
            // one wraps to a huge difference and fails.
            for (int i = 0; i < cardList.Count - 1; i += 2)
            {
                uint num1 = GetCardLogicValue(cardList[i].card), num2 = GetCardLogicValue(cardList[i + 1].card);
                if (num1 != num2)
                    return false;
                else if (nPaoDing == 0)
                    nPaoDing = num1;
                else if (num1 == num2 && nPaoDing - num1 != 1)
                    return false;
                else if (num1 == num2 && nPaoDing - num1 == 1)
                    nPaoDing = num1;
            }
            return true;
        }
        /// <summary>
        /// 判断是否是三带一
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        private bool IsSanTiaoWithOne(List<RFCard> cardList)
        {
            // After sorting, the triple sits either at the front (7771) or at the back (K777). The
            // play is allowed only when it uses all of the local player's four cards.
            if (cardList.Count != 4)
                return false;
            uint card1 = GetCardLogicValue(cardList[0].card), card2 = GetCardLogicValue(cardList[1].card), card3 = GetCardLogicValue(cardList[2].card), card4 = GetCardLogicValue(cardList[3].card);
            if ((card1 == card2 && card2 == card3) || (card2 == card3 && card3 == card4))
            {
                for (int i = 0; i < mPlayerList.Count; i++)
                {
                    if (mPlayerList[i].ID == mPlayerData.PID)
                        return mPlayerList[i].HandList.Count == 4 ? true : false;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断是否是5-12张顺子（2除外）
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        private bool IsShunZi(List<RFCard> cardList)
        {
            // The cards must fall by exactly one logic value per step, with no repeats. For
            // example, A-K-Q-J-10 gives 14, 13, 12, 11, 10 and passes. Any run topped by a 2 or a
            // joker is rejected at once.
            if (cardList.Count < 5)
                return false;
            if (GetCardColor(cardList[0].card) == 64u || GetCardValue(cardList[0].card) == 2u)   //2除外
                return false;
            uint nPaoDing = 0;
            for (int i = 0; i < cardList.Count; i++)
            {
                uint num = GetCardLogicValue(cardList[i].card);
                if (nPaoDing == 0)
                    nPaoDing = num;
                else if (nPaoDing - num != 1)
                    return false;
                nPaoDing = num;
            }
            return true;
        }

        /// <summary>
        /// 判断是否是5张三带双
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        private bool IsSanTiaoWithDouble(List<RFCard> cardList)
        {
            // Counts adjacent cards of equal rank and returns true as soon as three in a row are
            // found. The other two cards are not compared with each other, and four of a kind plus
            // one card also reaches the count of three.
            if (cardList.Count != 5)
                return false;
            uint nPaoDing = 1;
            for (int i = 0; i < cardList.Count - 1; i++)
            {
                if (GetCardLogicValue(cardList[i].card) == GetCardLogicValue(cardList[i + 1].card))
                {
                    nPaoDing++;
                    if (nPaoDing == 3)
                        return true;
                }
                else
                    nPaoDing = 1;
            }
            return false;
        }

        /// <summary>
        /// 判断是否是6张、8张、10张、12张飞机（3顺+同牌数，包括炸弹，其中6,8张需要2张赖子；10张需要3张赖子；12张需要4张赖子）
        /// </summary>
        /// <param name="cardList"></param>
        /// <returns></returns>
        private bool IsFeiJi(List<RFCard> cardList)
        {
            // First counts triples that form a descending chain. The first triple found is always
            // counted. Each later triple counts only when it is exactly one below the last counted
            // triple, and the run counter restarts after every triple so that a fourth equal card
            // cannot form a second triple. Chains shorter than two triples fail.
            if (cardList.Count < 6)
                return false;
            //判断牌组合是否是标准飞机
            uint nPaoDing = 1;
            uint feijiCount = 0;    //判断飞机（含赖子）的数量
            uint feijiLast = 0;     //记录上一个飞机的牌面大小
            uint feijiCoutinue = 0; //记录飞机的结尾牌值
            for (int i = 0; i < cardList.Count - 1; i++)
            {
                if (GetCardLogicValue(cardList[i].card) == GetCardLogicValue(cardList[i + 1].card))
                {
                    nPaoDing++;
                    feijiCoutinue = GetCardLogicValue(cardList[i].card);
                }
                else
                    nPaoDing = 1;
                // feijiCoutinue holds the rank of the run that just reached three. feijiLast is
                // the rank of the last triple counted, and the next triple is compared against it.
                if (nPaoDing == 3)
                {
                    if (feijiLast == 0 || feijiLast - feijiCoutinue == 1)
                    {
                        feijiLast = feijiCoutinue;
                        feijiCount++;
                    }
                    nPaoDing = 1;
                }
            }
            if (feijiCount < 2)
                return false;
            // The number of extra cards must suit the local player's hand: exactly two per triple
            // when the hand has that many spare cards, otherwise every spare card. For example,
            // with 888777 and a 14-card hand, spare = 14 - 6 = 8, which is at least 4, so the play
            // must be exactly 10 cards.
            for (int i = 0; i < mPlayerList.Count; i++)
            {
                if (mPlayerList[i].ID == mPlayerData.PID)
                {
                    // spareCount is the number of hand cards outside the counted triples. With a
                    // 9-card hand and 2 triples it is 3, which is below 4, so the play must be 6 +
                    // 3 = 9 cards, the whole hand.
                    uint spareCount = (uint)mPlayerList[i].HandList.Count - 3 * feijiCount;
                    if (spareCount >= feijiCount * 2)
                    {
                        if (cardList.Count - feijiCount * 3 != feijiCount * 2)
                            return false;
                    }
                    else if (cardList.Count - feijiCount * 3 != spareCount)
                        return false;
                    return true;
                }
            }
            return false;
        }
        #endregion
        #endregion


        #region 私有服务
        /// <summary>
        /// 赖子牌是否在牌集中
        /// </summary>
        /// <param name="RFCard"></param>
        /// <returns></returns>
        private bool CardsHasLaiZi(List<RFCard> cardList)
        {
            // Matches by logic value against m_nValue, so a card of any color with the laizi's
            // rank counts as a laizi.
            uint nPaoDing = GetCardLogicValue(m_nValue);
            for (int i = 0; i < cardList.Count; i++)
            {
                if (GetCardLogicValue(cardList[i].card) == nPaoDing)
                    return true;
            }
            return false;
        }
        #endregion
        #region  重置数据

        /// <summary>
        /// 清理跑得快游戏房间数据
        /// </summary>
        public void ClearNormalGameScenesData()
        {
            // Resets the per-hand state (dealer, acting player, last player, last play and type,
            // candidates, seat id list) and empties the player list itself. RefreshPlayerlist will
            // then build new RunFastPlayer objects. Game counts, the laizi and series values, and
            // the rule flags are left as they are.
            CurrSendCard = 0u;
            CurrActionUser = 0ul;
            CurrBankerId = 0ul;
            CurrExecState = 0u;
            CurrLastPlayerID = 0ul;
            CurrLastCardType = 0;
            CurrCanOutCardList.Clear();
            LastPlayerPutOutCards.Clear();
            CurrPIDlist.Clear();
            CurrRoleList.Clear();
        }

        public void RefreshPlayerlist(List<MsgRunFastPlayer> list)
        {
            // Merges by pid. A known player is updated in place and an unknown pid gets a new
            // RunFastPlayer. Players missing from the message stay in mPlayerList. The pid order
            // of the message then becomes mPlayerIDlist.
            for (int i = 0; i < list.Count; i++)
            {
                RunFastPlayer player = GetRolePlayer(list[i].player_base.pid);
                if (player == null)
                {
                    player = new RunFastPlayer(list[i]);
                    mPlayerList.Add(player);
                   
                }
                else
                {
                    player.RefreshPlayerData(list[i]);                               
                }
                
            }
            // Only the id list is rebuilt here. Seat numbers change only when RefreshSeats runs
            // afterwards.
            RefreshPIDlist(list);
        }

        /// <summary>
        /// 刷新上一个玩家的出牌列表
        /// </summary>
        public void RefreshLastPlayerOutCard(List<MsgRunFastCardInfo> list)
        {
            // Replaces the previous play with new RFCard objects built from the message, in
            // message order. The list is not sorted here.
            LastPlayerPutOutCards.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                RFCard card = new RFCard(list[i].card);
                LastPlayerPutOutCards.Add(card);
            }
        }

        /// <summary>
        /// 当前所有玩家的牌列表
        /// </summary>
        public void RefreshHandCard(List<MsgRunFastPlayer> list)
        {
            // Entries whose pid has no player, or whose card list is null, are skipped. Each
            // remaining player gets the message cards through AddHandCard.
            for (int i = 0; i < list.Count; i++)
            {
                RunFastPlayer player = GetRolePlayer(list[i].player_base.pid);
                if (player == null)
                    continue;
                List<MsgRunFastCardInfo> listCard = list[i].card_list;
                if (listCard == null)
                    continue;

                player.AddHandCard(listCard);
            }
        }
        /// <summary>
        /// 设置连队花色
        /// </summary>
        public void RefreshSeries(uint SeriesValue)
        {
            // Sets the same field that CurrSeries exposes. SortCardList uses it to order
            // equal-rank cards.
            m_nSeries = SeriesValue;
        }
        /// <summary>
        /// 更新列表
        /// </summary>
        /// <param name="list"></param>
        public void RefreshPIDlist(List<MsgRunFastPlayer> list)
        {
            // Keeps duplicates and order exactly as received. RefreshSeats turns each index into a
            // seat number.
            mPlayerIDlist.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                ulong id = list[i].player_base.pid;
                mPlayerIDlist.Add(id);
            }
        }
        /// <summary>
        /// 设置客户端玩家位置
        /// </summary>
        public void RefreshSeats()
        {
            // Seat numbers are positions in mPlayerIDlist: the first pid gets seat 0, the next
            // seat 1, and so on. Ids without a RunFastPlayer are skipped but still use up their
            // index.
            for (int i = 0; i < mPlayerIDlist.Count; i++)
            {
                RunFastPlayer player = GetRolePlayer(mPlayerIDlist[i]);
                if (player == null)
                    continue;
                player.Seats = i;
            }

        }
        /// <summary>
        /// 获得下一个玩家得位置
        /// </summary>
        /// <param name="seats"></param>
        /// <returns></returns>
        public int GetNextSeats(int seats)
        {
            // Advances one seat and wraps to seatPlayerOne after seatMax. For example, from
            // seatMax the result is seatPlayerOne.
            seats++;
            if (seats <= (int)RunFastSeat.seatMax)
                return seats;
            return (int)RunFastSeat.seatPlayerOne;
        }
        /// <summary>
        /// 根据位置获得玩家ID
        /// </summary>
        /// <param name="seats"></param>
        /// <returns></returns>

        public ulong GetRoleID(int seats)
        {
            // Returns the first player with the given seat, or 0 when the seat is empty.
            RunFastPlayer player = mPlayerList.Find((obj) =>
            {
                if (obj.Seats == seats)
                    return true;
                return false;
            });
            if (player == null)
                return 0;
            return player.ID;
        }

        public RunFastPlayer GetRolePlayer(ulong id)
        {

            // Linear search by id. Returns null when the id is not in the player list.
            RunFastPlayer player = mPlayerList.Find((obj) =>
            {
                if (obj.ID == id)
                    return true;
                return false;
            });
            return player;
        }

        #endregion
        #region 经典打法相关


        private void RevcLeaveGame(Notification notify)
        {
            // Stores the notification payload only when it is a MsgInt. Null notifications, null
            // content or other payload types leave CurrLeaveData unchanged.
            if (notify == null) return;
            if (notify.Content == null) return;
            MsgInt data = notify.Content as MsgInt;
            if (data == null) return;
            CurrLeaveData = data;

        }
        /// <summary>
        /// 是否有炸弹（软炸、硬炸）
        /// </summary>
        /// <returns></returns>
        public bool IsHaveZhaDan()
        {
            // True as soon as any non-null player in the role list has a nonzero CurrBombNum.
            bool isZhaDan = false;
            for (int i = 0; i < CurrRoleList.Count; i++)
            {
                RunFastPlayer player = CurrRoleList[i];
                if (player == null)
                    continue;
                if (player.CurrBombNum != 0)
                {
                    isZhaDan = true;
                    return isZhaDan;
                }
            }
            return isZhaDan;
        }

        /// <summary>
        /// 刷新上一个玩家牌列表
        /// </summary>
        public void SetLastPlayerOutHandCardData()
        {
            LastPlayerPutOutCards.Clear();
            for (int i = 0; i < LastPlayerPutOutCards.Count; i++)
            {
                RFCard card = new RFCard(LastPlayerPutOutCards[i].card);
                LastPlayerPutOutCards.Add(card);
            }
        }
        /// <summary>
        /// 对方是否出牌当前牌类型
        /// </summary>
        private void GetSingle(List<RFCard> cardList)
        {
            // Applies only when the previous play was one card. LastCardMin is that card's logic
            // value, and every candidate must exceed it.
            if (LastPlayerPutOutCards.Count != 1) return;
            if (cardList.Count < 1) return;
            uint LastCardMin = GetCardLogicValue(LastPlayerPutOutCards[0].card);
            for (int i = 0; i < CurrRoleList.Count; i++)
            {
                if (CurrActionUser == CurrRoleList[i].ID)
                {
                    // The player after CurrActionUser in CurrRoleList, wrapping from the last
                    // entry back to the first. If CurrActionUser is not in the list, this rule is
                    // skipped.
                    int next = i == CurrRoleList.Count - 1 ? 0 : i + 1;
                    // When that next player holds one card, the only single offered is the top
                    // card (index 0), and only if it beats the previous card; bombs are then
                    // added. Otherwise every beating single is offered.
                    if (CurrRoleList[next].HandCard == 1)//软蛋必压时必出
                    {
                        if (GetCardLogicValue(cardList[0].card) > LastCardMin)
                        {
                            List<RFCard> listr = new List<RFCard>();
                            listr.Add(cardList[0]);
                            mCanOutCardList.Add(listr);
                        }
                        GetRuanBomb(cardList);
                        GetYingBomb(cardList);
                        GetLaiZiBomb(cardList);
                        GetKingBomb(cardList);
                        return;
                    }
                    break;
                }

            }
            // Scans from the weakest card upward to the first one that beats the previous card,
            // then offers it and every stronger card as separate singles, weakest first. For
            // example, against a 9 with K Q 10 8 5, it offers 10, then Q, then K.
            for (int m = cardList.Count - 1; m >= 0; m--)
            {
                if (GetCardLogicValue(cardList[m].card) > LastCardMin)
                {
                    for (int a = m; a >= 0; a--)//循环判断手上的牌是否比上家出牌数大，如果是则把牌加入到mCanOutCardList里面
                    {
                        List<RFCard> list = new List<RFCard>();
                        list.Add(cardList[a]);
                        mCanOutCardList.Add(list);
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 对方是否出的是对子
        /// </summary>
        private void GetDouble(List<RFCard> cardList)
        {
            // Against a pair, only the first card's rank is compared, since the two cards of a
            // pair share one rank.
            if (LastPlayerPutOutCards.Count != 2)
                return;
            if (cardList.Count < 2)
                return;
            uint LastCardMin = GetCardLogicValue(LastPlayerPutOutCards[0].card);
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > LastCardMin)
                {
                    int k = i;
                    // Walks from the weakest beating card toward index 0 and pairs adjacent equal
                    // ranks. For example, against 88 with K K 10 10 9 5 5, it starts at the 9 and
                    // offers 10-10, then K-K. A matched pair moves two places; any other card
                    // moves one.
                    while (k > 0)
                    {
                        uint FristCardLogicValue = GetCardLogicValue(cardList[k].card);//当前牌的判断牌逻辑
                        uint LastCardLogicValue = GetCardLogicValue(cardList[k - 1].card);//当前牌后面一张牌的判断牌逻辑
                        if (FristCardLogicValue == LastCardLogicValue)
                        {
                            List<RFCard> list = new List<RFCard>();
                            list.Add(cardList[k]);
                            list.Add(cardList[k - 1]);
                            mCanOutCardList.Add(list);
                            k -= 2;
                        }
                        else
                        {
                            k -= 1;
                        }
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 对方出牌是否是三条
        /// </summary>
        private void GetThree(List<RFCard> cardList)
        {
            // The rank to beat comes from GetThreeDian and is the first run of three equal cards
            // in the previous play.
            if (LastPlayerPutOutCards.Count != 3)
                return;
            if (cardList.Count < 3)
                return;
            uint threeDian = GetThreeDian();
            List<RFCard> list = new List<RFCard>();
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > threeDian)
                {
                    uint count = 1;
                    int j = i;
                    // count tracks equal neighbours. At three, the list holds cards j+1, j and
                    // j-1, and it is offered as one group.
                    while (j > 0)
                    {
                        if (GetCardLogicValue(cardList[j].card) == GetCardLogicValue(cardList[j - 1].card))
                        {
                            count++;
                            list.Add(cardList[j]);
                            if (count == 3)
                            {
                                list.Add(cardList[j - 1]);
                                mCanOutCardList.Add(list);
                                list = new List<RFCard>();
                                count = 1;
                                // The jump of two skips the rest of the triple, and continue
                                // bypasses the single step below. A fourth equal card therefore
                                // starts a fresh count.
                                j -= 2;
                                continue;
                            }
                        }
                        else
                        {
                            list = new List<RFCard>();
                            count = 1;
                        }
                        j--;
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 对方出牌是否是三带二
        /// </summary>
        public void GetThreeWithDoubleCards(List<RFCard> cardList)
        {
            // Used when the previous play had five cards; only the rank of its triple is compared,
            // never the attached cards. From the weakest card that beats that triple, it walks
            // toward index 0 looking for three adjacent equal ranks, then tries to add two more
            // cards.
            if (LastPlayerPutOutCards.Count != 5)
                return;
            if (cardList.Count < 3)
                return;
            uint threeDian = GetThreeDian();
            List<RFCard> list1 = new List<RFCard>();
            List<RFCard> list2 = new List<RFCard>();
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > threeDian)
                {
                    uint count = 1;
                    for (int j = i; j > 0; j--)
                    {
                        if (GetCardLogicValue(cardList[j].card) == GetCardLogicValue(cardList[j - 1].card))
                        {
                            count++;
                            list1.Add(cardList[j]);
                            if (count == 3)
                            {
                                list1.Add(cardList[j - 1]);
                                // A hand of exactly three cards offers the bare triple and stops
                                // at once.
                                if (cardList.Count == 3)
                                {
                                    mCanOutCardList.Add(list1);
                                    return;
                                }
                                // less is the number of cards the triple still needs. Right after
                                // a triple it is always 5 - 3 = 2.
                                int less = 5 - list1.Count;
                                for (int k = cardList.Count - 1; k >= 0; k--)
                                {
                                    bool isIn = false;
                                    for (int a = 0; a < list1.Count; a++)
                                    {
                                        if (GetCardValue(cardList[k].card) == GetCardValue(list1[a].card))
                                        {
                                            isIn = true;
                                            break;
                                        }
                                    }
                                    if (isIn)
                                        continue;
                                    // The attachment is searched from the lowest card up, skipping
                                    // cards whose raw value matches the triple. The first value
                                    // held at least twice (counted by raw value) is taken with an
                                    // equal neighbour that passes the index bounds test. Either
                                    // way the search for an attachment ends at that value.
                                    uint icount = GetCardCount(cardList, GetCardValue(cardList[k].card));
                                    if (icount >= 2)
                                    {
                                        if (less == 2 && k - 1 >= 0 && k - 1 < cardList.Count - 1 && GetCardValue(cardList[k].card) == GetCardValue(cardList[k - 1].card))
                                        {
                                            list1.Add(cardList[k]);
                                            list1.Add(cardList[k - 1]);
                                            mCanOutCardList.Add(list1);
                                        }
                                        else if (less == 2 && k + 1 >= 0 && k + 1 < cardList.Count - 1 && GetCardValue(cardList[k].card) == GetCardValue(cardList[k + 1].card))
                                        {
                                            list1.Add(cardList[k]);
                                            list1.Add(cardList[k + 1]);
                                            mCanOutCardList.Add(list1);
                                        }
                                        // After a pair attempt the working lists and count are
                                        // reset, so the triple is not reused. j -= 2 together with
                                        // the loop's own j-- moves past it.
                                        j -= 2;
                                        list1 = new List<RFCard>();
                                        list2 = new List<RFCard>();
                                        count = 1;
                                        break;
                                    }
                                }
                                // A triple still alone means no value in the hand had two copies.
                                // It is topped up with the lowest cards of other ranks and offered
                                // only if this reaches five cards.
                                if (list1.Count == 3)
                                {
                                    for (int k = cardList.Count - 1; k >= 0 && list1.Count < 5; k--)
                                    {
                                        if (GetCardValue(cardList[k].card) != GetCardValue(list1[0].card))
                                            list1.Add(cardList[k]);
                                    }
                                    if (list1.Count == 5)
                                        mCanOutCardList.Add(list1);
                                    j -= 2;
                                    list1 = new List<RFCard>();
                                    list2 = new List<RFCard>();
                                    count = 1;
                                }

                            }
                        }
                        else
                        {
                            list1 = new List<RFCard>();
                            count = 1;
                        }
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 获得三条牌面点
        /// </summary>
        /// <returns></returns>
        private uint GetThreeDian()
        {
            // Returns the rank of the first three adjacent equal cards in the previous play, or 0
            // when there are none, so that every card beats it. It depends on equal cards being
            // next to each other.
            uint num = 0;
            uint count = 1;
            for (int i = 0; i < LastPlayerPutOutCards.Count - 1; i++)
            {
                if (GetCardLogicValue(LastPlayerPutOutCards[i].card) == GetCardLogicValue(LastPlayerPutOutCards[i + 1].card))
                {
                    count++;
                    if (count == 3)
                    {
                        num = GetCardLogicValue(LastPlayerPutOutCards[i].card);
                        return num;
                    }
                }
                else
                    count = 1;
            }
            return num;
        }

        /// <summary>
        /// 判断指定牌值的牌数量
        /// </summary>
        /// <returns></returns>
        private uint GetCardCount(List<RFCard> cardList, uint nValue)
        {
            // Counts by raw value, ignoring color. Two cards of the same value but different
            // colors both count.
            uint ncount = 0;
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardValue(cardList[i].card) == nValue)
                    ncount++;
            }
            return ncount;
        }

        /// <summary>
        /// 对方出牌是否是连对
        /// </summary>
        private void GetLianDuiCards(List<RFCard> cardList)
        {
            // Runs for any even-sized previous play. The pairs must beat the previous play's last
            // card, and each candidate group has the same card count as the previous play.
            int LastCardNumCount = LastPlayerPutOutCards.Count;
            if (LastCardNumCount % 2 != 0)
                return;

            // This threshold is the previous play's last card. For a run sorted highest first,
            // that is its lowest pair.
            uint LastCardNumMin = GetCardLogicValue(LastPlayerPutOutCards[LastCardNumCount - 1].card);
            List<RFCard> list = new List<RFCard>();

            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > LastCardNumMin)
                {
                    uint PaoDing = 0;//跑定变量

                    int k = i;
                    while (k > 0)
                    {
                        // Cards above 14 (2s and jokers) are stepped over one at a time, so they
                        // never join a run.
                        if (GetCardLogicValue(cardList[k].card) <= 14)//查找牌是否计算个数
                        {
                            uint FristCardLogicValue = GetCardLogicValue(cardList[k].card);//当前牌的判断牌逻辑
                            uint LastCardLogicValue = GetCardLogicValue(cardList[k - 1].card);//当前牌后面一张牌的判断牌逻辑

                            if (FristCardLogicValue == LastCardLogicValue)
                            {
                                // The run is built from low to high. Each new pair must be exactly
                                // one rank above the previous pair, or it must be the first pair
                                // of the run.
                                if (PaoDing == 0 || (FristCardLogicValue - PaoDing) == 1)//确保比上家大
                                {
                                    list.Add(cardList[k]);
                                    list.Add(cardList[k - 1]);

                                    if (list.Count == LastPlayerPutOutCards.Count)
                                    {
                                        mCanOutCardList.Add(list);
                                        PaoDing = 0;
                                        // Moves the start back so the next run begins one pair
                                        // higher. For example, with three pairs 55 66 77 at
                                        // indices 9 to 4, k stands at 5 when the group completes,
                                        // and 5 + (3 - 2) * 2 = 7. The next search starts at the
                                        // 6s, which can give 66 77 88.
                                        k += (LastPlayerPutOutCards.Count / 2 - 2) * 2;//前面一张已经被k-- 一次了，所以要减2；   
                                        list = new List<RFCard>();//重置变量
                                        continue;
                                    }
                                    else
                                    {
                                        PaoDing = FristCardLogicValue;
                                        k -= 2;
                                        continue;
                                    }
                                }
                                else
                                {

                                    // A third card equal to the run's top rank (for example, three
                                    // 6s) is skipped two places at a time and does not break the
                                    // run.
                                    if (PaoDing == LastCardLogicValue)//跳过同牌点
                                    {
                                        k -= 2;
                                        continue;
                                    }
                                    else
                                    {
                                        if (list.Count >= 2 && FristCardLogicValue == GetCardLogicValue(list[list.Count - 1].card))
                                        {
                                            k--;
                                            continue;
                                        }
                                        else
                                        {
                                            list = new List<RFCard>();//重置变量
                                            PaoDing = 0;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (list.Count >= 2 && FristCardLogicValue == GetCardLogicValue(list[list.Count - 1].card))
                                {
                                    k--;
                                    continue;
                                }
                                else
                                {
                                    k--;
                                    list = new List<RFCard>();//重置变量
                                    PaoDing = 0;
                                }
                            }
                        }
                        else
                        {
                            k--;
                            continue;//退了一张牌的循环
                        }
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 获得顺子(比较的是出牌的数量和值)
        /// </summary>
        private void getShunZiCards(List<RFCard> cardList)
        {
            // Applies to previous plays of five or more cards. A candidate must be an ascending
            // run of the same length whose cards start above the previous play's last card.
            int LastCardNumCount = LastPlayerPutOutCards.Count;
            if (LastCardNumCount < 5)//如果上家的顺子数量小于5     小于5已经判断过了
                return;
            uint LastCardNumMin = GetCardLogicValue(LastPlayerPutOutCards[0].card);//上家顺子的张数 最小值

            // When the previous play's first card has logic value 14, no other straight can be
            // higher, so only bombs are collected.
            if (LastCardNumMin == 14)//若是A开头顺子，则无牌可出
            {
                GetRuanBomb(cardList);
                GetYingBomb(cardList);
                GetLaiZiBomb(cardList);
                GetKingBomb(cardList);
                return;
            }

            List<RFCard> list = new List<RFCard>();//记录当前手上牌组的容器
            uint LastCardNumMax = GetCardLogicValue(LastPlayerPutOutCards[LastCardNumCount - 1].card);//上家顺子的张数 最大值
            // When the previous play's first card is a 2 (logic 15), the threshold is lowered by
            // one.
            if (LastCardNumMin == 15)
                LastCardNumMax--;
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > LastCardNumMax)//循环剔除小于当前牌的点
                {
                    uint PaoDing = 0;//跑定变量
                    uint FanweiMax = 0;//由于大牌2或是小王开头的顺子不应继续循环，直接退出循环，记录那些不必要循环的范围
                    int fristMax = 0;//记录当前播放第一张牌后面多少张牌不需要循环，例如：上家出的牌是10JQ，而手上的牌多张，从大到小J109，那么在判断过J后，就不必要再循环10了
                    int k = i;
                    while (k >= 0)
                    {
                        if (GetCardLogicValue(cardList[k].card) <= 14)//如果牌小于等于14，则是3,4,5,6,7,8,9,10,11,12,13,14这些牌
                        {
                            if (PaoDing == 0 || GetCardLogicValue(cardList[k].card) - PaoDing == 1)//如果跑定等于0，或当前牌和跑顶相减等于1，则是连续的（比如跑顶是10，当前牌是9（因为牌值是从大到小排列的），则刚好相减为1）
                            {
                                // FanweiMax is the lowest card of the last straight offered. After
                                // a straight is found, new runs that would start at or below it
                                // are skipped, so each start rank is offered once.
                                if (PaoDing == 0 && (GetCardLogicValue(cardList[k].card) <= FanweiMax))
                                {
                                    k--;
                                    continue;
                                }
                                PaoDing = GetCardLogicValue(cardList[k].card);
                                list.Add(cardList[k]);
                            }
                            else
                            {
                                // A duplicate of the current top rank is skipped. fristMax counts
                                // such duplicates so the rewind below can account for them.
                                if (PaoDing == GetCardLogicValue(cardList[k].card))//如果跑顶获得的大小值相等于当前牌值，则跳过同牌点
                                {
                                    k--;
                                    fristMax++;
                                    continue;
                                }
                                // On a gap the run is dropped without moving k, so the same card
                                // is tried again as the start of a new run.
                                list = new List<RFCard>();
                                PaoDing = 0;
                                fristMax = 0;
                                continue;
                            }
                            if (list.Count == LastCardNumCount)
                            {
                                FanweiMax = GetCardLogicValue(list[0].card);
                                mCanOutCardList.Add(list);
                                // Rewinds to the card just above the start of the completed run.
                                // For example, a run of five distinct cards from index 8 ends with
                                // k at 4, and 4 + 3 + 0 = 7 is the next start. Each skipped
                                // duplicate adds one more place.
                                k += (LastCardNumCount - 2) + fristMax;
                                list = new List<RFCard>();
                                PaoDing = 0;
                                fristMax = 0;
                            }
                            else
                            {
                                k--;
                                continue;//退了一张牌的循环
                            }
                        }
                        else
                        {
                            // Reaching a 2 or a joker ends the search, since in a descending hand
                            // no higher card can join a run.
                            break;
                        }
                    }
                    break;
                }
            }
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        /// <summary>
        /// 获得下家飞机牌是否符合上家能大过的牌
        /// </summary>
        /// <param name="cardList"></param>
        public void GetFeijiCards(List<RFCard> cardList)
        {
            // Needs a previous play of at least six cards with at least two consecutive triples in
            // it, as counted by GetLastCardMin.
            if (LastPlayerPutOutCards.Count < 6)
                return;

            int LastFeijiCount = 0;//上家飞机数量
            // LastFeijiCount must start at 0 because GetLastCardMin adds to it through the ref
            // parameter.
            uint LastCardMin = GetLastCardMin(ref LastFeijiCount);//上家牌值最小值

            if (LastFeijiCount < 2)
                return;
            List<RFCard> nummax = new List<RFCard>();//一共几张牌
            List<RFCard> numless = new List<RFCard>();

            uint PaoDing = 0;
            uint Last = 0;
            for (int i = cardList.Count - 1; i >= 0; i--)
            {
                if (GetCardLogicValue(cardList[i].card) > LastCardMin)
                {
                    uint count = 1;

                    int j = i;
                    while (j > 0)
                    {
                        uint FristCardLogicValue = GetCardLogicValue(cardList[j].card);//当前牌判断牌值
                        uint LastCardLogicValue = GetCardLogicValue(cardList[j - 1].card);//下一张牌判断牌值

                        if (FristCardLogicValue == LastCardLogicValue)
                        {
                            count++;
                            Last = GetCardLogicValue(cardList[j].card);
                            numless.Add(cardList[j]);

                            if (count == 3)
                            {
                                numless.Add(cardList[j - 1]);
                                // The first triple of a chain only sets the start rank. Cards are
                                // offered when the next consecutive triple completes, so a chain
                                // of two triples produces one six-card group.
                                if (PaoDing == 0)
                                {
                                    PaoDing = Last;
                                    count = 1;
                                    j -= 2;
                                    continue;
                                }
                                else
                                {
                                    if (Last - PaoDing == 1)
                                    {
                                        PaoDing = Last;
                                        count = 1;
                                    }
                                    else
                                    {
                                        // A triple that does not continue the chain discards the
                                        // collected cards. The index is moved back by one so the
                                        // scan re-reads from there with a fresh chain.
                                        numless = new List<RFCard>();//重置变量
                                        j = j + 1;
                                        count = 1;
                                        PaoDing = 0;
                                        continue;
                                    }
                                }
                                j -= (2);
                                mCanOutCardList.Add(numless);
                                numless = new List<RFCard>();//重置变量
                                continue;
                            }
                        }
                        else
                        {
                            // A card that only repeats the chain's top rank, such as the fourth
                            // card of a bomb, is stepped over while at least one triple is
                            // collected.
                            if (numless.Count >= 3 && FristCardLogicValue == PaoDing)//去大炸弹时用来检测飞机,注：1：必须>=3才开始判断飞机
                            {
                                j -= 1;
                                continue;
                            }
                            j -= 1;//基本思路是退出当前牌，检查另一牌组
                            numless = new List<RFCard>();//重置变量
                            PaoDing = 0;
                            count = 1;
                            continue;
                        }
                        j -= 1;//基本思路是退出当前牌，检查另一牌组
                    }
                    break;
                }
            }
            //判断是否拥有炸弹
            GetRuanBomb(cardList);
            GetYingBomb(cardList);
            GetLaiZiBomb(cardList);
            GetKingBomb(cardList);
        }

        private uint GetLastCardMin(ref int nLastFeijiCount)
        {
            uint lCount = 1;//用于计算上家牌张数的变量计数器
            uint PaoDing = 0;//定跑的中转变量
            uint feplist = 0;//上家飞机上一个点数
            uint ft = 0;//上家牌最小牌值

            // Scans the previous play from its end toward index 0. The first triple found sets the
            // returned rank, and each later triple exactly one rank higher adds to
            // nLastFeijiCount. With no triple the result is 0.
            for (int i = LastPlayerPutOutCards.Count - 1; i > 0; i--)
            {
                if (GetCardLogicValue(LastPlayerPutOutCards[i].card) == GetCardLogicValue(LastPlayerPutOutCards[i - 1].card))//如果下个牌的值等于上个牌的值
                {
                    lCount += 1;
                    feplist = GetCardLogicValue(LastPlayerPutOutCards[i].card);//临时记录大小牌值
                }
                else
                    lCount = 1;
                if (lCount == 3)//如果张数为3===记录牌的3张个数，并记录上家牌的个数（因为在循环里面i--了，最后索引会少2）
                {
                    if (PaoDing == 0)
                    {
                        PaoDing = feplist;
                        ft = PaoDing;
                        nLastFeijiCount = nLastFeijiCount + 1;
                        lCount = 1;
                    }
                    else
                    {
                        if (feplist - PaoDing == 1)
                        {
                            PaoDing = feplist;
                            nLastFeijiCount = nLastFeijiCount + 1;
                            lCount = 1;
                        }
                    }
                }
            }
            return ft;
        }

        /// <summary>
        /// 获得对方出的炸弹牌
        /// </summary>
        private uint GetBombCardMin()
        {
            // Returns the rank of the first three equal adjacent cards in the previous play, which
            // for a four-card bomb is the bomb's rank. It returns 0 when there is no such run.
            uint num = 0;//三条中转变量
            uint count = 1;//用于计算上家牌张数的变量计数器
            for (int i = 0; i < LastPlayerPutOutCards.Count - 1; i++)
            {
                if (GetCardLogicValue(LastPlayerPutOutCards[i].card) == GetCardLogicValue(LastPlayerPutOutCards[i + 1].card))//如果下个牌的值等于上个牌的值
                {
                    count += 1;
                    if (count == 3)//如果张数为3===记录牌的3张个数，并记录上家牌的个数（因为在循环里面i--了，最后索引会少2）
                    {
                        num = GetCardLogicValue(LastPlayerPutOutCards[i].card);
                        return num;
                    }
                }
                else
                {
                    count = 1;
                }
            }
            return num;
        }

        /// <summary>
        /// 处理赖子炸弹情况
        /// </summary>
        private void GetLaiZiBomb(List<RFCard> cardList)
        {
        }
        /// <summary>
        /// 判断对方炸弹是否是硬的，然后手上的牌是否是硬炸，如果是，按照最大牌值获得手上牌
        /// </summary>
        /// <param name="cardList"></param>
        private void GetYingBomb(List<RFCard> cardList)
        {
            // Collects groups of four adjacent equal ranks. When the previous play was a YingBomb,
            // the search starts at the weakest card above that bomb's rank, so only higher bombs
            // are offered; otherwise the whole hand is scanned.
            uint roundcount = 1;        //用于计算炸弹的张数
            List<RFCard> nLZPai = new List<RFCard>();
            for (int i = cardList.Count - 1; i > 0; i--)
            {
                //当前是4炸，保证手牌u后面至少4张牌
                if (CurrLastCardType == (ushort)GCardType.YingBomb)
                {
                    // The previous bomb's rank is recomputed for each card tested until a higher
                    // card is found. The inner loop then runs once and the outer loop stops.
                    uint BombCardMin = GetBombCardMin();//对方出的炸弹牌值
                    if (GetCardLogicValue(cardList[i].card) > BombCardMin)
                    {
                        roundcount = 1;
                        for (int j = i; j > 0; j--)
                        {
                            if (GetCardLogicValue(cardList[j].card) == GetCardLogicValue(cardList[j - 1].card))
                            {
                                roundcount++;
                                nLZPai.Add(cardList[j]);
                                if (roundcount == 4)
                                {
                                    mBombCanOut = true;
                                    nLZPai.Add(cardList[j - 1]);
                                    mCanOutCardList.Add(nLZPai);
                                    nLZPai = new List<RFCard>();//重置变量
                                    roundcount = 1;
                                    j -= 2;//因为j会--，所以需要再-=2
                                    continue;
                                }
                            }
                            else
                            {
                                nLZPai = new List<RFCard>();//重置变量
                                roundcount = 1;
                            }
                        }
                        break;
                    }
                }
                else
                {
                    // With no bomb to beat, every run of four equal neighbours becomes a group,
                    // and each found group sets mBombCanOut.
                    if (GetCardLogicValue(cardList[i].card) == GetCardLogicValue(cardList[i - 1].card))
                    {
                        roundcount++;
                        nLZPai.Add(cardList[i]);
                        if (roundcount == 4)
                        {
                            mBombCanOut = true;
                            nLZPai.Add(cardList[i - 1]);
                            mCanOutCardList.Add(nLZPai);
                            roundcount = 1;
                            i -= 2;
                            nLZPai = new List<RFCard>();//重置变量
                            continue;
                        }
                    }
                    else
                    {
                        nLZPai = new List<RFCard>();//重置变量
                        roundcount = 1;
                    }
                }

            }
        }
        /// <summary>
        /// 处理软炸
        /// </summary>
        private void GetRuanBomb(List<RFCard> cardList)
        {
            // A soft bomb is three cards of logic value 14 or 3, that is Aces or threes. Each
            // found group sets mBombCanOut and is added as a candidate.
            uint roundcount = 1;//用于计算炸弹的张数
            List<RFCard> nLZPai = new List<RFCard>();
            for (int i = cardList.Count - 1; i > 0; i--)
            {
                //只有A或3才组成软炸
                if (GetCardLogicValue(cardList[i].card) == 14 || GetCardLogicValue(cardList[i].card) == 3)
                {
                    //当前出牌类型是炸弹
                    if (CurrLastCardType == (ushort)GCardType.YingBomb)
                    {
                        uint BombCardMin = GetBombCardMin();//对方出的炸弹牌值
                        if (GetCardLogicValue(cardList[i].card) > BombCardMin)
                        {
                            roundcount = 1;
                            for (int j = i; j > 0; j--)
                            {
                                if (GetCardLogicValue(cardList[j].card) == GetCardLogicValue(cardList[j - 1].card))
                                {
                                    roundcount++;
                                    nLZPai.Add(cardList[j]);
                                    if (roundcount == 3)
                                    {
                                        mBombCanOut = true;
                                        nLZPai.Add(cardList[j - 1]);
                                        mCanOutCardList.Add(nLZPai);
                                        nLZPai = new List<RFCard>();//重置变量
                                        roundcount = 1;
                                        j -= 2;//因为下标会自动减1 = 3；
                                        continue;
                                    }
                                }
                                else
                                {
                                    nLZPai = new List<RFCard>();//重置变量
                                    roundcount = 1;
                                }
                            }
                            break;
                        }
                    }
                    else//不是炸弹使用常规统计，如果有2个2或3则添加到2，如果有3个3或4则添加到3炸里面
                    {
                        // Outside a YingBomb follow, adjacent equal 3s or Aces are counted, and
                        // three of them form one group. The index then skips past the group.
                        if (GetCardLogicValue(cardList[i].card) == GetCardLogicValue(cardList[i - 1].card))
                        {
                            roundcount++;
                            nLZPai.Add(cardList[i]);
                            if (roundcount == 3)
                            {
                                mBombCanOut = true;
                                nLZPai.Add(cardList[i - 1]);
                                mCanOutCardList.Add(nLZPai);
                                nLZPai = new List<RFCard>();//重置变量
                                roundcount = 1;
                                i -= 2;
                                continue;
                            }
                        }
                        else
                        {
                            nLZPai = new List<RFCard>();//重置变量
                            roundcount = 1;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 获取王炸牌  3小王+1大王
        /// </summary>
        /// <param name="RFCard"></param>
        private void GetKingBomb(List<RFCard> cardList)
        { }
        #endregion

        #region 出牌规则相关

        /// <summary>
        /// 计算当前可以打出的牌
        /// </summary>
        /// <param name="cardList"></param>
        public void GetCanOutCardList(List<RFCard> cardList)
        {
            // An empty hand leaves the previous candidates untouched. Otherwise the candidates and
            // mBombCanOut are reset before any rule runs.
            if (cardList.Count <= 0)
                return;
            mCanOutCardList.Clear();
            mBombCanOut = false;
            //第一局首次出牌
            if (CurrGameCount == 0u && LastPlayerPutOutCards.Count == 0)
            {
                // The very first lead of the first game is a single fixed card when HeiSanBiChu is
                // set. It is built as a new RFCard rather than taken from the hand; without the
                // rule, the lowest card is led.
                if (HeiSanBiChu)
                {
                    List<RFCard> firstList = new List<RFCard>();
                    RFCard firstCard = new RFCard(51u);//黑桃3
                    firstList.Add(firstCard);
                    mCanOutCardList.Add(firstList);
                }
                else
                {
                    List<RFCard> smallList = new List<RFCard>();
                    smallList.Add(cardList[cardList.Count - 1]);
                    mCanOutCardList.Add(smallList);
                }
                return;
            }
            //自己首先出牌
            if (LastPlayerPutOutCards.Count == 0 || CurrLastPlayerID == CurrActionUser)
            {
                // Leading, either at the start of a round or after a round that came back to the
                // same player: when the next player holds one card, a pair is preferred, then a
                // five-card straight, then the highest single.
                for (int i = 0; i < CurrRoleList.Count; i++)
                {
                    if (CurrActionUser == CurrRoleList[i].ID)
                    {
                        int next = i == CurrRoleList.Count - 1 ? 0 : i + 1;
                        if (CurrRoleList[next].HandCard == 1)//下家只剩一张牌时，先出对子，再出顺子，否则出最大的单牌
                        {
                            // Scans from index 0, so the highest rank with two to four copies
                            // wins. Its two adjacent cards are offered, and the search ends.
                            for (int j = 0; j < cardList.Count; j++)
                            {
                                uint sameCount = GetCardCount(cardList, GetCardValue(cardList[j].card));
                                if (sameCount == 2 || sameCount == 3 || sameCount == 4)
                                {
                                    if (j - 1 >= 0 && j - 1 < cardList.Count && GetCardValue(cardList[j].card) == GetCardValue(cardList[j - 1].card))
                                    {
                                        List<RFCard> pairList = new List<RFCard>();
                                        pairList.Add(cardList[j]);
                                        pairList.Add(cardList[j - 1]);
                                        mCanOutCardList.Add(pairList);
                                        return;
                                    }
                                    if (j + 1 >= 0 && j + 1 < cardList.Count && GetCardValue(cardList[j].card) == GetCardValue(cardList[j + 1].card))
                                    {
                                        List<RFCard> pairList = new List<RFCard>();
                                        pairList.Add(cardList[j]);
                                        pairList.Add(cardList[j + 1]);
                                        mCanOutCardList.Add(pairList);
                                        return;
                                    }
                                }
                            }
                            // Builds an ascending run from the weakest card, stepping over
                            // duplicates and stopping at a 2 or joker. The first five consecutive
                            // ranks are offered. For example, 3 4 5 6 7 is offered before any
                            // higher run is looked at.
                            uint PaoDing = 0;//跑定变量
                            List<RFCard> shunZiList = new List<RFCard>();
                            int k = cardList.Count - 1;
                            while (k >= 0)
                            {
                                if (GetCardLogicValue(cardList[k].card) <= 14)
                                {
                                    if (PaoDing == 0 || GetCardLogicValue(cardList[k].card) - PaoDing == 1)
                                    {
                                        PaoDing = GetCardLogicValue(cardList[k].card);
                                        shunZiList.Add(cardList[k]);
                                    }
                                    else
                                    {
                                        if (PaoDing == GetCardLogicValue(cardList[k].card))//跳过同牌点
                                        {
                                            k--;
                                            continue;
                                        }
                                        shunZiList = new List<RFCard>();//重置变量
                                        PaoDing = 0;
                                        continue;
                                    }
                                    if (shunZiList.Count == 5)
                                    {
                                        mCanOutCardList.Add(shunZiList);
                                        return;
                                    }
                                    k--;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // With no pair or straight, the top card is offered alone so that the
                            // next player is less likely to beat it.
                            List<RFCard> maxList = new List<RFCard>();
                            maxList.Add(cardList[0]);
                            mCanOutCardList.Add(maxList);
                            return;
                        }
                        break;
                    }
                }
                // In a normal lead, only the weakest card is offered.
                List<RFCard> minList = new List<RFCard>();
                minList.Add(cardList[cardList.Count - 1]);
                mCanOutCardList.Add(minList);
                return;
            }
            //根据上家牌型获得能管的牌
            switch (CurrLastCardType)
            {
                // An invalid previous type yields no candidates. Each known type sends the hand to
                // its finder, and each finder adds its own bomb groups.
                case (ushort)GCardType.ErrorP:
                    return;
                case (ushort)GCardType.Single:
                    GetSingle(cardList);
                    break;
                case (ushort)GCardType.Pair:
                    GetDouble(cardList);
                    break;
                case (ushort)GCardType.LeftHand:
                    GetThree(cardList);
                    break;
                case (ushort)GCardType.ThreeWithDouble:
                    GetThreeWithDoubleCards(cardList);
                    break;
                case (ushort)GCardType.ContinuousDouble:
                    GetLianDuiCards(cardList);
                    break;
                case (ushort)GCardType.Straight:
                    getShunZiCards(cardList);
                    break;
                case (ushort)GCardType.Airship:
                    GetFeijiCards(cardList);
                    break;
                // After a King play nothing is added, so no candidate can answer it.
                case (ushort)GCardType.King:
                    break;
                case (ushort)GCardType.LaizhaBomb:
                    GetKingBomb(cardList);
                    break;
                case (ushort)GCardType.YingBomb:
                    GetYingBomb(cardList);
                    GetKingBomb(cardList);
                    GetRuanBomb(cardList);
                    break;
                case (ushort)GCardType.RuanBomb:
                    GetRuanBomb(cardList);
                    GetYingBomb(cardList);
                    GetLaiZiBomb(cardList);
                    GetKingBomb(cardList);
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 能走的牌
        /// </summary>
        /// <returns></returns>
        public List<RFCard> GetCannotTouchCard(List<RFCard> cardList)
        {
            // Returns the hand cards whose rank appears in no candidate group. It returns an empty
            // list when leading, when the first candidate is three-with-two or an airplane, or
            // when any bomb was found. GetCardType sorts the first candidate in place.
            List<RFCard> list = new List<RFCard>();
            if (LastPlayerPutOutCards.Count == 0 || CurrLastPlayerID == CurrActionUser ||
                (mCanOutCardList.Count > 0 && (GetCardType(mCanOutCardList[0]) == (ushort)GCardType.ThreeWithDouble || GetCardType(mCanOutCardList[0]) == (ushort)GCardType.Airship)))
                return list;
            if (mBombCanOut)
                return list;
            for (int i = 0; i < cardList.Count; i++)
            {
                if (!IsHave(GetCardLogicValue(cardList[i].card)))
                {
                    list.Add(cardList[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// Matches by logic value across every candidate group, so any card of a listed rank counts
        /// as present.
        /// </summary>
        private bool IsHave(uint num)
        {
            for (int i = 0; i < mCanOutCardList.Count; i++)
            {
                for (int j = 0; j < mCanOutCardList[i].Count; j++)
                {
                    if (num == GetCardLogicValue(mCanOutCardList[i][j].card))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

      
        #region 额外的处理

        /// <summary>
        /// Returns the live player list, not a copy. Clearing it, as ClearNormalGameScenesData
        /// does, empties mPlayerList.
        /// </summary>
        public List<RunFastPlayer> CurrRoleList
        {
            get { return mPlayerList; }
        }

        public PlayerData CurrPlayerData
        {

            get { return mPlayerData; }
        }

        public MsgRunFastRoom CurrMsgPrivateRoom
        {
            get { return mRoomData; }
            set { mRoomData = value; }
        }
        /// <summary>
        /// 庄位置
        /// </summary>
        public ulong CurrBankerId
        {

            get { return mBankerId; }
            set { mBankerId = value; }
        }
        /// <summary>
        /// 上一次是谁出牌
        /// </summary>
        public ulong CurrLastPlayerID
        {
            get
            {
                return mLastPlayerID;
            }
            set
            {
                mLastPlayerID = value;
            }
        }
        /// <summary>
        /// 当前出牌玩家ID
        /// </summary>
        public ulong CurrActionUser
        {
            get { return mCurActionUser; }
            set { mCurActionUser = value; }
        }
        public uint CurrUserWik
        {
            get { return mUserWik; }
            set { mUserWik = value; }
        }
        /// <summary>
        /// 发牌位置
        /// </summary>
        public uint CurrSendCard
        {

            get { return mCurSendCard; }
            set { mCurSendCard = value; }
        }
        //房间ID
        public ulong CurrRoomId
        {
            get { return mRoomId; }
            set { mRoomId = value; }
        }

        public MsgInt CurrLeaveData
        {
            get { return mLeaveGameData; }
            set { mLeaveGameData = value; }
        }
        /// <summary>
        /// 当前状态机的状态
        /// </summary>
        public uint CurrExecState
        {

            get { return mExecState; }
            set { mExecState = value; }
        }
        /// <summary>
        /// 连续花色
        /// </summary>
        public uint CurrSeries
        {
            // Same backing field as RefreshSeries. SortCardList uses this card code to break ties
            // between equal ranks.
            get { return m_nSeries; }
            set { m_nSeries = value; }
        }
        /// <summary>
        /// 当前硬癞子牌
        /// </summary>
        public uint CurrValue
        {
            // The laizi card. Its logic value is what CardsHasLaiZi, IsRuanBomb and
            // IsSizhangLZBomb match hand cards against.
            get { return m_nValue; }
            set { m_nValue = value; }
        }

        /// <summary>
        /// Chooses the finder in GetCanOutCardList and changes how GetYingBomb and GetRuanBomb pick
        /// their threshold.
        /// </summary>
        public ushort CurrLastCardType
        {
            get { return mLastCardType; }
            set { mLastCardType = value; }
        }
        /// <summary>
        /// 当前点击那张牌
        /// </summary>
        public MsgRunFastUserOutCard CurUserOutCard
        {

            get { return mUserOutCard; }
            set { mUserOutCard = value; }
        }

        /// <summary>
        /// 房间当前列表PID
        /// </summary>
        public List<ulong> CurrPIDlist
        {
            // The setter replaces the list object. RefreshPIDlist and RefreshSeats then work on
            // the new list.
            get { return mPlayerIDlist; }
            set { mPlayerIDlist = value; }
        }



        /// <summary>
        /// 当前游戏局数
        /// </summary>
        public uint CurrGameCount
        {
            // GetCanOutCardList treats 0 together with an empty previous play as the first lead of
            // the first game.
            get { return mGameCount; }
            set { mGameCount = value; }
        }

        /// <summary>
        /// 当前总游戏局数
        /// </summary>
        public uint CurrAllGameCount
        {
            get { return mAllGameCount; }
            set { mAllGameCount = value; }
        }
        /// <summary>
        /// Live list of the previous play. The Get* finders read it in its stored order, and
        /// RefreshLastPlayerOutCard refills it.
        /// </summary>
        public List<RFCard> LastPlayerPutOutCards
        {
            get { return mLastPlayerPutOutCards; }
        }

        public List<List<RFCard>> CurrCanOutCardList
        {
            // Live candidate list. Each entry is one playable group, and GetCanOutCardList
            // rebuilds it.
            get { return mCanOutCardList; }
        }

        public MsgRunFastActon CurrRunFastAction
        {
            get { return mRunFastAction; }
            set { mRunFastAction = value; }
        }

        public MsgRunFastRoomShowDown CurrShowDown
        {
            set { mShowDown = value; }
            get
            {
                return mShowDown;
            }
        }

        #endregion
    }
}
