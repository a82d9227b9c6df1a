/*
 * Singleton for the action state: Instance creates it and loads TMahJongState_Action once, then
 * stores the given room on every call. enter closes the remind window, sends six view
 * notifications, one of them carrying the remaining card count, and records the finish pair last.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateAction : LongCardState
	{
		public LongCardStateAction()
		{}
		
		private static LongCardStateAction mInst = null;
		public static LongCardStateAction Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateAction();
				
				// load runs only on first creation; later calls only swap the room.
				mInst.load(SolnoVia.TMahJongState.TMahJongState_Action);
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
			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.TMahJongState_Action, scenes.CurrActionUser))
			{
				return;
			}

			UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);

			Notification note = new Notification("MJ_AN_RA", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_RH_CT", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SW_CD", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_UU_CE", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
			note4.Send();

			Notification note5 = new Notification("MJ_RH_FR", this, null);
			note5.Send();

			// Reached only after the notifications, so every early return leaves the previous
			// finish pair in place.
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
