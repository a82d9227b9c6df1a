namespace LongCard
{
	/// <summary>
	/// Base of the table states. enter records the state and the acting user as the finish pair
	/// that IsExecuteState and the StateFinish guards check; subclasses call it last.
	/// </summary>
	public class LongCardState
	{
		public LongCardState()
		{}

		virtual public void load(SolnoVia.TMahJongState state)
		{
			mState = state;
		}

		virtual public void enter(LongCardGameScenes scenes)
		{
			scenes.mFSM.StateFinish = mState;

			scenes.mFSM.ActionFinish = scenes.CurrActionUser;
		}

		virtual public void execute(LongCardGameScenes scenes)
		{
		}

		virtual public void leave(LongCardGameScenes scenes)
		{
		}

		public SolnoVia.TMahJongState State
		{
			get { return mState; }
			set { mState = value; }
		}

		private SolnoVia.TMahJongState mState;
	}
}
