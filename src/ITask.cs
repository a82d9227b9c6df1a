/// <summary>
/// A contract with one argument-free method that adds a task.
/// </summary>
public interface ITask
{
    void AddTask();
}
