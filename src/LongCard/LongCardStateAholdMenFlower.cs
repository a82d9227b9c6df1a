/*
 * Singleton for the flower state, created and loaded once by Instance, with the room replaced on
 * each call. enter sends the same six notifications as the action state in a slightly different
 * order, then picks one effect path from CurrFlowerBarCount, and records the finish pair at the
 * end although it never checks it.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateAholdMenFlower : LongCardState
	{
		public LongCardStateAholdMenFlower()
		{}
		
		private static LongCardStateAholdMenFlower mInst = null;
		public static LongCardStateAholdMenFlower Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateAholdMenFlower();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_Flower);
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

			// No finish guard: every drawn flower refreshes the view again. Nothing is sent when
			// the acting player is unknown.
			LongCardPlayer player = scenes.GetRolePlayer(scenes.CurrActionUser);
			if (player == null)
			{
				return;
			}

			Notification note = new Notification("MJ_AN_RA", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_RH_CT", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SW_CD", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_UU_CE", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_RH_FR", this, null);
			note4.Send();

			Notification note5 = new Notification("MJ_RF_ST", this, scenes.CurrSurplusCount);
			// The payload is the scene's remaining card count at the moment of entry.
			note5.Send();

			// Zero means no flower replacement is pending, so the end effect is shown instead.
			if (scenes.CurrFlowerBarCount <= 0)
			{
				// With a count of 0 only MJ_AF_ET is sent; with a count of 2, MJ_FG_ET and
				// MJ_RF_MN are sent instead.
				Notification note6 = new Notification("MJ_AF_ET", this, null);
				note6.Send();
			}
			else
			{
				Notification note7 = new Notification("MJ_FG_ET", this, null);
				note7.Send();

				Notification note8 = new Notification("MJ_RF_MN", this, null);
				note8.Send();
			}

			// Recorded even without a guard here, so other states comparing against the finish
			// pair see the flower state and its acting user.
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
