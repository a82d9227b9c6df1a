/*
 * San-zhi-jian finish state: enter does nothing of its own beyond guards, calling the base enter
 * unless the scene is null or the machine's StateFinish is already GAME_STATE_SAN_ZHI_JIAN_FINISH.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateSanZhiJianFinish : LongCardState
	{
		public LongCardStateSanZhiJianFinish()
		{}
		
		private static LongCardStateSanZhiJianFinish mInst = null;
		public static LongCardStateSanZhiJianFinish Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateSanZhiJianFinish();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_SAN_ZHI_JIAN_FINISH);
			}
			mInst.mRoomData = room;
			
			return mInst;
		}
		
		override public void load(SolnoVia.TMahJongState state)
		{
			base.load(state);
		}
		
		override public void enter(LongCardGameScenes scenes)
		{
			if (scenes == null)
			{
				return;
			}
			
			// Only the state is compared here, not the action id, so any user is blocked once this
			// is the finish state.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_SAN_ZHI_JIAN_FINISH)
			{
				return;
			}
			
			base.enter(scenes);
		}
		
		override public void execute(LongCardGameScenes scenes)
		{
			base.execute(scenes);
		}
		
		override public void leave(LongCardGameScenes scenes)
		{
			base.leave(scenes);
		}
		
		private SolnoVia.MsgMahJongRoom mRoomData;
	}
}
