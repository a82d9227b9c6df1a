/*
 * Ends the si-xi-feng step. Entering returns when the scene is null or the state is already marked
 * finished, and otherwise only runs the base enter, sending nothing.
 */
using SolnoVia;
using MahJong;

public class MahJongStateSiXiFengFinish : MahJongState
{
    private MsgMahJongRoom mRoomData;

    private static MahJongStateSiXiFengFinish mInst = null;
    /// <summary>
    /// The first call creates and loads the instance; every call stores the room it is given.
    /// </summary>
    public static MahJongStateSiXiFengFinish Instance(MsgMahJongRoom room)
    {
        if (mInst == null)
        {
            mInst = new MahJongStateSiXiFengFinish();
            mInst.load(TMahJongState.MAHJONG_STATE_SI_XI_FENG_FINISH);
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
        if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_SI_XI_FENG_FINISH) return;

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
