/*
 * Runs a queue of actions in order. Actions not marked WaitingToCompleted run back to back at
 * once. A marked action is executed and left at the head of the queue until it reports Completed,
 * which removes it and resumes the run. ProcessCompleted fires with false when the queue finishes
 * and with true from Stop.
 */
using System.Collections.Generic;

/// <summary>
/// 动作集
/// </summary>
public class Process : IProcess
{
    /// <summary>
    /// 执行集合
    /// </summary>
    private List<IAction> nodes = new List<IAction>();
    /// <summary>
    /// Every node handed to Execute is also recorded here, so Stop can cancel the ones still in the
    /// Start state; CompleteProcess empties it.
    /// </summary>
    private List<IAction> afterNodes = new List<IAction>();

    public event ProcessCompletedHandler ProcessCompleted;

    public Process()
    {
    }

    public void Start()
    {
        // An empty queue completes at once, with false.
        if (nodes.Count <= 0)
        {
            CompleteProcess();
            return;
        }

        RunAllAsyncNodes();
    }

    public void Stop()
    {
        while (afterNodes.Count > 0)
        {
            IAction node = afterNodes[0];
            if (node.State == EnumActionState.Start)
            {
                node.Cancel();
            }

            // Cancel raises ActionStateChanged, whose subscribers may empty afterNodes, so the
            // count is checked again before removing.
            if (afterNodes.Count > 0)
            {
                afterNodes.RemoveAt(0);
            }
        }
        nodes.Clear();
        if (null != ProcessCompleted)
        {
            ProcessCompleted(this,true);
        }
    }

    public void Add(params IAction[] values)
    {
        foreach (IAction value in values)
        {
            Add(value);
        }
    }

    public void Add(IAction node)
    {
        if (null == node)
        {
            return;
        }

        nodes.Add(node);
        if (node.WaitingToCompleted)
        {
            node.ActionStateChanged += HandleNodeActionStateChanged;
        }
    }

    private void HandleNodeActionStateChanged(IAction sender, EnumActionState state)
    {
        // Canceled reports are ignored, so cancelling a waited-on node does not advance the queue.
        if (state == EnumActionState.Completed)
        {
            sender.ActionStateChanged -= HandleNodeActionStateChanged;

            // The last node is not removed before completing; it stays in nodes.
            if (nodes.Count <= 1)
            {
                // 最后一个节点执行完，过程也结束了
                CompleteProcess();
            }
            else
            {
                nodes.RemoveAt(0);
                RunAllAsyncNodes();
            }
        }
    }

    public void Insert(IAction node,int index)
    {
    }

    public bool Remove(IAction node)
    {
        return nodes.Remove(node);
    }

    public bool RemoveAt(int index)
    {
        try
        {
			nodes.RemoveAt(index);            
        }
        catch (System.Exception e)
        {
            throw e;
        }

        return true;
    }

    public void Clear(bool sendMessage)
    {
        for (int i = 0; i < nodes.Count; ++i)
        {
            IAction action = nodes[i];
            if (null != action)
            {
                action.Cancel();
                if (action.WaitingToCompleted)
                {
                    action.ActionStateChanged -= HandleNodeActionStateChanged;
                }
            }
        }
        nodes.Clear();
    }

    public IAction Peek()
    {
        if (nodes.Count <= 0)
            return null;

        return nodes[0];
    }

    public int Count()
    {
        return nodes.Count;
    }

    /// <summary>
    /// 执行过程
    /// </summary>
    private void CompleteProcess()
    {
        if (afterNodes.Count > 0)
        {
            afterNodes.Clear();
        }
        if (null != ProcessCompleted)
        {
            ProcessCompleted(this, false);
        }
    }

    /// <summary>
    /// For example, with [A, B (waits), C]: A is removed and run, then B is run and left at the
    /// head. B's Completed removes it and calls this again, which runs C, empties the queue and
    /// completes the process.
    /// </summary>
    private void RunAllAsyncNodes()
    {
        IAction node = nodes[0];
        afterNodes.Add(node);
        while (!node.WaitingToCompleted)
        {
            nodes.RemoveAt(0);
            node.Execute();

            if (nodes.Count == 0)
            {
                node = null;
                break;
            }
            else
            {
                node = nodes[0];
                afterNodes.Add(node);
            }
        }

        if (null == node)
        {
            CompleteProcess();
        }
        else
        {
            node.Execute();
        }
    }

    public IAction GetNodeAtIndex(int index)
    {
        if (index < 0 || index >= nodes.Count)
        {
            return null;
        }
        return nodes[index];
    }
}
