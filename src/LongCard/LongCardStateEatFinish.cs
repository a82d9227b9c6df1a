/*
 * Singleton for TMahJongState_EatCardFinish whose enter sends nothing and only records the finish
 * pair, skipping when the recorded state is already this one.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateEatFinish : LongCardState
	{
		public LongCardStateEatFinish()
		{}
		
		private static LongCardStateEatFinish mInst = null;
		public static LongCardStateEatFinish Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateEatFinish();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_EatCardFinish);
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
				// A null scene leaves the finish pair unchanged.
				return;
			}

			// Only the state is checked, so a repeat is skipped whoever made it.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.TMahJongState_EatCardFinish)
			{
				return;
			}

			// The only effect of entering: the finish pair becomes this state and the current
			// acting user.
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
