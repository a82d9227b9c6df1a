/*
 * Showdown state: a shared instance loaded with GAME_STAET_SHOWDOWN whose enter only reaches the
 * base enter when a scene is given and that value is not the machine's StateFinish.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateShowdown : LongCardState
	{
		public LongCardStateShowdown()
		{}
		
		private static LongCardStateShowdown mInst = null;
		public static LongCardStateShowdown Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateShowdown();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STAET_SHOWDOWN);
			}
			// Room data is overwritten on every Instance call, even after creation.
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
			
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STAET_SHOWDOWN)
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
