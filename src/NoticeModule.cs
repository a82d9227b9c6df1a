/*
 * Fetches notice, invite and image settings from the server for the login flow and keeps the
 * results in lists that interfaces read through the getters. Each request posts a form with cmd,
 * device id, app name, server time and a signature over the last three, all to the same
 * server_cfg_url. A coroutine run on Game.Instance waits for the reply, decodes it as a JSON array
 * of objects and picks entries by their view field. The notice request also steers login: a
 * ServerClose entry shows a notice that cannot be closed and stops there, while success without
 * that entry, a fourth network failure or a parse exception moves LoginModule to CHOOSESERVER.
 * Activity and share image lists load one image at a time, from a local file named by md5 or by
 * download, and NOTICE_ACTIVITY_LOAD_TEX_FINISH is sent when a list is used up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Facebook.MiniJSON;
using System;

public class NoticeModule : BaseObject
{
    #region --> 字段

    /// <summary>
    /// 公告信息类表
    /// </summary>
    private List<NoticeData> mNoticeDataList = new List<NoticeData>();

    /// <summary>
    /// 加盟信息
    /// </summary>
    private List<List<string>> mListJiaMeng = new List<List<string>>(); 

    /// <summary>
    /// 邀请信息列表
    /// </summary>
    public List<InviteData> mInviteDataList = new List<InviteData>();

    /// <summary>
    /// 美女派对
    /// </summary>
    private List<NoticeInfo> mNoticeInfoList = new List<NoticeInfo>();

    /// <summary>
    /// 分享的图片
    /// </summary>
    private List<NoticeInfo> mShareInfoList = new List<NoticeInfo>();

    /// <summary>
    /// 3.2.0打招呼信息
    /// </summary>
    private string mSayHello = string.Empty;

    /// <summary>
    /// 公告打开时能否关闭
    /// </summary>
    private bool _isCanClose = true;

    #endregion

    public NoticeModule()
    {
        AutoRegisterToModuleManager = true;
    }

    #region --> 属性
    /// <summary>
    /// Holds the content of the last SAY_HELLO notification; NotificationOpenHelloGUI sets it just
    /// before HelloGUI is opened.
    /// </summary>
    public string SayHello
    {
        get { return mSayHello; }
        set { mSayHello = value; }
    }
    /// <summary>
    /// Read-only outside the class: becomes false when a ServerClose entry is applied and true
    /// again for each Notice entry.
    /// </summary>
    public bool isCanClose
    {
        get { return _isCanClose; }
    }
    #endregion

    #region --> 基类方法

    /// <summary>
    /// Each AddNotification here is matched by a RemoveNotification in OnRelease with the same name
    /// and handler; keep the two lists in step when adding handlers.
    /// </summary>
    protected override void OnLoad()
    {
        MessageController.Instance.AddNotification("SAY_HELLO", NotificationOpenHelloGUI);
        MessageController.Instance.AddNotification("ZHUAN_JU_HUA", NotificationOpenZhuanJuHua);
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("SAY_HELLO", NotificationOpenHelloGUI);
        MessageController.Instance.RemoveNotification("ZHUAN_JU_HUA", NotificationOpenZhuanJuHua);
        base.OnRelease();
    }
    #endregion

    #region --> 接消息指令

    /// <summary>
    /// 打开打招呼界面
    /// </summary>
    private void NotificationOpenHelloGUI(Notification notify)
    {
        if (notify == null)
        {
            return;
        }

        if (notify.Content == null)
        {
            return;
        }

        // Content may be any object; only its ToString text is stored.
        SayHello = notify.Content.ToString();

        UIManager.GetInstance().OpenUI(EnumUIType.HelloGUI);
    }

    /// <summary>
    /// 打开jv界面
    /// </summary>
    /// <param name="notify"></param>
    private void NotificationOpenZhuanJuHua(Notification notify)
    {
        if (notify == null)
        {
            return;
        }

        UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
        // The original notification content is passed on unchanged under ZHUAN_JU_HUA_COUNT_DOWN,
        // after ChrysanthemumGUI has been opened.
        Notification msg = new Notification("ZHUAN_JU_HUA_COUNT_DOWN", this, notify.Content);
        msg.Send();
    }
    #endregion

    #region --> 通知界面的方法

    /// <summary>
    /// 设置公告数据
    /// </summary>
    public void SetNoticeData(string content, string url)
    {
        // Empty or null text is dropped here, but url may be null or empty and is stored as given.
        if (string.IsNullOrEmpty(content))
        {
            return;
        }

        NoticeData data = new NoticeData();
        data.content = content;
        data.url = url;
        // Entries only accumulate; the list is emptied by ClearNoticeData alone, and
        // RequestNoticeConfig does not call it, so a second notice request appends its entries
        // again.
        mNoticeDataList.Add(data);
    }

    /// <summary>
    /// 设置邀请有礼数据
    /// </summary>
    /// <param name="content"></param>
    /// <param name="url"></param>
    public void SetInviteData(string content, string url)
    {
        // Unlike SetNoticeData there is no empty check, so invites with empty text are kept.
        InviteData data = new InviteData();
        data.content = content;
        data.url = url;
        mInviteDataList.Add(data);
    }

    public void ClearNoticeData()
    {
        mNoticeDataList.Clear();
    }
    #endregion 

    #region --> 请求服务器配置文件(公告界面所需)

    /// <summary>
    /// 请求服务器配置文件
    /// </summary>
    public void RequestNoticeConfig()
    {
        GameDebug.Log(" Start RequestServerConfig ");

        long time = Game.Instance.GetServerTime();

        // The signed text is the device id, app name and time joined with no separator; for device
        // id D, app name A and time 12345 it is D + A + "12345".
        string sig = Game.Instance.NanJingSIG(PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + time.ToString());

        WWWForm form = new WWWForm();
        form.AddField("cmd", "inform");
        form.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
        form.AddField("app_name", Game.Instance.GetAPPName());
        form.AddField("time", time.ToString());
        form.AddField("sig", sig);

        string server_cfg_url = GameConfig.Instance.GetGameUrl().server_cfg_url;
        WWW www = new WWW(server_cfg_url, form);

        // The coroutine starts with retry count 0; see WaitForRequestServerConfig for how many
        // waits happen before giving up.
        Game.Instance.StartCoroutine(WaitForRequestServerConfig(www, 0));
    }
    /// <summary>
    /// Every run, retries included, first records an analytics event and updates the loading text
    /// with message 141, then waits for the request to finish.
    /// </summary>
    private IEnumerator WaitForRequestServerConfig(WWW www,int count)
    {

        Dictionary<string, object> dic = new Dictionary<string, object>();
        dic.Add(MessageConfig.Instance.GetString(141), 1);
        TalkingDataGA.OnEvent(MessageConfig.Instance.GetString(141), dic);

        LoginModule LoginModule = ModuleManager.Instance.GetModule<LoginModule>();
        LoginModule.NoticeRefreshLoadingText(141);

        yield return www;

        if (www.error != null)
        {
            GameDebug.Log("fail to RequestServerConfig" + www.error);

            // Retry trace: count 0 fails and restarts with 1, then 2, then 3; a failure at count 3
            // fails the 3 > count test and login moves on to CHOOSESERVER, so there are four waits
            // in all.
            if (3 > count)
            {
                Game.Instance.StartCoroutine(WaitForRequestServerConfig(www, ++count));
            }
            else
            {
                LoginModule.ExecutingGameState(GameLoginState.CHOOSESERVER);
            }
        }
        else if (www.isDone)
        {
            try
            {
                Dictionary<string, object> TalkingDatadic = new Dictionary<string, object>();
                TalkingDatadic.Add(MessageConfig.Instance.GetString(142), 1);
                TalkingDataGA.OnEvent(MessageConfig.Instance.GetString(142), TalkingDatadic);

                // 暴露弱网环境 142
                LoginModule.NoticeRefreshLoadingText(142);

                GameDebug.Log("进入解析公告流程.");
                string responseBody = System.Text.Encoding.UTF8.GetString(www.bytes);
                List<Dictionary<string, string>> profileList = NoticeModule.DeserializeServerJSON(responseBody);
                bool serverState = true;

                // ServerClose is looked for first over the whole list, so it wins wherever it
                // appears and no DaiLi or Notice entry is applied when it is present.
                for (int i = 0; i < profileList.Count; i++)
                {
                    // Indexing by "view" throws KeyNotFoundException for an entry that lacked that
                    // key; the catch below then logs it and still moves login on to CHOOSESERVER.
                    if (string.Equals(profileList[i]["view"], "ServerClose"))
                    {
                        SetNoticeData(profileList[i]["text"], profileList[i]["okurl"]);
                        _isCanClose = false;
                        // The notice text is stored either way; NoticeGUI is only opened when
                        // JoinPrivateRoomGUI is not showing.
                        if (!UIManager.GetInstance().IsOPenState(EnumUIType.JoinPrivateRoomGUI))
                        {
                            UIManager.GetInstance().OpenUI(EnumUIType.NoticeGUI);
                        }
                        UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);

                        serverState = false;
                        // Leaving here skips the state change below, so login stays where it is
                        // while the server reports closure.
                        yield break;
                    }
                }

                if (serverState)
                {
                    // Each DaiLi entry rebuilds the whole group list, so only the last one in the
                    // response counts, while every Notice entry is appended and leaves isCanClose
                    // true.
                    for (int i = 0; i < profileList.Count; i++)
                    {
                        if (string.Equals(profileList[i]["view"], "DaiLi"))
                        {
                            SetDaiLiWechat(profileList[i]["text"]);
                        }
                        else if (string.Equals(profileList[i]["view"], "Notice"))
                        {
                            SetNoticeData(profileList[i]["text"], profileList[i]["okurl"]);
                            _isCanClose = true;
                        }
                    }

                    LoginModule.ExecutingGameState(GameLoginState.CHOOSESERVER);
                }
            }
            catch (Exception e)
            {
                // Any exception in the parsing above, such as a missing key or a non-string value,
                // ends the notice step and still lets login go on.
                GameDebug.LogR(" RequestServerConfig ... " + e.ToString());
                LoginModule.ExecutingGameState(GameLoginState.CHOOSESERVER);
            }
        }
    }

    /// <summary>
    /// Splits on ';' into groups and each group on ',' into strings; "a,b;c" gives
    /// [["a","b"],["c"]] and an empty text gives one group holding one empty string. The old groups
    /// are cleared first.
    /// </summary>
    private void SetDaiLiWechat(string text)
    {
        mListJiaMeng.Clear();
        string jiameng = text;

        string[] jiamengArry = jiameng.Split(';');
        for (int i = 0; i < jiamengArry.Length; i++)
        {
            string[] allNames = jiamengArry[i].Split(',');
            if ((allNames.Length <= 0))
            {
                continue;
            }
            List<string> nameList = new List<string>();
            for (int j = 0; j < allNames.Length; j++)
            {
                nameList.Add(allNames[j]);
            }
            mListJiaMeng.Add(nameList);
        }
    }
    /// <summary>
    /// 获得公告信息
    /// </summary>
    /// <returns></returns>
    public List<NoticeData> GetNoticeData()
    {
        return mNoticeDataList;
    }

    /// <summary>
    /// 获得邀请信息
    /// </summary>
    /// <returns></returns>
    public List<InviteData> GetInviteData()
    {
        return mInviteDataList;
    }

    /// <summary>
    /// Returns the stored list itself, not a copy; no random choice is made here.
    /// </summary>
    public List<List<string>> GetDaiLiWechatByRandom()
    {
        return mListJiaMeng;
    }

    /// <summary>
    /// gameType picks a group; the first string of a group is never returned, only one of the rest.
    /// A group with one string or less, or a gameType past the last group, gives an empty string.
    /// </summary>
    public string GetJiaMengString(int gameType)
    {
        if (mListJiaMeng.Count <= gameType)
        {
            return string.Empty;
        }

        if (mListJiaMeng[gameType].Count <= 1)
        {
            return string.Empty;
        }

        // Random.Range with int arguments excludes the upper bound, so for the group ["x","y","z"]
        // the index is 1 or 2 and the result is "y" or "z".
        int randomIndex = UnityEngine.Random.Range(1, mListJiaMeng[gameType].Count);
        return mListJiaMeng[gameType][randomIndex];
    }
    #endregion

    #region --> 服务器配置文件解析

    /// <summary>
    /// 配置文件解析
    /// </summary>
    /// <param name="response"></param>
    /// <returns></returns>
    public static List<Dictionary<string, string>> DeserializeServerJSON(string response)
    {
        // Empty input and JSON whose top level is not an array both give an empty list rather than
        // null.
        List<Dictionary<string, string>> result = new List<Dictionary<string, string>>();

        if (string.IsNullOrEmpty(response))
        {
            return result;
        }

        List<object> data = Json.Deserialize(response) as List<object>;
        if (null == data)
        {
            return result;
        }

        for (int i = 0; i < data.Count; i++)
        {
            // Array elements that are not JSON objects are skipped; objects keep only text, view
            // and okurl, and a missing key is simply absent from the result.
            Dictionary<string, object> temp = data[i] as Dictionary<string, object>;
            if (null != temp)
            {
                object val;
                Dictionary<string, string> info = new Dictionary<string, string>();
                if (temp.TryGetValue("text", out val))
                {
                    // The cast throws InvalidCastException when the JSON value is not a string,
                    // for example a number.
                    info["text"] = (string)val;
                }
                if (temp.TryGetValue("view", out val))
                {
                    info["view"] = (string)val;
                }
                if (temp.TryGetValue("okurl", out val))
                {
                    info["okurl"] = (string)val;
                }
                result.Add(info);
            }
        }

        return result;
    }
    #endregion

    #region --> 请求邀请内容

    /// <summary>
    /// 请求服务器配置文件
    /// </summary>
    public void RequestInviteConfig()
    {
        Dictionary<string, object> dic = new Dictionary<string, object>();
        // This analytics event is sent before the request is built, with an empty parameter set.
        TalkingDataGA.OnEvent("(启动游戏登陆8).请求邀请有礼内容", dic);

        GameDebug.Log(" Start RequestInviteConfig ");

        long time = Game.Instance.GetServerTime();

        string sig = Game.Instance.NanJingSIG(PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + time.ToString());

        WWWForm form = new WWWForm();
        form.AddField("cmd", "activity");
        form.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
        form.AddField("app_name", Game.Instance.GetAPPName());
        form.AddField("time", time.ToString());
        form.AddField("sig", sig);

        string server_cfg_url = GameConfig.Instance.GetGameUrl().server_cfg_url;
        WWW www = new WWW(server_cfg_url, form);

        // Invite results are handled only by WaitForRequestInviteConfig; nothing in the login flow
        // waits on them.
        Game.Instance.StartCoroutine(WaitForRequestInviteConfig(www));
    }
    /// <summary>
    /// No retry: a network error is only logged and the invite list stays as it was.
    /// </summary>
    private IEnumerator WaitForRequestInviteConfig(WWW www)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        TalkingDataGA.OnEvent("(启动游戏登陆9).接收邀请有礼内容", dic1);

        yield return www;

        if (www.error != null)
        {
            GameDebug.Log("fail to RequestInviteConfig" + www.error);
        }
        else if (www.isDone)
        {
            try
            {
                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                // The whole response text is used as both key and value of the analytics
                // parameters.
                dic2.Add(www.text, www.text);
                TalkingDataGA.OnEvent("(启动游戏登陆10).解析邀请有礼内容", dic2);

                string responseBody = System.Text.Encoding.UTF8.GetString(www.bytes);
                List<Dictionary<string, string>> profileList = NoticeModule.DeserializeServerJSON(responseBody);
                bool serverState = true;
                if (serverState)
                {
                    for (int i = 0; i < profileList.Count; i++)
                    {
                        // Only NoticeActivity entries become invites; mInviteDataList is never
                        // cleared here, so repeated requests add duplicates.
                        if (string.Equals(profileList[i]["view"], "NoticeActivity"))
                        {
                            SetInviteData(profileList[i]["text"], profileList[i]["okurl"]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                GameDebug.LogR(" RequestInviteConfig ... " + e.ToString());
            }
        }
    }
    #endregion

    #region --> 活动背景图

    /// <summary>
    /// 请求后台图片列表
    /// </summary>
    public void RequestBackstageTexture()
    {
        GameDebug.Log(" Start RequestServerConfig ");

        long time = Game.Instance.GetServerTime();

        string sig = Game.Instance.NanJingSIG(PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + time.ToString());

        WWWForm form = new WWWForm();
        // Same signed form as the notice request, with cmd activity_img.
        form.AddField("cmd", "activity_img");
        form.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
        form.AddField("app_name", Game.Instance.GetAPPName());
        form.AddField("time", time.ToString());
        form.AddField("sig", sig);

        string server_cfg_url = GameConfig.Instance.GetGameUrl().server_cfg_url;
        WWW www = new WWW(server_cfg_url, form);

        Game.Instance.StartCoroutine(WaitForRequestNoticeConfig(www));
    }
    /// <summary>
    /// Parses with DeserializeServerConfigJSON, keeps only entries whose view is "activity" and
    /// inside their time window, then starts the image chain at index 0.
    /// </summary>
    private IEnumerator WaitForRequestNoticeConfig(WWW www)
    {
        yield return www;

        if (www.error != null)
        {
            GameDebug.Log("fail to RequestServerConfig" + www.error);
        }
        else if (www.isDone)
        {
            try
            {
                string responseBody = System.Text.Encoding.UTF8.GetString(www.bytes);
                List<Dictionary<string, string>> profileList = DeserializeServerConfigJSON(responseBody);
                // The list is cleared before refilling, so a new response replaces any earlier
                // activity entries.
                mNoticeInfoList.Clear();
                for (int i = 0; i < profileList.Count; i++)
                {
                    if (string.Equals(profileList[i]["view"], "activity"))
                    {
                        SetActivityData(profileList[i]);
                    }
                }

                // With no valid entries the chain is not started and no finish notification is
                // sent.
                if (mNoticeInfoList.Count != 0)
                {
                    // 加载第一张图片
                    LoadActivityTxeture(0);
                }
            }
            catch (Exception e)
            {
                GameDebug.LogR(" RequestServerConfig ... " + e.ToString());
            }
        }
    }

    /// <summary>
    /// 广播图片信息
    /// </summary>
    /// <param name="dict"></param>
    private void SetActivityData(Dictionary<string, string> dict)
    {
        if (null == dict)
        {
            return;
        }

        NoticeInfo info = new NoticeInfo();

        // int.Parse throws when opentime is missing, not numeric or outside the int range; that
        // exception is caught in the calling coroutine and stops handling of the remaining
        // entries.
        info.startTime = int.Parse(dict["opentime"]);
        long serverTime = Game.Instance.GetServerTime();
        // 还没到开始的时间
        if (serverTime < info.startTime)
        {
            return;
        }

        // Window trace: with server time 1000, opentime 900 and closetime 1100 the entry is kept;
        // a closetime of exactly 1000 is also kept, since only a later server time rejects it.
        info.closeTime = int.Parse(dict["closetime"]);
        // 已经到结束时间
        if (serverTime > info.closeTime)
        {
            return;
        }

        // id, url, md5, click and param must all be present or the indexer throws.
        info.name = dict["id"];
        info.picName = dict["url"];
        info.MD5 = dict["md5"];
        info.openInfo = dict["click"];
        info.notice_para = dict["param"];

        mNoticeInfoList.Add(info);
    }

    public List<NoticeInfo> GetActivityTextureInfoList()
    {
        return mNoticeInfoList;
    }

    /// <summary>
    /// 根据条件，判断是否加载本地还是远端的
    /// </summary>
    /// <param name="index"></param>
    private void LoadActivityTxeture(int index)
    {
        // Loads images in list order: a cached file is decoded at once and the next index is tried
        // in the same call, while a missing file starts a download whose coroutine continues the
        // chain. An index past the end sends the finish notification.
        int activityCount = mNoticeInfoList.Count;
        if (activityCount > index)
        {
            NoticeInfo info = mNoticeInfoList[index];
            string picURL = info.picName;
            // An entry without url or md5 ends the chain here, so later entries are not loaded and
            // no finish notification is sent.
            if (string.IsNullOrEmpty(picURL))
            {
                return;
            }
            string md5 = info.MD5;
            if (string.IsNullOrEmpty(md5))
            {
                return;
            }

            // The cache file is named by the md5 text under FileTools.ReadFilePath(), the same
            // name SaveTexture writes under SaveFilePath().
            string filePath = FileTools.ReadFilePath() + "/" + md5;
            byte[] bytes = FileTools.ReadFileToBytes(filePath);
            if (null == bytes)
            {
                // 没有本地图片, 下载
                WWW picWWW = new WWW(picURL);
                Game.Instance.StartCoroutine(WaitDownloadActivityTxeture(picWWW, 0, index));
            }
            else
            {
                // 有图片
                Texture2D texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
                // LoadImage replaces the 1x1 placeholder size with the size of the decoded image.
                texture.LoadImage(bytes);
                info.texture = texture;
                // Recursion is synchronous, so a run of cached images loads in one call stack
                // before the first download starts.
                LoadActivityTxeture(++index);
 
            }
        }
        else
        {
            // The share image chain sends this same notification name, so a listener cannot tell
            // the two lists apart by name.
            Notification notify = new Notification("NOTICE_ACTIVITY_LOAD_TEX_FINISH", this, null);
            notify.Send();
        }
    }

    /// <summary>
    /// Retry trace: count 0, 1 and 2 each start another wait on the same WWW with count raised by
    /// one; a failure at count 3 shows message 103 and the chain stops without a finish
    /// notification.
    /// </summary>
    private IEnumerator WaitDownloadActivityTxeture(WWW www, int count, int index)
    {
        yield return www;

        if (!string.IsNullOrEmpty(www.error))
        {
            GameDebug.Log(" 下载活动图片失败: " + www.error);
            if (2 < count)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(103));
            }
            else
            {
                Game.Instance.StartCoroutine(WaitDownloadActivityTxeture(www, ++count, index));
            }

        }
        else if (www.isDone)
        {
            // The index is checked again because the list may have been cleared and refilled by a
            // newer request while the download ran; if it is now too short the result is dropped.
            if (mNoticeInfoList.Count > index)
            {
                mNoticeInfoList[index].texture = www.texture;
                // The downloaded texture is stored and cached before the chain moves to the next
                // index.
                SaveTexture(www.texture, mNoticeInfoList[index]);
                LoadActivityTxeture(++index);
            }
        }
    }

    /// <summary>
    /// 保存图片, 保存下来
    /// md5为名
    /// </summary>
    /// <param name="texture"></param>
    /// <param name="info"></param>
    private void SaveTexture(Texture2D texture, NoticeInfo info)
    {
        // Uses the same url and md5 checks as the loader; nothing is written when either is empty.
        if (null == info)
        {
            return;
        }

        string picURL = info.picName;
        if (string.IsNullOrEmpty(picURL))
        {
            return;
        }
        string md5 = info.MD5;
        if (string.IsNullOrEmpty(md5))
        {
            return;
        }

        string filePath = FileTools.SaveFilePath() + "/" + md5;
        // Written as PNG regardless of the format that was downloaded.
        FileTools.WriteBytesToFile(filePath, texture.EncodeToPNG());
    }
    #endregion

    #region --> 图片信息解析

    /// <summary>
    /// 图片text解析
    /// </summary>
    /// <param name="response"></param>
    /// <returns></returns>
    public static List<Dictionary<string, string>> DeserializeServerConfigJSON(string response)
    {
        // Keeps the eight keys used by the image lists; opentime and closetime must be JSON
        // strings because every value is cast to string, and they are turned into numbers later
        // with int.Parse.
        List<Dictionary<string, string>> result = new List<Dictionary<string, string>>();

        if (string.IsNullOrEmpty(response))
        {
            return result;
        }

        List<object> data = Json.Deserialize(response) as List<object>;
        if (null == data)
        {
            return result;
        }

        for (int i = 0; i < data.Count; i++)
        {
            Dictionary<string, object> temp = data[i] as Dictionary<string, object>;
            if (null != temp)
            {
                object val;
                Dictionary<string, string> info = new Dictionary<string, string>();
                if (temp.TryGetValue("id", out val))
                {
                    info["id"] = (string)val;
                }
                if (temp.TryGetValue("view", out val))
                {
                    info["view"] = (string)val;
                }
                if (temp.TryGetValue("md5", out val))
                {
                    info["md5"] = (string)val;
                }
                if (temp.TryGetValue("click", out val))
                {
                    info["click"] = (string)val;
                }
                if (temp.TryGetValue("url", out val))
                {
                    info["url"] = (string)val;
                }
                if (temp.TryGetValue("param", out val))
                {
                    info["param"] = (string)val;
                }
                if (temp.TryGetValue("opentime", out val))
                {
                    info["opentime"] = (string)val;
                }
                if (temp.TryGetValue("closetime", out val))
                {
                    info["closetime"] = (string)val;
                }

                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 获取分享图片
    /// </summary>
    public void RequestShareTexture()
    {
        GameDebug.Log(" Start RequestShareTexture ");

        long time = Game.Instance.GetServerTime();

        string sig = Game.Instance.NanJingSIG(PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + time.ToString());

        WWWForm form = new WWWForm();
        // Same signed form as the other requests, with cmd share_img.
        form.AddField("cmd", "share_img");
        form.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
        form.AddField("app_name", Game.Instance.GetAPPName());
        form.AddField("time", time.ToString());
        form.AddField("sig", sig);

        string server_cfg_url = GameConfig.Instance.GetGameUrl().server_cfg_url;
        WWW www = new WWW(server_cfg_url, form);

        Game.Instance.StartCoroutine(WaitForRequestShareTexture(www));
    }

    /// <summary>
    /// Works like WaitForRequestNoticeConfig but keeps entries whose view is "share" and fills
    /// mShareInfoList.
    /// </summary>
    private IEnumerator WaitForRequestShareTexture(WWW www)
    {
        yield return www;

        if (www.error != null)
        {
            GameDebug.Log("fail to RequestServerConfig" + www.error);
        }
        else if (www.isDone)
        {
            try
            {
                string responseBody = System.Text.Encoding.UTF8.GetString(www.bytes);
                List<Dictionary<string, string>> profileList = DeserializeServerConfigJSON(responseBody);
                mShareInfoList.Clear();
                for (int i = 0; i < profileList.Count; i++)
                {
                    if (string.Equals(profileList[i]["view"], "share"))
                    {
                        SetShareTextureData(profileList[i]);
                    }
                }

                if (mShareInfoList.Count != 0)
                {
                    // 加载第一张图片
                    LoadShareTextureTxeture(0);
                }
            }
            catch (Exception e)
            {
                GameDebug.LogR(" RequestServerConfig ... " + e.ToString());
            }
        }
    }

    /// <summary>
    /// 广播图片信息
    /// </summary>
    /// <param name="dict"></param>
    private void SetShareTextureData(Dictionary<string, string> dict)
    {
        // Applies the same opentime and closetime window as SetActivityData, with the same parse
        // and missing-key exceptions.
        if (null == dict)
        {
            return;
        }

        NoticeInfo info = new NoticeInfo();

        info.startTime = int.Parse(dict["opentime"]);
        long serverTime = Game.Instance.GetServerTime();
        // 还没到开始的时间
        if (serverTime < info.startTime)
        {
            return;
        }

        info.closeTime = int.Parse(dict["closetime"]);
        // 已经到结束时间
        if (serverTime > info.closeTime)
        {
            return;
        }

        info.name = dict["id"];
        info.picName = dict["url"];
        info.MD5 = dict["md5"];
        info.openInfo = dict["click"];
        info.notice_para = dict["param"];

        mShareInfoList.Add(info);
    }

    public List<NoticeInfo> GetShareTextureInfoList()
    {
        return mShareInfoList;
    }

    /// <summary>
    /// 根据条件，判断是否加载本地还是远端的
    /// </summary>
    /// <param name="index"></param>
    private void LoadShareTextureTxeture(int index)
    {
        // Same chain as LoadActivityTxeture, over mShareInfoList, looking for a cache file named
        // by md5 under ReadFilePath().
        int activityCount = mShareInfoList.Count;
        if (activityCount > index)
        {
            NoticeInfo info = mShareInfoList[index];
            string picURL = info.picName;
            if (string.IsNullOrEmpty(picURL))
            {
                return;
            }
            string md5 = info.MD5;
            if (string.IsNullOrEmpty(md5))
            {
                return;
            }

            string filePath = FileTools.ReadFilePath() + "/" + md5;
            byte[] bytes = FileTools.ReadFileToBytes(filePath);
            if (null == bytes)
            {
                // 没有本地图片, 下载
                WWW picWWW = new WWW(picURL);
                Game.Instance.StartCoroutine(WaitDownloadShareTxeture(picWWW, 0, index));
            }
            else
            {
                // 有图片
                Texture2D texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
                texture.LoadImage(bytes);
                info.texture = texture;
                LoadShareTextureTxeture(++index);
            }
        }
        else
        {
            // 全部图片加载完毕,发消息
            Notification notify = new Notification("NOTICE_ACTIVITY_LOAD_TEX_FINISH", this, null);
            notify.Send();
        }
    }

    /// <summary>
    /// Same retry counts as WaitDownloadActivityTxeture; a successful download also sets IsLoad on
    /// the entry.
    /// </summary>
    private IEnumerator WaitDownloadShareTxeture(WWW www, int count, int index)
    {
        yield return www;

        if (!string.IsNullOrEmpty(www.error))
        {
            GameDebug.Log(" 下载活动图片失败: " + www.error);
            if (2 < count)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(103));
            }
            else
            {
                Game.Instance.StartCoroutine(WaitDownloadShareTxeture(www, ++count, index));
            }

        }
        else if (www.isDone)
        {
            if (mShareInfoList.Count > index)
            {
                mShareInfoList[index].texture = www.texture;
                mShareInfoList[index].IsLoad = true;
                SaveShareTexture(www.texture, mShareInfoList[index]);
                LoadShareTextureTxeture(++index);
            }
        }
    }

    /// <summary>
    /// 保存图片, 保存下来
    /// </summary>
    /// <param name="texture"></param>
    /// <param name="info"></param>
    private void SaveShareTexture(Texture2D texture, NoticeInfo info)
    {
        // Unlike SaveTexture, the file name is the fixed "shareImg" whatever the md5; md5 is only
        // checked for being non-empty.
        if (null == info)
        {
            return;
        }

        string picURL = info.picName;
        if (string.IsNullOrEmpty(picURL))
        {
            return;
        }
        string md5 = info.MD5;
        if (string.IsNullOrEmpty(md5))
        {
            return;
        }

        string filePath = FileTools.SaveFilePath() + "/shareImg";
        FileTools.WriteBytesToFile(filePath, texture.EncodeToPNG());
        // IsLoad is set only after the write call returns.
        info.IsLoad = true;
    }

    #endregion
}
