/// <summary>
/// A single-method command contract: callers invoke Execute to run it.
/// </summary>
public interface ICommand
{
    void Execute();
}
