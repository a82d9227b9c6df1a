/// <summary>
/// A cancellable command that exposes its state and raises an event when that state changes.
/// </summary>
public interface IAction : ICommand
{
    event ActionHandler ActionStateChanged;

    bool WaitingToCompleted { get; set; }

    EnumActionState State { get; }

    void Cancel();
}
