/*
 * Loads Unity assets by path under Resources through one lazily created shared instance.
 * GetResources returns an asset from the path-keyed cache if PreLoadResources stored one,
 * otherwise it calls Resources.Load. DestroyAssetBundle empties that cache. The instance also
 * holds a name-to-ConfigSource version map that other code fills.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 资源加载: 通过 Resources.Load 读取, 预加载的资源缓存到销毁为止.
/// </summary>
public class ResourcesManager
{
    private static ResourcesManager mInstance = null;

    public static ResourcesManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ResourcesManager();
            }
            return mInstance;
        }
    }

    private Dictionary<string, Object> mCache = new Dictionary<string, Object>();

    /// <summary>
    /// 服务器资源列表中各资源的版本.
    /// </summary>
    public Dictionary<string, ConfigSource> ResourcesVersionDic = new Dictionary<string, ConfigSource>();

    /// <summary>
    /// 按 Resources 下的路径 (不带扩展名) 加载资源, 没有时返回 null.
    /// </summary>
    public Object GetResources(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        Object res = null;
        // A cached entry wins over Resources.Load; an uncached path is loaded again on every call
        // and not stored.
        if (mCache.TryGetValue(path, out res))
        {
            return res;
        }
        return Resources.Load(path);
    }

    public void PreLoadResources(string path)
    {
        Object res = GetResources(path);
        if (res != null)
        {
            // A failed load leaves no entry, so later calls for that path try Resources.Load
            // again.
            mCache[path] = res;
        }
    }

    /// <summary>
    /// 切换场景时释放缓存的资源.
    /// </summary>
    public void DestroyAssetBundle()
    {
        mCache.Clear();
    }
}
