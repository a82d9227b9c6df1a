/*
 * Holds the current platform's server settings in one lazily created instance and builds the
 * request and resource addresses from them. The constructor installs default settings, so both
 * address getters work before any other setup call.
 */
using UnityEngine;

public class GamePlatform
{
    #region Private
    private const string BRANCH_REQUEST = "/game/json.do";
    private const string BRANCH_DATA = "/Resources/";
    private PlatformBean platformBean;// 当前运营商
  
    #endregion

    #region Public

    //好了, 现在可以写一个简单的单例，只需要稍加改变就可以了
    private GamePlatform()
    {
        SetDefaultPlatform();//先设置一个默认地址
    }
    static GamePlatform instance = null;
    /// <summary>
    /// The instance is created on the first call and the same one is returned after that.
    /// </summary>
    public static GamePlatform GetInstance()
    {
        if (instance == null)
        {
            instance = new GamePlatform();
        }
        return instance;
    }

    /// <summary>
    /// 获取当前运营商
    /// </summary>
    /// <returns></returns>
    public PlatformBean getPlatformBean()
    {
        return platformBean;
    }

    /// <summary>
    /// 获取请求服务器地址
    /// </summary>
    /// <returns></returns>
    public string GetRequestServerAddress()
    {
        // No separator is inserted, so a ServerUrl ending in a slash yields a doubled slash before
        // game/json.do.
        return platformBean.ServerUrl + BRANCH_REQUEST;
    }

    /// <summary>
    /// 获取资源服务器地址
    /// </summary>
    /// <returns></returns>
    public string GetDataServerAddress()
    {
        // The result ends with /Resources/, so callers append a relative file path directly, as
        // DownLoadConfig does with GameConfig.xml.
        return platformBean.ResourcesUrl + BRANCH_DATA;
    }

    /// <summary>
    /// 设置默认服务器
    /// </summary>
    public void SetDefaultPlatform()
    {
        platformBean = new PlatformBean();
        platformBean.ServerUrl = "http://127.0.0.1:9000";
        // With the defaults, resources are fetched from the same host as requests.
        platformBean.ResourcesUrl = platformBean.ServerUrl;
    }

    /// <summary>
    /// 设置当前运营商
    /// </summary>
    /// <param name="currServerId"></param>
    public void SetPlatform(int currServerId)
    {
        
    }
    #endregion
}

/// <summary>
/// GamePlatform reads only ServerUrl and ResourcesUrl from this record.
/// </summary>
public class PlatformBean
{
    #region Public
    public int PlatfomrId;
    public string ServerUrl; //连接后端的地址
    public string ResourcesUrl;//资源服务器
    #endregion

}
