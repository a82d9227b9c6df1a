/*
 * Drives one LongCardGameScenes through a sequence of LongCardState objects: assigning State runs
 * that state's enter at once, and update runs the current state's execute on each call.
 * StateFinish and ActionFinish together mark one state/action pair that IsExecuteState refuses.
 * The second class is the make-banker state, a lazily created shared instance whose room data is
 * replaced on every Instance call.
 */
using UnityEngine;
namespace LongCard
{
	public class LongCardStateMachine
	{
		public LongCardStateMachine(LongCardGameScenes scenes)
		{
			mOwner = scenes;
		}
		
		public bool IsExecuteState(SolnoVia.TMahJongState CurState, ulong CurActionID)
		{
			// Only the exact pair is refused: with StateFinish = OUT_CARD and ActionFinish = 5,
			// (OUT_CARD, 5) returns false but (OUT_CARD, 6) returns true.
			if ((int)CurState == (int)StateFinish && CurActionID == ActionFinish)
			{
				return false;
			}
			
			return true;
		}
		
		public LongCardState State
		{
			get { return mState; }
			set
			{
				// The outgoing state receives no leave call here.
				mState = value; mState.enter(mOwner);
			}
		}
		
		public SolnoVia.TMahJongState StateFinish
		{
			get { return mStateFinish; }
			set { mStateFinish = value; }
		}
		
		public ulong ActionFinish
		{
			get { return mActionID; }
			set { mActionID = value; }
		}
		
		public void update()
		{
			if (State != null)
			{
				State.execute(mOwner);
			}
		}
		
		private LongCardGameScenes mOwner;
		
		private LongCardState mState = new LongCardState();
		
		private SolnoVia.TMahJongState mStateFinish;
		
		private ulong mActionID;		
	}
	public class LongCardStateMakeBanker : LongCardState
	{
		public LongCardStateMakeBanker()
		{}
		
		private static LongCardStateMakeBanker mInst = null;
		public static LongCardStateMakeBanker Instance(SolnoVia.MsgMahJongRoom room)
		{
			if (mInst == null)
			{
				mInst = new LongCardStateMakeBanker();
				
				mInst.load(SolnoVia.TMahJongState.GAME_STATE_MAKE_BANKER);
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
			
			if (scenes.mFSM.StateFinish == SolnoVia.TMahJongState.GAME_STATE_MAKE_BANKER)
			{
				return;
			}
			
			// Recorded only after both guards pass, unlike the make-mound state.
			scenes.AddExecState(SolnoVia.TMahJongState.GAME_STATE_MAKE_BANKER);
			
			Notification note1 = new Notification("MJ_RF_RE", this, null);
			note1.Send();
			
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
