/*
 * Drives one hand card on the table: it stores the card value, its index and grid slot, draws the
 * ZM and BM sprites, and handles a two-step pointer interaction. The first MouserEnter raises the
 * card to its up position and shows the river mask for it. A second MouserEnter while the card is
 * up sends the card to the server, but only on the local player's turn, and MouserLeave lowers it
 * again. Selection state is shared through the scene's CurselectCardsPool, and setSelect keeps at
 * most one card in that pool. Awake must load the common data before Start or RefreshPosition
 * compute the raised position from send_move_up.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace LongCard
{
    public class LongCardHandCardGUI : MonoBehaviour
    {
        public UISprite mHandZMSprite;
        public UISprite mHandBMSprite;
        public UISprite mJiaoSprite;

        /// <summary>
        /// A value of 0 means the card holds nothing; InvalidCard tests this and ResetCardData sets
        /// it.
        /// </summary>
        uint mCardValue;
        int mCardIndex;
        /// <summary>
        /// Up or Down state. It chooses which stored position the card sits at and whether BM is
        /// tinted LightBlue.
        /// </summary>
        EnumMahJongClick mMahJongClick;
        EnumLongCardSelect mLongCardSelect;

        int mCardYIndex;
        int mCardXIndex;
        /// <summary>
        /// Kept in step with this card's membership in the scene's CurselectCardsPool by setSelect
        /// and SetCardsNoSelect.
        /// </summary>
        bool mIsSelected = false;
        LongCardHandCardGroup mCurCardGroup;
        public uint CardValue { get { return mCardValue; } }

        public int CardIndex { get { return mCardIndex; } }

        LongCard mCardInfo;

        /// <summary>
        /// The rest and down positions are the local position captured in Start or RefreshPosition;
        /// the up position adds send_move_up on y.
        /// </summary>
        Vector3 mSelfPosition;
        Vector3 mHandCardUpPosition;
        Vector3 mHandCardDownPosition;

        private bool mShowState = true;


        LongCardCommonData mMahJongCommonData;

        PlayerData mPlayerData;

        public LongCardGameScenes mGameScenes;

        public bool IsHandCardDown()
        {
            return mMahJongClick == EnumMahJongClick.Down ? true : false;
        }


        public bool IsHandCardUP()
        {
            return mMahJongClick == EnumMahJongClick.Up ? true : false;
        }

        public bool IsShowState()
        {
            return mShowState;
        }

        #region 排序所属属性
        public int CardYIndex { get { return mCardYIndex; } set { mCardYIndex = value; } }

        public int CardXindex { get { return mCardXIndex; } set { mCardXIndex = value; } }

        public bool IsSelected { get { return mIsSelected; } set { mIsSelected = value; } }

        public LongCardHandCardGroup CurCardGroup { get { return mCurCardGroup; } set { mCurCardGroup = value; } }

        #endregion

        /// <summary>
        /// Base depths, BM at index 0 and ZM at index 1, used by SetSpriteDepthByIndex.
        /// </summary>
        int[] marrSpriteDepth = new int[2] { 199, 200 };

        /// <summary>
        /// Writes the list row and column into the LongCard data and does nothing while CardInfo is
        /// null.
        /// </summary>
        public void SetCardLayoutInfo(int row, int column)
        {
            if(this.CardInfo == null)
            {
                return;
            }
           
            this.CardInfo.row = (uint)row;
            this.CardInfo.column = (uint)column;
        }
        
        /// <summary>
        /// Runs before Start, so send_move_up is already loaded when the positions are captured.
        /// </summary>
        void Awake()
        {
            mMahJongCommonData = LongCardConfig.Instance.GetLongCardCommonData();
        }

        /// <summary>
        /// Captures the current local position as both the rest and down positions. If layout later
        /// moves the card, RefreshPosition must be called again or raising it would jump back to
        /// the old spot.
        /// </summary>
        void Start()
        {
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            mSelfPosition = this.transform.localPosition;
            mHandCardDownPosition = this.transform.localPosition;
            mHandCardUpPosition = this.transform.localPosition + new Vector3(0, mMahJongCommonData.send_move_up, 0);
        }

        public LongCard CardInfo { get { return mCardInfo; } }

        public Vector3 SelfPosition { get { return mSelfPosition; } }

        Vector3 mToMovePosition = new Vector3();
        public Vector3 ToMovePosition { get { return mToMovePosition; } set { mToMovePosition = value; } }


        /// <summary>
        /// Needs CurCardGroup to be set. A time of exactly 0 snaps the card to ToMovePosition, and
        /// any other time starts a TweenPosition toward it.
        /// </summary>
        public void AddTPosition(float time)
        {
            var idx = this.CurCardGroup.HandCardList.IndexOf(this);
            SetSpriteDepthByIndex(this.CurCardGroup.HandCardList.Count - idx);
            if (time == 0)
            {
                this.transform.localPosition = mToMovePosition;
            }
            else
            {
                TweenPosition.Begin(this.gameObject, time, mToMovePosition);
            }
        }


        /// <summary>
        /// Depth comes from the owning group's SortIndex, or 0 when there is no group. ZM gets 200
        /// - 2*SortIndex and BM gets 199 - 2*SortIndex, so SortIndex 3 gives 194 and 193. ZM stays
        /// one step above BM, and each later group sits two steps lower.
        /// </summary>
        public void SetSpriteDepthByIndex(int index)
        {
            int curSortIndex = 0;
            if (CurCardGroup != null)
                curSortIndex = CurCardGroup.SortIndex;
            mHandZMSprite.depth = marrSpriteDepth[1] - curSortIndex * 2;
            mHandBMSprite.depth = marrSpriteDepth[0] - curSortIndex * 2;
        }

        /// <summary>
        /// Only BM is tinted: LightBlue while the card is raised, white otherwise.
        /// </summary>
        public void SetSpriteColor()
        {
            Color color = Color.white;
            if (mMahJongClick == EnumMahJongClick.Up)
            {
                color = LongCardGlobal.LightBlue;
            }

            if (mHandBMSprite != null)
            {
                mHandBMSprite.color = color;
            }
        }

        #region 刷新

        /// <summary>
        /// Makes the pool match mIsSelected. The Contains checks stop duplicate adds and skip
        /// removing a card that is not there. The scene is fetched lazily because Start may not
        /// have run yet.
        /// </summary>
        void MaintenanceSelectedCardsPool()
        {
            if (mGameScenes == null)
            {
                mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            }

            if (mGameScenes == null)
            {
                return;
            }
            if (mIsSelected)
            {
                if (mGameScenes.CurselectCardsPool.Contains(this))
                    return;
                mGameScenes.CurselectCardsPool.Add(this);
            }
            else
            {
                if (!mGameScenes.CurselectCardsPool.Contains(this))
                    return;
                mGameScenes.CurselectCardsPool.Remove(this);
            }
        }
        /// <summary>
        /// Stores the new value first, because the face sprite name is looked up from mCardValue.
        /// It also restores ZM to MaxAlpha and reactivates ZM in case it was faded or hidden.
        /// </summary>
        public void RefreshZMSprite(uint card)
        {
            mCardValue = card;

            mHandBMSprite.spriteName = "paidi";
            mHandZMSprite.alpha = LongCardGlobal.MaxAlpha;
            if (mHandZMSprite.gameObject.activeSelf == false)
                mHandZMSprite.gameObject.SetActive(true);
            mHandZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
        }
        /// <summary>
        /// Redraws the face from the value already stored, without changing it.
        /// </summary>
        public void RefreshZMSprite()
        {
            mHandBMSprite.spriteName = "paidi";
            mHandZMSprite.alpha = LongCardGlobal.MaxAlpha;
            if (mHandZMSprite.gameObject.activeSelf == false)
                mHandZMSprite.gameObject.SetActive(true);
            mHandZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
        }

        /// <summary>
        /// Swaps ZM's sprite to the back image; the ZM object carries both faces. Alpha is left as
        /// it is.
        /// </summary>
        public void RefreshBMSprite( )
        {
            mHandZMSprite.spriteName = "paibei";
            if (mHandZMSprite.gameObject.activeSelf == false)
                mHandZMSprite.gameObject.SetActive(true);
        }

        //翻牌+亮牌
        public void RefreshShowDownZMSprite(uint card)
        {
            mCardValue = card;

            mHandBMSprite.spriteName = "paidi";
            mHandZMSprite.alpha = LongCardGlobal.MaxAlpha;
            if (mHandZMSprite.gameObject.activeSelf == false)
                mHandZMSprite.gameObject.SetActive(true);
            mHandZMSprite.spriteName = LongCardCardConfig.Instance.GetLongCardTexture(mCardValue);
        }

        #endregion

        /// <summary>
        /// Resets the card's logical state: index, grid coordinates, depth from the y index, Down
        /// state and white BM. It does not move the transform.
        /// </summary>
        public void InitHandCardData(int idx, int x = 0, int y = 0)
        {
            mCardIndex = idx;
            mCardXIndex = x;
            mCardYIndex = y;
            SetDepth(mCardYIndex);
            mMahJongClick = EnumMahJongClick.Down;
            SetSpriteColor();
        }

        #region Send
        /// <summary>
        /// Acts only when the scene is known and CurrActionUser equals the local PID. It sends the
        /// value, index and the player's HandNum, then clears the river mask.
        /// </summary>
        public void SendOutCard()
        {
            if (mGameScenes == null)
                return;
            if (mGameScenes.CurrActionUser != mPlayerData.PID)
            {
                return;
            }

            LongCardModule module = ModuleManager.Instance.GetModule<LongCardModule>();
            if (module == null)
                return;
            LongCardPlayer curPlayer = mGameScenes.GetRolePlayer(mGameScenes.CurrActionUser);
            if (curPlayer == null)
                return;

            module.SendOutCard(mCardValue, mCardIndex, curPlayer.HandNum);
            var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            if (null != gamegui)
                gamegui.ShowRiverMask(null);
        }
        #endregion

        public bool InvalidCard()
        {
            return mCardValue == 0 ? true : false;
        }

        public void ResetCardData()
        {
            mCardValue = 0;

        }

        /// <summary>
        /// Does nothing when both sprites are faded out or missing, or when the game GUI is absent;
        /// in that last case no sound plays either. Otherwise the sound plays first, then a card
        /// already up is sent out, or a card that is down is raised and shown on the river mask.
        /// </summary>
        public void MouserEnter()
        {
            if (mGameScenes == null)
            {
                return;
            }

            if (isAlphaZero())
            {
                return;
            }

            var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            if (null == gamegui) return;

            AudioManager.Instance.PlayGameAudio(EnumGameAudio.SelectCard);
            if (IsHandCardUP())
            {
                SendOutCard();
            }
            else
            {
                mMahJongClick = EnumMahJongClick.Up;
                this.gameObject.transform.localPosition = mHandCardUpPosition;
                gamegui.ShowRiverMask(this);
                SetSpriteColor();
            }
        }

        /// <summary>
        /// A missing sprite counts as invisible. Both alphas must be 0, so one visible sprite keeps
        /// the card interactive.
        /// </summary>
        public bool isAlphaZero()
        {
            if( mHandZMSprite == null || mHandBMSprite == null)
            {
                return true;
            }

            if( mHandZMSprite.alpha == 0f && mHandBMSprite.alpha == 0f)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The card is lowered before the GUI lookup, so it still drops when the GUI is absent. In
        /// that case the mask and BM color are left unchanged.
        /// </summary>
        public void MouserLeave()
        {
            if (!IsHandCardUP())
            {
                return;
            }
            mMahJongClick = EnumMahJongClick.Down;
            this.gameObject.transform.localPosition = mHandCardDownPosition;
            var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            if (null == gamegui) return;
            gamegui.ShowRiverMask(null);
            SetSpriteColor();
        }

        /// <summary>
        /// Toggles selection. Selecting clears the pool first so it holds only this card afterward;
        /// adding before clearing would make ClearSelectCardsPool deselect this card too. The mask
        /// is shown on select and hidden on deselect.
        /// </summary>
        private void setSelect()
        {
            if (mGameScenes == null)
            {
                mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            }

            if (mGameScenes == null)
            {
                return;
            }

            if (mIsSelected)
            {
                mGameScenes.CurselectCardsPool.Remove(this);
                mIsSelected = !mIsSelected;
                SetSpriteColor();
                var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
                if (null == gamegui) return;
                gamegui.ShowRiverMask(false);
            }
            else
            {
                ClearSelectCardsPool();
                mGameScenes.CurselectCardsPool.Add(this);
                mIsSelected = !mIsSelected;
                SetSpriteColor();
                var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
                if (null == gamegui) return;
                gamegui.ShowRiverMask(true);
            }
        }

        /// <summary>
        /// Each member is deselected before the list is cleared, because SetCardsNoSelect returns
        /// early for cards no longer in the pool.
        /// </summary>
        public void ClearSelectCardsPool()
        {
            if (mGameScenes == null)
            {
                mGameScenes = Game.Instance.CurScene as LongCardGameScenes;
            }

            if (mGameScenes == null)
            {
                return;
            }
            if (mGameScenes.CurselectCardsPool.Count <= 0)
                return;
            for (int i = 0; i < mGameScenes.CurselectCardsPool.Count; i++)
            {
                mGameScenes.CurselectCardsPool[i].SetCardsNoSelect();
            }
            mGameScenes.CurselectCardsPool.Clear();

        }

        /// <summary>
        /// Flips mIsSelected rather than setting it to false, so it relies on pool members being
        /// selected. Cards outside the pool are ignored.
        /// </summary>
        public void SetCardsNoSelect()
        {
            if (!mGameScenes.CurselectCardsPool.Contains(this))
                return;
            mIsSelected = !mIsSelected;
            SetSpriteColor();
            var gamegui = UIManager.GetInstance().GetUI<LongCardGameGUI>(EnumUIType.LongCardPrivateGameGUI);
            if (null == gamegui) return;
            gamegui.ShowRiverMask(false);
        }

        /// <summary>
        /// Re-captures the rest, down and up positions from wherever the card now sits. Both
        /// branches give the same values, one by vector addition and one component by component.
        /// </summary>
        public void RefreshPosition()
        {
            if (mCardIndex == LongCardGlobal.AholdIndex)
            {
                mSelfPosition = this.transform.localPosition;
                mHandCardDownPosition = this.transform.localPosition;
                mHandCardUpPosition = this.transform.localPosition + new Vector3(0, mMahJongCommonData.send_move_up, 0);
            }
            else
            {
                mSelfPosition = this.transform.localPosition;
                mHandCardDownPosition = this.transform.localPosition;
                mHandCardUpPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + mMahJongCommonData.send_move_up, this.transform.localPosition.z);
            }
        }

        /// <summary>
        /// Keeps only x from the rest position and zeroes y and z, so (120, 30, 0) becomes (120, 0,
        /// 0).
        /// </summary>
        public void RecoverPosition()
        {
            this.transform.localPosition = new Vector3(SelfPosition.x, 0, 0);
        }

        /// <summary>
        /// Snaps the card to the down position without changing mMahJongClick, so SetSpriteColor
        /// would still tint a raised card.
        /// </summary>
        public void ResetCardDownPositiong()
        {
            this.gameObject.transform.localPosition = mHandCardDownPosition;
        }

        #region 排序赋值相关
        /// <summary>
        /// Two depth steps per row, with ZM one above BM. For yIndex 2, BM gets Max-4 and ZM gets
        /// Max-3.
        /// </summary>
        public void SetDepth(int yIndex)
        {
            mHandBMSprite.depth = LongCardGlobal.MaxHandCardDepth - yIndex * 2;
            mHandZMSprite.depth = LongCardGlobal.MaxHandCardDepth + 1 - yIndex * 2;
        }

        /// <summary>
        /// Same result as SetDepth(0).
        /// </summary>
        public void SetMaxDepth()
        {
            mHandBMSprite.depth = LongCardGlobal.MaxHandCardDepth;
            mHandZMSprite.depth = LongCardGlobal.MaxHandCardDepth + 1;
        }
        #endregion

        /// <summary>
        /// Sets a grey level on both sprites at full alpha. This replaces the LightBlue tint until
        /// SetSpriteColor() runs again.
        /// </summary>
        public void SetSpriteColor(float value)
        {
            mHandBMSprite.color = new Color(value, value, value, 1);
            mHandZMSprite.color = new Color(value, value, value, 1);
        }

        /// <summary>
        /// Shows or hides the whole object and sets both alphas to MaxAlpha or MinAlpha. Hiding
        /// also clears the selection flag, but only the flag.
        /// </summary>
        public void RefreshCardState(bool state)
        {
            mShowState = state;
            this.gameObject.SetActive(state);
            float value = state ? LongCardGlobal.MaxAlpha : LongCardGlobal.MinAlpha;
            if (null != mHandBMSprite)
            {
                mHandBMSprite.alpha = value;
            }
            if (null != mHandZMSprite)
            {
                mHandZMSprite.alpha = value;
            }

            if (!state)
            {
                ReSetSelect();
            }
        }


        #region 正式扑克牌新增方法
        /// <summary>
        /// Clears the flag only; the color and pool are untouched.
        /// </summary>
        public void ReSetSelect()
        {
            mIsSelected = false;
        }

        /// <summary>
        /// Does nothing when no Jiao sprite is assigned.
        /// </summary>
        public void ShowJiaoSprite()
        {
            if (null == mJiaoSprite)
            {
                return;
            }

            mJiaoSprite.gameObject.SetActive(true);
        }

        #endregion
    }
}
