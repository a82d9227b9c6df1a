/*
 * Role-choice state: a single shared instance whose enter sends MJ_UU_CE and passes on to the base
 * enter.
 */
using UnityEngine;

namespace LongCard
{
	public class LongCardStateRoleChoice : LongCardState
	{
		public LongCardStateRoleChoice()
		{}
		
		private static LongCardStateRoleChoice mInst = null;
		public static LongCardStateRoleChoice Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateRoleChoice();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_ROLE_CHOICE);
			}
			// Each Instance call replaces the stored room data on the shared object.
			mInst.mRoomData = room;
			
			return mInst;
		}
		
		override public void load(SolnoVia.TMahJongState state)
		{
			base.load(state);
		}
		
		override public void enter(LongCardGameScenes scenes)
		{
			// No null or finish-state check runs first, so the notification goes out on every
			// enter, even with a null scene.
			Notification note = new Notification("MJ_UU_CE", this, null);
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
