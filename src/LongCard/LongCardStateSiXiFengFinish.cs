/*
 * Si-xi-feng finish state: enter sends no notifications and calls the base enter only when a scene
 * is given and its machine's StateFinish is not GAME_STATE_SI_XI_FENG_FINISH.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateSiXiFengFinish : LongCardState
	{
		public LongCardStateSiXiFengFinish()
		{}
		
		/// <summary>
		/// One instance is shared; each Instance call replaces its room data, so the last caller's
		/// room is the one kept.
		/// </summary>
		private static LongCardStateSiXiFengFinish mInst = null;
		public static LongCardStateSiXiFengFinish Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateSiXiFengFinish();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_SI_XI_FENG_FINISH);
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
			
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_SI_XI_FENG_FINISH)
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
