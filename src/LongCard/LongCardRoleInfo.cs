/*
 * Controls a player's seat widget: it shows the head texture, name, money, card count and online
 * flag, shows chat text, face and voice bubbles, and moves the head with a DOTween tween. Awake
 * registers a repeating timer and the flower button handler once, and OnDestroy removes the timer
 * and resets its ID. ShowChatText sets a countdown that RefreshTimer runs down, and the text
 * border is hidden when that countdown reaches zero. The flower button either sends a request to
 * the server or opens the flower card panel, depending on whether any player's flower counts
 * disagree.
 */
using UnityEngine;
using DG.Tweening;

namespace LongCard
{
    public class LongCardRoleInfo : MonoBehaviour
    {
        public UITexture mTextureHead;
        public UISprite mSpriteMask;
        public UISprite mSpriteFace;
        public UISprite mSpriteReady;
        public UISprite mSpriteFlower;
        public UILabel mLabelName;
        public UILabel mLabelMoney;
        public ButtonScript mButtonHead;
        public TweenPosition mTweenPosition;

        public ChatTextBorder mChatTextBorder;
        public ChatFaceAnimation mChatFaceAnimation;
        public ChatFaceAnimation mChatVoiceAnimation;

        private MahJongModule mMahJongModule;
        public GameObject mOnlineObject;
        /// <summary>
        /// 手上的牌的数量
        /// </summary>
        public UILabel mLableCardNum;
        /// <summary>
        /// Zero means no timer is registered; Awake checks it so the timer is registered only once.
        /// </summary>
        private int mTimerID = 0;
        private PlayerData mPlayerData;
        public Vector3 mStartPosition;
        public Vector3 mEndPosition;
        /// <summary>
        /// Minus one means idle. RefreshTimer compares the value before decrementing it, so the
        /// border is hidden on the tick that finds exactly zero. Set to 3, the fourth tick hides
        /// it, and after that the value keeps going negative without firing again.
        /// </summary>
        private int mTextTimeTotal = -1;
        private int mFaceTimeTotal = -1;

        private ulong lid;
        //************************************************************************
        void Awake()
        {
            if (0 != mTimerID)
            {
                return;
            }
            // The timer is registered before the modules are looked up.
            mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1, true);
            mMahJongModule = ModuleManager.Instance.GetModule<MahJongModule>();
            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
            UIManager.SetButtonEventHandler(mSpriteFlower.gameObject, EnumButtonEvent.OnClick, EventOpenFlowerCardGUI, 0, 0);
        }
        //************************************************************************
        void OnDestroy()
        {
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            mTimerID = 0;
        }
        //************************************************************************
        public void ShowHead(ulong id)
        {
            if (null == mTextureHead)
            {
                return;
            }
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            LongCardPlayer playerRole = scenes.GetRolePlayer(id);
            if (playerRole == null)
            {
                return;
            }
            HeadPoolModule mHeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            Texture2D texture = mHeadModule.GetWeChatTextData(playerRole.PlayerInfo.username, playerRole.PlayerInfo.pid);
            // If no texture is found, the head keeps the texture it already has.
            if (null != texture)
            {
                mTextureHead.mainTexture = texture;
            }           
        }

        //************************************************************************
        /// <summary>
        /// 亮花两张牌
        /// </summary>
        private void EventOpenFlowerCardGUI(ButtonScript obj, object args, int param1, int param2)
        {
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            // Becomes true as soon as any player's FlowerNum differs from the number of cards in
            // FlowerCard. For example, FlowerNum 2 with an empty list sends "MJ_FL" and does not
            // open the panel. If every count matches, or there are no players,
            // MahJongFlowerCardGUI opens.
            bool connect = false;
            for (int i = 0; i < scenes.CurrRoleList.Count; i++)
            {
                LongCardPlayer player = scenes.CurrRoleList[i];
                if (null == player)
                {         
                    continue;
                }
                if (player.FlowerNum != player.FlowerCard.Count)
                {
                    connect = true;
                    break;
                }
            }
            if (connect)
            {
                Net.NetManager.GetInstance().SendMsgToServer("MJ_FL");
                return;
            }
            UIManager.GetInstance().OpenUI(EnumUIType.MahJongFlowerCardGUI);
        }
        //************************************************************************
        public void ShowMoney(ulong id)
        {
            if (null == mLabelMoney)
            {
                return;
            }
            LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
            if (scenes == null)
            {
                return;
            }
            LongCardPlayer playerRole = scenes.GetRolePlayer(id);
            if (playerRole == null)
            {
                return;
            }

            // Zero or negative money uses the ROLE_MONEYNO format; positive money uses ROLE_MONEY.
            // Both receive the amount as a string.
            if (playerRole.PlayerInfo.money <= 0)
            {
                mLabelMoney.text = string.Format(MessageConfig.Instance.GetString((int)MessageConfig.Message.ROLE_MONEYNO), playerRole.PlayerInfo.money.ToString());
            }
            else
            {
                mLabelMoney.text = string.Format(MessageConfig.Instance.GetString((int)MessageConfig.Message.ROLE_MONEY), playerRole.PlayerInfo.money.ToString());
            }
        }
        //************************************************************************
        public void ShowName(ulong id)
        {
            try
            {
                if (null == mLabelMoney)
                {
                    return;
                }
                LongCardGameScenes scenes = Game.Instance.CurScene as LongCardGameScenes;
                if (scenes == null)
                {
                    return;
                }
                LongCardPlayer playerRole = scenes.GetRolePlayer(id);
                if (playerRole == null)
                {
                    return;
                }
                HeadPoolModule mHeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (mHeadModule == null)
                {
                    return;
                }
                WeChatData WeData = mHeadModule.GetWeChatBaseData(playerRole.PlayerInfo.username, playerRole.PlayerInfo.pid);
                if (null == WeData)
                {
                    // Without WeChat data, the name falls back to the player's own name.
                    mLabelName.text = playerRole.PlayerInfo.name;
                    return;
                }
                GameDebug.Log(string.Format(" ============== RoleInfo.ShowName - WeChat.Name : {0}", WeData.Name));
                mLabelName.text = WeData.Name;
            }
            catch (UnityException e)
            {
                GameDebug.Log(string.Format("昵称显示出现异常：{0}", e.Message));
            }

        }



        //************************************************************************
        public void MoveHead()
        {
            // Snaps to the start position first so the tween always runs the full path to the end
            // over 0.5 seconds.
            this.transform.localPosition = mStartPosition;
            this.transform.DOLocalMove(mEndPosition, 0.5f);
        }
        //************************************************************************
        public void SimulationMoveHead()
        {
            // Places the head at its end position with no tween.
            this.transform.localPosition = mEndPosition;
        }
        //************************************************************************
        public void ShowMask(bool state)
        {
            if (null == mSpriteMask)
            {
                return;
            }
            // Uses the MahJong alpha constants rather than the LongCard ones.
            mSpriteMask.alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
        }
        //************************************************************************
        public void RefreshHardCardCount(int count)
        {
            if (this.mLableCardNum == null)
                return;
            // The label is activated on every call, so the count appears even if it was hidden
            // before.
            this.mLableCardNum.gameObject.SetActive(true);
            this.mLableCardNum.text = count.ToString();
        }
        //************************************************************************
        public void ShowChatText(string text)
        {
            // Text display time is read for channel 0, and face display time is read for channel 3
            // below.
            mTextTimeTotal = ChatConfig.Instance.GetChannelTextTime(0);
            mChatTextBorder.ShowChannelTextInfo(text);
        }
        //************************************************************************
        public void ShowChatFace(string text)
        {
            Debug.Log("显示表情...");
            mFaceTimeTotal = ChatConfig.Instance.GetChannelTextTime(3);
            // The text must parse as an integer; otherwise int.Parse throws a FormatException
            // before any animation starts.
            mChatFaceAnimation.ShowFaceAnimation(int.Parse(text));
        }
        //************************************************************************
        private void RefreshTimer()
        {
            if (mTextTimeTotal-- == 0)
            {
                mChatTextBorder.gameObject.SetActive(false);
            }
            if (mFaceTimeTotal-- == 0)
            {
            }
        }
        //************************************************************************
        public void RefreshHeadTexture(WeChatData Data)
        {
            if (Data == null)
            {
                return;
            }
            HeadPoolModule mHeadModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            // Looks up the texture by the WeChat open ID and role ID rather than by the player's
            // username and pid.
            Texture2D texture = mHeadModule.GetWeChatTextData(Data.OpenID, Data.RoleID);
            if (null != texture)
            {
                mTextureHead.mainTexture = texture;
            }
        }
        //************************************************************************
        public void RefreshOnlineState(bool state)
        {
            if (null == mOnlineObject)
            {
                return;
            }
            mOnlineObject.gameObject.SetActive(state);
        }
        //************************************************************************
        public void RefreshReady(bool state)
        {
        }
        //************************************************************************
        public void RefreshVoiceState(bool state)
        {
            // Starting the voice animation hides the text bubble. Stopping it hides only the voice
            // animation, so the text bubble stays hidden.
            if (state)
            {
                mChatVoiceAnimation.ShowVoiceAnimation(0);
                mChatTextBorder.gameObject.SetActive(false);
            }
            else
            {
                mChatVoiceAnimation.HideFaceAnimation();
            }
        }
    }
}
