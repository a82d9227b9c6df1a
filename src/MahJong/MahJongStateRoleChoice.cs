/*
 * Sends one notification each time the role-choice state is entered, with no null or
 * finished-state guard, then runs the base enter.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateRoleChoice : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateRoleChoice mInst = null;
        /// <summary>
        /// The shared object is created and loaded only on the first call. Each call stores the
        /// passed room in mRoomData, which enter does not read.
        /// </summary>
        public static MahJongStateRoleChoice Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateRoleChoice();
                mInst.load(TMahJongState.MAHJONG_STATE_ROLE_CHOICE);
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
            Notification notif = new Notification("MJ_UU_CE", this);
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
