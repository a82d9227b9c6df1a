using UnityEngine;

namespace LongCard
{
	public class LongCardStateCathitic : LongCardState
	{
		public LongCardStateCathitic()
		{}
		
		private static LongCardStateCathitic mInst = null;
		public static LongCardStateCathitic Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateCathitic();
				
				mInst.load(SolnoVia.TMahJongState.TMahJongState_Cathitic);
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
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.TMahJongState_Cathitic)
			{
				return;
			}

			UIManager.GetInstance().CloseUI(EnumUIType.LongCardRemindGUI);

			// The local player decides; without them the state is not recorded and may run again.
			LongCardPlayer player = scenes.GetRolePlayer(scenes.CurrPlayerData.PID);
			if (player == null)
			{
				return;
			}

			// The bet window opens only for a player who has not bet yet.
			if (!player.IsCathenState())
			{
				Notification note = new Notification("MJ_OP_CT", this, null);
				note.Send();
			}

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
