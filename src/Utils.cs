using UnityEngine;

/// <summary>
/// 资源包与热更新文件的本地路径.
/// </summary>
public class Utils
{
    /// <summary>
    /// 资源包所在目录 (以 / 结尾).
    /// </summary>
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/AssetBundle/"; }
    }

    /// <summary>
    /// 主资源包清单文件名.
    /// </summary>
    public static string ABFileName = "AssetBundle";

    /// <summary>
    /// 热更新文件的本地根目录.
    /// </summary>
    public static string MainDataPath
    {
        get { return Application.persistentDataPath; }
    }

    /// <summary>
    /// 随程序发布的只读文件目录.
    /// </summary>
    public static string AppContentPathOnly()
    {
        return Application.dataPath + "/StreamingAssets";
    }
}
