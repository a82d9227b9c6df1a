/*
 * Puts the game scene into the make-mound state through one shared object. Its enter records the
 * state on the scene and sends one notification, the same name the start-game state also sends.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateMakeMound : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateMakeMound mInst = null;
        /// <summary>
        /// The first call builds and loads the object; every call overwrites mRoomData with the
        /// room given.
        /// </summary>
        public static MahJongStateMakeMound Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateMakeMound();
                mInst.load(TMahJongState.MAHJONG_STATE_MAKE_MOUND);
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
            // Returns early, skipping base.enter, when the state machine already marks this state
            // finished.
            if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_MAKE_MOUND) return;

            scenes.AddExecState(TMahJongState.MAHJONG_STATE_MAKE_MOUND);

            Notification notif = new Notification("MJ_CT_HD", this);
            notif.Send();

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
