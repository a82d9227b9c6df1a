/*
 * One player's row in the settlement list. RefreshPlayerInfo stores the player and the show-down
 * message, then fills the head, banker mark, money, name, hu sprites, score labels, catch label,
 * weave groups, hand cards and flower cards. Weave refresh sets aside cards whose wik is 512, and
 * the hand cards that match them get a jiao sprite. Each displayed weave group also shifts the
 * hand cards right. Head and name are filled again whenever the REF_HEAD or REF_NICKNAME
 * notification arrives.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using SolnoVia;

namespace LongCard
{
    public class LongCardShowDownRoleCellGUI : MonoBehaviour
    {
        public UISprite mSpriteBanker;                                  //庄家标志
        public UILabel mLabelName;                                      //玩家昵称
        public UILabel mLabelMoney;                                     //玩家金币
        public UITexture mTextureHead;                                  //玩家头像
        public UISprite mZiMoHuPai;                                     //自摸胡牌
        public UISprite mXiaoHuPai;                                     //小胡胡牌
        public UISprite mDianPaoPai;                                    //点炮胡牌
        public UIFont mWinAtlas;                                        //赢文本
        public UIFont mLoseAtlas;                                       //输文本

        private PlayerData mPlayerModule;                               //玩家数据
        private LongCardPlayer mPlayerData;                             //用户数据
        private MsgShowDown mShowDownData;                              //结算数据

        public List<LongCardTouchOrBarGroup> TouchOrBarWeave;           //碰吃杠数组
        public List<LongCardHandCardGUI> HandCard;                      //手牌数据
        public LongCardXiCardGroup XiCard;                              //喜牌数据
        public Transform HandCardParent;                                //手牌父节点
        public UILabel mXiCardLabel;                                    //喜牌
        public UILabel mHuCountLabel;                                   //胡数
        public UILabel mCathLabel;                                      //是否吃庄
        public UILabel mHuType;                                         //胡牌类型
        /// <summary>
        /// Number of weave groups displayed by this cell; it sets how far the hand cards shift
        /// right.
        /// </summary>
        private int weaveCount;

        //----------------------------------

        private void Awake()
        {
            // The head and name handlers are registered on Awake and removed in OnDestroy. This
            // lets data that arrives later refresh the cell, and stops callbacks from reaching a
            // destroyed object.
            MessageController.Instance.AddNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.AddNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        private void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("REF_HEAD", NotificationRefreshNetWorkHead);
            MessageController.Instance.RemoveNotification("REF_NICKNAME", NotificationRefreshNetWorkName);
        }

        public void RefreshPlayerInfo(LongCardPlayer PlayerData, MsgShowDown ShowDownData)
        {
            // With either argument null, the cell is left unchanged. Both fields are stored before
            // the refresh calls because every refresh method reads them.
            if (null == PlayerData || null == ShowDownData)
            {
                return;
            }
            mPlayerData = PlayerData;
            mShowDownData = ShowDownData;

            RefreshHead();
            RefreshBanker();
            RefreshMoney();
            RefreshName();
            RefreshHuPaiState();
            RefreshScoreGUI();
            RefreshCathen();
            RefreshTouchOrBarWeave();
            RefreshXiCard();
        }

        //刷新头像显示
        private void RefreshHead()
        {
            if (null == mPlayerData)
            {
                return;
            }
            HeadPoolModule HeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            // The texture is replaced only when the pool returns one; otherwise the current
            // texture stays until a REF_HEAD notification calls this again.
            Texture2D HeadTexture = HeadModule.GetWeChatTextData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            if (null != HeadTexture)
            {
                mTextureHead.mainTexture = HeadTexture;
            }
        }

        //刷新名字显示
        private void RefreshName()
        {
            if (null == mPlayerData)
            {
                return;
            }
            LongCardGameScenes MJScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MJScenes)
            {
                return;
            }

            // Only the local player's row is recolored; other rows keep the label's existing
            // color.
            if (mShowDownData.roleid == MJScenes.CurrPlayerData.PID)
            {
                mLabelName.color = LongCardGlobal.SelfNameColor;
            }

            HeadPoolModule HeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            WeChatData weChatBaseData = HeadModule.GetWeChatBaseData(mPlayerData.PlayerInfo.username, mPlayerData.PlayerInfo.pid);
            // The name is written only when base data is available; REF_NICKNAME calls this again
            // later.
            if (weChatBaseData == null)
            {
                return;
            }
            mLabelName.text = weChatBaseData.Name;
        }

        //刷新庄家图片的显示
        private void RefreshBanker()
        {
            LongCardGameScenes MJScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MJScenes)
            {
                return;
            }

            // The banker mark is shown or hidden through alpha rather than by deactivating the
            // object.
            if (MJScenes.CurrBankerId == mPlayerData.PlayerInfo.pid)
            {
                mSpriteBanker.alpha = 1;
            }
            else
            {
                mSpriteBanker.alpha = 0;
            }
        }

        //刷新金币的显示
        private void RefreshMoney()
        {
            LongCardGameScenes MJScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MJScenes)
            {
                return;
            }
            // A positive total of money plus pack score uses the win font and message 68. Zero or
            // below uses the lose font and message 69 with the absolute value. For example, money
            // -30 and pack score 10 give -20, shown as 20 in the lose font.
            long total = mShowDownData.money + mShowDownData.pack_score;
            if (total > 0)
            {
                mLabelMoney.bitmapFont = mWinAtlas;
                mLabelMoney.text = string.Format(MessageConfig.Instance.GetString(68), mShowDownData.money + mShowDownData.pack_score);
            }
            else
            {
                mLabelMoney.bitmapFont = mLoseAtlas;
                mLabelMoney.text = string.Format(MessageConfig.Instance.GetString(69), Mathf.Abs(mShowDownData.money + mShowDownData.pack_score));
            }
        }

        //刷新胡牌文本的显示
        private void RefreshHuPaiState()
        {
            LongCardGameScenes MJScenes = Game.Instance.CurScene as LongCardGameScenes;
            if (null == MJScenes)
            {
                return;
            }
            // The self-draw sprite is shown in the info state when hukindSpecified is set. In the
            // hu state, hukindSpecified shows the small-hu sprite, and otherwise a positive money
            // value shows the dian pao sprite.
            mXiaoHuPai.alpha = 0;
            mZiMoHuPai.alpha = 0;
            if (MJScenes.mFSM.State.State == SolnoVia.TMahJongState.STATE_INFO && mShowDownData.hukindSpecified)//是否为自摸
            {
                mZiMoHuPai.alpha = 1;
            }
            if (MJScenes.mFSM.State.State == SolnoVia.TMahJongState.STATE_HUPAI)
            {
                if (mShowDownData.hukindSpecified)
                {
                    mXiaoHuPai.alpha = 1;
                }
                else if (mShowDownData.money > 0)
                {
                    mDianPaoPai.alpha = 1;
                }
            }
        }

        //刷新吃庄
        private void RefreshCathen()
        {
            mCathLabel.text = string.Empty;
            if (null == mPlayerData)
            {
                return;
            }
            // A catch count of one or more shows message 212; zero or less shows message 213.
            if (mPlayerData.GetCathCount >= 1)
            {
                mCathLabel.text = string.Format(MessageConfig.Instance.GetString(212));
            }
            else
            {
                mCathLabel.text = MessageConfig.Instance.GetString(213);
            }
        }

        private void NotificationRefreshNetWorkHead(Notification notify)
        {
            RefreshHead();
        }

        private void NotificationRefreshNetWorkName(Notification notify)
        {
            RefreshName();
        }

        //刷新分数牌型显示
        private void RefreshScoreGUI()
        {
            mXiCardLabel.text = "喜牌 X " + mPlayerData.FlowerCard.Count;
            mHuCountLabel.text = "胡数 " + mShowDownData.hard_flower;

            if (null == mHuType)
            {
                return;
            }
            mPlayerModule = ModuleManager.Instance.GetModule<PlayerData>();
            Dictionary<uint, MahJongShowDownEvent> ScoreDictionary = MahJongConfig.Instance.GetMahjongShowDownEventData();
            // With no configured events, the hu type label keeps its current text.
            if (ScoreDictionary.Count <= 0)
            {
                return;
            }

            mHuType.text = string.Empty;

            // For each event that has a configured entry, its name is appended with two leading
            // spaces; null entries and unknown IDs are skipped. With events 3 and 7 and only 3
            // configured, the text becomes two spaces and the name of event 3.
            for (int i = 0; i < mShowDownData.event_count.Count; i++)
            {
                MsgShowDownEvent MsgShowDownEvent = mShowDownData.event_count[i];
                if (null == MsgShowDownEvent)
                {
                    continue;
                }

                if (ScoreDictionary.ContainsKey(MsgShowDownEvent.event_id))
                {
                    mHuType.text += "  " + ScoreDictionary[MsgShowDownEvent.event_id].name;
                }
            }
        }

        //刷新碰吃杠的显示
        private void RefreshTouchOrBarWeave()
        {
            if (null == mPlayerData)
            {
                return;
            }

            List<uint> JiaoCard = new List<uint>();
            // Weave cards fill the group slot with the same index. The loop stops when the slots
            // run out or a null weave card is found.
            for (int i = 0; i < mPlayerData.WeaveCard.Count; i++)
            {
                if (i >= TouchOrBarWeave.Count)
                {
                    break;
                }

                MsgCardData CardData = mPlayerData.WeaveCard[i];
                if (null == CardData)
                {
                    break;
                }

                // A weave card with wik 512 is not drawn as a group. Its card is collected for
                // jiao marking, and its group slot is left as it is.
                if (CardData.wik == 512)
                {
                    JiaoCard.Add(CardData.card);             
                }
                else
                {
                   LongCardTouchOrBarGroup TouchOrBar = TouchOrBarWeave[i];
                    if (null == TouchOrBar)
                    {
                        continue;
                    }
                    TouchOrBar.RefreshCardState(true);
                    TouchOrBar.RefreshTouchOrBar(CardData);
                    // Only groups that were drawn add to the count used for the hand-card offset.
                    weaveCount++;
                }
            }
            RefreshShowDownCard(JiaoCard);
        }

        //刷新结算时的手牌显示
        private void RefreshShowDownCard(List<uint> JiaoCard)
        {
            // Shifts the hand cards 35 units right per drawn weave group; two groups move them 70.
            HandCardParent.localPosition += new Vector3(35 * weaveCount, 0, 0);
            // When there is a hu card and the hand count minus two is divisible by three (for
            // example 14, 11 or 2), the first copy of the hu card is taken out of the message's
            // own hand list. It is then drawn separately below.
            if (mShowDownData.hu_card != 0 && (mShowDownData.hand_card.Count - 2) % 3 == 0)
            {
                mShowDownData.hand_card.Remove(mShowDownData.hu_card);
            }
            // Hand card i goes into slot i, and the method returns once the slots run out. A null
            // slot is skipped.
            for (int i = 0; i < mShowDownData.hand_card.Count; i++)
            {
                if (i >= HandCard.Count)
                {
                    return;
                }
                LongCardHandCardGUI GUI = HandCard[i];
                if (null == GUI)
                {
                    continue;
                }

                GUI.RefreshZMSprite(mShowDownData.hand_card[i]);
                GUI.RefreshCardState(true);

                // Each collected jiao card marks only one matching hand card, because it is
                // removed from the list once used. Two jiao entries of the same value mark two
                // hand cards.
                if (JiaoCard.Contains(mShowDownData.hand_card[i]))
                {
                    GUI.ShowJiaoSprite();
                    JiaoCard.Remove(mShowDownData.hand_card[i]);
                }
            }

            // The hu card goes into the slot right after the last hand card and is nudged 10 units
            // right. It is skipped when no slot is free.
            if (mShowDownData.hu_card != 0)
            {
                if (mShowDownData.hand_card.Count >= HandCard.Count)
                {
                    return;
                }
                LongCardHandCardGUI GUI = HandCard[mShowDownData.hand_card.Count];
                if (null == GUI)
                {
                    return;
                }
                GUI.RefreshZMSprite(mShowDownData.hu_card);
                GUI.RefreshCardState(true);
                GUI.transform.localPosition += new Vector3(10, 0, 0);
            }
        }

        //刷新喜牌显示
        private void RefreshXiCard()
        {
            if (null == mPlayerData)
            {
                return;
            }

            XiCard.RefreshXiCardSpirte(mPlayerData.FlowerCard);
        }
    }
}
