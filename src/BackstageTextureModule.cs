/*
 * Fetches a list of scrolling activity banners from a config server, keeps those whose open and
 * close window contains the current server time, and loads an image for each one.
 * RequestBackstageTexture posts a signed form. A coroutine then parses the JSON reply through
 * DeserializeServerJSON, keeps entries whose view is "scroll", and rebuilds mNoticeInfoList
 * through SetActivityData. Images load one at a time in list order: LoadActivityTxeture either
 * reads a cached file named after the entry's MD5 or downloads the URL, and each completion calls
 * it again with the next index. Once the index passes the end of the list,
 * ACTIVITY_LOAD_TEX_FINISH is sent. Downloaded images are saved as PNG under the MD5 name.
 */
using System.Collections;
using System.Collections.Generic;
using Facebook.MiniJSON;
using UnityEngine;
using System;
using System.Text;

public class BackstageTextureModule : BaseObject
{
	/// <summary>
	/// Banners that passed the time-window filter in the latest reply, in reply order. The list is
	/// cleared and refilled on each successful reply, and the loader fills in each entry's texture
	/// afterwards.
	/// </summary>
	List<NoticeInfo> mNoticeInfoList = new List<NoticeInfo>();

	public BackstageTextureModule()
    {
		AutoRegisterToModuleManager = true;
	}

	protected override void OnLoad()
	{
		base.OnLoad();
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}

    //设置后台活动信息
    private void SetActivityData(Dictionary<string, string> dict)
    {
 	    // Entries outside the window are dropped. For example, with opentime 100 and closetime
 	    // 200, a server time of 150 keeps the entry and 250 drops it. A server time equal to
 	    // either bound keeps it.
 	    if(dict ==null)
        {
            return;
        }
        NoticeInfo info = new NoticeInfo();
        // A missing key or non-numeric text throws here. The response coroutine catches and logs
        // the exception, and entries after it are not processed.
        info.startTime = int.Parse(dict["opentime"]);
        long severTime = Game.Instance.GetServerTime();
        if(severTime<info.startTime)
        {
      	     return;
        }
        info.closeTime =  int.Parse(dict["closetime"]);
        if(severTime> info.closeTime)
        {
            return;
        }
        info.name = dict["id"];
        info.picName = dict["url"];
        info.MD5 =  dict["md5"];
        info.openInfo = dict["click"];
	    info.notice_para = dict["param"];
        mNoticeInfoList.Add(info);
    }
    //获取 Texture list
    public List<NoticeInfo> GetActivityTextureInfoList()
    {
	// Returns the live list rather than a copy, so callers see a later Clear and refill.
	return mNoticeInfoList;
   }
    
    //请求活动消息
    public void RequestBackstageTexture()
    {
    	GameDebug.Log(" Start RequestServerConfig ");
        long time = Game.Instance.GetServerTime();
        // The signature input is the device id, app name and time joined with no separator. The
        // same three values are also sent as separate form fields.
        string unSig = PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + time.ToString();
        string sig = Game.Instance.NanJingSIG(unSig);
        WWW www;
        WWWForm form = new WWWForm();

        form.AddField("cmd", "scroll_img");
        form.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
        form.AddField("app_name", Game.Instance.GetAPPName());
        form.AddField("time", time.ToString());
        form.AddField("sig", sig);
        //后台接口 

        string url = GameConfig.Instance.GetGameUrl().server_cfg_url;

        www = new WWW(url, form);

        // The reply is handled by a coroutine started on Game.Instance, so this method returns
        // before any data arrives.
        Game.Instance.StartCoroutine(WaitForRequestServerConfig(www));
    }
    //请求数据
    private IEnumerator WaitForRequestServerConfig(WWW www)
    {
        yield return www;

        // check for errors
        if (www.error != null)
        {
            GameDebug.Log("fail to RequestServerConfig" + www.error);
        }
        else if (www.isDone)
        {
            try
            {
                byte[] bytes = www.bytes;
                string text = Encoding.UTF8.GetString(bytes);
                List<Dictionary<string, string>> profileList = DeserializeServerJSON(text);
                // The list is cleared only after the body decodes and parses. A failed request
                // keeps the previous list. A throw inside the loop leaves only the entries added
                // before it.
                mNoticeInfoList.Clear();
                for (var i = 0; i < profileList.Count; i++)
                {
                    // DeserializeServerJSON copies only keys that are present, so an entry without
                    // "view" makes this indexer throw, and the catch below handles it.
                    if(string.Equals( profileList[i]["view"] ,"scroll"))
                    {
                        SetActivityData(profileList[i]);
                    }
                 }
                // Loading starts only when at least one banner survived. With none, the finish
                // notification is not sent.
                if (mNoticeInfoList.Count != 0)
                    LoadActivityTxeture(0);
            }
            catch (Exception e)
            {
                GameDebug.LogR(" RequestServerConfig ... " + e.ToString());
            }
           
        }
    }
    // 展平后台下载的活动list
    public static List<Dictionary<string, string>> DeserializeServerJSON(string response)
    {
        // This list serves both as the empty fallback and as the result being filled.
        var emptyRetVal = new List<Dictionary<string, string>>();

        if (string.IsNullOrEmpty(response))
        {
            return emptyRetVal;
        }
        // Any input that is not a JSON array makes the as-cast yield null, so an empty list is
        // returned. Array elements that are not objects are skipped below.
        var responseData = Json.Deserialize(response) as List<object>;
        if (responseData == null)
        {
            return emptyRetVal;
        }
        for (var i = 0; i < responseData.Count; i++)
        {
            var entry = responseData[i] as Dictionary<string, object>;
            if (entry != null)
            {
                 object outObj;
                Dictionary<string, string> newEntry =  new Dictionary<string, string>();
                if (entry.TryGetValue("id", out outObj))
                {
                    // Each value must be a JSON string. A bare number such as 100 instead of "100"
                    // makes this cast throw.
                    newEntry["id"] = (string)outObj;
                }
                if (entry.TryGetValue("view", out outObj))
                {
                    newEntry["view"] = (string)outObj;
                }
                if (entry.TryGetValue("md5", out outObj))
                {
                    newEntry["md5"] = (string)outObj;
                }
                if (entry.TryGetValue("click", out outObj))
                {
                    newEntry["click"] = (string)outObj;
                }
                if (entry.TryGetValue("url", out outObj))
                {
                    newEntry["url"] = (string)outObj;
                }
                if (entry.TryGetValue("param", out outObj))
                {
                    newEntry["param"] = (string)outObj;
                }
                if (entry.TryGetValue("opentime", out outObj))
                {
                    newEntry["opentime"] = (string)outObj;
                }
                if (entry.TryGetValue("closetime", out outObj))
                {
                    newEntry["closetime"] = (string)outObj;
                }
                // Entries are added even when none of the known keys were present.
                emptyRetVal.Add(newEntry);
            }
        }

        return emptyRetVal;
    }
    //下载给定 index 首先加载活动图片
   private void LoadActivityTxeture(int index)
   {
        // Each call handles one index and then moves to the next. For example, with three entries
        // where the first two are cached, calls 0 and 1 load from disk, call 2 downloads, and that
        // download's completion calls with 3, which sends the finish notification.
        int count = mNoticeInfoList.Count;
        if(count > index)
        {
            NoticeInfo info = mNoticeInfoList[index];
            string picName = info.picName;
            if (string.IsNullOrEmpty(picName))
            {
                return;
            }
            string MD5 = info.MD5;
            if (string.IsNullOrEmpty(MD5))
            {
                return;
            }

            // The cache file is named by the MD5 field, so an entry with a new md5 value maps to a
            // new file.
            string filePath = FileTools.ReadFilePath() + "/" + MD5;
            byte[] bytes = FileTools.ReadFileToBytes(filePath);
            if( null == bytes)
            {
                WWW www = new WWW(picName);
                // The retry count starts at 0 for the first attempt.
                Game.Instance.StartCoroutine(WaitDownloadActivityTxeture(www, 0, index));
            }
            else
            {
                GameDebug.Log(string.Format("本地读取第{0}张图片成功。", (index + 1).ToString()));
                // The 1x1 size is a placeholder. LoadImage resizes the texture to the decoded
                // image.
                Texture2D tex = new Texture2D(1, 1, TextureFormat.ARGB32, false);
                tex.LoadImage(bytes);

                info.texture = tex;
                // Cached entries advance by direct recursion, so call depth grows with each run of
                // consecutive cached images.
                LoadActivityTxeture(++index);              
            }
        }
        else
        {
            Notification mMsg = new Notification("ACTIVITY_LOAD_TEX_FINISH",this,null);
            mMsg.Send();
        }
    }
    //在 指定 index 下载图片结束后
    private IEnumerator WaitDownloadActivityTxeture(WWW www, int count, int index)
    {
        yield return www;
        // check for errors
        if(!string.IsNullOrEmpty(www.error))
        {
            GameDebug.Log(" 下载活动图片失败: "+ www.error);
            // Each failure retries the same URL with a fresh WWW and count plus one. Counts 0, 1
            // and 2 retry, and a failure at count 3 shows message 103 and stops, so there are four
            // attempts in all.
            if (count > 2)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(103));
            }
            else
            {
                Game.Instance.StartCoroutine(WaitDownloadActivityTxeture(new WWW(www.url), ++count, index));
            }
        }
        else if(www.isDone)
        {
            // The index is checked again because a newer reply may have cleared and refilled the
            // list while this download was in flight.
            if(mNoticeInfoList.Count > index)
            {
                GameDebug.Log(string.Format("网络下载第{0}张图片成功。", (index + 1).ToString()));
                mNoticeInfoList[index].texture = www.texture;
                SaveTexture(www.texture, mNoticeInfoList[index]);
                LoadActivityTxeture(++index);
            }
        }
    }
    //保存下载图片
    private void SaveTexture(Texture2D texture, NoticeInfo info)
    {
        if (info == null)
        {
            return;
        }
        string picName = info.picName;
        if (string.IsNullOrEmpty(picName))
        {
            return;
        }
        string MD5 = info.MD5;
        if (string.IsNullOrEmpty(MD5))
        {
            return;
        }
        string filePath = FileTools.SaveFilePath() + "/" + MD5;
        // The texture is re-encoded as PNG whatever format was downloaded.
        FileTools.WriteBytesToFile(filePath, texture.EncodeToPNG());
    }
}
