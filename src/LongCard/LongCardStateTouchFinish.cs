/*
 * Touch-finish state: a shared instance loaded once with GAME_STATE_TOUCH_FINISH, whose enter,
 * execute and leave only forward to the base class.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateTouchFinish : LongCardState
	{
		public LongCardStateTouchFinish()
		{}
		
		private static LongCardStateTouchFinish mInst = null;
		public static LongCardStateTouchFinish Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateTouchFinish();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_TOUCH_FINISH);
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
			// Unlike the other finish states, no StateFinish or null check guards this call.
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
