/*
 * Handles WeChat login for a Unity scene through ShareSDK. Awake publishes the instance and
 * subscribes NotifyWeChatResult to the "WT_LN_RT" notification, and Start hooks the ShareSDK
 * authorization callback. Login either starts authorization or, if WeChat is already authorized,
 * sends WT_LN_RT at once. A successful callback also sends WT_LN_RT. NotifyWeChatResult copies the
 * cached auth info into the properties, calls LoginModule.WeChatAccount and sets UserWeChat.
 * ClearLoginInfo cancels the authorization, blanks the stored credentials and returns to the
 * update screen.
 */
using UnityEngine;
using System.Collections;
using cn.sharesdk.unity3d;

public class WeChatLogin : MonoBehaviour
{

    /// <summary>
    /// Stays null until Awake runs, and then holds the most recent instance.
    /// </summary>
    public static WeChatLogin instance = null;

    void Awake()
    {
        instance = this;

        // This subscribes before Start hooks ShareSDK, so the handler is in place before any
        // authorization result can send WT_LN_RT.
        MessageController.Instance.AddNotification("WT_LN_RT", NotifyWeChatResult);
    }

    // Use this for initialization
    void Start ()
    {
        ShareSDK.Instance.authHandler += AuthResultHandler;
    }

    void OnDestroy()
    {
        // Removes the subscription so the notification system stops calling this destroyed
        // component.
        MessageController.Instance.RemoveNotification("WT_LN_RT", NotifyWeChatResult);
    }


    void AuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // Only a successful authorization moves the flow on. Fail and cancel just print.
        if (state == ResponseState.Success)
        {
            print("authorize success !");

            Notification notify = new Notification("WT_LN_RT", this, null);
            notify.Send();
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! error code = " + result["error_code"] + "; error msg = " + result["error_msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }  
    
    public void ClearLoginInfo()
    {
        ShareSDK.Instance.CancelAuthorize(PlatformType.WeChat);
        // Blanks the account and password kept in the local login table.
        db.UnityDBCS.GetInstance().GetLoginTable().Acc = string.Empty;
        db.UnityDBCS.GetInstance().GetLoginTable().Pwd = string.Empty;

        UIManager.GetInstance().OpenUICloseOthers(EnumUIType.UpdateGUI);

        // The payload true goes to listeners of LOGIN_REFRESH_WECHATLOGIN.
        Notification notify = new Notification("LOGIN_REFRESH_WECHATLOGIN", this, true);
        notify.Send();
    }

    /// <summary>
    /// Reports only whether ShareSDK still holds a WeChat authorization. It never starts a login.
    /// </summary>
    public bool AutoLogin()
    {
        return ShareSDK.Instance.IsAuthorized(PlatformType.WeChat);
    }

    //登陆  

    public void Login()
    {
        // When WeChat is already authorized, the SDK round trip is skipped and WT_LN_RT is sent
        // directly. NotifyWeChatResult then reads the cached auth info just as it would after a
        // fresh authorization.
        if (!ShareSDK.Instance.IsAuthorized(PlatformType.WeChat))
        {
            ShareSDK.Instance.Authorize(PlatformType.WeChat);

            
            GameDebug.Log(" wechat login ...... ");
        }
        else
        {
            GameDebug.Log(" wechat no login ...... ");
            Notification notify = new Notification("WT_LN_RT", this, null);
            notify.Send();
        }
    }


    private string mWechatToken;
    private string mWeChatName;
    private string mWeChatSex;
    private string mWeChatHeadUrl;
    private string mWeChatOpenID;
    private string mWeChatGoldToken;
    /// <summary>
    /// Set true only at the end of NotifyWeChatResult.
    /// </summary>
    public bool UserWeChat = false;

    public string WechatToken
    {
        get { return mWechatToken; }
        set { mWechatToken = value; }
    }

    public string WeChatName
    {
        get { return mWeChatName; }
        set { mWeChatName = value; }
    }

    public string WeChatSex
    {
        get { return mWeChatSex; }
        set { mWeChatSex = value; }
    }

    public string WeChatHeadUrl
    {
        get { return mWeChatHeadUrl; }
        set { mWeChatHeadUrl = value; }
    }

    public string WeChatOpenID
    {
        get { return mWeChatOpenID; }
        set { mWeChatOpenID = value; }
    }

    public string WeChatGoldToken
    {
        get { return mWeChatGoldToken; }
        set { mWeChatGoldToken = value; }
    }

    void NotifyWeChatResult(Notification notify)
    {
        GameDebug.Log("NotifyWeChatResult");
        Hashtable infoDic = ShareSDK.Instance.GetAuthInfo(PlatformType.WeChat);
        // The copy without "token" is what gets logged, so the token never appears in either log
        // line.
        Hashtable logInfo = new Hashtable(infoDic);
        logInfo.Remove("token");
        Debug.Log("get user info result:" + MiniJSON.jsonEncode(logInfo));
        // Each key is optional, and a missing key leaves that property at its previous value.
        if (infoDic.ContainsKey("token"))
        {
            WechatToken = retuUTF8(infoDic["token"].ToString());
        }
        if (infoDic.ContainsKey("userName"))
        {
            WeChatName = retuUTF8(infoDic["userName"].ToString());
        }
        if (infoDic.ContainsKey("userIcon"))
        {
            WeChatHeadUrl = infoDic["userIcon"].ToString();
        }
        if (infoDic.ContainsKey("openID"))
        {
            WeChatOpenID = infoDic["openID"].ToString();
        }
        if (infoDic.ContainsKey("userGender"))
        {
            WeChatSex = retuUTF8(infoDic["userGender"].ToString());
        }

        GameDebug.Log(" ******************** NotifyWeChatResult :" + MiniJSON.jsonEncode(logInfo));
        LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
        // All properties are filled before this call.
        module.WeChatAccount();

        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(MiniJSON.jsonEncode(infoDic));
        string js = System.Text.Encoding.UTF8.GetString(bytes);

        UserWeChat = true;
    }

    /// <summary>
    /// Encodes to UTF-8 and decodes back. An ordinary string comes out unchanged, while an unpaired
    /// surrogate becomes a replacement character.
    /// </summary>
    private string retuUTF8(string str)
    {
        string chuanliu = str;
        System.Text.Encoding utf8 = System.Text.Encoding.GetEncoding("utf-8");
        return utf8.GetString(utf8.GetBytes(chuanliu));
    }
}
