// Stands in for the Unity engine: Application, Debug, PlayerPrefs, Screen, SystemInfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

    public class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void OnLog(string condition, string stackTrace, LogType type)
        {
            LogCallback a = logMessageReceived;
            if (a != null) a(condition, stackTrace, type);
        }

        internal static void Reset()
        {
            logMessageReceived = null;
            loadedLevelName = "";
            targetFrameRate = -1;
        }

        /// <summary>Environment LONGCARD_DATA, else a folder under the temp folder; created.</summary>
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("LONGCARD_DATA");
                if (string.IsNullOrEmpty(path)) path = Path.Combine(Path.GetTempPath(), "LongCard");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>The folder holding Resources (the project's Assets folder in the editor).</summary>
        public static string dataPath
        {
            get
            {
                string res = Resources.Root;
                return res == null ? AppContext.BaseDirectory : Path.GetDirectoryName(res);
            }
        }

        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(Path.GetTempPath(), "LongCardCache");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// These are fixed: platform is WindowsPlayer even on Linux or macOS and version is always
        /// 1.0, where Unity reports the platform actually running and the build's version.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
        public static bool isPlaying { get { return true; } }
        public static bool isEditor { get { return false; } }
        public static string version { get { return "1.0"; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; } = true;
        /// <summary>
        /// Always reports a local network, where Unity reports the device's actual connection,
        /// NotReachable included.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        /// <summary>The last loaded scene; scenes are not written, so a load only clears the scene's objects.</summary>
        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>Loads at the end of the frame: every root object not marked DontDestroyOnLoad is destroyed.</summary>
        public static void LoadLevel(string name) { EngineLoop.s_PendingLevel = name; }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            LoadLevel(name);
            return new AsyncOperation();
        }

        public static void Quit() { EngineLoop.QuitRequested = true; }

        /// <summary>
        /// Only logs the link; Unity hands it to the system to open in a browser or other handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
    }

    public class Debug
    {
        public static bool isDebugBuild { get { return false; } }

        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            string prefix = type == LogType.Log ? "" : type == LogType.Warning ? "Warning: " : type == LogType.Exception ? "Exception: " : "Error: ";
            Console.Out.WriteLine(prefix + text.Replace("\r", "").Replace("\n", " | "));
            // Listeners get an empty stack trace, where Unity passes the call stack; the context
            // argument of the overloads below is ignored.
            Application.OnLog(text, "", type);
        }

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
        public static void LogException(Exception exception, Object context) { Write(LogType.Exception, exception); }
    }

    /// <summary>Kept in PlayerPrefs.json under persistentDataPath, written at each change.</summary>
    public class PlayerPrefs
    {
        internal static Dictionary<string, JsonElement> s_Values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, JsonElement> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : null;
                    if (s_Values == null) s_Values = new Dictionary<string, JsonElement>();
                }
                return s_Values;
            }
        }

        static void Set(string key, object value)
        {
            Values[key] = JsonSerializer.SerializeToElement(value);
            Save();
        }

        static bool TryGet(string key, JsonValueKind kind, out JsonElement e)
        {
            return Values.TryGetValue(key, out e) && e.ValueKind == kind;
        }

        public static void SetInt(string key, int value) { Set(key, new Dictionary<string, int> { { "int", value } }); }
        public static void SetFloat(string key, float value) { Set(key, new Dictionary<string, float> { { "float", value } }); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            JsonElement e, v;
            return TryGet(key, JsonValueKind.Object, out e) && e.TryGetProperty("int", out v) ? v.GetInt32() : defaultValue;
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue)
        {
            JsonElement e, v;
            return TryGet(key, JsonValueKind.Object, out e) && e.TryGetProperty("float", out v) ? v.GetSingle() : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            JsonElement e;
            return TryGet(key, JsonValueKind.String, out e) ? e.GetString() : defaultValue;
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }

        public static void DeleteKey(string key)
        {
            if (Values.Remove(key)) Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 unless set from inside this assembly; Unity reports the real window
        /// size.
        /// </summary>
        public static int width { get; internal set; } = 1280;
        public static int height { get; internal set; } = 720;
        /// <summary>
        /// Only stores the value; Unity uses it to keep the display from dimming.
        /// </summary>
        public static int sleepTimeout { get; set; }
    }

    public class SystemInfo
    {
        public static int processorCount { get { return Environment.ProcessorCount; } }
        /// <summary>
        /// Built from the machine name, so two machines with the same name get the same id; Unity
        /// derives it from hardware identifiers.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return "pc-" + Environment.MachineName; } }
    }
}
