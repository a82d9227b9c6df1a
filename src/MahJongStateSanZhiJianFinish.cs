/*
 * Ends the san-zhi-jian step. Entering only checks that the scene exists and that the state
 * machine does not already mark this state finished, then runs the base enter.
 */
using SolnoVia;
using MahJong;

public class MahJongStateSanZhiJianFinish : MahJongState
{
    private MsgMahJongRoom mRoomData;

    private static MahJongStateSanZhiJianFinish mInst = null;
    /// <summary>
    /// The instance is created and loaded on the first call; each call replaces its stored room
    /// data.
    /// </summary>
    public static MahJongStateSanZhiJianFinish Instance(MsgMahJongRoom room)
    {
        if (mInst == null)
        {
            mInst = new MahJongStateSanZhiJianFinish();
            mInst.load(TMahJongState.MAHJONG_STATE_SAN_ZHI_JIAN_FINISH);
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
        if (scenes.mFSM.StateFinish == TMahJongState.MAHJONG_STATE_SAN_ZHI_JIAN_FINISH) return;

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
