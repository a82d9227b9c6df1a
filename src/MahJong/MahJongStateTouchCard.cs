/*
 * Handles the touch-card step for the acting player. If the state machine says this state is
 * executing for scenes.CurrActionUser, entering sends five notifications in order and then runs
 * the base enter.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateTouchCard : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateTouchCard mInst = null;
        /// <summary>
        /// Creates and loads the shared object once; each call replaces its room data, which enter
        /// does not read.
        /// </summary>
        public static MahJongStateTouchCard Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateTouchCard();
                mInst.load(TMahJongState.MAHJONG_STATE_TOUCH_CARD);
            }

            mInst.mRoomData = room;

            return mInst;
        }

        public override void load(TMahJongState state)
        {
            base.load(state);
        }
        public override void enter(MahJongGameScenes scenes)
        {
            // When the check fails, enter returns before any notification and before base.enter.
            if (!scenes.mFSM.IsExecuteState(TMahJongState.MAHJONG_STATE_TOUCH_CARD, scenes.CurrActionUser)) return;

            Notification notif = new Notification("MJ_HU_CE", this);
            notif.Send();

            Notification notif1 = new Notification("MJ_DE_CP", this);
            notif1.Send();

            Notification notif2 = new Notification("MJ_UT_CD", this);
            notif2.Send();

            Notification notif3 = new Notification("MJ_TD_RR", this);
            notif3.Send();

            Notification notif4 = new Notification("MJ_PG_ET", this);
            notif4.Send();
            
            base.enter(scenes);
        }

        public override void execute(MahJongGameScenes scenes)
        {
            base.execute(scenes);
        }

        public override void leave(MahJongGameScenes scenes)
        {
            base.leave(scenes);
        }
    }
}
