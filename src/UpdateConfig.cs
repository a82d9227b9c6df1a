/*
 * Keeps the game's configuration files in persistent storage in step with a resource server. On
 * first run CheckConfigData creates the Resources folders and copies GameConfig.xml, each file it
 * lists, and ResourcesConfig.xml out of the bundled resources. LoadingConfig then reads the local
 * GameConfig.xml into configDic by name and starts DownLoadConfig, which fetches the server's
 * GameConfig.xml and queues every entry that is new or has a higher version. LoadALL and
 * LoadResources call each other to download that queue one file at a time. When the queue empties,
 * the server's GameConfig.xml bytes are saved and UPDATECONFIG_COMPLETE is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml;
using System.IO;
using System.Text;

using UnityEngine;


/// <summary>
/// A public-field record of a url, a resource name and a version number.
/// </summary>
public class LoadInfo
{
    #region Public
    public string url = string.Empty;
    public string resourceName = string.Empty;
    public int Version;
    #endregion
}

public class UpdateConfig
{

    #region Private
    /// <summary>
    /// UPDATECONFIG_COMPLETE is also sent when a download reports an error, so listeners cannot
    /// take it as proof that every file arrived.
    /// </summary>
    public const string UPDATECONFIG_COMPLETE = "UPDATECONFIG_COMPLETE";
    public const string LOADCONFIG_COMPLETE = "LOADCONFIG_COMPLETE";
    //表示需要下载的配置

    public WWW loadXml;
    //表示原来有的配置的, 以便于进行比较
    private Dictionary<string, ConfigSource> configDic = new Dictionary<string, ConfigSource>();
    /// <summary>
    /// LoadResources always works on index 0 and removes it only after the file is written, so the
    /// head stays in place while its download runs.
    /// </summary>
    private List<ConfigSource> changeConfigArrList = new List<ConfigSource>();
    /// <summary>
    /// Holds the server's GameConfig.xml bytes from DownLoadConfig until LoadALL finds the queue
    /// empty, when they become the new local copy.
    /// </summary>
    private byte[] serverConfigBytes;
    #endregion

    #region Public
    /// <summary>
    /// The copy step runs when either the local GameConfig.xml is missing or the PlayerPrefs flag
    /// is not 1, so deleting the file alone forces a fresh copy from the bundled resources.
    /// </summary>
    public void CheckConfigData()
    {
        if (File.Exists(FileTools.SaveFilePath() + "/GameConfig.xml") && PlayerPrefs.GetInt("FirstGame_Config") == 1)
        {
            //说明已经拷贝过了
            LoadingConfig();
        }
        else
        {
            CreateFile();
            CopyFile();
            LoadingConfig();
            // Set last, so an exception during copying or parsing leaves the flag unset and the
            // copy is retried on the next start.
            PlayerPrefs.SetInt("FirstGame_Config", 1);
        }
    }

    public void CreateFile()
    {
        // Directory.CreateDirectory also creates the missing Resources parent and does nothing for
        // folders that already exist.
        Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Data");
        Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Config");
        Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Image");
    }

    /// <summary>
    /// The saved configs are parsed only when PrototypeManager's bool_LoadXml is set, but
    /// LOADCONFIG_COMPLETE is sent either way.
    /// </summary>
    public void LoadAllConfigData()
    {
        if (PrototypeManager.GetInstance().bool_LoadXml)
        {
            PrototypeManager.GetInstance().LoadXml();
        }
        MessageController.Instance.SendNotification(LOADCONFIG_COMPLETE, this);
    }

    #endregion

    #region Private
    /// <summary>
    /// 用于加载配置文件
    /// </summary>
    private void LoadingConfig()
    {
        // Both the empty-file path and the normal path end by starting DownLoadConfig on
        // Game.Instance, so this method returns before any download finishes.
        string url = FileTools.SaveFilePath() + "/GameConfig.xml";
        StreamReader sr = File.OpenText(url);
        XmlDocument configDoc = new XmlDocument();
        string str = sr.ReadToEnd();
        // For an empty file nothing is added to configDic, so every server entry not already in it
        // is queued for download.
        if (str == string.Empty)
        {
            sr.Close();
            //我们需要重新下载一次GameConfig.xml配置
            Game.Instance.StartCoroutine(DownLoadConfig());
            return;
        }
        configDoc.LoadXml(str);
        //忽略掉第一个CountVersion节点
        XmlNode fatherNode = configDoc.FirstChild;

        // Entries are read from the children of the document's second top-level node;
        // DownLoadConfig and CopyFile read the same layout.
        fatherNode = fatherNode.NextSibling;
        XmlNodeList nodeList = fatherNode.ChildNodes;
        for (int i = 0; i < nodeList.Count; i++)
        {
            XmlNode childNode = nodeList[i];

            ConfigSource cs = new ConfigSource();
            // Each entry needs name, url, type and version attributes; a missing one throws
            // NullReferenceException and a non-integer version makes int.Parse throw, ending the
            // parse.
            cs.Name = childNode.Attributes["name"].Value;
            cs.Url = childNode.Attributes["url"].Value;
            cs.Type = childNode.Attributes["type"].Value;
            cs.Version = int.Parse(childNode.Attributes["version"].Value);

            // A repeated name keeps the values of the last entry read.
            if (configDic.ContainsKey(cs.Name))
            {
                configDic[cs.Name] = cs;
            }
            else
            {
                configDic.Add(cs.Name, cs);
            }
        }
        sr.Close();

        //有可能下载要很长的时间
        Game.Instance.StartCoroutine(DownLoadConfig());
    }

    /// <summary>
    /// 开始下载配置
    /// </summary>
    /// <returns></returns>
    private IEnumerator DownLoadConfig()
    {
        // With the default platform this requests ResourcesUrl followed by
        // /Resources/GameConfig.xml.
        string url = GamePlatform.GetInstance().GetDataServerAddress() + "GameConfig.xml";
        GameDebug.Log("资源服务器地址:" + url);
        WWW www = new WWW(url);
        yield return www;
        // On a network error the pass ends at once: the message is shown and UPDATECONFIG_COMPLETE
        // is sent with no files changed.
        if (www.error != null)
        {
            GameMessage.ShowMessage(" down laod config error : " + www.error);
            MessageController.Instance.SendNotification(UpdateConfig.UPDATECONFIG_COMPLETE, this);
            yield break;
        }
        if (www.isDone)
        {
            //加载xml文件
            XmlDocument xmlDoc = new XmlDocument();

            // The text is decoded as UTF-8 only for parsing; the raw bytes are what get saved
            // later, so the stored copy matches what the server sent.
            var str = Encoding.UTF8.GetString(www.bytes);
            xmlDoc.LoadXml(str);

            XmlNode node = xmlDoc.FirstChild;
            node = node.NextSibling;
            XmlNodeList nodeList = node.ChildNodes;
            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode childNode = nodeList[i];
                ConfigSource cs = new ConfigSource();
                cs.Name = childNode.Attributes["name"].Value;
                cs.Url = childNode.Attributes["url"].Value;
                cs.Type = childNode.Attributes["type"].Value;
                cs.Version = int.Parse(childNode.Attributes["version"].Value);

                if (configDic.ContainsKey(cs.Name))
                {
                    ConfigSource clientSource = configDic[cs.Name];
                    // Only a strictly higher server version queues the file: local 3 against
                    // server 3 is skipped, server 4 is queued, and a lower server version is not
                    // downloaded.
                    if (cs.Version > clientSource.Version)
                    {
                        changeConfigArrList.Add(cs);
                    }
                }
                else
                {
                    // Entries the local GameConfig.xml does not list are always queued.
                    changeConfigArrList.Add(cs);
                }
            }
            // The new GameConfig.xml is written only when something changed and after every listed
            // file has downloaded, so the local versions advance together with the downloads.
            if (changeConfigArrList.Count != 0)
            {
                serverConfigBytes = www.bytes;
                LoadALL();
            }
            else
            {
                MessageController.Instance.SendNotification(UpdateConfig.UPDATECONFIG_COMPLETE, this);
            }

            www.Dispose();
        }
        else
        {
            UIManager.GetInstance().OpenMessageTips("www error");
        }


    }


    /// <summary>
    /// 开始下载资源
    /// </summary>
    void LoadALL()
    {
        // Each finished LoadResources calls LoadALL again, so the files download strictly one
        // after another in the order the server lists them.
        if (changeConfigArrList.Count != 0)
        {
            ConfigSource cs = changeConfigArrList[0];
           Game.Instance.StartCoroutine(LoadResources(cs));
        }
        else
        {
            // Reached only after the queue empties; saving the server's GameConfig.xml here makes
            // its versions the local ones that LoadingConfig reads next time.
            CreateFile("GameConfig", "xml", FileTools.SaveFilePath() + "/", serverConfigBytes);
            MessageController.Instance.SendNotification(UpdateConfig.UPDATECONFIG_COMPLETE, this);
        }
    }

    /// <summary>
    /// 加载资源
    /// </summary>
    /// <returns></returns>
    private IEnumerator LoadResources(ConfigSource cs)
    {
        // For an entry with Url Config, Name Item and Type xml, this requests the data server
        // address followed by Config/Item.xml.
        string url = GamePlatform.GetInstance().GetDataServerAddress() + cs.Url + "/" + cs.Name + "." + cs.Type;
        loadXml = new WWW(url);
        Game.Instance.Print("source1: " + loadXml.uploadProgress.ToString());
        yield return loadXml;
        // An error stops the whole queue: remaining entries stay queued, GameConfig.xml is not
        // rewritten, and since local versions did not advance the same files are queued again on
        // the next run.
        if (loadXml.error != null)
        {


            UIManager.GetInstance().OpenMessageBox(loadXml.error);
            MessageController.Instance.SendNotification(UpdateConfig.UPDATECONFIG_COMPLETE, this);
            yield break;
        }
        if (loadXml.isDone)
        {
            // Like CopyFile, this writes into the entry's url subfolder under SaveFilePath.
            CreateFile(cs.Name, cs.Type, FileTools.SaveFilePath() + "/" + cs.Url + "/",loadXml.bytes);
            // Removed only after the write, then LoadALL starts the next entry.
            changeConfigArrList.RemoveAt(0);
            loadXml.Dispose();
            LoadALL();
        }
        else
        {
            UIManager.GetInstance().OpenMessageTips("www error");
        }
    }

    /// <summary>
    /// 创建相应的文件
    /// </summary>
    /// <param name="name"></param>
    /// <param name="type"></param>
    /// <param name="url"></param>
    /// <param name="bytes"></param>
    private void CreateFile(string name, string type, string url,byte[] bytes)
    {
        try
        {


            // For example, url SaveFilePath/Config/ with name Item and type xml gives
            // SaveFilePath/Config/Item.xml.
            string filePath = url + name + "." + type;

            // The target is resolved to an absolute path and must lie inside the folder given by
            // url; a name such as ../x that climbs out fails the check and nothing is written.
            string baseDir = Path.GetFullPath(url);
            // The trailing separator stops a sibling folder with the same prefix, such as Config2
            // next to Config, from passing the StartsWith test.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseDir.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(filePath);
            if (!fullPath.StartsWith(baseDir, StringComparison.Ordinal))
            {
                Game.Instance.Print("error: invalid file path " + filePath);
                return;
            }
        

            if (type == "xml")
            {
                File.WriteAllBytes(filePath, bytes);
            }
            else
            {
                File.WriteAllBytes(filePath, bytes);
            }
          
        }
        catch (IOException ex)
        {
            // Only IOException is caught here, and the caller then still removes the entry and
            // moves on as if the file had been written.
            Game.Instance.Print("error: " + ex.ToString());
        }

    }


    /// <summary>
    /// Bundled paths are passed without extensions, while the saved copies get .xml or the entry's
    /// type appended.
    /// </summary>
    public void CopyFile()
    {
        string url = FileTools.ReadFilePath() + "/GameConfig";
        string fileStr = FileTools.GetResourcesFileToString(url);
        FileTools.WriteStringToFile(FileTools.SaveFilePath() + "/GameConfig.xml", fileStr);

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(fileStr);

        XmlNode node = xmlDoc.FirstChild;
        node = node.NextSibling;
        XmlNodeList nodeList = node.ChildNodes;
        for (int i = 0; i < nodeList.Count; i++)
        {
            XmlNode childNode = nodeList[i];

            string name = childNode.Attributes["name"].Value;
            string configUrl = childNode.Attributes["url"].Value;
            string type = childNode.Attributes["type"].Value;

            // For url Config and name Item, this reads ReadFilePath/Config/Item and saves it as
            // SaveFilePath/Config/Item.xml.
            string path = "/" + configUrl + "/" + name;
            string str = FileTools.GetResourcesFileToString(FileTools.ReadFilePath() + path);
            FileTools.WriteStringToFile(FileTools.SaveFilePath() + path + "." + type, str);
        }

        url = FileTools.ReadFilePath() + "/ResourcesConfig";
        string     fileStr1 = FileTools.GetResourcesFileToString(url);
        FileTools.WriteStringToFile(FileTools.SaveFilePath() + "/ResourcesConfig.xml", fileStr1);
    }

    #endregion

}

/// <summary>
/// One GameConfig.xml entry; Name is the key in configDic and Version is compared as an integer.
/// </summary>
public class ConfigSource
{
    #region Public
    public string Name;
    public string Type;
    public string Url;
    public int Version;
    #endregion

}
