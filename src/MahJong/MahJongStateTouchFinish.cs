/*
 * Marks the touch-finish step with a shared state object whose load, enter, execute and leave all
 * pass straight to the base state without extra work.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateTouchFinish : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateTouchFinish mInst = null;
        /// <summary>
        /// The first call creates the instance and loads it with its state id; every call stores
        /// the room passed in.
        /// </summary>
        public static MahJongStateTouchFinish Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateTouchFinish();
                mInst.load(TMahJongState.MAHJONG_STATE_TOUCH_FINISH);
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
