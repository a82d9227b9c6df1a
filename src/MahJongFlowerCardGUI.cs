/*
 * Shows every player's flower tiles, grouped by seat. On load it takes the current scene as the
 * mahjong scene, makes a background click close the window, and fills the grids once. For each
 * player the flower list is sorted and any value held four times is drawn first as a four-tile
 * block. The remaining tiles are then added, moving on to the next grid as one fills. Top and
 * bottom seats use two grids, while left and right seats put each block of four in its own grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class MahJongFlowerCardGUI : BaseUI
{
    public UISprite mSpriteBackGround;

    /// <summary>
    /// Bottom and top lists only ever use grids 0 and 1, while left and right lists take one grid
    /// per group of four.
    /// </summary>
    public List<UIGrid> mBottomSeatsGrid;
    public List<UIGrid> mRightSeatsGrid;
    public List<UIGrid> mTopSeatsGrid;
    public List<UIGrid> mLeftSeatsGrid;

    /// <summary>
    /// Prefab cloned for each tile; a clone without a MahJongFlowerCardCell is added but left
    /// unrefreshed.
    /// </summary>
    public GameObject mFlowerCardObj;

    MahJong.MahJongGameScenes mGameScenes;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.MahJongFlowerCardGUI;
    }

    protected override void OnLoad()
    {
        // RefreshGUI below reads CurrRoleList from this field, so it must be set before the
        // refresh.
        mGameScenes = Game.Instance.CurScene as MahJong.MahJongGameScenes;

        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, EventCloseUI, 0, 0);
        RefreshGUI();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void RefreshGUI()
    {
        for (int i = 0; i < mGameScenes.CurrRoleList.Count; i++)
        {
            MahJong.MahJongPlayer player = mGameScenes.CurrRoleList[i];
            if (player == null)
            {
                continue;
            }
            if (player.MahJongSeats == MahJongSeats.BOTTOM)
            {
                RefreshBottomOrTop(player, mBottomSeatsGrid);
            }
            else if (player.MahJongSeats == MahJongSeats.TOP)
            {
                RefreshBottomOrTop(player, mTopSeatsGrid);
            }
            else if(player.MahJongSeats == MahJongSeats.LEFT)
            {
                RefreshLeftOrRight(player, mLeftSeatsGrid);
            }
            else if(player.MahJongSeats == MahJongSeats.RIGHT)
            {
                RefreshLeftOrRight(player, mRightSeatsGrid);
            }
            else
            {
                continue;
            }
        }
    }

    private void RefreshBottomOrTop(MahJong.MahJongPlayer player, List<UIGrid> grid)
    {
        if (player == null)
        {
            return;
        }
        //对花牌进行排序
        player.FlowerCard.Sort((MahJong.MahJongCard s1, MahJong.MahJongCard s2) =>
        {
            return s1.card.CompareTo(s2.card);
        } 
        );

        //显示成4张的牌
        List<MahJong.MahJongCard> FlowerListCards = GetMahJongBardFlower(player);
        int index = 0;
        for (int i = 0; i < FlowerListCards.Count; i++)
        {
            // The first two groups fill grid 0; from the third group on, they go to grid 1.
            if (i == 2)
            {
                index++;
            }
            MahJong.MahJongCard card = FlowerListCards[i];
            if (card == null)
            {
                continue;
            }
            for (int j = 0; j < 4; j++)
            {
                GameObject obj = NGUITools.AddChild(grid[ index].gameObject, mFlowerCardObj);
                MahJongFlowerCardCell cell = obj.GetComponent<MahJongFlowerCardCell>();
                if( null == cell)
                {
                    continue;
                }
                cell.RefreshMahJongCardGUI(card.card);
            }
            grid[index].repositionNow = true;
        }

        //显示其它的牌
        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // Once grid 0 holds exactly 8 tiles, the rest go to grid 1; with two groups already
            // drawn, this happens on the first pass.
            if(grid[index].transform.childCount - 8 ==0)
            {
                index = 1;
            }
            MahJong.MahJongCard card = player.FlowerCard[i];
            if (card == null)
            {
                continue;
            }
            // Tiles whose value was already drawn as a four-tile group are skipped, since the loop
            // above drew all four.
            MahJong.MahJongCard samec = FlowerListCards.Find(x => x.card == card.card);
            if (samec !=null)
            {
                continue;
            }
            GameObject obj = NGUITools.AddChild(grid[index].gameObject, mFlowerCardObj);
            MahJongFlowerCardCell cell = obj.GetComponent<MahJongFlowerCardCell>();
            if (null == cell)
            {
                continue;
            }
            cell.RefreshMahJongCardGUI(card.card);
            grid[index].repositionNow = true;
        }
    }

    private void RefreshLeftOrRight(MahJong.MahJongPlayer player, List<UIGrid> Grid)
    {
        if(player == null)
        {
            return;
        }
        //对花牌进行排序
        player.FlowerCard.Sort((MahJong.MahJongCard s1, MahJong.MahJongCard s2) =>
        {
            return s1.card.CompareTo(s2.card);
        }
        );
        //显示成4张的牌
        List<MahJong.MahJongCard> FlowerListCards = GetMahJongBardFlower(player);
        int index = 0;
        for (int i = 0; i < FlowerListCards.Count; i++)
        {
            // Group i goes to Grid[i], and index is left at the last group's grid.
            index = i;
            MahJong.MahJongCard card = FlowerListCards[i];
            if (card == null)
            {
                continue;
            }
            for (int j = 0; j < 4; j++)
            {
                GameObject obj = NGUITools.AddChild(Grid[index].gameObject, mFlowerCardObj);
                MahJongFlowerCardCell cell = obj.GetComponent<MahJongFlowerCardCell>();
                if (null == cell)
                {
                    continue;
                }
                cell.RefreshMahJongCardGUI(card.card);
            }
            Grid[index].repositionNow = true;
        }

        //显示其它的牌
        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // This runs before the skip checks and advances by the current grid's child count
            // divided by four, so a full grid of four sends tiles to the next one. With one group
            // in Grid[0], the first pass gives 0 + 4/4 = 1, and Grid[1] then takes four tiles
            // before index steps to 2.
            index += Grid[index].transform.childCount/4 ;
            MahJong.MahJongCard card = player.FlowerCard[i];
            if (card == null)
            {
                continue;
            }
            MahJong.MahJongCard samec = FlowerListCards.Find(x => x.card == card.card);
            if (samec != null)
            {
                continue;
            }
            GameObject obj = NGUITools.AddChild(Grid[index].gameObject, mFlowerCardObj);
            MahJongFlowerCardCell cell = obj.GetComponent<MahJongFlowerCardCell>();
            if (null == cell)
            {continue;}
                cell.RefreshMahJongCardGUI(card.card);
            Grid[index].repositionNow = true;
        }
    }

    //获取花牌中的四张牌
    private List<MahJong.MahJongCard> GetMahJongBardFlower(MahJong.MahJongPlayer player)
    {
        // Returns one card per value seen four times in a row in the sorted list. Count rises for
        // each equal neighbour and reaches 3 on the fourth tile: [3,3,3,3,5] gives 1, 2, 3 at i =
        // 0..2, adding 3, then resets. A fifth equal tile raises count to 4, so that value is not
        // added again.
        int count = 0;
        List<MahJong.MahJongCard> outCards = new List<MahJong.MahJongCard>();
        
        for (int i = 0; i < player.FlowerCard.Count; i++)
        {
            // The last element has no neighbour to compare with, so the scan ends there.
            if (i+1 >= player.FlowerCard.Count)
            {
                break;
            }
            MahJong.MahJongCard curCard = player.FlowerCard[i];
            MahJong.MahJongCard nextCard = player.FlowerCard[i+1];
            if (curCard.card == nextCard.card)
            {
                count++;
            }
            else
            {
                count = 0;
            }

            if (count == 3)
            {
                outCards.Add(curCard);
            }
        }

        return outCards;
    }

#region UI CallBack
    /// <summary>
    /// Closes this window through the UI manager when the background is clicked.
    /// </summary>
    private void EventCloseUI(ButtonScript obj, object args, int param1, int param2)//关闭花牌界面
    {
        UIManager.GetInstance().CloseUI(EnumUIType.MahJongFlowerCardGUI);
    }
#endregion

}
