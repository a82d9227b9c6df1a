/*
 * Voice-recording indicator driven by notifications. BEGIN_IM starts recording through ChatModule
 * and runs the ChatBar countdown. CHAT_VOLUME lights a number of volume sprites. END_CHANNEL ends
 * channel voice for the given room and removes the bar tween. Subscriptions made in Awake are
 * removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;
namespace MahJong
{
    /// <summary>
    /// 聊天动画GUI界面
    /// </summary>
    public class ChatAnimationGUI : MonoBehaviour
    {
        /// <summary>
        /// 声音列表
        /// </summary>
        public List<UISprite> mListSprite = null;
        private ChatModule mChatModule = null;
        /// <summary>
        /// 定时器
        /// </summary>
        private int mTimerID = 0;
        /// <summary>
        /// 时间
        /// </summary>
        private int mTimeTotal = 0;

        /// <summary>
        /// 动画条
        /// </summary>
        public ChatBar mChatBar;

        void Awake()
        {
            mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
            MessageController.Instance.AddNotification("CHAT_VOLUME", NotificationRefreshChatValume);
            MessageController.Instance.AddNotification("BEGIN_IM", NotificationRefreshChatBeginIM);
            MessageController.Instance.AddNotification("END_CHANNEL", NotificationRefreshChatEndChannel);
        }
        void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("CHAT_VOLUME", NotificationRefreshChatValume);
            MessageController.Instance.RemoveNotification("BEGIN_IM", NotificationRefreshChatBeginIM);
            MessageController.Instance.RemoveNotification("END_CHANNEL", NotificationRefreshChatEndChannel);
        }
        /// <summary>
        /// 改变音量
        /// </summary>
        /// <param name="notify"></param>
        void NotificationRefreshChatValume(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            // The content must be a boxed int; any other type throws on this cast.
            int value = (int)notify.Content;
            // The config turns the raw volume into a count of lit sprites.
            int releaseIndex = ChatConfig.Instance.GetVolumeData(value);
            // Sprites before the count are shown and the rest hidden. With 5 sprites and a count
            // of 2, sprites 0 and 1 are shown and 2 to 4 hidden. A count of 0 runs no loop, so
            // nothing changes.
            for (int i = 0; i < releaseIndex; i++)
            {
                mListSprite[i].alpha = 1;
                for (int j = releaseIndex; j < mListSprite.Count; j++)
                {
                    mListSprite[j].alpha = 0;
                }
            }
        }
        /// <summary>
        /// 动画开始
        /// </summary>
        /// <param name="notify"></param>
        void NotificationRefreshChatBeginIM(Notification notify)
        {
            // Recording starts even when there is no bar to animate.
            mChatModule.SendBeginRecording();
            if (null == mChatBar)
            {
                return;
            }
            mChatBar.ShowBarAnimation();
        }
        /// <summary>
        /// 动画结束
        /// </summary>
        /// <param name="notify"></param>
        void NotificationRefreshChatEndIM(Notification notify)
        {

        }
        /// <summary>
        /// 动画结束频道显示
        /// </summary>
        /// <param name="notify"></param>
        void NotificationRefreshChatEndChannel(Notification notify)
        {
            if (notify == null)
            {
                return;
            }
            if (notify.Content == null)
            {
                return;
            }
            // The content must be a boxed ulong room id.
            ulong roomId = (ulong)notify.Content;
            mChatModule.SendEndChannelVoice(roomId);
            mChatBar.DestroyAnimation();
        }
    }
}
