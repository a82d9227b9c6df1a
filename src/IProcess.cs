/// <summary>
/// Contract for a startable, stoppable, ordered list of actions; ProcessCompleted reports the
/// sender and whether it was stopped.
/// </summary>
public delegate void ProcessCompletedHandler(IProcess sender, bool stoped);

public interface IProcess
{
    event ProcessCompletedHandler ProcessCompleted;

    void Start();

    void Stop();

    void Add(IAction node);

    void Insert(IAction node, int index);

    bool Remove(IAction node);

    bool RemoveAt(int index);

    void Clear(bool sendMessage);

    IAction Peek();

    int Count();
}
