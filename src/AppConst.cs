/*
 * Holds app-wide settings: the update-mode switch, the server storage root name and check URL, the
 * version file name, the app and resource version strings, and a refresh interval.
 */
using UnityEngine;

public class AppConst {
    /// <summary>
    /// 选择资源，更新模式还是本地模式
    /// </summary>
    public const bool UpdateMode = true;
	/// <summary>
	/// 项目名用做服务端存储根目录
	/// </summary>
	public const string AppName = "sample_changpai_hot_";
	/// <summary>
	/// 检查服务器url
	/// </summary>
	public const string WebUrl = "http://update.example/";
	public static string VersionFileName = "Version.txt";
    public const string AppVersion = "1.0.0";
    public const string AppResVersion = "1.0.0";
    public static float mRefreshTime = 1f;
}
