/*
 * Lazily created singleton; each StartDownload runs its own coroutine on Game, so several
 * downloads can be in flight at once. On success the file keeps its full name on disk, while the
 * record saved to the bundles table and sent with the notification uses the name without
 * extension. A failed request is only logged, so listeners hear nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 资源包下载. 资源随程序放在 Resources 下, 所以 InitialData 得到的待下载列表为空;
/// StartDownload 从 ResDownLoadPath 下载一个包存到 persistentDataPath, 完成后发 RES_DOWNLOAD_FINITSH.
/// </summary>
public class DownloadManager
{
    private static DownloadManager mInstance = null;

    public static DownloadManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new DownloadManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// 启动时需要下载的资源包名 (不带扩展名).
    /// </summary>
    public List<string> m_lstInitRequestResList = new List<string>();

    public void InitialData()
    {
        m_lstInitRequestResList.Clear();
    }

    public void StartDownload(string fileName)
    {
        string url = (string)Game.Instance.GameState[GameStateKey.ResDownLoadPath] + "/AssetBundle/Android/" + fileName;
        Game.Instance.StartCoroutine(WaitForDownload(new WWW(url), fileName));
    }

    private IEnumerator WaitForDownload(WWW www, string fileName)
    {
        yield return www;
        if (www.error != null)
        {
            GameDebug.LogError("download " + fileName + " failed: " + www.error);
            yield break;
        }
        System.IO.File.WriteAllBytes(Application.persistentDataPath + "/" + fileName, www.bytes);
        MTBundle bundle = new MTBundle();
        // Example: "ui.assetbundle" is saved under that name but recorded as "ui", like the
        // extension-less names in m_lstInitRequestResList.
        bundle.Name = System.IO.Path.GetFileNameWithoutExtension(fileName);
        bundle.Loaded = true;
        db.UnityDBCS.GetInstance().OnSaveBundlesTable(bundle);
        Notification notify = new Notification("RES_DOWNLOAD_FINITSH", this, bundle);
        notify.Send();
    }
}
