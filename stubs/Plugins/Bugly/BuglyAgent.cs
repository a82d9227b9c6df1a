// Stands in for the Bugly crash-report agent (BuglyAgent): the service is not rebuilt. Logs go to
// the engine log; once the exception handler is on, the exceptions that the program logs (the
// engine's log callback, as the agent hooks it) and unhandled ones are reported there too.
using System;
using UnityEngine;

public enum LogSeverity
{
    LogInfo = 2,
    LogException = 6,
}

public static class BuglyAgent
{
    static bool s_DebugMode, s_Handling;

    public static void ConfigDebugMode(bool enable) { s_DebugMode = enable; }

    public static void ConfigDefault(string channel, string version, string user, long delay)
    {
        DebugLog("Bugly", "channel {0}, version {1}, user {2}", channel, version, user);
    }

    public static void DebugLog(string tag, string format, params object[] args)
    {
        if (s_DebugMode) Debug.Log("Bugly [" + tag + "] " + string.Format(format, args));
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        Debug.Log("Bugly " + level + ": " + string.Format(format, args));
    }

    public static void EnableExceptionHandler()
    {
        Application.logMessageReceived -= OnLogMessage;
        Application.logMessageReceived += OnLogMessage;
        if (s_Handling) return;
        s_Handling = true;
        AppDomain.CurrentDomain.UnhandledException += (sender, e) => PrintLog(LogSeverity.LogException, "{0}", e.ExceptionObject);
    }

    static void OnLogMessage(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception) PrintLog(LogSeverity.LogException, "{0}", condition);
    }

    public static void SetScene(int sceneId) { DebugLog("Bugly", "scene {0}", sceneId); }
}
