/*
 * Opens the dissolve-room window and sends a notification carrying the room's state run time
 * whenever this state is entered. Unlike several other states here, it has no finished-state
 * guard.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateRelieve : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateRelieve mInst = null;
        /// <summary>
        /// Builds and loads the object once; later calls only swap the room.
        /// </summary>
        public static MahJongStateRelieve Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateRelieve();
                mInst.load(TMahJongState.MAHJONG_STATE_RELIEVE);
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

            UIManager.GetInstance().OpenUI(EnumUIType.DissolveRoomGUI);

            // The payload comes from mRoomData, which holds whatever room the latest Instance call
            // passed in.
            Notification notif = new Notification("MJ_DI_SS", this, mRoomData.state_run_time);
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
