/*
 * Drives a popup that lets the player pick one card or one group of cards for an operation. The
 * choices come from the current LongCardGameScenes: the bar list, the SZJ list, CurrAholdCardlist,
 * or eat options worked out from CurrOutCard. Each Show routine hides every slot in mCardGroup and
 * then turns on one slot per choice. It wires the button at the same position in mCardArray, so
 * the two arrays are used as parallel arrays. A click sends the matching operation through
 * LongCardModule. Going back hides the panel and posts a notification.
 */
using System;
using UnityEngine;
using SolnoVia;

namespace LongCard
{
    public class LongCardUserCardGroup : MonoBehaviour {
        public LongCardUserCardGroupCell[] mCardGroup = null;
        public UITexture[] mCardArray = null;
        public UISprite mGoBack = null;

        public void HideCardState() {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Lists the scene's bar cards for a GANG choice. With zero or one entry it returns before
        /// touching the panel, so the panel keeps its current state.
        /// </summary>
        public void ShowCardState() {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MahJongScenes)
                return;
            if (MahJongScenes.GetBarList().Count <= 1)
                return;
            gameObject.SetActive(true);
            UIManager.SetButtonEventHandler(mGoBack.gameObject, EnumButtonEvent.OnClick, this.GoBackEvent, 0, 0);
            // Every slot is hidden first, so slots left over from an earlier, longer list do not
            // stay visible.
            for (int i = 0; i < mCardGroup.Length; i++) {
                mCardGroup[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < MahJongScenes.GetBarList().Count; i++) {
                // Entries past the number of slots are skipped; with 3 slots and 5 bar cards, only
                // the first 3 can be picked.
                if (i >= mCardGroup.Length) {
                    continue;
                }
                mCardGroup[i].gameObject.SetActive(true);
                mCardGroup[i].RefreshCard(MahJongScenes.GetBarList()[i]);
            }
            for (int i = 0; i < MahJongScenes.GetBarList().Count; i++) {
                if (i >= mCardGroup.Length) {
                    continue;
                }
                // The entry index goes in as param1, and SelectCardEvent looks the card up again
                // in the scene's list at click time.
                UIManager.SetButtonEventHandler(mCardArray[i].gameObject, EnumButtonEvent.OnClick, SelectCardEvent, i, i);
            }
        }

        /// <summary>
        /// Uses the same layout as ShowCardState, but takes its cards from GetSZJList and wires
        /// each button to SelectCardSZJEvent.
        /// </summary>
        private void ShowSZJCardState(LongCardGameScenes MahJongScenes) {
            if (MahJongScenes.GetSZJList().Count <= 1)
                return;
            gameObject.SetActive(true);
            UIManager.SetButtonEventHandler(mGoBack.gameObject, EnumButtonEvent.OnClick, this.GoBackEvent, 0, 0);
            for (int i = 0; i < mCardGroup.Length; i++) {
                mCardGroup[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < MahJongScenes.GetSZJList().Count; i++) {
                if (i >= mCardGroup.Length) {
                    continue;
                }
                mCardGroup[i].gameObject.SetActive(true);
                mCardGroup[i].RefreshCard(MahJongScenes.GetSZJList()[i]);
                if (SameHuiCard(MahJongScenes, MahJongScenes.GetSZJList()[i]) &&
                    i == mCardGroup.Length) {
                    mCardGroup[i].gameObject.SetActive(false);
                }
            }
            for (int i = 0; i < MahJongScenes.GetSZJList().Count; i++) {
                if (i >= mCardGroup.Length) {
                    continue;
                }
                UIManager.SetButtonEventHandler(mCardArray[i].gameObject, EnumButtonEvent.OnClick, SelectCardSZJEvent, i, i);
            }
        }
        /// <summary>
        /// True only when the card equals both CurrHuiCard and CurrHuiPiCard.
        /// </summary>
        private bool SameHuiCard(LongCardGameScenes MahJongScenes, uint value) {
            return (MahJongScenes.CurrHuiCard == value && MahJongScenes.CurrHuiPiCard == value);
        }
        /// <summary>
        /// Uses the same layout again, with cards from the scene's CurrAholdCardlist and buttons
        /// wired to SelectCardSXFEvent.
        /// </summary>
        private void ShowSXFCardState(LongCardGameScenes MahJongScenes) {
            if (MahJongScenes.CurrAholdCardlist.Count <= 1)
                return;
            gameObject.SetActive(true);
            UIManager.SetButtonEventHandler(mGoBack.gameObject, EnumButtonEvent.OnClick, this.GoBackEvent, 0, 0);
            for (int i = 0; i < mCardGroup.Length; i++) {
                mCardGroup[i].gameObject.SetActive(false);
            }
            for (int i = 0; i < MahJongScenes.CurrAholdCardlist.Count; i++) {
                if (i >= mCardGroup.Length) {
                    continue;
                }
                mCardGroup[i].gameObject.SetActive(true);
                mCardGroup[i].RefreshCard(MahJongScenes.CurrAholdCardlist[i]);
            }
            for (int i = 0; i < MahJongScenes.CurrAholdCardlist.Count; i++) {
                if (i >= mCardGroup.Length) {
                    continue;
                }
                UIManager.SetButtonEventHandler(mCardArray[i].gameObject, EnumButtonEvent.OnClick, SelectCardSXFEvent, i, i);
            }
        }
        private void SelectCardEvent(ButtonScript obj, object args, int param1, int param2) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            LongCardModule ChineseCheckersLogic = ModuleManager.Instance.GetModule<LongCardModule>();
            if (null == MahJongScenes || null == ChineseCheckersLogic)
                return;
            // The index is checked against the list as it stands at click time, so if the list has
            // shrunk since the panel opened, nothing is sent.
            if (param1 >= MahJongScenes.GetBarList().Count)
                return;
            // After sending, the panel hides itself without posting the notification that
            // GoBackEvent sends.
            ChineseCheckersLogic.SendUserOperate(TMahJongASK.GANG, MahJongScenes.GetBarList()[param1]);
            gameObject.SetActive(false);
        }
        private void SelectCardSZJEvent(ButtonScript obj, object args, int param1, int param2) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            LongCardModule ChineseCheckersLogic = ModuleManager.Instance.GetModule<LongCardModule>();
            if (null == MahJongScenes || null == ChineseCheckersLogic)
                return;
            if (param1 >= MahJongScenes.GetSZJList().Count)
                return;
            ChineseCheckersLogic.SendUserOperate(TMahJongASK.CHANGECARD, MahJongScenes.GetSZJList()[param1]);
            gameObject.SetActive(false);
        }
        private void SelectCardSXFEvent(ButtonScript obj, object args, int param1, int param2) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            LongCardModule ChineseCheckersLogic = ModuleManager.Instance.GetModule<LongCardModule>();
            if (null == MahJongScenes || null == ChineseCheckersLogic)
                return;
            if (param1 >= MahJongScenes.CurrAholdCardlist.Count)
                return;
            ChineseCheckersLogic.SendUserOperate(TMahJongASK.SELECT_RAIN_CARD, MahJongScenes.CurrAholdCardlist[param1]);
            gameObject.SetActive(false);
        }

        /// <summary>
        /// 显示吃牌界面
        /// </summary>
        public void ShowEatCardState(uint wik) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MahJongScenes)
                return;
            // Two operation codes go to their own pickers; any other wik is read as a set of
            // eat-option bits.
            if ((uint)TMahJongASK.CHANGECARD == wik) {
                ShowSZJCardState(MahJongScenes);
                return;
            }
            if ((uint)TMahJongASK.SELECT_RAIN_CARD == wik) {
                ShowSXFCardState(MahJongScenes);
                return;
            }
            // The eat picker opens only when at least two of the bits 1, 2 and 4 are set. For
            // example, wik 5 (bits 1 and 4) opens it with two groups, while wik 2 alone leaves the
            // panel as it is.
            if (Convert.ToBoolean(wik & 1) && Convert.ToBoolean(wik & 4) ||
                Convert.ToBoolean(wik & 1) && Convert.ToBoolean(wik & 2) ||
                Convert.ToBoolean(wik & 4) && Convert.ToBoolean(wik & 2)) {
                gameObject.SetActive(true);
                ShowEatCell(wik);
                UIManager.SetButtonEventHandler(mGoBack.gameObject, EnumButtonEvent.OnClick, this.GoBackEvent, 0, 0);
            }
        }
        private void GoBackEvent(ButtonScript obj, object args, int param1, int param2) {
            gameObject.SetActive(false);
            // The notification carries this component as its sender and no payload.
            Notification notification = new Notification("MJ_UU_CE", this, null);
            notification.Send();
        }

        private void ShowEatCell(uint wik) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MahJongScenes)
                return;
            for (int i = 0; i < mCardGroup.Length; i++) {
                mCardGroup[i].gameObject.SetActive(false);
            }
            // The literal 55 and CurrHuiCard are swapped in both directions. An out card of 55 is
            // treated as CurrHuiCard for the arithmetic, and GetCardValue turns a computed
            // neighbor equal to CurrHuiCard back into 55.
            uint CardValue = MahJongScenes.CurrOutCard.card;
            if (CardValue == 55 && CardValue != MahJongScenes.CurrHuiCard) {
                CardValue = MahJongScenes.CurrHuiCard;
            }
            uint CVal = CardValue & LongCardGlobal.MaskValue;
            uint CCol = CardValue & LongCardGlobal.MaskColor;
            // Indx packs the shown groups into consecutive slots from 0, in the fixed order left,
            // center, right; with wik 6, the center group takes slot 0 and the right group takes
            // slot 1.
            int Indx = 0;
            if (System.Convert.ToBoolean(wik & 1)) {
                // Each group lists the card with its neighbors from high to low. For a card of
                // value 5, the left group shows 7, 6, 5, the center 6, 5, 4 and the right 5, 4, 3,
                // and each neighbor carries the same color bits.
                CardGroupShow(Indx, GetCardValue(CVal, CCol, 2), GetCardValue(CVal, CCol, 1), CardValue, TMahJongASK.EAT_L);
                Indx++;
            }
            if (System.Convert.ToBoolean(wik & 2)) {
                CardGroupShow(Indx, GetCardValue(CVal, CCol, 1), CardValue, GetCardValue(CVal, CCol, -1), TMahJongASK.EAT_C);
                Indx++;
            }
            if (System.Convert.ToBoolean(wik & 4)) {
                CardGroupShow(Indx, CardValue, GetCardValue(CVal, CCol, -1), GetCardValue(CVal, CCol, -2), TMahJongASK.EAT_R);
                Indx++;
            }
        }
        /// <summary>
        /// Adds Diff to the value part and ORs the color back in; for example, value 5 with Diff -2
        /// gives 3 | color. Returns 0 when the current scene is not a LongCardGameScenes.
        /// </summary>
        public uint GetCardValue(uint CardValue, uint CardColor, int Diff) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MahJongScenes)
                return 0;
            uint CVal = 0;
            CVal = (uint)(CardValue + Diff);
            CVal |= CardColor;
            if (CVal == MahJongScenes.CurrHuiCard)
                return 55;
            return CVal;
        }
        public void CardGroupShow(int Index, uint Card1, uint Card2, uint Card3, TMahJongASK MahjongAsk) {
            mCardGroup[Index].gameObject.SetActive(true);
            mCardGroup[Index].RefreshCard(Card1, Card2, Card3);
            // The operation code itself is passed as param1, so SelectEatCardEvent can tell the
            // groups apart. Index picks both the group and its button, which must sit at the same
            // position in their arrays.
            UIManager.SetButtonEventHandler(mCardArray[Index].gameObject, EnumButtonEvent.OnClick, SelectEatCardEvent, (int)MahjongAsk, 0);
        }
        private void SelectEatCardEvent(ButtonScript obj, object args, int param1, int param2) {
            LongCardGameScenes MahJongScenes = Game.Instance.CurScene as LongCardGameScenes;
            LongCardModule ChineseCheckersLogic = ModuleManager.Instance.GetModule<LongCardModule>();
            if (null == MahJongScenes || null == ChineseCheckersLogic)
                return;
            // A zero code sends nothing. The eat operations send 0 as the card argument, and
            // unlike the other pickers this handler leaves the panel open after sending.
            if (0 == param1)
                return;
            if ((uint)TMahJongASK.EAT_L == param1) {
                ChineseCheckersLogic.SendUserOperate(TMahJongASK.EAT_L, 0);
                return;
            }
            if ((uint)TMahJongASK.EAT_C == param1) {
                ChineseCheckersLogic.SendUserOperate(TMahJongASK.EAT_C, 0);
                return;
            }
            if ((uint)TMahJongASK.EAT_R == param1) {
                ChineseCheckersLogic.SendUserOperate(TMahJongASK.EAT_R, 0);
                return;
            }
        }
    }
}
