/*
 * Si-xi-feng state: enter sends MJ_HU_CE, MJ_SXF_CD, MJ_SXF_ET and MJ_RF_MN, then the base enter;
 * the first and last notifications are the same ones the san-zhi-jian state sends.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateSiXiFeng : LongCardState
	{
		public LongCardStateSiXiFeng()
		{}
		
		private static LongCardStateSiXiFeng mInst = null;
		public static LongCardStateSiXiFeng Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateSiXiFeng();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_SI_XI_FENG);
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

			// Unlike the san-zhi-jian state, no IsExecuteState check runs, so any non-null scene
			// gets all four notifications on every enter.
			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_SXF_CD", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SXF_ET", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_RF_MN", this, null);
			note3.Send();
			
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
