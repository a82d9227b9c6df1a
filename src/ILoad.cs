/// <summary>
/// Object with an explicit lifetime: Load and Release move it between states, which State reports.
/// </summary>
public interface ILoad
{
    /// <summary>
    /// Load this instance.
    /// </summary>
    void Load();

    /// <summary>
    /// Release this instance.
    /// </summary>
    void Release();

    /// <summary>
    /// Gets the state.
    /// </summary>
    /// <value>The state.</value>
    EnumObjectState State
    {
        get;
    }

}
