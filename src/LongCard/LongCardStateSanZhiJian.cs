/*
 * San-zhi-jian state: enter, gated by IsExecuteState for the current action user, sends MJ_HU_CE,
 * MJ_SZJ_CD, MJ_SZJ_ET and MJ_RF_MN in that order before the base enter.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateSanZhiJian : LongCardState
	{
		public LongCardStateSanZhiJian()
		{}
		
		private static LongCardStateSanZhiJian mInst = null;
		public static LongCardStateSanZhiJian Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				// Created once; later calls reuse this object and only swap its room data.
				mInst = new LongCardStateSanZhiJian();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_SAN_ZHI_JIAN);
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

			// Returning here skips all four notifications and the base enter call.
			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.GAME_STATE_SAN_ZHI_JIAN, scenes.CurrActionUser))
			{
				return;
			}

			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_SZJ_CD", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SZJ_ET", this, null);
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
