/*
 * Holds an ordered group of card panels belonging to one seat, with a two-way link: adding a panel
 * sets its CurCardGroup to this group, and removing it clears the link. When the last panel
 * leaves, the group asks its CurSeat to drop it, so CurSeat must be set before any removal can
 * empty the group. Sorting replaces the list with a new descending order by flower_index, and
 * layout writes each panel's list position into its card data as the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


namespace RunFast
{
    public class RFHandCardGroup
    {
        protected List<RFCardUIPanel> mHandCardList = new List<RFCardUIPanel>();       //牌的类表

        private RFBaseSeats mCurSeat;       //所在的玩家

        private int mCurSortIndex;          //当前排序index

        public List<RFCardUIPanel> HandCardList
        {
            get { return mHandCardList; }
        }

        public RFBaseSeats CurSeat
        {
            get { return mCurSeat; }
            set { mCurSeat = value; }
        }

        public int SortIndex
        {
            get { return mCurSortIndex; }
            set { mCurSortIndex = value; }
        }

        //清空物体列表
        public void ClearGroupCards()
        {
            mHandCardList.Clear();
        }

        //根据颜色大小由大到小排列
        public void SortCardByColor(int column)
        {
            //根据颜色排序
            mHandCardList = mHandCardList.OrderByDescending(card => card.CardInfo.flower_index).ToList();

        }

        //设置牌的层次布局
        public void SetAllHandsCardsLayoutInfo(int column)
        {
            for (int i = 0; i < mHandCardList.Count; i++)
            {
                // Each card's row becomes its position in the list, and every card gets the same
                // column.
                mHandCardList[i].SetCardLayoutInfo(i, column);
            }
        }

        //增加一个牌物体，并标记这个物体属于此牌组
        public void AddCardToGroup(RFCardUIPanel cardInfo)
        {
            this.mHandCardList.Add(cardInfo);
            cardInfo.CurCardGroup = this;
        }

        //从牌组列表中删除物体，如果列表没有牌一并删除列表
        public void RemoveFromGroup(RFCardUIPanel cardInfo)
        {
            // Panels not in this group are ignored, so a repeated removal neither clears the link
            // nor triggers seat removal twice.
            if (this.mHandCardList.Contains(cardInfo))
            {
                this.mHandCardList.Remove(cardInfo);
                cardInfo.CurCardGroup = null;
                if (this.mHandCardList.Count == 0)
                {
                    CurSeat.RemoveGroup(this);
                }            
            }
        }

    }
}
