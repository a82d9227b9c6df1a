/*
 * Puts the game scene into the make-banker state. Instance hands out one shared object; its enter
 * records the state on the scene, sends a single notification and then defers to the base state.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateMakeBanker : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateMakeBanker mInst = null;
        /// <summary>
        /// Creates and loads the shared object on the first call only; each later call just swaps
        /// in the given room data.
        /// </summary>
        public static MahJongStateMakeBanker Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateMakeBanker();
                mInst.load(TMahJongState.MAHJONG_STATE_MAKE_BANKER);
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
            // A state already marked finished is not entered again, so the notification does not
            // repeat and base.enter is skipped.
            if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_MAKE_BANKER) return;

            scenes.AddExecState(TMahJongState.MAHJONG_STATE_MAKE_BANKER);

            Notification notif = new Notification("MJ_RF_RE", this);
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
