/*
 * Compares a locally saved resource list with the one on the data server and downloads each asset
 * bundle whose version is higher or whose name is new. LoadingConfig reads the local XML into
 * configDic and then starts DownLoadConfig, which parses the server XML, records every entry in
 * ResourcesManager.Instance.ResourcesVersionDic and queues changed entries in changeConfigArrList.
 * LoadALL and LoadResources then fetch the queue one item at a time, each finished download
 * removing the head and calling LoadALL again. When the queue empties, the server bytes held in
 * pendingConfigBytes replace the local file and UPDATECONFIG_COMPLETE is sent; if nothing changed,
 * UPDATERESOURCES_LOADCOMPLETE is sent instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using UnityEngine;

public class UpdateResources
{
    public const string UPDATERESOURCES_LOADCOMPLETE = "UPDATERESOURCES_LOADCOMPLETE";

    /// <summary>
    /// Local versions keyed by resource name, filled only by LoadingConfig and read by
    /// DownLoadConfig for comparison.
    /// </summary>
    Dictionary<string, ConfigSource> configDic = new Dictionary<string, ConfigSource>();

    public WWW loadResource;

    /// <summary>
    /// Download queue; its head is the item being fetched and is removed only after its bundle has
    /// loaded.
    /// </summary>
    List<ConfigSource> changeConfigArrList = new List<ConfigSource>();

    byte[] pendingConfigBytes;

    public UpdateResources()
    {
    }

    /// <summary>
    /// Sends the completion notification at once, without reading or downloading any list.
    /// </summary>
    public void CheckResourcesData()
    {
        MessageController.Instance.SendNotification(UPDATERESOURCES_LOADCOMPLETE, this);
    }

    // 本地数据表对应资源
    void LoadingConfig()
    {
        String dateFilePath = FileTools.SaveFilePath() + "/ResourcesConfig.xml";//获得路径
        StreamReader sr = File.OpenText(dateFilePath);
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.XmlResolver = null;
        String str = sr.ReadToEnd();
        // An empty local file means no local versions, so every server entry will be queued as
        // new.
        if (str == string.Empty)
        {
            sr.Close();
            Game.Instance.StartCoroutine(DownLoadConfig());
            return;
        }
        xmlDoc.LoadXml(str);
        // The document's first child is taken as the XML declaration, so the resource list is read
        // from the node after it.
        XmlNode rootNode = xmlDoc.FirstChild;
        XmlNode configNode = rootNode.NextSibling;

        XmlNodeList configList = configNode.ChildNodes;
        for (int i = 0; i < configList.Count; i++)
        {
            XmlNode childNode = configList[i];
            ConfigSource cs = new ConfigSource();
            cs.Name = childNode.Attributes["name"].Value;
            cs.Url = childNode.Attributes["url"].Value;

            //重新生成url
            String tempurl = cs.Url;

            // The suffix picks the platform's bundle folder: url ui becomes ui_Iphone on iOS and
            // ui_Win in the Windows editor, while Android and any other platform keep ui.
            if (Application.platform == RuntimePlatform.Android)
            {
                tempurl = cs.Url;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                tempurl = cs.Url + "_Iphone";
            }
            else if (Application.platform == RuntimePlatform.WindowsEditor)
            {
                tempurl = cs.Url + "_Win";
            }
            cs.Url = tempurl;

            cs.Type = childNode.Attributes["type"].Value;
            cs.Version = int.Parse(childNode.Attributes["version"].Value);

            // Dictionary.Add throws if two entries in the local file share a name.
            configDic.Add(cs.Name, cs);
        }

        sr.Close();
        Game.Instance.StartCoroutine(DownLoadConfig());
    }

    IEnumerator DownLoadConfig()
    {
        String downUrl = GamePlatform.GetInstance().GetDataServerAddress() + "ResourcesConfig.xml";
        WWW www = new WWW(downUrl);
        yield return www;
        if (www.error != null)
        {
            UIManager.GetInstance().OpenMessageBox(www.error);
            MessageController.Instance.SendNotification(UPDATERESOURCES_LOADCOMPLETE, this);
            yield break;
        }
        if (www.isDone)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            String str = Encoding.UTF8.GetString(www.bytes);
            xmlDoc.LoadXml(str);

            XmlNode rootNode = xmlDoc.FirstChild;
            XmlNode configNode = rootNode.NextSibling;
            XmlNodeList configList = configNode.ChildNodes;



            for (int i = 0; i < configList.Count; i++)
            {
                XmlNode childNode = configList[i];
                ConfigSource cs = new ConfigSource();
                cs.Name = childNode.Attributes["name"].Value;
                cs.Url = childNode.Attributes["url"].Value;
                //重新生成url
                String tempurl = cs.Url;
                if (Application.platform == RuntimePlatform.Android)
                {
                    tempurl = cs.Url;
                }
                else if (Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    tempurl = cs.Url + "_Iphone";
                }
                else if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    tempurl = cs.Url + "_Win";
                }
                cs.Url = tempurl;

                cs.Type = childNode.Attributes["type"].Value;
                cs.Version = int.Parse(childNode.Attributes["version"].Value);

                if (configDic.ContainsKey(cs.Name))
                {
                    ConfigSource sc = configDic[cs.Name];
                    // Only a strictly higher server version queues a download; equal or lower
                    // versions are skipped.
                    if (cs.Version > sc.Version)
                    {
                        changeConfigArrList.Add(cs);
                    }

                }
                else
                {
                    changeConfigArrList.Add(cs);//不在列表中，新的客户端跟新
                }

                // Every server entry is recorded here, changed or not, and Add throws on a name
                // already present.
                ResourcesManager.Instance.ResourcesVersionDic.Add(cs.Name, cs);
            }

            if (changeConfigArrList.Count != 0)
            {
                // The server list is saved only when something changed, and only after every
                // queued download has finished.
                pendingConfigBytes = www.bytes;
                LoadALL();
            }
            else
            {
                MessageController.Instance.SendNotification(UPDATERESOURCES_LOADCOMPLETE, this);
            }
            www.Dispose();
        }
        else
        {
            UIManager.GetInstance().OpenMessageTips("www error");
        }
    }

    void LoadALL()
    {
        if (changeConfigArrList.Count != 0)
        {
            ConfigSource cs = changeConfigArrList[0];
            Game.Instance.StartCoroutine(LoadResources(cs));
        }
        else
        {
            // Null when no list is waiting, so the file is written at most once per filled queue.
            if (pendingConfigBytes != null)
            {
                CreateFile("ResourcesConfig", "xml", FileTools.SaveFilePath() + "/", pendingConfigBytes);
                pendingConfigBytes = null;
            }
            MessageController.Instance.SendNotification("UPDATECONFIG_COMPLETE", this);
        }
    }

    IEnumerator LoadResources(ConfigSource cs)
    {
        // With server address A, url ui_Win, name main and type unity3d this builds A +
        // ui_Win/main.unity3d.
        String downUrl = GamePlatform.GetInstance().GetDataServerAddress() + cs.Url + "/" + cs.Name + "." + cs.Type;
        // Unity reuses a cached bundle only when it was stored under the same version number;
        // otherwise it downloads it again.
        loadResource = WWW.LoadFromCacheOrDownload(downUrl, cs.Version);
        yield return loadResource;
        if (loadResource.error != null)
        {
            UIManager.GetInstance().OpenMessageBox(loadResource.error);
            yield return null;
        }
        if (loadResource.isDone)
        {
            // Unload(true) releases the bundle and any assets loaded from it; the copy in Unity's
            // download cache stays.
            loadResource.assetBundle.Unload(true);
            changeConfigArrList.RemoveAt(0);
            loadResource.Dispose();
            loadResource = null;
            // Starting the next item only here makes downloads run one after another rather than
            // together.
            LoadALL();
        }
        else
        {
            UIManager.GetInstance().OpenMessageTips("www error");
        }



    }

    /// <summary>
    /// Only IOException is caught and printed; the target path is url + name + "." + type.
    /// </summary>
    void CreateFile(string name, string type, string url, byte[] bytes)
    {
        try
        {
            string Localpath = url + name + "." + type;
            File.WriteAllBytes(Localpath, bytes);
        }
        catch (IOException e)
        {
            Game.Instance.Print("error: " + e.ToString());
        }
    }
}
