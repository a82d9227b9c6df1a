/*
 * Puts the table into the waiting state. Entering records the state on the scene and refreshes the
 * player list and seats when room data is present. It then sends six notifications before the base
 * enter, with no finished-state guard.
 */
using SolnoVia;

namespace MahJong
{
    public class MahJongStateWait : MahJongState
    {
        private MsgMahJongRoom mRoomData;

        private static MahJongStateWait mInst = null;
        public static MahJongStateWait Instance(MsgMahJongRoom room)
        {
            if (mInst == null)
            {
                mInst = new MahJongStateWait();
                mInst.load(TMahJongState.MAHJONG_STATE_WAIT);
            }

            // Each Instance call replaces the room data that enter reads.
            mInst.mRoomData = room;

            return mInst;
        }

        public override void load(TMahJongState state)
        {
            base.load(state);
        }
        public override void enter(MahJongGameScenes scenes)
        {
            scenes.AddExecState(TMahJongState.MAHJONG_STATE_WAIT);
            
            // Without room data the refresh is skipped, but the notifications still go out.
            if (mRoomData != null)
            {
                scenes.RefreshPlayerlist(mRoomData.player_list);
                scenes.RefreshSeats();
            }

            // The flag sent with this notification is true here, while the start-game state sends
            // the same name with false.
            Notification notif = new Notification("MJ_RT_DA", this, true);
            notif.Send();

            Notification notif1 = new Notification("MJ_BD_SS", this);
            notif1.Send();

            Notification notif2 = new Notification("MJ_SS_HD", this, true);
            notif2.Send();

            Notification notif3 = new Notification("MJ_RF_MN", this);
            notif3.Send();

            Notification notif4 = new Notification("MJ_RF_DT", this);
            notif4.Send();

            Notification notif5 = new Notification("MJ_WG_ET", this);
            notif5.Send();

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
