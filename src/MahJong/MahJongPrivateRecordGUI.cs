/*
 * Drives replay playback from three buttons. Play sends a fast-forward notification carrying 1.0
 * as its interval, and pause cancels the timed runs scheduled on the shared MahJongRecordNode.
 * Next runs a single step on that node directly. OnLoad calls the play handler itself, so playback
 * begins as soon as the screen opens.
 */
using UnityEngine;

namespace MahJong
{
    /// <summary>
    /// 回放界面 (EnumUIType.MahJongGameRecordGUI): 工具条 (返回, 房号), 播放, 暂停与下一步.
    /// 打开时即开始按时播放 (MJ_RD_FD, 每步间隔秒数).
    /// </summary>
    public class MahJongPrivateRecordGUI : BaseUI
    {
        public ToolistRecordGUI mToolistRecord;
        public UIButton mButtonPlay;
        public UIButton mButtonPause;
        public UIButton mButtonNext;

        public override EnumUIType GetUIType()
        {
            return EnumUIType.MahJongGameRecordGUI;
        }

        protected override void OnLoad()
        {
            UIManager.SetButtonEventHandler(mButtonPlay.gameObject, EnumButtonEvent.OnClick, EventPlay, 0, 0);
            UIManager.SetButtonEventHandler(mButtonPause.gameObject, EnumButtonEvent.OnClick, EventPause, 0, 0);
            UIManager.SetButtonEventHandler(mButtonNext.gameObject, EnumButtonEvent.OnClick, EventNext, 0, 0);
            // EventPlay ignores all four arguments, so a null button and zeros are enough to start
            // playback on load.
            EventPlay(null, null, 0, 0);
            base.OnLoad();
        }

        private void EventPlay(ButtonScript obj, object args, int param1, int param2)
        {
            new Notification(NotificationNames.MAHJONG_RECORD_FASTFORWARD, this, 1.0f).Send();
        }

        private void EventPause(ButtonScript obj, object args, int param1, int param2)
        {
            // CancelInvoke matches by method-name string, so pause stops only timed runs that were
            // scheduled with Invoke under exactly this name.
            MahJongRecordNode.Instance.CancelInvoke("ExecuteRecrordNodeRun");
        }

        private void EventNext(ButtonScript obj, object args, int param1, int param2)
        {
            MahJongRecordNode.Instance.ExecuteRecrordNodeRun();
        }
    }
}
