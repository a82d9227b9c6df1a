/*
 * Zuan-card finish state: enter sends nothing and calls the base enter only for a non-null scene
 * whose machine's StateFinish is not GAME_STATE_ZUAN_CARD_FINISH.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateZuanCardFinish : LongCardState
	{
		public LongCardStateZuanCardFinish()
		{}
		
		private static LongCardStateZuanCardFinish mInst = null;
		public static LongCardStateZuanCardFinish Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateZuanCardFinish();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_ZUAN_CARD_FINISH);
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

			// The check compares the state alone, so the finish mark blocks this enter for every
			// action user.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_ZUAN_CARD_FINISH)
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
