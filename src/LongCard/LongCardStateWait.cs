/*
 * Waiting state: enter records GAME_STATE_WAITTING on the scene, rebuilds the player list and
 * seats when room data was supplied, then sends six notifications and calls the base enter.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateWait : LongCardState
	{
		public LongCardStateWait()
		{}
		
		private static LongCardStateWait mInst = null;

		public static LongCardStateWait Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateWait();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_WAITTING);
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
			scenes.AddExecState(SolnoVia.TMahJongState.GAME_STATE_WAITTING);

			// With null room data, players and seats are left as they were, but the notifications
			// still go out.
			if (mRoomData != null)
			{
				scenes.RefreshPlayerlist(mRoomData.player_list);
				
				scenes.RefreshSeats();
			}
			
			// MJ_RT_DA carries true here and false in the start-game state; MJ_SS_HD is sent with
			// true as well.
			Notification note = new Notification("MJ_RT_DA", this, true);
			note.Send();

			Notification note1 = new Notification("MJ_BD_SS", this, null);
			note1.Send();

			Notification note2 = new Notification("MJ_SS_HD", this, true);
			note2.Send();

			Notification note3 = new Notification("MJ_RF_MN", this, null);
			note3.Send();

			Notification note4 = new Notification("MJ_RF_DT", this, null);
			note4.Send();

			Notification note5 = new Notification("MJ_WG_ET", this, null);
			note5.Send();
			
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
