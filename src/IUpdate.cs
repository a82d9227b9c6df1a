/// <summary>
/// Updatable objects report their update order and receive the elapsed seconds on each update.
/// </summary>
public interface IUpdate
{
    EnumUpdateOrder Order
    {
        get;
    }

    void OnUpdate(float ElapsedSeconds);
}
