/// <summary>
/// A scene is an updatable object that also exposes its file name.
/// </summary>
public interface IScene : IUpdate
{
    string FileName
    {
        get;
    }
}
