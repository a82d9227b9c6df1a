/*
 * Singleton for TMahJongState_Bar, created and loaded once by Instance, with the room replaced on
 * each call. enter is guarded by the state and acting user, sends six view notifications in a
 * fixed order, and records the finish pair last.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateBarCard : LongCardState
	{
		public LongCardStateBarCard()
		{}
		
		private static LongCardStateBarCard mInst = null;
		public static LongCardStateBarCard Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateBarCard();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_Bar);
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

			// Skipped only when both this state and the acting user equal the recorded finish pair.
			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.TMahJongState_Bar, scenes.CurrActionUser))
			{
				// A different acting user in the same state passes this guard and runs the
				// notifications again.
				return;
			}

			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_DE_CP", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_UB_CD", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_UB_ET", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_GD_RR", this, null);
			note4.Send();

			Notification note5 = new Notification("MJ_RF_MN", this, null);
			note5.Send();

			// Not reached on the guarded path, so the recorded pair only changes after the
			// notifications are sent.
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
