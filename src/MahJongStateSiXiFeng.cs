/*
 * Handles the si-xi-feng step for the acting player in the same shape as the san-zhi-jian state.
 * If this state is executing for scenes.CurrActionUser, entering sends four notifications in order
 * and then runs the base enter.
 */
using SolnoVia;
using MahJong;

public class MahJongStateSiXiFeng : MahJongState
{
    private MsgMahJongRoom mRoomData;

    private static MahJongStateSiXiFeng mInst = null;
    /// <summary>
    /// Builds and loads the object once; later calls only replace the room data.
    /// </summary>
    public static MahJongStateSiXiFeng Instance(MsgMahJongRoom room)
    {
        if (mInst == null)
        {
            mInst = new MahJongStateSiXiFeng();
            mInst.load(TMahJongState.MAHJONG_STATE_SI_XI_FENG);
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
        // A scene whose current action user is not in this state gets no notifications and skips
        // base.enter.
        if (!scenes.mFSM.IsExecuteState(TMahJongState.MAHJONG_STATE_SI_XI_FENG, scenes.CurrActionUser)) return;

        Notification notif = new Notification("MJ_HU_CE", this);
        notif.Send();

        Notification notif1 = new Notification("MJ_SXF_CD", this);
        notif1.Send();

        Notification notif2 = new Notification("MJ_SXF_ET", this);
        notif2.Send();

        Notification notif3 = new Notification("MJ_RF_MN", this);
        notif3.Send();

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
