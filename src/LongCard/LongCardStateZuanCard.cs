/*
 * Zuan-card state: enter, allowed only when IsExecuteState accepts this state with the current
 * action user, sends MJ_HU_CE, MJ_DE_CP, MJ_UZ_CD, MJ_UZ_ET and MJ_GD_RR in order and then the
 * base enter.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateZuanCard : LongCardState
	{
		public LongCardStateZuanCard()
		{}
		
		private static LongCardStateZuanCard mInst = null;
		public static LongCardStateZuanCard Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateZuanCard();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_ZUAN_CARD);
			}
			// Each call replaces the room data on the one shared object.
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

			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.GAME_STATE_ZUAN_CARD, scenes.CurrActionUser))
			{
				return;
			}

			// The first two notifications match those of the touch-card state; the other three are
			// sent by no other state here.
			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_DE_CP", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_UZ_CD", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_UZ_ET", this, null);
			note3.Send();

			Notification noteSource = new Notification("MJ_GD_RR", this, null);
			noteSource.Send();
			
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
