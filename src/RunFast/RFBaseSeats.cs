/*
 * Drives one player's seat at a card table: the avatar panel, the hand of card panels, and the
 * pile of cards played. Setting BindSeats runs InitSeats, which resolves the current scene and the
 * player for BindRoleId and wires the avatar click, so BindRoleId has to be assigned first. Hand
 * layout works on two panel lists. mHandAllCardList owns every created panel. mHandCardList is
 * rebuilt from the player's sorted HandList by matching card values. LayoutHandCards and most show
 * methods are virtual hooks for seat subclasses, while the shared steps (sort, rebuild, move,
 * depth) run in a fixed order in SetInitialLayout and RestAllCardLayout.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


using SolnoVia;


namespace RunFast
{
    public class RFBaseSeats : MonoBehaviour
    {
        public GameObject mHandParent;              //玩家手牌
        public RoleInfo mRoleInfo;                  //玩家头像信息
        private RunFastPlayer mGamePlayer;          //根据角色ID获取数据
        public GameObject mHandCardPrefab;          //手牌预制
        public TweenPosition mRoleInfoTween;        //头像逐渐出现
        private ulong mBindRoleId;                  //绑定角色ID

        public RunFastGameBaseScene mGameScenes;    
        private CardLayout mCardLayout;             //底部牌的布局内容
        public GameObject mRiverPrefab;             //牌的预制
        public GameObject mRiverParent;             //牌的父节点
        public RunFastSeatsEffect mRunFastSeatsEffect;//单个座位特效
        private RunFastSeats mBindSeats;            //绑定座位（上位）

        /// <summary>
        /// Panels matched to the player's current card data; rebuilt by RestHandCards and shrunk by
        /// RemovePlayerDataHandCards.
        /// </summary>
        protected List<RFCardUIPanel> mHandCardList = new List<RFCardUIPanel>();       //手牌列表
        /// <summary>
        /// Every hand panel created by AddAndInitialCard, in HandList order; its index order sets
        /// sprite depth, and only ClearHandCardsObject empties it.
        /// </summary>
        protected List<RFCardUIPanel> mHandAllCardList = new List<RFCardUIPanel>();    //手中所有牌的列表
        protected List<RFCardUIPanel> mRiverAllCardList = new List<RFCardUIPanel>();    //出牌列表

        public Vector3 mOutCardStartPos = new Vector3();        //出牌的起始位置

        /// <summary>
        /// Stays Vector3.zero unless something assigns it, and ResetHandPos treats zero as "nothing
        /// to restore".
        /// </summary>
        private Vector3 mHandPos = new Vector3();              //手牌父节点的初始位置

        public List<RFCardUIPanel> HandCardList
        {
            get { return mHandCardList; }
        }
        public List<RFCardUIPanel> HandAllCardList
        {
            get { return mHandAllCardList; }
        }
        public List<RFCardUIPanel> RiverCardList
        {
            get { return mRiverAllCardList; }
        }
        public RunFastSeats BindSeats
        {
            get{ return mBindSeats; }
            // Binding a seat immediately resolves the scene and player, so BindRoleId and RoleInfo
            // must already be set.
            set
            {
                mBindSeats = value;

                InitSeats();
            }
        }
        public RunFastPlayer GamePlayer
        {
            get { return mGamePlayer; }
            set { mGamePlayer = value; }
        }
        public RoleInfo RoleInfo
        {
            get { return mRoleInfo; }
            set { mRoleInfo = value; }
        }
        public ulong BindRoleId
        {
            get { return mBindRoleId; }
            set { mBindRoleId = value; }
        }
     
        public CardLayout HandCardLayout
        {
            get { return mCardLayout; }
            set { mCardLayout = value; }
        }

        public bool IsSelf()
        {
            // True when this seat's bound id equals the PID of the scene's current player data.
            return mGameScenes.CurrPlayerData.PID == mBindRoleId;
        }

        //显示角色头像信息
        public virtual void ShowStateHead(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
            // The head texture refresh and the tween run even when state is false, so hiding still
            // replays the appear tween.
            RoleInfo.RefreshHeadTexture(BindRoleId);
            mRoleInfoTween.PlayForward();
        }

        //显示角色是否在线
        public virtual void RefreshOnlineState(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.RefreshOnlineState(state);
        }

        //显示角色金币
        public virtual void ShowStateMoney(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
        }

        //显示角色名称
        public virtual void ShowStateName(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(state);
            RoleInfo.ShowName(BindRoleId);
        }

        //显示角色蒙板状态
        public virtual void ShowStateMask(bool state)
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.ShowMask(state);
        }

        //完成头像移动
        public virtual void MoveHead()
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(true);
        }

        public virtual void SimulationMoveHead()
        {
            if (null == RoleInfo)
            {
                return;
            }
            RoleInfo.gameObject.SetActive(true);
        }

        //发牌
        public virtual void SendHandCard()
        {
            GameDebug.Log(" show hand card ... ");
        }

        //出牌
        public virtual bool HandOutCard()
        {
            PlayOutCardSound();
            return true;
        }

        //轮招到哪个玩家
        public virtual void StartOutCard()
        {
            GameDebug.Log(" start out card ... ");
        }

        //刷新玩家手中牌
        public virtual void RefreshHandCard()
        {
           
        }

        public virtual void RefreshHandCard(int count)
        {
          
        }

        //退出重置手牌
        public virtual void ResetHandCard()
        {
      

        }

        //删除手牌
        public virtual void DestroyHandCardList()
        {
            // Unity's Destroy takes effect at end of frame, so childCount and child indexes stay
            // stable while the loop runs; mHandCardList is cleared on each pass, and
            // mHandAllCardList keeps its entries.
            for (int i = 0; i < mHandParent.transform.childCount; i++ )
            {
                Transform tran = mHandParent.transform.GetChild(i);
                if (null == tran)
                {
                    continue;
                }
                GameObject.Destroy(tran.gameObject);
                mHandCardList.Clear();
            }
            // River children are destroyed the same way, but no list tracks them here.
            for (int i = 0; i < mRiverParent.transform.childCount; i++)
            {
                Transform tran = mRiverParent.transform.GetChild(i);
                if (null == tran)
                {
                    continue;
                }
                GameObject.Destroy(tran.gameObject);
            }
        }

        //重置手牌位置
        public virtual void ResetHandPos()
        {
            // A zero vector is the sentinel for "no stored position", so the hand parent is only
            // moved when a non-zero position was recorded.
            if (Vector3.zero == mHandPos)
            {
                return;
            }
            mHandParent.gameObject.transform.localPosition = mHandPos;
        }

        //播放表情语音
        public void PlayOutFaceSound(int id)
        {
            ChatFace face = ChatConfig.Instance.GetFaceString(id);
            if (face == null)
            {
                return;
            }
            //播放语音先停止之前
            AudioManager.Instance.StopEffectAudio();
            HeadPoolModule module = ModuleManager.Instance.GetModule<HeadPoolModule>();
            if (module == null)
            {
                return;
            }
            //由于获取信息异常问题改为暴力查询解决
            WeChatData weInfo = module.GetWeChatBaseData(GamePlayer.PlayerInfo.username, GamePlayer.PlayerInfo.pid);
            if (weInfo == null)
            {
                AudioManager.Instance.PlayGameAudio(face.face_man1);
                return;
            }
            // Sex value 2 selects face_wuman1; any other value, including unknown, selects
            // face_man1.
            AudioManager.Instance.PlayGameAudio(weInfo.Sex == 2 ? face.face_wuman1 : face.face_man1);
        }

        //点击玩家头像
        void EventTextureHead(ButtonScript obj, System.Object args, int param1, int param2)
        {
            // BindRoleId is unsigned, so this only rejects 0, an empty seat.
            if (BindRoleId <= 0)
            {
                return;
            }

            PlayerData module = ModuleManager.Instance.GetModule<PlayerData>();
            // The id to inspect is stored on the shared PlayerData module before the other-player
            // UI opens.
            module.LOOKROLEID = BindRoleId;

            UIManager.GetInstance().OpenUI(EnumUIType.RunFastOtherPlayerGUI);
        }

        //添加触发
        private void InitSeats()
        {
            // If no RunFast scene or no player for BindRoleId is found, no click handler is
            // registered on the head texture.
            mGameScenes = Game.Instance.CurScene as RunFastGameBaseScene;
            if (mGameScenes == null)
            {
                return;
            }
            mGamePlayer = mGameScenes.GetRolePlayer(BindRoleId);
            if (mGamePlayer == null)
            {
                return;
            }
            // RoleInfo and its mTextureHead are dereferenced without checks, so they must be
            // assigned before BindSeats.
            UIManager.SetButtonEventHandler(RoleInfo.mTextureHead.gameObject, EnumButtonEvent.OnClick, EventTextureHead, 0, 0);
        }

        //播放出牌音效
        private void PlayOutCardSound()
        {
        }

        //设置卡牌初始化布局
        public virtual void SetCardLayout()
        {

        }

        //设置发牌界面布局
        public void SetInitialLayout()
        {
            //排序
            mGameScenes.SortCardList(GamePlayer.HandList);
            //清空手格当前卡牌列表
            ClearHandCards();
            //根据手格总牌列表初始化
            InitialAllHandCards();
            //根据数据控制显示总牌列表
            RestHandCards(GamePlayer.HandList);
            //根据手格列表，布局界面
            LayoutHandCards();
            //发牌
            SetAllCardsMove();
        }

        //重新排列手中牌的界面
        public void SetAllHandCardsMove()
        {
            // Tweens each existing panel to its ToMovePosition; panels already within 0.1 on x and
            // y are not tweened.
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel card = mHandAllCardList[i];
                if (card != null)
                {
                    card.AddTPosition();
                }
            }
            //置所有牌的层次
            SetAllHandsCardsLayoutInfo();
        }

        //直接发牌
        public void SetAllCardsMove()
        {
            // Unlike SetAllHandCardsMove, panels jump straight to their targets with no tween.
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel card = mHandAllCardList[i];
                if (card != null)
                {
                    card.AddToPos();
                }
            }
            //置所有牌的层次
            SetAllHandsCardsLayoutInfo();
        }

        //根据列表上的牌排列层次,且设置列表信息
        public void SetAllHandsCardsLayoutInfo()
        {
            // Depth follows list position, so later cards in mHandAllCardList draw over earlier
            // ones.
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                if (mHandAllCardList[i] != null)
                {
                    mHandAllCardList[i].SetSpriteDepthByIndex(i);
                }
            }
        }

        //初始化玩家手格总牌列表，返回卡牌预制
        public void InitialAllHandCards()
        {
            // Writes each card's position into its index field and appends one panel per card;
            // entries already in mHandAllCardList are kept, not replaced.
            for (int i = 0; i < GamePlayer.HandList.Count; i++)
            {
                RFCard card = GamePlayer.HandList[i];
                card.index = (uint)i;
                AddAndInitialCard(card, i);
            }
        }
        //重助界面牌列表
        public void RestAllCardLayout()
        {
            //排序
            mGameScenes.SortCardList(GamePlayer.HandList);
            //清空手格当前卡牌列表
            ClearHandCards();
            //根据数据控制显示总牌列表
            RestHandCards(GamePlayer.HandList);
            //根据手格列表，布局界面
            LayoutHandCards();
            //发牌
            SetAllHandCardsMove();
        }

        //添加卡牌与初始化卡牌
        public void AddAndInitialCard(RFCard card, int i)
        {
            GameObject go = NGUITools.AddChild(mHandParent, mHandCardPrefab);
            RFCardUIPanel cardUIPanel = go.gameObject.GetComponent<RFCardUIPanel>();
            // X comes from GetOffsetX, while y and z are fixed multiples of RunFastGlobal.STARTPOS
            // shared by every new card.
            cardUIPanel.transform.localPosition = new Vector3(GetOffsetX(i), RunFastGlobal.STARTPOS.y * 6.4f, RunFastGlobal.STARTPOS.z);
            cardUIPanel.gameObject.SetActive(true);
            cardUIPanel.SetCardInfo(card, false);
            mHandAllCardList.Add(cardUIPanel);
        }

        //获取X轴偏移量
        public float GetOffsetX(int i)
        {
            float length, high, endPos;

            // row and high are computed but the result depends only on the mHandCardList count and
            // i.
            int row = HandCardList.Count % 2;           //偶数行
            high = RunFastCardConfig.Instance.HeightLayout[0];
            length = RunFastGlobal.CARDDIS * 0.02f;
            // The row is centred on zero with spacing L = CARDDIS*0.02; for a count of 4, endPos =
            // -(2L + 0.5L) = -2.5L, so i=0..3 gives -2.5L, -1.5L, -0.5L, 0.5L. Called from
            // SetInitialLayout the list was just cleared, so the count is 0 and positions start at
            // -0.5L.
            endPos = -(HandCardList.Count * 0.5f * length + 0.5f * length);
            return endPos + length * i;
        }

        //清空牌面逻辑层面显示
        public void ClearHandCards()
        {
            // Only the visible list is cleared; panel objects and mHandAllCardList are left alone.
            mHandCardList.Clear();
        }

        //清空手格总牌物体
        private void ClearHandCardsObject()
        {
            // Destroys each created panel object and then drops all references, unlike
            // ClearHandCards.
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel card = mHandAllCardList[i];
                if (card != null)
                {
                    card.DestoryObject();
                }
            }
            mHandAllCardList.Clear();
        }

        //根据数据重助界面
        public void RestHandCards(List<RFCard> cardList)
        {
            //根据cardList的信息排列出牌列表
            if (null == cardList || cardList.Count == 0)
            {
                return;
            }
            ClearHandCards();
            for (int i = 0; i < cardList.Count; i++)
            {
                RFCard info = cardList[i];
                // Find returns the first panel with an equal card value, so two data entries with
                // the same value both map to that single panel.
                RFCardUIPanel card = mHandAllCardList.Find(obj =>                                                  //在总列表中查找对应的卡牌
                {
                    return (obj.CardInfo.card == info.card);
                });
                if (card != null)
                {
                    mHandCardList.Add(card);
                }
            }
        }

        //根据颜色排序所有列别牌堆
        public void SortAllGroupCardByColor()
        {

        }

        //手牌的布局项
        public virtual void LayoutHandCards()
        {

        }

        //插入一个牌列表,isInsertBefore是否插入至最前面
        public void AddNewGroup(RFHandCardGroup group, bool isInsertBefore)
        {


        }

        //删除一个列表
        public void RemoveGroup(RFHandCardGroup group)
        {

        }

        //移除列表中出牌对于的牌，并且重新布局手牌
        public void RemoveAndLayout(List<RFCard> cardList)
        {
            // Data and panels are removed first so the subclass layout works on the reduced hand.
            RemovePlayerDataHandCards(cardList);
            LayoutHandCards();
            //根据颜色排序，再按顺序
            SortAllGroupCardByColor();

        }

        //删除数据层中列表对于的牌
        public void RemovePlayerDataHandCards(List<RFCard> cardList)
        {
            if (null == cardList || cardList.Count == 0)
            {
                return;
            }

            for (int i = 0; i < cardList.Count; i++)
            {
                RFCard del = cardList[i];
                if (del == null)
                {
                    continue;
                }
                // Panels are matched by card value; data entries with no matching panel are
                // skipped.
                RFCardUIPanel card = mHandAllCardList.Find(obj =>                                                  //在总列表中查找对应的卡牌
                {
                    return (obj.CardInfo.card == del.card);
                });
                if (null == card)
                {
                    continue;
                }
                // The player's data, the visible list and the scene object are all updated;
                // mHandAllCardList keeps the entry, and the null checks in loops over it skip
                // entries Unity reports as destroyed.
                mGamePlayer.RemoveDataHandCards(card.CardInfo);
                mHandCardList.Remove(card);
                GameObject.Destroy(card.gameObject);

            }
        }

        //获取手牌总牌值
        public uint GetHandCardCheckNum(List<RFCard> list)
        {
            // Sums the card values; for cards 3, 5 and 12 the result is 20, an empty list gives 0,
            // and uint addition wraps on overflow in the default unchecked context.
            uint index = 0;
            if (list.Count == 0)
            {
                return index;
            }
            for (int i = 0; i < list.Count; i++)
            {
                index += list[i].card;
            }

            return index;
        }

        public uint GetHandCardCheckNum(List<RFCardUIPanel> list)
        {
            uint index = 0;
            if (list.Count == 0)
            {
                return index;
            }
            for (int i = 0; i < list.Count; i++)
            {
                RFCard info = list[i].CardInfo;
                // Panels with no bound card data add nothing to the sum.
                if (info == null)
                {
                    continue;
                }
                index += info.card;
            }

            return index;
        }

        //移动卡牌结束位置索引
        public virtual void OutCardMove()
        {

        }

        //移动卡牌的起始位置
        public virtual void SetOutCardStartPos(List<RFCard> cardList)
        {
            // The base seat has no start position and resets it to the origin; subclasses compute
            // a real one.
            mOutCardStartPos = Vector3.zero;
        }

        //摆放张出的牌 
        public virtual void ShowEndHandCards(List<RFCard> cardList)
        {
            if (cardList.Count == 0)
            {
                return;
            }
        }

        //整理玩家手牌
        public virtual void ManagerCardsLayout()
        {

        }

        //重置卡牌的选中状态
        public void ResetCardsSelectState()
        {
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel card = mHandAllCardList[i];
                if (card != null)
                {
                    // Clearing IsSelected restores the white colour unless the card is
                    // untouchable, and clearing IsUp drops the card to the lowered y.
                    card.IsSelected = false;
                    card.IsUp = false;
                }
            }

        }

        //摆放玩家当前出的牌
        public virtual void ShowOutCardsLayout(List<RFCard> cardList)
        {
            if (null == cardList || cardList.Count == 0)
            {
                return;
            }

        }

        //隐藏所有的出牌
        public void HideAllSeatsRiverCards()
        {
            // The whole river is deactivated first, then each card panel is also made fully
            // transparent, so reactivating the parent alone does not show the old cards.
            mRiverParent.SetActive(false);
            for (int i = 0; i < mRiverParent.transform.childCount; i++)
            {
                Transform tran = mRiverParent.transform.GetChild(i);
                if(null == tran)
                {
                    continue;
                }
                RFCardUIPanel day = tran.GetComponent<RFCardUIPanel>();
                if(null == day)
                {
                    continue;
                }
                day.SetCardAlpha(false);
            }
            
        }

        //根据选中的牌得到牌列表
        public void SetOutCardListBySelectCards(List<RFCard> outCardList)
        {
            // The caller's list is cleared and refilled in hand order with cards whose panels are
            // raised (IsUp); IsSelected does not count here.
            outCardList.Clear();
            for (int i = 0; i < mHandAllCardList.Count; i++)
            {
                RFCardUIPanel card = mHandAllCardList[i];
                if (card != null && card.IsUp)
                {
                    outCardList.Add(card.CardInfo);
                }
            }

        }
    }
}
