/*
 * Showdown state entry does no work of its own beyond a guard. It returns when the scene is null
 * or already marks this state finished, and otherwise only runs the base enter.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateShowdown : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateShowdown mInst = null;
        /// <summary>
        /// Lazily creates and loads the shared instance, then replaces its room data on every call.
        /// </summary>
        public static MahJongStateShowdown Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateShowdown();
                mInst.load(TMahJongState.MAHJONG_STATE_SHOWDOWN);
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
            if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_SHOWDOWN) return;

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
