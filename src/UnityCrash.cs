using UnityEngine;

public class UnityCrash : MonoBehaviour
{
    private const string BuglyAppIDForiOS = "BUGLY_IOS_APP_ID_PLACEHOLDER";
    private const string BuglyAppIDForAndroid = "BUGLY_ANDROID_APP_ID_PLACEHOLDER";

    void Awake()
    {
        BuglyAgent.DebugLog("UnityCrash.Awake()", "Screen: {0} x {1}", Screen.width, Screen.height);
    }

    // Use this for initialization
    void InitBuglySDK()
    {
        // 调试信息设置示例，不调用此行代码则不显示
        BuglyAgent.ConfigDebugMode(true);

        // 使用Bugly推荐的初始化默认接口BuglyAgent.ConfigDefault，参数设为null则默认使用程序包名
        BuglyAgent.ConfigDefault("cymevel", null, "solnovia1", 0);

#if UNITY_IOS && !UNITY_EDITOR
        BuglyAgent.InitWithAppId(BuglyAppIDForiOS);
#elif UNITY_ANDROID && !UNITY_EDITOR
        BuglyAgent.InitWithAppId(BuglyAppIDForAndroid);
#endif

        BuglyAgent.EnableExceptionHandler();
    }

    void Start()
    {
        BuglyAgent.PrintLog(LogSeverity.LogInfo, "Demo Start()");

        InitBuglySDK();

        // 自定义场景标识
        BuglyAgent.SetScene(3450);
    }
	
}
