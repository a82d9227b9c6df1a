/*
 * Holds the current room state and sends a UI notification when it changes. Only the wait, deal
 * and play states have a notification name. Other states update State silently. Setting the same
 * state again sends nothing.
 */
using SolnoVia;

namespace RunFast
{
    /// <summary>
    /// 牌桌状态机: 记着服务器的房间状态, 状态变化时发出界面的状态通知
    /// (等待, 发牌, 出牌).
    /// </summary>
    public class RunFastStateMachine
    {
        private RunFastGameBaseScene mOwner;
        private TRunFastState mState;

        public RunFastStateMachine(RunFastGameBaseScene scenes)
        {
            mOwner = scenes;
        }

        public TRunFastState State
        {
            get { return mState; }
        }

        public void ChangeState(TRunFastState state)
        {
            // mState starts at the enum's zero value, so a first ChangeState to that value sends
            // nothing.
            if (mState == state)
            {
                return;
            }
            mState = state;
            string name = null;
            switch (state)
            {
                case TRunFastState.TRunFastStateWait:
                    name = "RF_WT_SE";
                    break;
                case TRunFastState.TRunFastStateSendCard:
                    name = "RF_SC_SE";
                    break;
                case TRunFastState.TRunFastStateOutCard:
                    name = "RF_OTC_SE";
                    break;
            }
            // States other than the three listed are stored but announce nothing.
            if (name != null)
            {
                new Notification(name, mOwner, null).Send();
            }
        }
    }
}
