/*
 * Make-mound state of the card game: Instance hands out one shared object, loaded once with
 * GAME_STATE_MAKE_MOUND and given the latest room data on each call; enter records the state on
 * the scene and, unless it is the recorded finish state, sends MJ_CT_HD.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateMakeMound : LongCardState
	{
		public LongCardStateMakeMound()
		{}
		
		private static LongCardStateMakeMound mInst = null;
		public static LongCardStateMakeMound Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateMakeMound();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_MAKE_MOUND);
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
			// Recording happens before the finish check, so the state is added even when the rest
			// of enter is skipped.
			scenes.AddExecState(SolnoVia.TMahJongState.GAME_STATE_MAKE_MOUND);
			
			if (scenes == null)
			{
				return;
			}
			
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_MAKE_MOUND)
			{
				return;
			}
			
			Notification note = new Notification("MJ_CT_HD", this, null);
			note.Send();
			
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
