/*
 * Drives the client's startup login sequence as a state machine. ExecutingGameState records a
 * GameLoginState and starts that step's work, and asynchronous replies move it on to the next
 * state. The server-list XML is fetched and parsed into mServerList and GameState values, and the
 * flow then moves to resource updating. When CHOOSESERVER runs, a random host of the server named
 * by mServerName is picked and account authentication starts: a signed form is posted for guest,
 * phone-account or WeChat login, and a token reply sends a LOGIN message. RevcLogin handles the
 * answer to LOGIN by setting the session and requesting SyncData, while a relogin timer re-runs
 * server selection until GOINGAME removes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using SolnoVia;

public class LoginModule:BaseObject
{
    /// <summary>
    /// 此为服务器名不等于服务器Key，服务器Key由服务器列表动态生成
    /// </summary>
    private const string mServerName = "Casino_changpai";

    /// <summary>
    /// Fetched in OnLoad. The UPDATERES state dereferences it, so OnLoad must run before that state
    /// is entered.
    /// </summary>
    private UpdateModule mUpdateModule;
    /// <summary>
    /// Assigned at the top of ExecutingGameState before any step runs, so LoginState reports the
    /// newest state even while nested calls change it again.
    /// </summary>
    private GameLoginState mLoginState = GameLoginState.NULL;

    /// <summary>
    /// Zero means no relogin timer is registered. CreateReloginTimer and RemoveReloginTimer keep
    /// this rule, so at most one timer exists at a time.
    /// </summary>
    private int mLoginTimerID = 0;

    /// <summary>
    /// Filled by AnalysisServerList and only ever appended to, so parsing a second time adds
    /// duplicate entries. getServerInfo returns the first entry whose name matches.
    /// </summary>
    private List<ServerList> mServerList = new List<ServerList>();

    private string usrParam = string.Empty;

    private string pwdParam = string.Empty;

    /// <summary>
    /// Counts WaitAccountAuth runs. The receive event fires only while it is zero, and it is reset
    /// only in the failure branch once it exceeds 3.
    /// </summary>
    private int mAccountAuthCount = 0;

    public GameLoginState LoginState
    {
        get { return mLoginState; }
    }

    public string USR
    {
        set { usrParam = value; }
    }

    public string PWD
    {
        set { pwdParam = value; }
    }

    public LoginModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mUpdateModule = ModuleManager.Instance.GetModule<UpdateModule>();
        // RevcLogin handles replies to the LOGIN message that WaitAccountAuth sends after a token
        // reply.
        Net.NetManager.GetInstance().AddCallback("LOGIN", RevcLogin);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();    
    }

    /// <summary>
    /// Scans the list in order, skips null entries and returns the first entry whose serverName
    /// equals the argument. It returns null when nothing matches or the list is empty.
    /// </summary>
    private ServerList getServerInfo(string serverName)
    {
        for (int index = 0; index < mServerList.Count; index++)
        {
            var sInfo = mServerList[index];
            if (sInfo == null)
            {
                continue;
            }
            if (sInfo.serverName != serverName)
            {
                continue;
            }
            return sInfo;
        }
        return null;
    }


    /// <summary>
    /// Assigns the state first and then runs only that state's action. Several actions finish
    /// asynchronously and call back in with the next state: WaitForRequestXml passes UPDATERES and
    /// SelectServer passes CHECKDBACC.
    /// </summary>
    public void ExecutingGameState(GameLoginState state)
    {
        mLoginState = state;
        switch (mLoginState)
        {
            case GameLoginState.NULL:
                break;
            case GameLoginState.START:
                UIManager.GetInstance().OpenUICloseOthers(EnumUIType.UpdateGUI);
                NoticeRefreshLoadingText("请求服务器配置表...");
                Utilities.BeginSample(" Request Server Xml ");
                RequestServerXml();
                Utilities.EndSample();
                break;
            case GameLoginState.UPDATERES:
                NoticeRefreshLoadingText("检查更新...");
                Utilities.BeginSample(" Check Update Res ");
                mUpdateModule.CheckUpdateRes();
                Utilities.EndSample();
                break;
            case GameLoginState.ANNOUNCEMENT:
                // Numeric arguments are MessageConfig string IDs, which the int overload of
                // NoticeRefreshLoadingText resolves to text.
                NoticeRefreshLoadingText(140);
                NoticeModule noticeMd = ModuleManager.Instance.GetModule<NoticeModule>();
                Utilities.BeginSample(" Request Notice Config ");
                noticeMd.RequestNoticeConfig();
                noticeMd.RequestInviteConfig();
                noticeMd.RequestBackstageTexture();
                noticeMd.RequestShareTexture();
                Utilities.EndSample();
                break;
            case GameLoginState.CHECKDBACC:
                NoticeRefreshLoadingText(144);
                Utilities.BeginSample(" Auth Account ");
                var Url = GameConfig.Instance.GetGameUrl().login_url;
                // Uses the parameterless overload, which reads the stored login table to choose
                // between reusing saved WeChat credentials and starting WeChat login.
                AuthAccount();
                Utilities.EndSample();
                break;
            case GameLoginState.CHOOSESERVER:
                NoticeRefreshLoadingText(143);
                Utilities.BeginSample(" Select Server ");
                // SelectServer re-enters ExecutingGameState with CHECKDBACC, so LoginState is
                // already CHECKDBACC by the time the timer below is created.
                SelectServer();
                Utilities.EndSample();
                // The timer calls SelectServer again, which restarts authentication each time it
                // fires, until GOINGAME removes it.
                CreateReloginTimer();
                break;
            case GameLoginState.CHOOSEROLE:
                Utilities.BeginSample(" Create Role ");
                CreateRole();
                Utilities.EndSample();
                break;
            case GameLoginState.GOINGAME:
                Dictionary<string, object> dic4 = new Dictionary<string, object>();
                TalkingDataGA.OnEvent("(启动游戏登陆18).进入游戏加载场景", dic4);
                NoticeRefreshLoadingText(147);
                Utilities.BeginSample(" Create Scene : MainGameScene ");
                Game.Instance.CreateScene("LobbyGUI", typeof(MainGameScene), null);
                Utilities.EndSample();
                // Stops the relogin timer so that SelectServer no longer re-runs once the game
                // scene is being created.
                RemoveReloginTimer();
                break;
            default:
                break;
        }
    } 

    public void CreateReloginTimer()
    {
        // A second call while a timer is registered does nothing, so the same handler is never
        // registered twice.
        if (mLoginTimerID != 0)
        {
            return;
        }
        // The returned ID is kept so that RemoveReloginTimer cancels exactly this registration.
        mLoginTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(SelectServer, 5, true);
    }

    public void RemoveReloginTimer()
    {
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mLoginTimerID);
        // Resetting the ID to zero lets a later CreateReloginTimer register again. A call made
        // when no timer exists passes ID 0 to RemoveTimerEvent.
        mLoginTimerID = 0;
    }

    public void NoticeRefreshLoadingText(int numner)
    {
        // Resolves the message ID to text and then broadcasts it on LOGIN_REFRESH_LOADING_TEXT
        // with this module as sender, the same way the string overload does.
        string str = MessageConfig.Instance.GetString(numner);
        Notification notifySend = new Notification("LOGIN_REFRESH_LOADING_TEXT", this, str);
        notifySend.Send();
    }

    public void NoticeRefreshLoadingText(string hint)
    {
        Notification notifySend = new Notification("LOGIN_REFRESH_LOADING_TEXT", this, hint);
        notifySend.Send();
    }

    /// <summary>
    /// Called both by the CHOOSESERVER state and by the relogin timer. It returns without changing
    /// state when the named server is missing or lists no hosts.
    /// </summary>
    public void SelectServer()
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        TalkingDataGA.OnEvent("(启动游戏登陆11).选择服务器", dic1);
        ServerList serverInfo = getServerInfo(mServerName);
        if (serverInfo == null)
        {
            GameDebug.Log(" no find server ");
            return;
        }
        if (serverInfo.list.Count <= 0)
        {
            GameDebug.Log(" server info is nulll ");
            return;
        }
        // Clears the network manager's data before the target host and port are replaced.
        Net.NetManager.GetInstance().ClearData();
        // The int overload of Range excludes its upper bound, so with three hosts iRandom is 0, 1
        // or 2. Host and port are both read from that one entry.
        int iRandom = UnityEngine.Random.Range(0, serverInfo.list.Count);
        Game.Instance.GameState[GameStateKey.ServerHost] = serverInfo.list[iRandom].host;
        Game.Instance.GameState[GameStateKey.ServerPort] = serverInfo.list[iRandom].port;
        ExecutingGameState(GameLoginState.CHECKDBACC);
    }

    /// <summary>
    /// Chooses by stored ChannelID. A value of 2 logs in with the stored Acc and Pwd as an account;
    /// any other value falls back to guest login.
    /// </summary>
    private void AuthAccount(string url)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        TalkingDataGA.OnEvent("(启动游戏登陆12).检查本地账号", dic1);
        int channelID = db.UnityDBCS.GetInstance().GetLoginTable().ChannelID;
        string Acc = db.UnityDBCS.GetInstance().GetLoginTable().Acc;
        string Pwd = db.UnityDBCS.GetInstance().GetLoginTable().Pwd;
        if (channelID == 2)
        {
            PhoneAccount(url, Acc, Pwd);
        }
        else
        {
            GuestAccount(url);
        }
    }

    /// <summary>
    /// Guest login identifies the device by the Utilities.GetMD5Hash32 hash of the MAC address. It
    /// clears the stored credentials right after the request starts.
    /// </summary>
    public void GuestAccount(string url)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        dic1.Add("游客帐号", "游客帐号");
        TalkingDataGA.OnEvent("(启动游戏登陆13).请求验证本地账号", dic1);

        WWW www;
        WWWForm form = new WWWForm();

        string usr = Utilities.GetMD5Hash32(PlatformTools.GetIns().GetMacAddress());
        string app_name = Game.Instance.GetAPPName();
        string time = Game.Instance.GetServerTime().ToString();
        string deviceid = PlatformTools.GetIns().GetAndroidID();
        //游客登陆方式
        string login_type = ((int)LoginType.Guest).ToString();
        string login_token = string.Empty;
        // The signature input is usr, deviceid, app_name, login_type and time joined in that
        // order. Changing any of these values or their order changes sig, and the same values are
        // also sent as separate fields.
        string encrypt = usr + deviceid + app_name + login_type + time;
        encrypt = Game.Instance.NanJingSIG(encrypt);
        form.AddField("cmd", "login");
        form.AddField("usr", usr);
        form.AddField("login_token", login_token);
        form.AddField("login_type", login_type);
        form.AddField("deviceid", deviceid);
        form.AddField("app_name", app_name);
        form.AddField("time", time);
        form.AddField("sig", encrypt);
        form.AddField("self_channel", "216801902");
        www = new WWW(url, form);        
        Game.Instance.StartCoroutine(WaitAccountAuth(www));
        // After this reset the login table holds ChannelID 0 and empty credentials, so the next
        // AuthAccount takes the non-WeChat branch.
        db.UnityDBCS.GetInstance().GetLoginTable().Acc = string.Empty;
        db.UnityDBCS.GetInstance().GetLoginTable().Pwd = string.Empty;
        db.UnityDBCS.GetInstance().GetLoginTable().ChannelID = 0;
    }
    /// <summary>
    /// Decides how to get WeChat credentials. For a stored WeChat channel with saved values it logs
    /// in directly; otherwise it tries auto-login and then either starts WeChat login or refreshes
    /// the WeChat login UI.
    /// </summary>
    public void AuthAccount()
    {
        GameDebug.Log(" AuthAccount ");
        if (db.UnityDBCS.GetInstance().GetLoginTable().ChannelID == (int)PlatformType.WeChat)
        {
            // Both stored values must be non-empty before they are reused. Acc holds the WeChat
            // token and Pwd the openid, as WeChatAccount writes them.
            if (!string.IsNullOrEmpty(db.UnityDBCS.GetInstance().GetLoginTable().Acc) && !string.IsNullOrEmpty(db.UnityDBCS.GetInstance().GetLoginTable().Pwd))
            {
                WeChatLogin.instance.WechatToken = db.UnityDBCS.GetInstance().GetLoginTable().Acc;
                WeChatLogin.instance.WeChatOpenID = db.UnityDBCS.GetInstance().GetLoginTable().Pwd;
                
                WeChatAccount();
            }

            else if (WeChatLogin.instance.AutoLogin())
            {
                Notification notifySend = new Notification("WT_LN_RT", this, null);
                notifySend.Send();
                GameDebug.Log(" WeChatLogin.instance.AutoLogin() ");
            }
            else
            {
                var gameIn = ModuleManager.Instance.GetModule<PlayerData>();
                // When the PlayerData module is missing or its GameIn is true, WeChat login starts
                // directly. Otherwise the WeChat login UI is refreshed with true.
                if (gameIn == null || gameIn.GameIn)
                {
                    WeChatLogin.instance.Login();
                }
                else
                {
                    Notification notifyCloseWeChatGUI = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
                    notifyCloseWeChatGUI.Send();
                }
            }

        }
        else
        {
            // Non-WeChat channels skip the reuse of stored credentials but otherwise follow the
            // same auto-login and fallback steps.
            if (WeChatLogin.instance.AutoLogin())
            {
                Notification notifySend = new Notification("WT_LN_RT", this, null);
                notifySend.Send();
                GameDebug.Log(" WeChatLogin.instance.AutoLogin() ");
            }
            else
            {
                var gameIn = ModuleManager.Instance.GetModule<PlayerData>();
                if (gameIn == null || gameIn.GameIn)
                {
                    WeChatLogin.instance.Login();
                }
                else
                {
                    Notification notifyCloseWeChatGUI = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
                    notifyCloseWeChatGUI.Send();
                }
            }
        }
    }

    /// <summary>
    /// Posts a WeChat login with the token and openid held by WeChatLogin.instance and stores them
    /// in the login table under the WeChat channel. It also sets UserWeChat, which makes CreateRole
    /// fetch the WeChat nickname later.
    /// </summary>
    public void WeChatAccount()
    {
        string url = GameConfig.Instance.GetGameUrl().login_url;
        WWW www;
        WWWForm form = new WWWForm();

        string usr = Utilities.GetMD5Hash32(PlatformTools.GetIns().GetMacAddress());
        string app_name = Game.Instance.GetAPPName();
        string time = Game.Instance.GetServerTime().ToString();
        string deviceid = PlatformTools.GetIns().GetAndroidID();
        //微信登陆方式
        string login_type = ((int)LoginType.WeixinName).ToString();
        string login_token = string.Empty;
        string encrypt = usr + deviceid + app_name + login_type + time;
        encrypt = Game.Instance.NanJingSIG(encrypt);
        form.AddField("cmd", "login");

        form.AddField("usr", usr);
        form.AddField("login_type", login_type);
        form.AddField("deviceid", deviceid);
        form.AddField("app_name", app_name);
        form.AddField("time", time);
        form.AddField("sig", encrypt);
        form.AddField("login_token", WeChatLogin.instance.WechatToken);
        form.AddField("openid", WeChatLogin.instance.WeChatOpenID);
        form.AddField("self_channel", "1341404001");
        www = new WWW(url, form);
        db.UnityDBCS.GetInstance().GetLoginTable().Acc = WeChatLogin.instance.WechatToken;
        db.UnityDBCS.GetInstance().GetLoginTable().Pwd = WeChatLogin.instance.WeChatOpenID;
        db.UnityDBCS.GetInstance().GetLoginTable().ChannelID = (int)PlatformType.WeChat;
        WeChatLogin.instance.UserWeChat = true;
        Game.Instance.StartCoroutine(WaitAccountAuth(www));
        // Also started here so that authentication is retried through SelectServer.
        // CreateReloginTimer ignores the call if a timer is already registered.
        CreateReloginTimer();
    }

    /// <summary>
    /// The parameters hide the usrParam and pwdParam fields of the same names, so only the caller's
    /// values are used. The signature input takes the account name where guest login uses the
    /// device hash.
    /// </summary>
    public void PhoneAccount(string url,string usrParam,string pwdParam)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        dic1.Add("手机帐号", "手机帐号");
        TalkingDataGA.OnEvent("(启动游戏登陆13).请求验证本地账号", dic1);

        WWW www;
        WWWForm form = new WWWForm();

        string app_name = Game.Instance.GetAPPName();
        string time = Game.Instance.GetServerTime().ToString();
        string deviceid = PlatformTools.GetIns().GetAndroidID();
        //手机登陆方式
        string login_type = ((int)LoginType.Account).ToString();
        string login_token = string.Empty;
        
        string encrypt = usrParam + deviceid + app_name + login_type + time;
        encrypt = Game.Instance.NanJingSIG(encrypt);
        form.AddField("cmd", "login");
        form.AddField("usr", usrParam);
        form.AddField("pwd", pwdParam);
        form.AddField("login_token", login_token);
        form.AddField("login_type", login_type);
        form.AddField("deviceid", deviceid);
        form.AddField("app_name", app_name);
        form.AddField("time", time);
        form.AddField("sig", encrypt);
        form.AddField("self_channel", "216801902");
        www = new WWW(url, form);
        // The credentials are written to the login table before any reply arrives. They are
        // persisted with OnSaveLoginTable only after a token reply in WaitAccountAuth.
        db.UnityDBCS.GetInstance().GetLoginTable().Acc = usrParam;
        db.UnityDBCS.GetInstance().GetLoginTable().Pwd = pwdParam;
        db.UnityDBCS.GetInstance().GetLoginTable().ChannelID = (int)PlatformType.Account;
        Game.Instance.StartCoroutine(WaitAccountAuth(www));
    }

    /// <summary>
    /// 等待服务器消息
    /// </summary>
    /// <param name="www"></param>
    /// <returns></returns>
    IEnumerator WaitAccountAuth(WWW www)
    {
        // Only the first run of an attempt sequence sends the receive event; after that the
        // counter just tracks attempts.
        if (mAccountAuthCount == 0)
        {
            Dictionary<string, object> dic3 = new Dictionary<string, object>();
            TalkingDataGA.OnEvent("(启动游戏登陆14).接收帐号验证消息", dic3);
        }
        mAccountAuthCount++;

        // Unity resumes the coroutine when the request has finished, with either error or text
        // available.
        yield return www;
        GameDebug.Log(" text length : " + www.text.Length);
        if (www.error != null)
        {            
            Dictionary<string, object> dic1 = new Dictionary<string, object>();
            dic1.Add(www.error,string.Empty);
            TalkingDataGA.OnEvent("帐号验证失败", dic1);

            // A failure is shown to the user only once the count passes 3. The first call sets the
            // count to 1 and each failure starts this coroutine again on the same WWW and raises
            // the count, so the fourth failed run shows message 149, refreshes the WeChat login UI
            // and resets the count.
            if (mAccountAuthCount > 3)
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(149));
                Notification notifyCloseWeChatGUI = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
                notifyCloseWeChatGUI.Send();
                mAccountAuthCount = 0;
            }
            else
            {
                Game.Instance.StartCoroutine(WaitAccountAuth(www));
            }            
            GameDebug.Log(" auth account faile: " + www.error);
        }
        else if (www.isDone)
        {
            Dictionary<string, object> dic2 = new Dictionary<string, object>();
            dic2.Add("length", www.text.Length.ToString());
            TalkingDataGA.OnEvent("(启动游戏登陆15).解析帐号验证消息", dic2);
            GameDebug.Log(" auth reply length: " + www.text.Length);
            // The reply is plain text. A token: marker means success, and everything after the
            // marker is taken as the token.
            if (www.text.IndexOf("token:") != -1)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                TalkingDataGA.OnEvent("(启动游戏登陆16).帐号验证通过", dic);
                Net.NetManager.GetInstance().ResetMessagePool();
                // Example: the reply "OK token:abc123" gives IndexOf 3, so index is 9 and the
                // token is "abc123", with the marker's six characters skipped.
                int index = www.text.IndexOf("token:") + 6;
                string token = www.text.Substring(index);
                MsgLogin msg = new MsgLogin();
                msg.token = token;
                NoticeRefreshLoadingText(145);
                Net.NetManager.GetInstance().SendMsgToServer("LOGIN", msg);
                // The login table is persisted only on this success path.
                db.UnityDBCS.GetInstance().OnSaveLoginTable();
            }
            else if (www.text.IndexOf("fz2:") != -1)
            {
                // The fz2: marker is followed by a time after its four characters.
                // Utilities.toTimeString formats that time into message 112, and removing the
                // relogin timer stops SelectServer from retrying.
                int index = www.text.IndexOf("fz2:") + 4;
                string time = www.text.Substring(index);
                string TimeString = Utilities.toTimeString(time);
                GameMessage.ShowMessage(string.Format(MessageConfig.Instance.GetString(112), TimeString));
                Notification notifyCloseWeChatGUI = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
                notifyCloseWeChatGUI.Send();
                RemoveReloginTimer();
            }
            else if (www.text.Equals("Login Error.".Trim()))
            {
                // This branch is reached only by an exact match on the Login Error. text. A reply
                // that carries no known marker changes nothing here.
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(111));
                Notification notifyCloseWeChatGUI = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
                notifyCloseWeChatGUI.Send();
            }
        }
    }

    public void RequestServerXml()
    {
        try
        {
            Dictionary<string, object> dic1 = new Dictionary<string, object>();
            TalkingDataGA.OnEvent("(启动游戏登陆1).请求ServerXml", dic1);
            UIManager.GetInstance().OpenUI(EnumUIType.ChrysanthemumGUI);
            // The query value is a random number from 0 to 99999, so consecutive requests use
            // different URLs. Exceptions raised while starting the request are only logged.
            WWW www = new WWW("https://server.serverlist.example/www/serverlist.xml?" + UnityEngine.Random.Range(0, 100000));
            Game.Instance.StartCoroutine(WaitForRequestXml(www));
        }
        catch (System.Exception e)
        {
            GameDebug.LogR(" request server list xml faile: " + e.ToString());
        }
    }

    IEnumerator WaitForRequestXml(WWW www)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        TalkingDataGA.OnEvent("(启动游戏登陆2).接收ServerXml", dic1);
        NoticeRefreshLoadingText("加载服务器配置表...");
        yield return www;
        // On any error the whole request is restarted, with no limit on the number of attempts.
        if (!string.IsNullOrEmpty(www.error))
        {
            GameDebug.Log(" request server list xml faile: " + www.error);
            RequestServerXml();
        }
        else if (www.isDone)
        {
            string text = www.text;
            // The downloaded text is turned back into UTF-8 bytes and passed through
            // Utilities.GetUTF8String before it is parsed.
            string xmlValue = Utilities.GetUTF8String(System.Text.Encoding.UTF8.GetBytes(text));
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            System.IO.StringReader sr = new System.IO.StringReader(xmlValue);
            xmlDoc.LoadXml(sr.ReadToEnd());
            // Takes the second top-level node as the root. This matches a document whose first
            // node is the XML declaration and whose root element comes next.
            System.Xml.XmlNode node = xmlDoc.FirstChild;
            node = node.NextSibling;
            System.Xml.XmlNodeList nodeList = node.ChildNodes;
            if (nodeList == null || nodeList.Count <= 0)
            {
                // A root with no children ends the coroutine without advancing the state.
                yield break;
            }
            for (int index = 0; index < nodeList.Count; index++)
            {
                Dictionary<string, object> dic2 = new Dictionary<string, object>();
                TalkingDataGA.OnEvent("(启动游戏登陆3).解析ServerXml", dic2);
                System.Xml.XmlNode rootNode = nodeList[index];
                // Every child is passed to both parsers, and each parser ignores nodes with a name
                // other than its own. The order of version and serverlist elements in the file
                // therefore does not matter.
                AnalysisVersion(rootNode);
                AnalysisServerList(rootNode);
            }
            // Reached only after every child has been parsed; it moves the flow on to checking
            // resources.
            ExecutingGameState(GameLoginState.UPDATERES);
        }
    }

    /// <summary>
    /// 解析版本号
    /// </summary>
    /// <param name="node"></param>
    private void AnalysisVersion(System.Xml.XmlNode node)
    {
        // Reads four attributes. data_ver and min go through int.Parse, so a missing attribute or
        // a non-numeric value throws and ends the coroutine before UPDATERES is reached.
        if (node == null) { return; }
        if (node.Name != "version") { return;}
        NoticeRefreshLoadingText("解析版本信息...");
        Game.Instance.GameState[GameStateKey.DataVersion] = int.Parse(node.Attributes["data_ver"].Value);
        Game.Instance.GameState[GameStateKey.ResDownLoadPath] = node.Attributes["src_path"].Value;
        Game.Instance.GameState[GameStateKey.HomePage] = node.Attributes["homepage"].Value;
        Game.Instance.GameState[GameStateKey.VerSion] = int.Parse(node.Attributes["min"].Value);
    }

    /// <summary>
    /// 解析服务器列表
    /// </summary>
    /// <param name="node"></param>
    private void AnalysisServerList(System.Xml.XmlNode node)
    {
        // Expects each serverlist child to be a server with name, version and open attributes. Its
        // children are groups whose own children each carry host and port, and all of these are
        // flattened into one host list per server.
        if (node == null)
        {
            return;
        }
        if (node.Name != "serverlist")
        {
            return;
        }
        System.Xml.XmlNodeList serverList = node.ChildNodes;
        if (serverList == null)
        {
            return;
        }
        NoticeRefreshLoadingText("解析服务器信息...");
        for (int index = 0; index < serverList.Count; index++)
        {
            ServerList server = new ServerList();
            System.Xml.XmlNode srNode = serverList[index];
            server.serverName = srNode.Attributes["name"].Value;
            server.serverVersion = srNode.Attributes["version"].Value;
            server.serverState = srNode.Attributes["open"].Value;
            System.Xml.XmlNodeList itemList = srNode.ChildNodes;
            if (itemList == null) { continue; }
            for (int i = 0; i < itemList.Count; i++)
            {
                System.Xml.XmlNode itemNode = itemList[i];
                System.Xml.XmlNodeList childList = itemNode.ChildNodes;
                if (childList == null)
                {
                    continue;
                }
                for (int j = 0; j < childList.Count; j++)
                {
                    System.Xml.XmlNode childNode = childList[j];
                    if (childNode == null)
                    {
                        continue;
                    }
                    ServerInfo serverInfo = new ServerInfo();
                    serverInfo.host = childNode.Attributes["host"].Value;
                    serverInfo.port = childNode.Attributes["port"].Value;
                    server.list.Add(serverInfo);
                }
            }
            // A server is added even when it has no hosts. SelectServer logs and stops when it
            // picks such an entry.
            mServerList.Add(server);
        }
    }


    private void RevcLogin(Net.Message msg)
    {
        Dictionary<string, object> dic1 = new Dictionary<string, object>();
        TalkingDataGA.OnEvent("(启动游戏登陆17).服务器登录成功，请求数据", dic1);
        NoticeRefreshLoadingText(146);
        // Reads the server time first and then a byte block holding a serialized MsgSetSession.
        // These reads must follow the order of the LOGIN reply layout.
        int serverTime = msg.ReadInt32();
        Game.Instance.CalculateService(serverTime);
        MemoryStream stream = new MemoryStream(msg.ReadBytes());        
        MsgSetSession mss = Game.Serial.Deserialize(stream, null, typeof(MsgSetSession)) as MsgSetSession;
        ulong session = mss.session;
        uint seed = mss.seed;
        // The seed is cast from uint to int, so values above int.MaxValue become negative.
        Net.NetManager.GetInstance().SetConnectToken((int)seed, session);
        // Requests the game data once the connection token has been set.
        Net.NetManager.GetInstance().SendMsgToServer("SyncData");
    }

    private void CreateRole()
    {
        // When WeChatAccount has set UserWeChat, the role name comes from the WeChat userinfo API.
        // Otherwise a guest name with a random number from 0 to 9999 is sent at once.
        if (WeChatLogin.instance.UserWeChat == true)
        {
            string userInfoUrl = "https://api.weixin.qq.com/sns/userinfo?access_token=";
            userInfoUrl += WeChatLogin.instance.WechatToken;
            userInfoUrl += "&openid=";
            userInfoUrl += WeChatLogin.instance.WeChatOpenID;
            WWW www = new WWW(userInfoUrl);
            Game.Instance.StartCoroutine(WaitCreateRoleName(www));
        }
        else
        {
            MsgCreatePlayer msg = new MsgCreatePlayer();
            msg.name = "游客" + UnityEngine.Random.RandomRange(0, 10000);
            Net.NetManager.GetInstance().SendMsgToServer("CT_PLY", msg);
        }
    }

    IEnumerator WaitCreateRoleName(WWW www)
    {
        yield return www;

        if (www.error != null)
        {
            // A failed userinfo request calls CreateRole again, which starts a new request with no
            // limit on attempts.
            CreateRole();
        }
        else if (www.isDone)
        {
            Hashtable res = (Hashtable)MiniJSON.jsonDecode(www.text);
            // When decoding gives null or the result has no nickname key, no create message is
            // sent.
            if (res != null && res.ContainsKey("nickname"))
            {
                MsgCreatePlayer Send = new MsgCreatePlayer();
                Send.name = GetNickName(res["nickname"].ToString());
                Net.NetManager.GetInstance().SendMsgToServer("CT_PLY", Send);
            }
        }
    }

    /// <summary>
    /// Builds a prefix of the name whose weighted length stays below 60. Characters are counted one
    /// at a time and the first character that would bring the total to 60 or more stops the loop.
    /// </summary>
    private string GetNickName(string name)
    {
        int nameLen = 0;
        string newNickName = string.Empty;
        for (int i = 0; i < name.Length; i++)
        {
            // Characters from U+4E00 to U+9FA5 count as 3 and all others as 1. Example: from 25
            // such characters the first 19 are kept, since 19×3=57 and the 20th reaches 60; an
            // ASCII-only name keeps at most 59 characters.
            if (name[i] >= 0x4e00 && name[i] <= 0x9fa5)
            {
                nameLen += 3;
            }
            else
            {
                nameLen += 1;
            }
            if (nameLen >= 60)
            {
                break;
            }
            newNickName += name[i];
        }
        return newNickName;
    }

}
