/*
 * Builds a popup that lays out each current player's flower cards in the grids for that player's
 * seat, and closes when its background is clicked. OnLoad caches the current scene and runs
 * RefreshGUI, which routes each player to a top/bottom or a left/right layout. Both layouts sort
 * the cards by value, ask GetMahJongBardFlower for values held four times, draw each such value as
 * a block of four, then draw the other cards after those blocks.
 */
using System;
using System.Collections.Generic;
using LongCard;
using UnityEngine;

public class LongCardFlowerCardGUI : BaseUI
{
    public UISprite mSpriteBackGround;
    public List<UIGrid> mBottomSeatsGrid;
    public List<UIGrid> mRightSeatsGrid;
    public List<UIGrid> mTopSeatsGrid;
    public List<UIGrid> mLeftSeatsGrid;
    public GameObject mFlowerCardObj;

    private LongCardGameScenes mGameScenes;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MahJongFlowerCardGUI;
    }

    protected override void OnLoad()
    {
        // RefreshGUI reads mGameScenes, so the cast must come before it.
        mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        RefreshGUI();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary> 刷新麻将花牌的GUI </summary>
    private void RefreshGUI()
    {
        for (int i = 0; i < mGameScenes.CurrRoleList.Count; i++)
        {
            LongCardPlayer P = mGameScenes.CurrRoleList[i];
            if (P == null)
                continue;
            // Seat 0 is drawn in the bottom grids; a player whose seat matches none of the four
            // cases is not drawn.
            if (P.MahJongSeats == 0)
                RefreshBottomOrTop(P, mBottomSeatsGrid);
            else if (P.MahJongSeats == LongCardSeat.TOP)
                RefreshBottomOrTop(P, mTopSeatsGrid);
            else if (P.MahJongSeats == LongCardSeat.LEFT)
                RefreshLeftOrRight(P, mLeftSeatsGrid);
            else if (P.MahJongSeats == LongCardSeat.RIGHT)
                RefreshLeftOrRight(P, mRightSeatsGrid);
        }
    }

    /// <summary> 刷新上下家 </summary>
    private void RefreshBottomOrTop(LongCardPlayer player, List<UIGrid> grid)
    {
        if (player == null)
            return;
        // Sorting puts equal values next to each other, which GetMahJongBardFlower needs to find
        // runs of four.
        player.FlowerCard.Sort((s1, s2) => s1.card.CompareTo(s2.card));
        List<LongCard.LongCard> BardList = GetMahJongBardFlower(player);
        int Num = 0;
        for (int j = 0; j < BardList.Count; j++)
        {
            // The first two four-card blocks go to grid[0] and every later block to grid[1].
            if (j == 2)
                Num++;
            LongCard.LongCard BardCard = BardList[j];
            if (BardCard == null)
                continue;
            for (int Count = 0; Count < 4; Count++)
            {
                GameObject CardObj = NGUITools.AddChild(grid[Num].gameObject, mFlowerCardObj);
                MahJongFlowerCardCell FlowerCell = CardObj.GetComponent<MahJongFlowerCardCell>();
                if (null == FlowerCell)
                    continue;
                FlowerCell.RefreshMahJongCardGUI(BardCard.card);
            }
            grid[Num].repositionNow = true;
        }

        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // Remaining cards fill grid[0] until it holds 8 children, then go to grid[1]; with one
            // block already in grid[0], four more cards fit there before the switch.
            if (grid[Num].transform.childCount - 8 == 0)
                Num = 1;
            LongCard.LongCard Card = player.FlowerCard[i];
            if (Card == null)
                continue;
            LongCard.LongCard BardCard = BardList.Find(x => x.card == Card.card);
            // Every copy of a value already drawn as a block is skipped, including copies beyond
            // the fourth.
            if (BardCard != null)
                continue;
            GameObject CardObj = NGUITools.AddChild(grid[Num].gameObject, mFlowerCardObj);
            MahJongFlowerCardCell FlowerCell = CardObj.GetComponent<MahJongFlowerCardCell>();
            if (null == FlowerCell)
                continue;
            FlowerCell.RefreshMahJongCardGUI(Card.card);
            grid[Num].repositionNow = true;
        }
    }

    /// <summary> 刷新左右家 </summary>
    private void RefreshLeftOrRight(LongCardPlayer player, List<UIGrid> Grid)
    {
        if (player == null)
            return;
        player.FlowerCard.Sort((s1, s2) => s1.card.CompareTo(s2.card));
        List<LongCard.LongCard> BardList = GetMahJongBardFlower(player);
        int Num = 0;
        for (int j = 0; j < BardList.Count; j++)
        {
            // Each four-card block gets its own grid, so block j lands in Grid[j].
            Num = j;
            LongCard.LongCard BardCard = BardList[j];
            if (BardCard == null)
                continue;
            for (int Count = 0; Count < 4; Count++)
            {
                GameObject CardObj = NGUITools.AddChild(Grid[Num].gameObject, mFlowerCardObj);
                MahJongFlowerCardCell FlowerCell = CardObj.GetComponent<MahJongFlowerCardCell>();
                if (null == FlowerCell)
                    continue;
                FlowerCell.RefreshMahJongCardGUI(BardCard.card);
            }
            Grid[Num].repositionNow = true;
        }

        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // Advances by the current grid's childCount/4 on every pass: after one block in
            // Grid[0], Num becomes 1 on the first pass and stays there until Grid[1] holds four
            // cards.
            Num += Grid[Num].transform.childCount / 4;
            LongCard.LongCard Card = player.FlowerCard[i];
            if (Card == null)
                continue;
            LongCard.LongCard BardCard = BardList.Find(x => x.card == Card.card);
            if (BardCard != null)
                continue;
            GameObject CardObj = NGUITools.AddChild(Grid[Num].gameObject, mFlowerCardObj);
            MahJongFlowerCardCell FlowerCell = CardObj.GetComponent<MahJongFlowerCardCell>();
            if (null == FlowerCell)
                continue;
            FlowerCell.RefreshMahJongCardGUI(Card.card);
            Grid[Num].repositionNow = true;
        }
    }

    /// <summary> 获取花牌的4张牌 </summary>
    private List<LongCard.LongCard> GetMahJongBardFlower(LongCardPlayer player)
    {
        // Num counts consecutive equal neighbours, and reaching 3 means four equal cards in a row,
        // so a run of four or more adds one entry. For sorted values 3,3,3,3,5 the count goes
        // 1,2,3, card 3 is added, and the count resets at 5.
        int Num = 0;
        List<LongCard.LongCard> BardList = new List<LongCard.LongCard>();
        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // The last card has no neighbour to compare with, so an empty or one-card list gives
            // an empty result.
            if (i + 1 >= player.FlowerCard.Count)
                break;
            LongCard.LongCard CurCard = player.FlowerCard[i];
            LongCard.LongCard NextCard = player.FlowerCard[i + 1];
            if (CurCard.card == NextCard.card)
                Num++;
            else
                Num = 0;
            if (Num == 3)
                BardList.Add(CurCard);
        }
        return BardList;
    }

    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.MahJongFlowerCardGUI);
    }
}
