/*
 * Draws a side seat where other players' cards are never shown face-down. Both the current play
 * and the showdown leftovers are laid into one row of pooled slots. SetCardLayout builds that
 * pool, and ShowOutCardsLayout fills the first slots and hides the rest. OutCardMove tweens the
 * row from OutCardStartPos to OutCardEndPos. Subclasses override those two positions to reuse the
 * logic on another side.
 */
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;

namespace RunFast
{
    /// <summary>
    /// 左边的座位: 别人的手牌不显示, 只摆他出的牌 (结算时是剩下的牌);
    /// 出的牌从 SEATLEFTPOS 移到 SEATLEFTENDPOS.
    /// </summary>
    public class RunFastSeatsLeft : RFBaseSeats
    {
        protected virtual Vector3 OutCardStartPos
        {
            get { return RunFastGlobal.SEATLEFTPOS; }
        }

        protected virtual Vector3 OutCardEndPos
        {
            get { return RunFastGlobal.SEATLEFTENDPOS; }
        }

        public override void SetCardLayout()
        {
            // 与底部座位一样重建出牌格子: MAX_OUT_CARDS 个隐藏的格子, 每个向右错开 OffsetXCard.
            mRiverAllCardList.Clear();
            for (int i = 0; i < mRiverParent.transform.childCount; i++)
            {
                Destroy(mRiverParent.transform.GetChild(i).gameObject);
            }
            for (int i = 0; i < RunFastGlobal.MAX_OUT_CARDS; i++)
            {
                // If a slot has no RFCardUIPanel, it is skipped. The pool can then hold fewer than
                // MAX_OUT_CARDS slots.
                RFCardUIPanel card = NGUITools.AddChild(mRiverParent, mRiverPrefab).GetComponent<RFCardUIPanel>();
                if (null == card)
                {
                    continue;
                }
                // Slot i sits OffsetXCard * i along x, so slot 3 lands at three offsets from the
                // first.
                card.transform.localPosition = new Vector3(RunFastCardConfig.Instance.OffsetXCard * i, 0, 0);
                card.SetSpriteDepthByIndex(i);
                card.gameObject.SetActive(false);
                mRiverAllCardList.Add(card);
            }
            mRiverParent.SetActive(false);
        }

        public override void RefreshHandCard()
        {
            ShowOutCardsLayout(mGameScenes.LastPlayerPutOutCards);
        }

        public override void ShowEndHandCards(List<RFCard> cardList)
        {
            ShowOutCardsLayout(cardList);
        }

        public override void ShowOutCardsLayout(List<RFCard> cardList)
        {
            if (null == cardList || cardList.Count == 0)
            {
                // A null or empty list leaves the previously shown slots as they were.
                return;
            }
            mRiverParent.SetActive(true);
            for (int i = 0; i < mRiverAllCardList.Count; i++)
            {
                RFCardUIPanel card = mRiverAllCardList[i];
                // Cards beyond the pool size are not shown. Slots beyond the card count are
                // hidden.
                card.gameObject.SetActive(i < cardList.Count);
                if (i < cardList.Count)
                {
                    card.SetCardInfo(cardList[i]);
                    card.SetCardAlpha(true);
                }
            }
        }

        public override void OutCardMove()
        {
            // The duration is the play-state time divided by 20. For example, 10 seconds gives a
            // 0.5-second move.
            float mDurationTime = RunFastConfig.Instance.GetStateTime(TRunFastState.RF_STATE_PLAY) / 20f;
            // The row is reset to the start first, so every move begins from the same place.
            mRiverParent.transform.localPosition = OutCardStartPos;
            TweenPosition.Begin(mRiverParent, mDurationTime, OutCardEndPos);
        }
    }
}
