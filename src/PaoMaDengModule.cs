/*
 * Runs two separate text feeds. The first queues player messages (CPMD) and server messages (CHAT)
 * from the socket, plays the head of the server queue before the head of the player queue by
 * sending PMDPLAY, and removes that head only when PMDOVER reports the end of playback, keeping a
 * capped history in mShowTextList. The second fetches a JSON list of HorceLampData over HTTP,
 * drops expired entries and plays them one by one in a cycle through HLPLAY, moving on at HLOVER
 * and sending HLFINISH when nothing is playable. HLSYSTEM from the socket only marks that list
 * stale.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Net;
using System.IO;
using Facebook.MiniJSON;
using ProtoBuf.Meta;
using SolnoVia;
public class PaoMaDengModule : BaseObject
{
    /// <summary>
    /// These module references are resolved in OnLoad and are null before it runs.
    /// </summary>
    private PlayerData mPlayerData;
    private SettingModule mSettingModule;
    private BackPackModule mBackPackModule;
    //跑马灯数据表
    List<CommonPaoMaDengData> mCommonPaoMaDengList = new List<CommonPaoMaDengData>();
    List<SystemPaoMaDengData> mSystemPaoMaDengList = new List<SystemPaoMaDengData>();
    /// <summary>
    /// Private, so set only through SetIsPlay; this module clears it on PMDOVER and refreshes at
    /// once on arrival only while it is false.
    /// </summary>
    private bool mIsPlay = false;


    //用于展示的跑马灯数据表
    List<PaoMaDengDate> mShowTextList = new List<PaoMaDengDate>();
    /// <summary>
    /// Which queue the item now showing came from; NotificationPlayOver removes the head of that
    /// queue.
    /// </summary>
    private bool IsSystem;
    /// <summary>
    /// Starts false, so other players' messages are dropped until a PMDSC notification copies the
    /// setting from SettingModule.
    /// </summary>
    private bool mPaoMaDengState;
    
	public PaoMaDengModule()
	{
        AutoRegisterToModuleManager = true;
	}
    public void SetIsSystem(bool isplay)
    {
        IsSystem = isplay;
    }
   public void SetIsPlay(bool isplay)
    {
        mIsPlay = isplay;
    }
   public void SetPaoMaDengState(bool state)
   {
       mPaoMaDengState = state;
   }


    protected override void OnLoad()
    {
        mPlayerData = ModuleManager.Instance.GetModule<PlayerData>();
        mSettingModule = ModuleManager.Instance.GetModule<SettingModule>();
        mBackPackModule = ModuleManager.Instance.GetModule<BackPackModule>();
        //增加跑马灯数据接收
        NetManager.GetInstance().AddCallback("CPMD", RecvCommonPaoMaDeng);
        NetManager.GetInstance().AddCallback("CHAT", RecvSystemPaoMaDeng);
        //马灯数据接收
        NetManager.GetInstance().AddCallback("HLSYSTEM", RecvSystemHorceLamp);
        //增加跑马灯播放完毕消息接收
        MessageController.Instance.AddNotification("PMDOVER", NotificationPlayOver);
        MessageController.Instance.AddNotification("PMDSC", NotificationRefreshState);
        //马灯接收播放结束（单个马灯播放结束）
        MessageController.Instance.AddNotification("HLOVER", NotificationHorceLampPlayOver);
        // Runs after the callbacks are added, so the quick-words dictionary is ready once OnLoad
        // returns.
        InitQuick();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("PMDOVER", NotificationPlayOver);
        MessageController.Instance.RemoveNotification("PMDSC", NotificationRefreshState);
        //马灯接收播放结束（单个马灯播放结束）

        MessageController.Instance.RemoveNotification("HLOVER", NotificationHorceLampPlayOver);
        base.OnRelease();
    }
    //刷新跑马灯显示数据 （1）显示队列为空显示数据，之后存储到聊天框（2）显示队列不为空存储到队列等待显示
    public void NotificationRefreshPaoMaDeng()
    {
        // The head item is only peeked here; it stays queued until NotificationPlayOver removes
        // it.
        if (mSystemPaoMaDengList.Count > 0)
        {
            SetIsSystem(true);
            SystemPaoMaDengData data = mSystemPaoMaDengList[0];
            
            //存储到显示框
            if (mShowTextList.Count >= GameConfig.Instance.GetPaoMaDengShowData().count)
            {
                // History cap trace: with a configured count of 3 and history [a,b,c], adding d
                // drops a and leaves [b,c,d].
                mShowTextList.RemoveAt(0);
            }
            mShowTextList.Add(data);
            NotifactionPaoMaDengPlay(data);
            return;
        }
        if (mCommonPaoMaDengList.Count > 0)
        {
            SetIsSystem(false);
            CommonPaoMaDengData data = mCommonPaoMaDengList[0];
            
            //存储到显示框
            if (mShowTextList.Count >= GameConfig.Instance.GetPaoMaDengShowData().count)
            {
                mShowTextList.RemoveAt(0);
            }
            mShowTextList.Add(data);
            NotifactionPaoMaDengPlay(data);
            return;
        }
    }
    //接收跑马灯数据
    private void RecvCommonPaoMaDeng(Message msg)
    {
        //解析从服务器接受来的内容
        MemoryStream buffer = new MemoryStream(msg.ReadBytes());
        MsgChat chat = Game.Serial.Deserialize(buffer, null, typeof(MsgChat)) as MsgChat;

        //玩家数据处理
        CommonPaoMaDengData commondata = new CommonPaoMaDengData();
        commondata.pid = chat.pid;

        //是否有想听广播的信息
        if (!mPaoMaDengState && commondata.pid != mPlayerData.PID)
        {
            // Other players' messages pass only while mPaoMaDengState is true; the local player's
            // own always pass.
            return;
        }
        // Newlines are removed so the text is one line.
        commondata.content = chat.text.Replace("\n", string.Empty);
        commondata.isSystem = false;
        mCommonPaoMaDengList.Add(commondata);


        // While something is playing the message just waits in its queue until PMDOVER.
        if (!mIsPlay)
        {
            NotificationRefreshPaoMaDeng();
        }
    }
    private void RecvSystemPaoMaDeng(Message msg)
    {
        //解析从服务器接受来的内容
        MemoryStream buffer = new MemoryStream(msg.ReadBytes());
        MsgChat chat = Game.Serial.Deserialize(buffer, null, typeof(MsgChat)) as MsgChat;

        SystemPaoMaDengData systemdata = new SystemPaoMaDengData();
        systemdata.pid = chat.pid;
        systemdata.isSystem = true;
        // Server messages are not filtered by the setting and get message 125 put in front of
        // their text.
        systemdata.content = MessageConfig.Instance.GetString(125) + chat.text.Replace("\n", string.Empty);
        mSystemPaoMaDengList.Add(systemdata);
        if (!mIsPlay)
        {
            NotificationRefreshPaoMaDeng();
        }
    }


    public void Judgecheck(string info)
    {
        // A word the filter masked with '*' keeps the text from going out.
        if (!JudgeSensitivity(new string[] { "*" }, info))
        {
            SendMsgChatContent(info);
        }
    }

    //包含列表中的敏感字符
    private bool JudgeSensitivity(string[] sensitive, string info)
    {
        // Plain substring test, true on the first match; an empty list gives false.
        for (int i = 0; i < sensitive.Length;i++)
        {
            if (info.Contains(sensitive[i]))
            {
                return true;
            }
        }
        return false;
    }

    public void SendMsgChatContent(string content)
    {
        MsgChat chat = new MsgChat();
        chat.text = content;
        NetManager.GetInstance().SendMsgToServer("CPMD", chat);
    }

    //马灯播放(播放跑马灯信息)
    private void NotifactionPaoMaDengPlay(PaoMaDengDate content)
    {
        Notification notify = new Notification("PMDPLAY", this, content);
        notify.Send();
    }
    //跑马灯播放完毕
    void NotificationPlayOver(Notification notify)
    {
        // Trace: a server message that arrives while a player message plays only queues; at
        // PMDOVER IsSystem is false, so the player head is removed, and the refresh then picks the
        // server message first.
        SetIsPlay(false);
        if (IsSystem)
        {
            if (mSystemPaoMaDengList.Count <= 0)
            {
                return;
            }
            mSystemPaoMaDengList.RemoveAt(0);
        }
        else
        {
            if (mCommonPaoMaDengList.Count <= 0)
            {
                return;
            }
            mCommonPaoMaDengList.RemoveAt(0);
        }

        NotificationRefreshPaoMaDeng();
    }
    void NotificationRefreshState(Notification notify)
    {
        // Copies the setting only on PMDSC; changing SettingModule without this notification has
        // no effect here.
        SetPaoMaDengState(mSettingModule.PaoMaDengSettingState);
    }

    /// <summary>
    /// 构成快捷字典
    /// </summary>
    //快捷窗口
    Dictionary<int, PaoMaDengQuickData> mQuickDiC = new Dictionary<int, PaoMaDengQuickData>();
    /// <summary>
    /// Returns the stored dictionary itself, not a copy.
    /// </summary>
    public Dictionary<int, PaoMaDengQuickData> GetDicQuick()
    {
        return mQuickDiC;
    }
    public void InitQuick()
    {
        // When the config has no data the earlier dictionary, empty at start, is kept.
        if (ChatConfig.Instance.GetDictPaoMaDengWordsData() == null)
        {
            return;
        }

        mQuickDiC = ChatConfig.Instance.GetDictPaoMaDengWordsData();
    }


    /// <summary>
    /// The live history list, at most the configured count long once full.
    /// </summary>
    public List<PaoMaDengDate> GetTextList()
    {
        return mShowTextList;
    }



    //马灯数据接收  
    private bool mIsHorceLampPlaying = false;
    /// <summary>
    /// True at start and after each HLSYSTEM message; cleared only after a response parses as a
    /// JSON array.
    /// </summary>
    private bool mIsNeedRefreshHorceLampData = true;
    public void RequestHorceLampData()
    {
            GameDebug.Log(" Start RequestHorceLampData ");
            Game.Instance.StartCoroutine(WaitForRequestHorceLampData(CreateHorceLampRequest(), 0));
    }
    /// <summary>
    /// Builds a new form each call, so every retry carries a fresh time and signature, signed over
    /// device id, app name and time joined without separators.
    /// </summary>
    private WWW CreateHorceLampRequest()
    {

            long nNowTime = Game.Instance.GetServerTime();

            string strKey = PlatformTools.GetIns().GetAndroidID() + Game.Instance.GetAPPName() + nNowTime.ToString();
            string strSigMD5 = Game.Instance.NanJingSIG(strKey);

            // 创建一个表单  
            WWWForm wwwForm = new WWWForm();
            wwwForm.AddField("cmd", "hl");
            wwwForm.AddField("deviceid", PlatformTools.GetIns().GetAndroidID());
            wwwForm.AddField("app_name", Game.Instance.GetAPPName());
            wwwForm.AddField("time", nNowTime.ToString());
            wwwForm.AddField("sig", strSigMD5);

            string strPushUrl = GameConfig.Instance.GetGameUrl().server_cfg_url;

            return new WWW(strPushUrl, wwwForm);
    }
    /// <summary>
    /// Up to 3 retries after the first failure, 4 attempts in all. Each retry sends a new request.
    /// </summary>
    private IEnumerator WaitForRequestHorceLampData(WWW www, int nCount)
    {
        yield return www;

        //check for errors  
        if (www.error != null)
        {
            GameDebug.Log("fail to RequestHorceLampData" + www.error);  
            // When retries run out nothing further happens: no HLFINISH is sent and the refresh
            // flag stays true, so the next refresh fetches again.
            if (nCount < 3)
            {
                nCount++;
                
                Game.Instance.StartCoroutine(WaitForRequestHorceLampData(CreateHorceLampRequest(), nCount));
            }
        }
        else if (www.isDone)
        {
            try
            {
                GameDebug.Log("进入解析跑马灯数据流程.");
                // The old list and index are cleared before parsing, so a failed parse leaves the
                // list empty before HLFINISH is sent.
                ClearHorceLampData();
                string strResponse = System.Text.Encoding.UTF8.GetString(www.bytes);
                strResponse = strResponse.Trim();
                if (DeserializeHorceLampDataJSON(strResponse))
                {
                    GameDebug.Log("DeserializeHorceLampDataJSON succeed.");
                    mIsNeedRefreshHorceLampData = false;
                    HorceLampPlay();
                }
                else
                {
                    GameDebug.Log("DeserializeHorceLampDataJSON failed.");
                    HorceLampFinish();
                }
            }
            catch(Exception e)
            {
                // A cast or long.Parse exception lands here with the list partly filled and the
                // refresh flag still true; neither HLPLAY nor HLFINISH is sent.
                GameDebug.LogR(" WaitForRequestHorceLampData ... " + e.ToString());
			}
        }
    }
    
    /// <summary>
    /// Returns true for any JSON array, even an empty one or one with no usable entries;
    /// HorceLampPlay then finds nothing and sends HLFINISH. Entries go straight into the static
    /// list.
    /// </summary>
    public static bool DeserializeHorceLampDataJSON(string response)
    {
        if (string.IsNullOrEmpty(response))
        {
            return false;
        }

        List<object> objList = Json.Deserialize(response) as List<object>;
        if (objList == null)
        {
            return false;
        }

        for (int i = 0; i < objList.Count; ++i)
        {
            Dictionary<string, object> dict = objList[i] as Dictionary<string, object>;
            if (dict != null)
            {
                string strContent = null;
                string strView = null;
                long nOpenTime = 0;
                long nCloseTime = 0;
                long nWaitTime = 0;
                object obj = null;
                Dictionary<string, object> extendDict = new Dictionary<string, object>();


                        
                if (dict.TryGetValue("text", out obj))
                {
                    strContent = (string)obj;
                }
                              
                if (dict.TryGetValue("view", out obj))
                {
                    strView = (string)obj;
                }
               
                if (dict.TryGetValue("opentime", out obj))
                {
                    // Times must be JSON strings holding integers; a missing key leaves the value
                    // 0.
                    nOpenTime = long.Parse((string)obj);
                }
             
                if (dict.TryGetValue("closetime", out obj))
                {
                    nCloseTime = long.Parse((string)obj);
                }
             
                // The key is read as "waitime", spelled as here.
                if (dict.TryGetValue("waitime", out obj))
                {
                    nWaitTime = long.Parse((string)obj);
                }
                AddHorceLampData(strContent, strView, nOpenTime, nCloseTime, nWaitTime);
            }
        }
        return true;
    }

    //数据管理
    private static List<HorceLampData> mHorceLampDataList = new List<HorceLampData>();
    /// <summary>
    /// Static, like the list, so the play position is shared by every instance.
    /// </summary>
    private static int mHorceLampDataIndex = 0;
    /// <summary>
    /// Entries without text or view are dropped silently.
    /// </summary>
    private static void AddHorceLampData(string strContent, string strView, long nOpenTime, long nCloseTime, long nWaitTime)
    {
        if (string.IsNullOrEmpty(strContent) || string.IsNullOrEmpty(strView))
        {
            return;
        }

        HorceLampData hlData = new HorceLampData();
        hlData.Content = strContent;
        hlData.View = strView;
        hlData.OpenTime = nOpenTime;
        hlData.CloseTime = nCloseTime;
        hlData.WaitTime = nWaitTime;
        mHorceLampDataList.Add(hlData);
    }
    private static void ClearHorceLampData()
    {
        mHorceLampDataIndex = 0;
        mHorceLampDataList.Clear();
    }

    //数据播放

    public void NotificationRefreshHorceLamp()
    {
        // Fetches again when the list is marked stale, otherwise plays from the current index.
        if (mIsNeedRefreshHorceLampData)
        {
            RequestHorceLampData();
        }
        else
        {
            HorceLampPlay();
        }    
    }

    /// <summary>
    /// Expired entries are removed before the current one is chosen, so an entry whose close time
    /// has passed is never played.
    /// </summary>
    private void HorceLampPlay()
    {
        CheckInvalidHorceLampData();
        HorceLampData pHorceLampData = GetCurrentHorceLampData();
        if (pHorceLampData == null)
        {
            mIsHorceLampPlaying = false;
            HorceLampFinish();
            return;
        }

        mIsHorceLampPlaying = true;
        NotifactionHorceLampPlay(pHorceLampData);
    }

    private void HorceLampFinish()
    {
        Notification notify = new Notification("HLFINISH", this, null);
        notify.Send();
    }

    /// <summary>
    /// Wraps the index back to 0 past the end, which makes playback cycle; with 2 entries and index
    /// 2 it returns the first entry. Returns null for an empty list.
    /// </summary>
    public HorceLampData GetCurrentHorceLampData()
    {
        int nCount = mHorceLampDataList.Count;
        if (nCount <= 0)
        {
            return null; 
        }
        if (mHorceLampDataIndex >= nCount)
        {
            mHorceLampDataIndex = 0;
        }
        return mHorceLampDataList[mHorceLampDataIndex];
    }

    /// <summary>
    /// Only CloseTime is checked, and 0 means no end. Trace: at time 500, entries closing at 0, 400
    /// and 600 leave those closing at 0 and 600. The index is not adjusted for removed entries.
    /// </summary>
    private void CheckInvalidHorceLampData()
    {
        int nCount = mHorceLampDataList.Count;
            
        long nNowTime = Game.Instance.GetServerTime();
        int i = 0;
        while (i < nCount)
        {
            HorceLampData pHorceLampData = mHorceLampDataList[i];
            if (pHorceLampData.CloseTime != 0 && nNowTime >= pHorceLampData.CloseTime)
            {
                mHorceLampDataList.RemoveAt(i);
                nCount = mHorceLampDataList.Count;
            }
            else
            {
                i++;
            }
        }
    }

    private void NotifactionHorceLampPlay(HorceLampData content)
    {
        Notification notify = new Notification("HLPLAY", this, content);
        notify.Send();
    }

    private void NotificationHorceLampPlayOver(Notification notify)
    {
        // Moves to the next entry, then refreshes; if HLSYSTEM arrived meanwhile this starts a new
        // fetch instead.
        mHorceLampDataIndex++;
        NotificationRefreshHorceLamp();
    }

    private void RecvSystemHorceLamp(Message msg)
    {
        // The message payload is not read; it only marks the list stale. While an entry plays, the
        // fetch waits until the next HLOVER.
        mIsNeedRefreshHorceLampData = true;
        if (mIsHorceLampPlaying == false)
        {
            NotificationRefreshHorceLamp();
        }            
    }

    public void RestartHorceLamp()
    {
        // Clears the playing flag and starts again from the first entry, fetching first if the
        // list is stale.
        mIsHorceLampPlaying = false;
        mHorceLampDataIndex = 0;
        NotificationRefreshHorceLamp();
    }
}
