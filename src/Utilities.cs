using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// 常用静态函数: 时间, 字符串, 反射创建对象.
/// </summary>
public static class Utilities
{
    private static readonly DateTime UnixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// 当前 Unix 时间 (秒).
    /// </summary>
    public static long getTime()
    {
        return (long)(DateTime.UtcNow - UnixStart).TotalSeconds;
    }

    /// <summary>
    /// 当前 Unix 时间 (毫秒).
    /// </summary>
    public static long getMillTime()
    {
        return (long)(DateTime.UtcNow - UnixStart).TotalMilliseconds;
    }

    /// <summary>
    /// 秒数显示为 分:秒, 如 125 为 "02:05".
    /// </summary>
    public static string toTimeString(int seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        return string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);
    }

    /// <summary>
    /// 服务器发来的 Unix 时间 (秒) 显示为本地日期时间; 不是数字时原样返回.
    /// </summary>
    public static string toTimeString(string time)
    {
        long seconds = 0;
        if (!long.TryParse(time.Trim(), out seconds))
        {
            return time;
        }
        return UnixStart.AddSeconds(seconds).ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
    }

    /// <summary>
    /// Unix 时间 (秒) 显示为本地日期和时间.
    /// </summary>
    public static string getDateAndTimeText(long seconds)
    {
        return UnixStart.AddSeconds(seconds).ToLocalTime().ToString("yyyy-MM-dd HH:mm");
    }

    /// <summary>
    /// 32 位小写十六进制 MD5.
    /// </summary>
    public static string GetMD5Hash32(string input)
    {
        byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(input));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// UTF-8 字节转字符串, 去掉开头的 BOM, 以便交给 XmlDocument.LoadXml.
    /// </summary>
    public static string GetUTF8String(byte[] bytes)
    {
        return Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
    }

    /// <summary>
    /// 性能采样的开始与结束; 只在编辑器的 Profiler 中有意义, 发布版本不做事.
    /// </summary>
    public static void BeginSample(string name)
    {
    }

    public static void EndSample()
    {
    }

    /// <summary>
    /// 播放金币掉落特效, 两秒后销毁.
    /// </summary>
    public static void PlayFallCoinEffect()
    {
        GameObject prefab = ResourcesManager.Instance.GetResources("Prefab/Effect/FallCoinEffect") as GameObject;
        if (prefab != null)
        {
            GameObject.Destroy(GameObject.Instantiate(prefab), 2f);
        }
    }

    /// <summary>
    /// 从 from 以 speed 的速度到 to 所需的时间.
    /// </summary>
    public static float GetRunTime(Vector3 from, Vector3 to, float speed)
    {
        if (speed <= 0)
        {
            return 0;
        }
        return (float)Math.Sqrt((to - from).sqrMagnitude) / speed;
    }

    /// <summary>
    /// 把 WordPrototype 表中的敏感词替换为同样长度的 *.
    /// </summary>
    public static string CheckSensitiveWords(string text)
    {
        List<PrototypeData> words = PrototypeManager.GetInstance().GetDataListByType("WordPrototype");
        List<ATTRIB_TYPE.TAttribType> columns = PrototypeManager.GetInstance().GetEunmListByTypename("WordPrototype");
        if (string.IsNullOrEmpty(text) || words == null || columns == null)
        {
            return text;
        }
        foreach (ATTRIB_TYPE.TAttribType column in columns)
        {
            if (PrototypeManager.GetInstance().GetTypeByEnumID(column) != "string")
            {
                continue;
            }
            foreach (PrototypeData data in words)
            {
                string word = ((BaseDataPrototype)data).GetPrototypeValue<string>(column);
                if (!string.IsNullOrEmpty(word))
                {
                    text = text.Replace(word, new string('*', word.Length));
                }
            }
        }
        return text;
    }

    public static T CreateObjectByType<T>(Type type) where T : class
    {
        return Activator.CreateInstance(type) as T;
    }

    /// <summary>
    /// 按类名取得本程序集中的类型, 找不到时返回 null.
    /// </summary>
    public static Type CreateTypeByName(string name)
    {
        return typeof(Utilities).Assembly.GetType(name);
    }
}
