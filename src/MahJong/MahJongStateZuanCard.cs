/*
 * Handles the zuan-card step for the acting player. When the scene exists and the state machine
 * says this state is executing for scenes.CurrActionUser, entering sends five notifications in a
 * fixed order and then runs the base enter.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateZuanCard : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateZuanCard mInst = null;
        /// <summary>
        /// Lazily creates and loads the shared instance; each call then replaces its room data.
        /// </summary>
        public static MahJongStateZuanCard Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateZuanCard();
                mInst.load(TMahJongState.MAHJONG_STATE_ZUAN_CARD);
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
            if (scenes == null) return;
            // Failing this check returns before any notification or base.enter. The first two
            // notifications match those the touch-card state sends.
            if (!scenes.mFSM.IsExecuteState(TMahJongState.MAHJONG_STATE_ZUAN_CARD, scenes.CurrActionUser)) return;

            Notification notif = new Notification("MJ_HU_CE", this);
            notif.Send();

            Notification notif1 = new Notification("MJ_DE_CP", this);
            notif1.Send();

            Notification notif2 = new Notification("MJ_UZ_CD", this);
            notif2.Send();

            Notification notif3 = new Notification("MJ_UZ_ET", this);
            notif3.Send();

            Notification notif4 = new Notification("MJ_GD_RR", this);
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
