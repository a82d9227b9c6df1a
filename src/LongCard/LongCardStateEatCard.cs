/*
 * Singleton for TMahJongState_EatCard, created and loaded once by Instance, with the room replaced
 * on each call. enter skips when the recorded state is already this one, otherwise sends five view
 * notifications and records the finish pair.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateEatCard : LongCardState
	{
		public LongCardStateEatCard()
		{}
		
		private static LongCardStateEatCard mInst = null;
		public static LongCardStateEatCard Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateEatCard();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_EatCard);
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

			// Only the state is checked, so a repeat is skipped whoever made it.
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.TMahJongState_EatCard)
			{
				return;
			}

			// MJ_HU_CE and MJ_DE_CP open the sequence here just as they do in the bar state.
			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_DE_CP", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_UB_EC", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_ED_RR", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_ET_ET", this, null);
			note4.Send();

			// Recorded after the notifications; until another state records itself, every further
			// entry here returns early.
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
