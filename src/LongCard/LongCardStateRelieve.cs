/*
 * Relieve state: enter opens the room-dissolve UI and sends MJ_DI_SS carrying the state_run_time
 * of the room data given to the latest Instance call.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateRelieve : LongCardState
	{
		public LongCardStateRelieve()
		{}
		
		private static LongCardStateRelieve mInst = null;
		public static LongCardStateRelieve Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateRelieve();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_RELIEVE);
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

			// 进入解散界面
			UIManager.GetInstance().OpenUI(EnumUIType.LongCardDissolveRoomGUI);
			
			// There is no finish-state or IsExecuteState check, so every enter with a scene
			// reopens the UI and resends.
			Notification note = new Notification("MJ_DI_SS", this, mRoomData.state_run_time);
			note.Send();
			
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
