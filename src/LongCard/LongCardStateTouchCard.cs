/*
 * Touch-card state: enter, gated by IsExecuteState for the current action user, sends MJ_HU_CE,
 * MJ_DE_CP, MJ_UT_CD, MJ_TD_RR and MJ_PG_ET in order, then the base enter.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateTouchCard : LongCardState
	{
		public LongCardStateTouchCard()
		{}
		
		private static LongCardStateTouchCard mInst = null;
		public static LongCardStateTouchCard Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateTouchCard();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_TOUCH_CARD);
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
			// 用户是否能进入这个状态
			if (!scenes.mFSM.IsExecuteState(SolnoVia.TMahJongState.GAME_STATE_TOUCH_CARD, scenes.CurrActionUser))
			{
				// Refusal skips every notification and the base enter.
				return;
			}

			// MJ_HU_CE and MJ_DE_CP are also sent by the zuan-card state; the other three appear
			// in no other state here.
			Notification note = new Notification("MJ_HU_CE", this, null);
			note.Send();

			Notification note1 = new Notification("MJ_DE_CP", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_UT_CD", this, null);
			note2.Send();

			Notification note3 = new Notification("MJ_TD_RR", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_PG_ET", this, null);
			note4.Send();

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
