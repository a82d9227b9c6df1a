/*
 * Loads Unity AssetBundles from Utils.DataPath on demand, keyed by relative url. It looks up each
 * bundle's direct dependencies in the root manifest and loads them depth-first before the bundle
 * itself. Loaded bundles go into one of two caches: a releasable cache that DestroyAllAssetBundle
 * unloads, and a permanent cache that the "First" loaders fill at startup and that is then left
 * alone. InitAssetBundleManger must run before any load, since every loader queries the manifest
 * it sets. AssetsBundleItem turns a name such as "atlas|hall" into a type, a folder-prefixed url
 * and an asset name, and loads the asset through the singleton.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AssetsBundleManager
{
    /// <summary>
    /// Stays referenced for the manager's lifetime, and DestroyAllAssetBundle does not unload it,
    /// so the manifest is still usable after a cleanup.
    /// </summary>
    private AssetBundle manifestBundle;  //管理Bundle的打包信息

    private AssetBundleManifest manifest;//存储了所有打包后的数据，包含依赖关系

    /// <summary>
    /// Holds bundles loaded by the regular loaders. A url is added once and then served from here
    /// until DestroyAllAssetBundle unloads and clears it.
    /// </summary>
    private Dictionary<string, AssetBundle> AssetBundleRefDic; //以url为Key的Dic,Bundle存储的Dic

    //永久存在的Dic
    private Dictionary<string, AssetBundle> AssetBundleForever; //以url为Key的Dic

    /// <summary>
    /// Startup list of bundle names, each paired with the type that supplies its folder prefix;
    /// InitForeverAb loads each one into AssetBundleForever.
    /// </summary>
    private Dictionary<string, ResType> NeedFirstLoadAb;

    //单列模式
    private static AssetsBundleManager AbManager;

    private AssetsBundleManager()
    {
        AssetBundleRefDic = new Dictionary<string, AssetBundle>();
        AssetBundleForever = new Dictionary<string, AssetBundle>();
        // For example {"gui_3/hall", Atlas} becomes url "atlas/gui_3/hall" through
        // GetResPathByReType, and that bundle and its dependencies are kept permanently.
        NeedFirstLoadAb = new Dictionary<string, ResType>()
        {
            {"jianyuan",ResType.Font},{"gui_3/hall",ResType.Atlas},{"UnlitTransparentColored",ResType.Shaders},{"Skeleton",ResType.Shaders},
        {"LogoFlash",ResType.Shaders},
        };
    }

    // 单例模式加载
    public static AssetsBundleManager Instance
    {
        get
        {
            // Created lazily on first access; the private constructor is the only way to get an
            // instance.
            if (AbManager == null)
            {
                AbManager = new AssetsBundleManager();
            }
            return AbManager;
        }
    }
    #region 初始化加载方法
    //游戏开始时加载主mainFest文件方法
    public void InitAssetBundleManger()
    {
        // A synchronous load whose path is the plain concatenation of Utils.DataPath and the
        // manifest bundle's file name, so DataPath has to carry any separator that is needed.
        manifestBundle = AssetBundle.LoadFromFile(Utils.DataPath + Utils.ABFileName);
        // The root manifest is stored in that bundle as the asset named "AssetBundleManifest"; it
        // answers GetDirectDependencies for every later load.
        manifest = manifestBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        // Runs after the manifest is set because the permanent preloads ask it for dependencies.
        InitForeverAb();
    }

    /// <summary>
    /// 初始化永久包步骤
    /// </summary>
    private void InitForeverAb()
    {
        foreach (KeyValuePair<string, ResType> t in NeedFirstLoadAb)
        {
            // Constructing the item with IsFirst true is what performs the load, via
            // GetAssetFirstBundleFromURL. The item is only kept in mLoadItem, which each entry
            // overwrites.
            mLoadItem = new AssetsBundleItem(t.Value, t.Key, true);
        }
    }
    #endregion

    #region 全局资源管理
    //游戏资源清除方法
    public void DestroyAllAssetBundle()
    {
        // Copies the values first, then unloads each non-null bundle with Unload(false), which
        // frees the bundle data but leaves assets already loaded from it alive. Bundles in
        // AssetBundleForever are not touched.
        List<AssetBundle> AllAssetBundle = new List<AssetBundle>();
        AllAssetBundle.AddRange(AssetBundleRefDic.Values);
        for (int i = 0; i < AllAssetBundle.Count; i++)
        {
            AssetBundle assetBundle = AllAssetBundle[i];
            if (assetBundle != null)
            {
                assetBundle.Unload(false);
            }
        }
        // After clearing, the next request for any of these urls reloads the bundle from disk.
        AssetBundleRefDic.Clear();
    }
    #endregion

    #region 相对比较正确的3种加载方式
    #region 相对比较正确的加载方法
    //根据url来进行加载资源
    public AssetBundle GetAssetMainBundleFromURL(string url)
    {
        //加载之前需要先找Main Name
        if (manifest == null)
            return null;
        //获得Main Key对应的Manifest
        string[] dependences = manifest.GetDirectDependencies(url);
        //根据Key来加载数据
        if (dependences.Length == 0)
        {
            //不需要加载依赖项
            if (!AssetBundleRefDic.ContainsKey(url))
            {
                //判断永久包是否存在
                if (AssetBundleForever.ContainsKey(url))
                {
                    // Lookup order is AssetBundleRefDic, then AssetBundleForever, then disk, so a
                    // permanent bundle is returned as is and never duplicated into the releasable
                    // cache.
                    return AssetBundleForever[url];
                }
                else
                {
                    //需要的结构，只需要项目数据
                    AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                    // Registered under the same relative url the manifest uses, so later requests
                    // and dependency walks find it.
                    AssetBundleRefDic.Add(url, assetBundle);
                    return assetBundle;
                }
            }
            return AssetBundleRefDic[url];
        }
        //首先加载他的依赖项
        for (int i = 0; i < dependences.Length; i++)
        {
            // Dependencies load before the bundle itself. If "atlas/hall" depends on "shaders/a",
            // which depends on "shaders/b", the order is shaders/b, shaders/a, atlas/hall, and any
            // that are already cached are skipped.
            GetAssetLittleBundleFromURL(dependences[i]);
        }
        // Same three-way lookup as the no-dependency branch; only the dependency walk above
        // differs.
        if (!AssetBundleRefDic.ContainsKey(url))
        {
            //判断是否是永久包
            if (AssetBundleForever.ContainsKey(url))
            {
                return AssetBundleForever[url];
            }
            else
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                AssetBundleRefDic.Add(url, assetBundle);
                return assetBundle;
            }
        }
        else
        {
            return AssetBundleRefDic[url];
        }
    }

    /// <summary>
    /// Loads a dependency into AssetBundleRefDic after recursively loading its own dependencies,
    /// and returns nothing, so its only effect is filling the cache. The recursion runs even when
    /// the url is already cached, so a cached bundle's dependencies are still checked. It calls the
    /// manifest directly, so InitAssetBundleManger must have run.
    /// </summary>
    public void GetAssetLittleBundleFromURL(string url)
    {
        string[] dependences = manifest.GetDirectDependencies(url);
        if (dependences.Length == 0)
        {
            if (!AssetBundleRefDic.ContainsKey(url))
            {
                //如果不是永久包才加
                if (!AssetBundleForever.ContainsKey(url))
                {
                    AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                    AssetBundleRefDic.Add(url, assetBundle);
                }
            }
        }
        else
        {
            for (int i = 0; i < dependences.Length; i++)
            {
                GetAssetLittleBundleFromURL(dependences[i]);
            }
            if (!AssetBundleRefDic.ContainsKey(url))
            {
                //如果不是永久包才加
                if (!AssetBundleForever.ContainsKey(url))
                {
                    AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                    AssetBundleRefDic.Add(url, assetBundle);
                }
            }
        }
    }
    #endregion

    #region 某个历史原因下面的2个加载函数。
    /// <summary>
    /// Permanent counterpart of the main loader: it stores the bundle and its dependencies in
    /// AssetBundleForever and returns nothing. A url already in either cache stays where it is, so
    /// a bundle first loaded as releasable is not moved and can still be unloaded by
    /// DestroyAllAssetBundle.
    /// </summary>
    public void GetAssetFirstBundleFromURL(string url)
    {
        if (manifest == null)
        {
            // Does nothing until InitAssetBundleManger has loaded the manifest.
            return;
        }
        //获得Main Key对应的Manifest
        string[] dependences = manifest.GetDirectDependencies(url);
        //根据Key来加载数据
        if (dependences.Length == 0)
        {
            //不需要加载依赖项
            if (!AssetBundleForever.ContainsKey(url) && !AssetBundleRefDic.ContainsKey(url))
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                AssetBundleForever.Add(url, assetBundle);
            }
        }
        else
        {
            //首先加载他的依赖项
            for (int i = 0; i < dependences.Length; i++)
            {
                // Dependencies go through the permanent recursive loader, so they also survive
                // DestroyAllAssetBundle.
                GetAssetLittleFirstBundleFromURL(dependences[i]);
            }
            if (!AssetBundleForever.ContainsKey(url) && !AssetBundleRefDic.ContainsKey(url))
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                AssetBundleForever.Add(url, assetBundle);
            }
        }
    }


    /// <summary>
    /// Recursive helper for the permanent loader: it loads the dependencies first and then the url
    /// itself, storing each in AssetBundleForever unless it is already in either cache.
    /// </summary>
    public void GetAssetLittleFirstBundleFromURL(string url)
    {
        string[] dependences = manifest.GetDirectDependencies(url);
        if (dependences.Length == 0)
        {
            if (!AssetBundleForever.ContainsKey(url) && !AssetBundleRefDic.ContainsKey(url))
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                AssetBundleForever.Add(url, assetBundle);
            }
        }
        else
        {
            for (int i = 0; i < dependences.Length; i++)
            {
                GetAssetLittleFirstBundleFromURL(dependences[i]);
            }
            if (!AssetBundleForever.ContainsKey(url) && !AssetBundleRefDic.ContainsKey(url))
            {
                AssetBundle assetBundle = AssetBundle.LoadFromFile(Utils.DataPath + url);
                AssetBundleForever.Add(url, assetBundle);
            }
        }
    }
    #endregion
    #endregion

    #region 根据ResType获取url
    //根据资源类型获取不同的资源路径
    public string GetResPathByReType(ResType type)
    {
        // Unknwon and any type without a case keep string.Empty, so the url becomes the bare name.
        string url = string.Empty;
        // Each prefix ends with a slash so callers can append the bundle name directly, e.g. Font
        // with "jianyuan" gives "font/jianyuan".
        switch (type)
        {
            case ResType.Unknwon:
                break;
            case ResType.Audio:
                url = "commonaudio/";
                break;
            case ResType.MahJongSpine:
                url = "mahjongspine/";
                break;
            case ResType.DataTable:
                url = "datatable/";
                break;
            case ResType.Data:
                url = "data/";
                break;
            // Shader and Shaders both map to the same "shaders/" folder.
            case ResType.Shader:
                url = "shaders/";
                break;
            case ResType.ChangPaiUITexture:
                url = "texture/changpai/";
                break;
            case ResType.DouDiZhuUITexture:
                url = "texture/doudizhu/";
                break;
            case ResType.CommonUItexture:
                url = "texture/common/";
                break;
            case ResType.MahJongUItexuture:
                url = "texture/mahjong/";
                break;
            case ResType.MahJongPrefab:
                url = "mahjongprefab/";
                break;
            case ResType.Config:
                url = "config/";
                break;
            case ResType.Atlas:
                url = "atlas/";
                break;
            case ResType.Scene:
                url = "scene/";
                break;
            case ResType.Font:
                url = "font/";
                break;
            case ResType.RunFastPrefab:
                url = "runfastprefab/";
                break;
            case ResType.Shaders:
                url = "shaders/";
                break;
            case ResType.RunFastSpine:
                url = "runfastspine/";
                break;
            case ResType.NiuNiuSpine:
                url = "niuniuspine/";
                break;
            case ResType.NiuNiuPrefab:
                url = "niuniuprefab/";
                break;
            case ResType.UpdateScripts:
                url = "updatescripts/";
                break;
            case ResType.ChangPaiPrefab:
                url = "changpaiprefab/";
                break;
            case ResType.ChangPaiSpine:
                url = "changpaispine/";
                break;
            case ResType.DouDiZhuPrefab:
                url = "doudizhuprefab/";
                break;
            case ResType.DouDiZHuSpine:
                url = "doudizhuspine/";
                break;
            default:
                break;
        }
        return url;
    }

    //根据资源名称获取不同的资源路径
    public ResType GetResTypeByString(string name)
    {
        // Unrecognized names stay Unknwon, which maps back to an empty prefix.
        ResType type = ResType.Unknwon;
        // Matching is case-insensitive through ToLower. The texture types are matched by bare
        // names such as "mahjong", while GetResPathByReType returns "texture/mahjong/" for them,
        // so the two methods are not exact inverses.
        switch (name.ToLower())
        {
            case "commonaudio":
                type = ResType.Audio;
                break;
            case "config":
                type = ResType.Config;
                break;
            case "data":
                type = ResType.Data;
                break;
            case "runfastspine":
                type = ResType.RunFastSpine;
                break;
            case "runfastprefab":
                type = ResType.RunFastPrefab;
                break;
            case "shaders":
                type = ResType.Shaders;
                break;
            case "niuniuprefab":
                type = ResType.NiuNiuPrefab;
                break;
            case "niuniuspine":
                type = ResType.NiuNiuSpine;
                break;
            case "scene":
                type = ResType.Scene;
                break;
            case "updatescripts":
                type = ResType.UpdateScripts;
                break;
            case "font":
                type = ResType.Font;
                break;
            case "atlas":
                type = ResType.Atlas;
                break;
            case "datatable":
                type = ResType.DataTable;
                break;
            case "mahjongprefab":
                type = ResType.MahJongPrefab;
                break;
            case "changpai":
                type = ResType.ChangPaiUITexture;
                break;
            case "common":
                type = ResType.CommonUItexture;
                break;
            case "doudizhu":
                type = ResType.DouDiZhuUITexture;
                break;
            case "mahjong":
                type = ResType.MahJongUItexuture;
                break;
            case "mahjongspine":
                type = ResType.MahJongSpine;
                break;
            case "changpaispine":
                type = ResType.ChangPaiSpine;
                break;
            case "changpaiprefab":
                type = ResType.ChangPaiPrefab;
                break;
            case "doudizhuprefab":
                type = ResType.DouDiZhuPrefab;
                break;
            case "doudizhuspine":
                type = ResType.DouDiZHuSpine;
                break;
        }
        return type;
    }
    #endregion

    #region 资源加载类 AssetsBundleItem mLoadItem
    //资源加载类
    private AssetsBundleItem mLoadItem;

    /// <summary>
    /// Parses Name into a type, a bundle url and an asset name, then loads the asset. For example
    /// "Atlas|Hall" is lower-cased to "atlas|hall", giving bundle "atlas/hall" and asset "hall".
    /// Each call replaces mLoadItem.
    /// </summary>
    public UnityEngine.Object LoadAssetFormAb(string Name)
    {
        mLoadItem = new AssetsBundleItem(Name);
        return mLoadItem.LoadAsset();
    }
    #endregion
}

/// <summary>
/// Short-lived descriptor for one asset: the bundle url (ResUrl), the asset name inside it
/// (ResName) and its type.
/// </summary>
public struct AssetsBundleItem
{
    //资源类型
    private ResType AbResType;

    //资源所在路径
    private string ResUrl;

    private string ResName;

    public AssetsBundleItem(string Name)
    {
        // The name is lower-cased first, so the asset name later passed to LoadAsset is lower
        // case.
        Name = Name.ToLower();
        string[] TypeName;
        if (Name.Contains("|"))
        {
            // Only the first two parts are used; a name with more than one '|' drops the rest.
            TypeName = Name.Split('|');
            AbResType = AssetsBundleManager.Instance.GetResTypeByString(TypeName[0]);
            ResName = TypeName[1];
            ResUrl = AssetsBundleManager.Instance.GetResPathByReType(AbResType) + ResName;
        }
        else if (Name.Contains("#"))
        {
            // Audio form: the part after '#' is the asset name, and the url is the whole name with
            // '#' removed. For example "commonaudio/#click" gives ResName "click" and ResUrl
            // "commonaudio/click".
            AbResType = ResType.Audio;
            TypeName = Name.Split('#');
            ResName = TypeName[1];
            ResUrl = Name.Replace("#", string.Empty);
        }
        else
        {
            // Names with neither separator produce empty fields.
            AbResType = ResType.Unknwon;
            ResUrl = string.Empty;
            ResName = string.Empty;
        }
    }

    /// <summary>
    /// Unlike the string constructor, this one loads the bundle immediately: into the releasable
    /// cache by default, or into the permanent cache when IsFirst is true.
    /// </summary>
    public AssetsBundleItem(ResType myType, string Name, bool IsFirst = false)
    {
        AbResType = myType;
        ResName = Name.ToLower();
        ResUrl = AssetsBundleManager.Instance.GetResPathByReType(AbResType) + ResName;
        if (!IsFirst)
        {
            AssetsBundleManager.Instance.GetAssetMainBundleFromURL(ResUrl);
        }
        else
        {
            AssetsBundleManager.Instance.GetAssetFirstBundleFromURL(ResUrl);
        }
    }

    public UnityEngine.Object LoadAsset()
    {
        // Gets the bundle through the main loader, which returns the cached bundle when there is
        // one, then loads the asset by its lower-cased name.
        return AssetsBundleManager.Instance.GetAssetMainBundleFromURL(ResUrl).LoadAsset(ResName);
    }

    public UnityEngine.Object LoadEditorAssets()
    {
        return null;
    }
}
