/*
 * Downloads the BM.data file into persistent storage, records it in the bundle table, then
 * requests each asset bundle that DownloadManager lists; when that list is empty, the loading
 * stages run instead. The loading stages chain through GAME_START_NOTIFICATION, whose content is
 * the progress value: each handled value does one stage and sends the next, moving through 0, 10,
 * 20 and 30. CheckUpdateRes starts the stages directly at 0. Handlers are attached in OnLoad and
 * detached in OnRelease, so only messages sent between those two calls reach this module.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UpdateModule:BaseObject
{
    public UpdateModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        MessageController.Instance.AddNotification("GAME_START_NOTIFICATION", RefreshSchedule);
        MessageController.Instance.AddNotification("GAME_DOWNLOADINIT_FILE", StartDownLoad);
        MessageController.Instance.AddNotification("RES_DOWNLOAD_FINITSH", DownLoadResFinish);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        // The handler delegates must match the ones added in OnLoad, or the module stays
        // subscribed after release.
        MessageController.Instance.RemoveNotification("GAME_START_NOTIFICATION", RefreshSchedule);
        MessageController.Instance.RemoveNotification("GAME_DOWNLOADINIT_FILE", StartDownLoad);
        MessageController.Instance.RemoveNotification("RES_DOWNLOAD_FINITSH", DownLoadResFinish);
        base.OnRelease();
    }

    public void CheckUpdateRes()
    {
        Notification notifySend = new Notification("GAME_START_NOTIFICATION", this, null);
        notifySend.Send();
    }

    private void DownloadDataFile()
    {
        string adress = (string)Game.Instance.GameState["ResDownLoadPath"] + "/AssetBundle/";
        adress += "/Android/";
        adress += "BM.data";
        // The random value from 0 to 99999 changes the URL on each request, so a cached copy is
        // less likely to be returned.
        adress = adress + "?t=" + UnityEngine.Random.Range(0, 100000);
        WWW www = new WWW(adress);
        // The coroutine runs on Game.Instance because this module is not a MonoBehaviour.
        Game.Instance.StartCoroutine(WaitForDataFile(www));
    }

    IEnumerator WaitForDataFile(WWW www)
    {
        yield return www;
        if (www.error != null)
        {
            // On any error a new request starts with a fresh random query value; there is no retry
            // count.
            DownloadDataFile();
        }
        else if (www.isDone)
        {
            string path = Application.persistentDataPath + "/BM.data";
            if (System.IO.File.Exists(path))
            {
                // Any earlier copy is deleted before the new bytes are written.
                System.IO.File.Delete(path);
            }
            System.IO.File.WriteAllBytes(path, www.bytes);

            // The saved bundle takes the version currently held in GameState["DataVersion"], so
            // that entry must be an int before this runs.
            int dataVerson = (int)Game.Instance.GameState["DataVersion"];
            MTBundle bundleSave = new MTBundle();
            bundleSave.Version = dataVerson;
            bundleSave.ResType = EnumDownLoadResType.EnumFileData;
            bundleSave.Loaded = true;
            bundleSave.Name = "BM";
            bundleSave.ResType = EnumDownLoadResType.EnumFileData;
            db.UnityDBCS.GetInstance().OnSaveBundlesTable(bundleSave);

            // This send reaches StartDownLoad, which moves on to the asset bundle downloads.
            Notification notifySend = new Notification("GAME_DOWNLOADINIT_FILE", this, null);
            notifySend.Send();
        }
    }

    /// <summary>
    /// 开始下载
    /// </summary>
    /// <param name="notify"></param>
    private void StartDownLoad(Notification notify)
    {
        // InitialData must run before the list is read, since the list is taken from the manager
        // afterwards.
        DownloadManager.Instance.InitialData();
        List<string> requestResList = DownloadManager.Instance.m_lstInitRequestResList;
        if (requestResList.Count == 0)
        {
            // With nothing to download, the loading stages start at progress 0 (null content).
            Notification notifySend = new Notification("GAME_START_NOTIFICATION", this, null);
            notifySend.Send();
        }
        else
        {
            for (int index = 0; index < requestResList.Count; index++)
            {
                // Each listed name gets the ".assetBundle" suffix before it is requested.
                DownloadManager.Instance.StartDownload(requestResList[index] + ".assetBundle");
            }
        }
    }
    private void DownLoadResFinish(Notification notify)
    {
        if (notify == null) { return; }
        if (notify.Content == null) { return; }
        // Content is expected to be the MTBundle of the finished download.
        MTBundle bundle = notify.Content as MTBundle;
        GameDebug.LogR("下载完成一个资源：" + bundle.Name);
    }

    private void RefreshSchedule(Notification notify)
    {
        LoginModule loginMd = ModuleManager.Instance.GetModule<LoginModule>();
        // Null content counts as progress 0; otherwise it must be a boxed int. For example,
        // ChangeSchedule(10) sends 10, which selects the prototype stage.
        int progress = notify.Content != null ? (int)notify.Content : 0;
        switch (progress)
        {
            case 0:
                Dictionary<string, object> dic1 = new Dictionary<string, object>();
                dic1.Add("加载所有配置表", 1);
                TalkingDataGA.OnEvent("加载所有配置表", dic1);
                loginMd.NoticeRefreshLoadingText("加载所有配置表");
                ConfigManager.Load();
                ChangeSchedule(10);
                break;
            case 10:
                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                dic2.Add(MessageConfig.Instance.GetString(137), 1);
                TalkingDataGA.OnEvent(MessageConfig.Instance.GetString(137), dic2);
                loginMd.NoticeRefreshLoadingText(137);
                PrototypeManager.GetInstance().Load();
                ChangeSchedule(20);
                break;
            case 20:
                Dictionary<string, object> dic3 = new Dictionary<string, object>();
                dic3.Add(MessageConfig.Instance.GetString(138), 1);
                TalkingDataGA.OnEvent(MessageConfig.Instance.GetString(138), dic3);
                loginMd.NoticeRefreshLoadingText(138);
                Game.Instance.InitAllModulesData();
                ChangeSchedule(30);
                break;
            case 30:
                // At 30 all stages are done and the login flow moves to the announcement state.
                loginMd.ExecutingGameState(GameLoginState.ANNOUNCEMENT);
                break;
            // Any other progress value is ignored, so the chain stops.
            default:
                break;
        }        
    }

    /// <summary>
    /// 刷新进度条
    /// </summary>
    private void ChangeSchedule(int progress)
    {
        // The progress value is sent as the notification content and read back by RefreshSchedule.
        Notification notifySend = new Notification("GAME_START_NOTIFICATION", this, progress);
        notifySend.Send();
    }
}
