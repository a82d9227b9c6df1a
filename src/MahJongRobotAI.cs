/*
 * Drives a mahjong robot player: on load it finds the current mahjong scene and the local player
 * by the player data's PID, and later decides actions from that player's hand. PutOutCardByUserWik
 * first rebuilds the per-type card counts, then answers an offered action, preferring hu, then
 * peng, then gang. The other helpers inspect the hand for choosing a discard: counting duplicates
 * and pairs, checking for runs, and picking the card with the widest gap in the type with the
 * fewest distinct cards. ResetHandCardByCardType must run before the group helpers, since they
 * read the groups it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MahJong;
using UnityEngine;
using SolnoVia;

class MahJongRobotAI :BaseRobotAI
{
    private MahJong.MahJongGameScenes mGameScene;
    private MahJong.MahJongPlayer mCurPlayer;
    /// <summary>
    /// Scratch list reused by GetPairCountByHandCards and cleared at the start of each call.
    /// </summary>
    private List<uint> mHandCardNoRepeatList = new List<uint>();
    /// <summary>
    /// One group per card type, created on the first reset and reused afterwards; a group's index
    /// equals its type value.
    /// </summary>
    private List<MahJongCardTypeGroup> mCardGroupList = new List<MahJongCardTypeGroup>();

    public MahJongRobotAI() : base()
    {
    }

    protected override void OnLoad()
    {
        // The current scene is expected to be a MahJongGameScenes; the as-cast gives null for any
        // other scene.
        mGameScene = Game.Instance.CurScene as MahJongGameScenes;
        PlayerData playerData = ModuleManager.Instance.GetModule<PlayerData>();
        mCurPlayer = mGameScene.GetRolePlayer(playerData.PID);

        base.OnLoad();
    }

    public override void OnUpdate(float ElapsedSeconds)
    {
        base.OnUpdate(ElapsedSeconds);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    ///<summary>
    ///玩家操作vik（胡碰杠）
    ///</summary>
    public bool PutOutCardByUserWik()
    {
        MahJongModule module = ModuleManager.Instance.GetModule<MahJongModule>();
        // Returns false without acting when no mahjong module is registered.
        if (module == null)
        {
            return false;
        }

        ResetHandCardByCardType();

        int pairCount = GetPairCountByHandCards();

        // CurrUserWIK is a bit set of offered actions; the checks run in the order hu, peng, gang,
        // so with both the hu and peng bits set only hu is sent.
        if ((mGameScene.CurrUserWIK & (uint)TMahJongASK.ASK_HU1) > 0)
        {
            module.SendUserOperate(TMahJongASK.ASK_HU1, 0);
            return true;
        }

        if ((mGameScene.CurrUserWIK & (uint)TMahJongASK.ASK_PENG1) > 0)
        {
            module.SendUserOperate(TMahJongASK.ASK_PENG1, 0);
            return true;
        }

        if ((mGameScene.CurrUserWIK & (uint)TMahJongASK.ASK_GANG1) > 0)
        {
            // A gang needs a card to name: with an empty candidate list nothing is sent and false
            // is returned, otherwise the first candidate is used.
            if (mGameScene.CurrGangCardlist.Count <= 0)
            {
                return false;
            }
            module.SendUserOperate(TMahJongASK.ASK_GANG1, mGameScene.CurrGangCardlist[0]);
            return true;
        }

        return false;
    }
    private bool IsFlowerOrWindCard(uint ByCardData)
    {
        // Any value above 30 counts as flower or wind.
        if (ByCardData > 30)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Tests whether the three cards can form a run: all must be under 41, all must give the same
    /// quotient when divided by 9, and Card1 and Card2 must be in hand. Example: 14, 13 and 12 all
    /// give 1, so the result then depends only on finding 13 and 12.
    /// </summary>
    private bool SearchLinkCard(uint byCardData, uint Card1,uint Card2)
    {
        //判断是否是字牌
        if (byCardData >=41)
        {
            return false;
        }

        //用于判断是都为同种类型
        if (Card1 >= 41 || Card2 >= 41 || byCardData / 9 != Card1 / 9 || byCardData / 9 != Card2 / 9)
        {
            return false;
        }

        //判断牌是否存在
        if (!FindIndex(Card1) || !FindIndex(Card2))
        {
            return false;
        }

        return true;
    }
    private bool FindIndex(uint Card)
    {
        // Linear scan: null slots are skipped and the first CardEqual match ends the search.
        for (int i = 0; i < mCurPlayer.HandCard.Count;i ++)
        {
            MahJongCard GetTCard = mCurPlayer.HandCard[i];
            if (GetTCard == null)
            {
                continue;
            }
            if (GetTCard.CardEqual(Card))
            {
                return true;
            }
        }
        return false;
    }
    private int FindSameCardsNum(uint byCardData)
    {
        int CardNum = 0;
        for (int i = 0; i < mCurPlayer.HandCard.Count;i++)
        {
            MahJongCard GetTCard = mCurPlayer.HandCard[i];
            if (GetTCard.CardEqual(byCardData))
            {
                CardNum ++;
            }
        }
        return CardNum;
    }
    private bool IsEdge(uint Card1, uint Card2)
    {
        Card1 &= MahJongGlobal.MaskValue;
        Card2 &= MahJongGlobal.MaskValue;

        return false;
    }
    /// <summary>
    /// Counts pairs by toggling each value in and out of mHandCardNoRepeatList: the first copy adds
    /// it, and the second removes it and counts a pair. Example: 5,5,5,5 gives two pairs; 5,5,5
    /// gives one and leaves 5 in the list.
    /// </summary>
    private int GetPairCountByHandCards()
    {
        mHandCardNoRepeatList.Clear();
        int pairCount = 0;
        for (int i = 0; i < mCurPlayer.HandCard.Count; i++)
        {
            MahJongCard card = mCurPlayer.HandCard[i];
            if (card == null)
            {
                continue;
            }

            if (!mHandCardNoRepeatList.Contains(card.card))
            {
                mHandCardNoRepeatList.Add(card.card);
            }
            else
            {
                pairCount++;
                mHandCardNoRepeatList.Remove(card.card);
            }
        }
        return pairCount;
    }

    /// <summary>
    /// Fills the groups with per-value counts: the group index is the card value divided by 10, and
    /// any quotient above 2 goes to the Wind group. Example: card 27 goes to group 2 and card 35 to
    /// Wind.
    /// </summary>
    private void ResetHandCardByCardType()
    {
        if (mCardGroupList.Count == 0)
        {
            for (int i = 0; i < (int)EnumMahJongCardType.Count; ++i)
            {
                MahJongCardTypeGroup mahJongCardTypeGroup = new MahJongCardTypeGroup();
                mahJongCardTypeGroup.mCardType = (EnumMahJongCardType)i; 
                mCardGroupList.Add(mahJongCardTypeGroup);
            }
        }

        for (int i = 0; i < mCardGroupList.Count;++i )
        {
            // Counts from the previous hand are cleared so the groups reflect only the current
            // hand.
            mCardGroupList[i].mHandCardDic.Clear();
        }

        for (int i = 0; i < mCurPlayer.HandCard.Count;++i )
        {
            MahJongCard card = mCurPlayer.HandCard[i];
            if (card == null)
            {
                continue;
            }
            int type = (int)card.card / 10;
            if (type > 2)
            {
                type = (int)EnumMahJongCardType.Wind;
            }
            mCardGroupList[type].mCardType = (EnumMahJongCardType)type;

            if (mCardGroupList[type].mHandCardDic.ContainsKey(card.card))
            {
                mCardGroupList[type].mHandCardDic[card.card]++;
            }
            else
            {
                mCardGroupList[type].mHandCardDic.Add(card.card, 1);
            }
        }
    }

    private uint PutOutWindOrFlowerCards()
    {
        MahJongCardTypeGroup windGroup = mCardGroupList[3];
        var SingleWindList = windGroup.mHandCardDic.GroupBy(x => x.Value).Where(x => x.Count() == 1) as Dictionary<uint, int>;
        if (SingleWindList.Count > 0)
        {
            return SingleWindList.ElementAt(UnityEngine.Random.Range(0, SingleWindList.Count - 1)).Key;
        }
        
        return 0;
    }

    /// <summary>
    /// Returns the group with the fewest distinct values; on a tie the earlier group is kept, and
    /// null entries after the first are skipped.
    /// </summary>
    private MahJongCardTypeGroup FinMinGroup()
    {
        MahJongCardTypeGroup minGroup = mCardGroupList[0];
        if (minGroup == null)
        {
            return null;
        }
        for (int i = 1; i < mCardGroupList.Count;++i)
        {
            MahJongCardTypeGroup group = mCardGroupList[i];
            if (group == null)
            {
                continue;
            }
            if (minGroup.mHandCardDic.Count > group.mHandCardDic.Count)
            {
                minGroup = group;
            }
        }

        return minGroup;
    }

    /// <summary>
    /// Walks the smallest group's entries from last to first, taking the difference between each
    /// key and the key before it in dictionary order. A card becomes the candidate when its gap is
    /// at least the largest gap kept so far, unless it forms a run with the two values below it or
    /// is held more than once. Returns 0 when no card qualifies.
    /// </summary>
    private uint FindMaxSpanCard()
    {
        uint putoutCard = 0;

        uint minSpaceVaule = 0;
        for (int i = FinMinGroup().mHandCardDic.Count - 1; i >= 0;i --)
        {
            // The first entry has no earlier entry to measure against.
            if (i - 1 < 0)
            {
                continue;
            }
            uint cardValue1 = FinMinGroup().mHandCardDic.ElementAt(i).Key;
            uint cardValue2 = FinMinGroup().mHandCardDic.ElementAt(i - 1).Key;
            uint space = cardValue1 - cardValue2;
            if (minSpaceVaule <= space)
            {
                if (SearchLinkCard(cardValue1, cardValue1 - 1, cardValue1 - 2))
                {
                    continue;
                }
                if (FinMinGroup().mHandCardDic.ElementAt(i).Value > 1)
                {
                    continue;
                }
                minSpaceVaule = space;
                putoutCard = cardValue1;
            }
        }

        return putoutCard;
    }
}
