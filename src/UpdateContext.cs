/// <summary>
/// 运行过程管理
/// </summary>
public class UpdateContext
{
    /// <summary>
    /// 状态管理
    /// </summary>
    private ContextState mCurrentState;

    public UpdateContext(ContextState state)
    {
        this.mCurrentState = state;
    }

    public void SetCurrentState(ContextState state)
    {
        this.mCurrentState = state;
    }

    public bool UpdateUI()
    {
        return mCurrentState.UpdateUI();
    }

    /// <summary>
    /// Each state's Handle calls SetCurrentState with its successor, so the new state's first
    /// UpdateUI runs on the following tick.
    /// </summary>
    public void Handle()
    {
        mCurrentState.Handle(this);
    }
}
