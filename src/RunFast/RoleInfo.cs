/*
 * Drives one seat's player panel at the RunFast table: nickname, avatar, mask and ready sprites,
 * remaining cards, bomb count, score, online marker, and the chat text, face and voice indicators.
 * Awake registers one repeating global timer event and caches the RunFast and player modules.
 * OnDestroy removes that timer event. Names and avatars are looked up by player ID in the current
 * RunFastGameScene and then in the HeadPoolModule. A name falls back to the player's own name when
 * the head pool has no entry. The text bubble is shown by ShowChatText and hidden later when the
 * per-tick countdown in RefreshTimer runs out.
 */
using UnityEngine;
using RunFast;
using SolnoVia;
using System.Text;

namespace RunFast
{
    public class RoleInfo : MonoBehaviour
    {
        /// <summary>
        /// 自定义头像贴图
        /// </summary>
        public UITexture mTextureHead;
        /// <summary>
        /// 遮罩贴图
        /// </summary>
        public UISprite mSpriteMask;
        /// <summary>
        /// 准备贴图
        /// </summary>
        public UISprite mSpriteReady;
        /// <summary>
        /// 姓名标签
        /// </summary>
        public UILabel mLabelName;
        /// <summary>
        /// 剩余底分
        /// </summary>
        public UILabel mLabelSurplusBottom;
        /// <summary>
        /// 分数
        /// </summary>
        public UILabel mLabelScore;
        /// <summary>
        /// 底牌数
        /// </summary>
        public UISprite mCardNum;
        /// <summary>
        /// 剩余牌数
        /// </summary>
        public UILabel mLabelSurplusNumber;
        /// <summary>
        /// 离线
        /// </summary>
        public GameObject mOnlineObject;
        /// <summary>
        /// 头像按钮
        /// </summary>
        public ButtonScript mButtonHead;
        private RunFastModule mRunFastModule = null;

        public ChatTextBorder mChatTextBorder;
        public ChatFaceAnimation mChatFaceAnimation;
        public ChatFaceAnimation mChatVoiceAnimation;

        /// <summary>
        /// 计时器ID
        /// </summary>
        private int mTimerID = 0;

        /// <summary>
        /// Countdowns in timer ticks. At -1 nothing is pending, because RefreshTimer only acts when
        /// a countdown reaches exactly 0.
        /// </summary>
        private int mTextTimeTotal = -1;
        private int mFaceTimeTotal = -1;

        private PlayerData mPlayerData = null;

        void Awake()
        {
            // A non-zero ID means the timer event is already registered. Returning here keeps the
            // component from adding a second event.
            if (mTimerID != 0)
            {
                return;
            }

            // The event repeats on every tick for the component's whole lifetime and is removed in
            // OnDestroy.
            mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(RefreshTimer, 1, true);

            mRunFastModule = ModuleManager.Instance.GetModule<RunFastModule>();

            mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        }

        void OnDestroy()
        {
            // Unregistering matters because the global trigger would otherwise keep calling
            // RefreshTimer on a destroyed component. Resetting the ID to 0 also lets Awake
            // register again.
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            mTimerID = 0;
        }
        /// <summary>
        /// Overload for callers that already hold head data. It keys the head pool by OpenID and
        /// RoleID. When no texture is cached, the current texture is kept.
        /// </summary>
        public void RefreshHeadTexture(WeChatData Data)
        {
            if (Data == null)
            {
                return;
            }
            HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            Texture2D logo = headPoolModule.GetWeChatTextData(Data.OpenID, Data.RoleID);
            if (null != logo)
            {
                mTextureHead.mainTexture = logo;
            }
        }
        /// <summary>
        /// 显示昵称
        /// </summary>
        /// <param name="id"></param>
        public void ShowName(ulong id)
        {
            // Only UnityException is caught. In that case the plain player name from
            // ShowName_PlanB is used instead of the head-pool nickname.
            try
            {
                if (null == mLabelName)
                {
                    return;
                }
                RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
                if (scene == null)
                {
                    return;
                }

                RunFastPlayer roleData = scene.GetRolePlayer(id);
                if (roleData == null)
                {
                    return;
                }
                HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
                if (headPoolModule == null)
                {
                    return;
                }

                // The head pool is keyed by username plus pid. A missing entry is not an error:
                // the name comes from the player's own info instead.
                WeChatData headData = headPoolModule.GetWeChatBaseData(roleData.PlayerInfo.username, roleData.PlayerInfo.pid);
                if (headData == null)
                {
                    ShowName_PlanB(id);
                    return;
                }

                GameDebug.Log(string.Format(" ============== RoleInfo.ShowName - WeChat.Name : {0}", headData.Name));
                mLabelName.text = headData.Name;
            }
            catch (UnityException e)
            {
                GameDebug.Log(string.Format("昵称显示出现异常：{0}",e.Message));
                ShowName_PlanB(id);
            }
        }
        /// <summary>
        /// Fallback name source: the name stored in the scene's player info. It applies the same
        /// scene and player checks as ShowName, so it can be called on its own.
        /// </summary>
        private void ShowName_PlanB(ulong id)
        {
            if (null == mLabelName)
            {
                return;
            }
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }

            RunFastPlayer roleData = scene.GetRolePlayer(id);
            if (roleData == null)
            {
                return;
            }

            mLabelName.text = roleData.PlayerInfo.name;
        }
        /// <summary>
        /// 显示遮罩
        /// </summary>
        /// <param name="state"></param>
        public void ShowMask(bool state)
        {
            if (null == mSpriteMask)
            {
                return;
            }
            // Alpha toggles visibility, so the sprite stays in the layout while hidden.
            mSpriteMask.alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
        }
        /// <summary>
        /// 显示准备
        /// </summary>
        /// <param name="state"></param>
        public void ShowReady(bool state)
        {
            if (null == mSpriteReady)
            {
                return;
            }
            mSpriteReady.alpha = state ? MahJongGlobal.MaxAlpha : MahJongGlobal.MinAlpha;
        }
        /// <summary>
        /// 刷新外层头像
        /// </summary>
        /// <param name="ID"></param>
        public void RefreshHeadTexture(ulong ID)
        {
            if (null == mTextureHead)
            {
                return;
            }
            RunFastGameScene scene = Game.Instance.CurScene as RunFastGameScene;
            if (scene == null)
            {
                return;
            }

            RunFastPlayer roleData = scene.GetRolePlayer(ID);
            if (roleData == null)
            {
                return;
            }
            HeadPoolModule headPoolModule = ModuleManager.Instance.GetModule<HeadPoolModule>();
            Texture2D logo = headPoolModule.GetWeChatTextData(roleData.PlayerInfo.username, roleData.PlayerInfo.pid);
            if (null != logo)
            {
                mTextureHead.mainTexture = logo;
            }
        }
        /// <summary>
        /// 刷新表情计时器
        /// </summary>
        private void RefreshTimer()
        {
            // Post-decrement compares the old value before lowering it. After ShowChatText sets
            // the countdown to 3, ticks see 3, 2, 1 and then 0, so the bubble hides on the fourth
            // tick. The value then goes negative and never matches again until it is re-armed.
            if (mTextTimeTotal-- == 0)
            {
                if (mChatTextBorder == null)
                {
                    // A missing text border returns from the whole method, so the face countdown
                    // below is not decremented on that tick.
                    return;
                }
                mChatTextBorder.gameObject.SetActive(false);
            }
            if (mFaceTimeTotal-- == 0)
            {
            }
        }
        /// <summary>
        /// 刷新离线状态
        /// </summary>
        /// <param name="state"></param>
        public void RefreshOnlineState(bool state)
        {
            if (null == mOnlineObject)
            {
                return;
            }
            mOnlineObject.gameObject.SetActive(state);
        }

        public void ShowSurplusCard(bool state)
        {
            mCardNum.alpha = state ? RunFastGlobal.MaxAlpha : RunFastGlobal.MinAlpha;
        }

        public void RefreshSurPlusCard(int Number)
        {
            if (null == mLabelSurplusNumber)
            {
                return;
            }
            // Message 516 is a format string whose {0} receives the card count.
            mLabelSurplusNumber.text = string.Format(MessageConfig.Instance.GetString(516), Number);
        }

        public void RefreshBombNum(int Number)
        {
            if (null == mLabelSurplusBottom)
            {
                return;
            }
            // This writes the bomb count into the surplus-bottom label, using message template
            // 517.
            mLabelSurplusBottom.text = string.Format(MessageConfig.Instance.GetString(517), Number);
        }
        public void ShowScore(long score)
        {
            // Negative scores use template 524 and all others 525. The sign itself comes from
            // ToString, so -15 is passed as "-15".
            if (score < 0)
            {
                mLabelScore.text = string.Format(MessageConfig.Instance.GetString(524), score.ToString());
            }
            else
            {
                mLabelScore.text = string.Format(MessageConfig.Instance.GetString(525), score.ToString());
            }
        }

        public void ShowChatText(string text)
        {
            // The countdown is armed before the null check, so it is reset even when no border
            // exists.
            mTextTimeTotal = ChatConfig.Instance.GetChannelTextTime(0);
            if (mChatTextBorder == null)
            {
                return;
            }
            mChatTextBorder.ShowChannelTextInfo(text);
        }
        public void ShowChatFace(string text)
        {
            mFaceTimeTotal = ChatConfig.Instance.GetChannelTextTime(3);
            // The text must be an integer face index. int.Parse throws on anything else.
            mChatFaceAnimation.ShowFaceAnimation(int.Parse(text));
        }

        public void RefreshVoiceState(bool state)
        {
            // Starting voice playback also hides any visible text bubble, so the two indicators do
            // not show at once.
            if (state)
            {
                mChatVoiceAnimation.ShowVoiceAnimation(0);
                if (mChatTextBorder == null)
                {
                    return;
                }
                mChatTextBorder.gameObject.SetActive(false);
            }
            else
            {
                mChatVoiceAnimation.HideFaceAnimation();
            }
        }
    }
}
