using System;
using UnityEngine;

/// <summary>
/// 游戏逻辑、表现逻辑、输入都需要 Action
/// </summary>
public abstract class BaseAction : IAction, ICommand
{
    /// <summary>
    /// 状态改变
    /// </summary>
    public event ActionHandler ActionStateChanged;
    /// <summary>
    /// 状态
    /// </summary>
    private EnumActionState state;
    private bool waitingForCompleted = false;

    protected BaseAction()
    {
    }


    public void Cancel()
    {
        // The state is set directly rather than through State, so Canceled is reported here even
        // when it equals the current state.
        state = EnumActionState.Canceled;
        OnCancel();
        // 触发 通知
        DoFinish();
    }

    private void DoFinish()
    {
        if (null != ActionStateChanged)
        {
            ActionStateChanged(this, state);
        }
    }

    protected virtual void OnCancel()
    {
    }

    /// <summary>
    /// 是否等待完成
    /// </summary>
    public bool WaitingToCompleted
    {
        get { return waitingForCompleted; }
        set { waitingForCompleted = value; }
    }
    /// <summary>
    /// 动作的状态
    /// </summary>
    public EnumActionState State
    {
        get { return state; }
        private set
        {
            // Setting the same state twice raises no event, so listeners see each transition once.
            if (state == value)
            {
                return;
            }

            state = value;

            if (null != ActionStateChanged)
            {
                ActionStateChanged(this, value);
            }
        }
    }
    /// <summary>
    /// 过程执行开始
    /// </summary>
    public void Execute()
    {
        // The state becomes Start before OnExecute runs, so a unit that finishes inside OnExecute
        // reports Start before Completed.
        State = EnumActionState.Start;
        OnExecute();
    }
    /// <summary>
    /// 实际处理的内容
    /// </summary>
    protected virtual void OnExecute()
    {
    }
    /// <summary>
    /// 所有过程执行结束
    /// </summary>
    protected void Finish()
    {
        // 触发 通知

        state = EnumActionState.Completed;

        // The field is set directly, so Finish raises the event once, from DoFinish, with
        // Completed.
        DoFinish();
    }
}
