/// <summary>
/// String constants used as keys into the game state store, together with server host and port
/// values.
/// </summary>
public class GameStateKey
{
    public const string ServerHost = "192.168.1.199";
    public const string ServerPort = "9703";
    public const string VerSion = "VerSion";
    public const string DataVersion = "DataVersion";
    public const string ResDownLoadPath = "ResDownLoadPath";
    public const string HomePage = "HomePage";
    public const string IsUseLocalFile = "IsUseLocalFile";
}
