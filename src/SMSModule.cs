/*
 * Handles phone-number binding, SMS verification codes, password resets and bind-status checks
 * through signed HTTP form posts. SendSMSMessage asks for a verification code to be sent to the
 * number, and an "OK" reply sends SMSRES. Binding takes two steps: BindMobile sends the code over
 * the "BMCA" server message and keeps the password, then the server's reply token triggers the
 * bind post using that password. Password change and token requests post directly. An
 * SMS_BIND_CHECK notification queries the bind state, stores it as BindType in the login table,
 * and sends SMS_BIND_REFRESH.
 */
using UnityEngine;
using System.Collections;
using System.Text.RegularExpressions;
using Net;
using System.IO;
using ProtoBuf;
using SolnoVia;
using System;

/// <summary>
/// Holds a gift's start and end positions, item id, player id and game type, as set by the
/// constructor.
/// </summary>
public class Gift
{

    public string GameType = string.Empty;
    public int ItemID;
    public ulong pid;
    public Vector3 from = Vector3.zero;
    public Vector3 to = Vector3.zero;
    public Gift(Vector3 _from, Vector3 _to, int _ItemID, ulong _pid, string _GameType)
    {
        from = _from;
        to = _to;
        ItemID = _ItemID;
        pid = _pid;
        GameType = _GameType;
    }
}

public class SMSModule : BaseObject
{
    /// <summary>
    /// Supplies PID for the SMS request and UID for the bind-state check.
    /// </summary>
    private PlayerData mPlayerDatda;

    public SMSModule()
    {
        this.AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        mPlayerDatda = ModuleManager.Instance.GetModule<PlayerData>();
        NetManager.GetInstance().AddCallback("BMCA", this.RevcBindingPhone);
        MessageController.Instance.AddNotification("SMS_BIND_CHECK", this.NotificationSMS_BIND_CHECK);
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification("SMS_BIND_CHECK", this.NotificationSMS_BIND_CHECK);
        base.OnRelease();
    }


    /// <summary>
    /// The SMS request is sent only for a number that passes CheckNumber; any other number shows
    /// string 37.
    /// </summary>
    public void SendSMSMessage(string number)
    {
        if (this.CheckNumber(number))
        {
            this.RequestInfo(number);
        }
        else
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(37));
        }
    }
    void RevcBindingPhone(Message msg)
    {
        MemoryStream stream = new MemoryStream(msg.ReadBytes());
        MsgUpdateValue recv = Game.Serial.Deserialize(stream, null, typeof(MsgUpdateValue)) as MsgUpdateValue;
        // The server's token is used only when str_0 is marked as present; otherwise the reply is
        // ignored.
        if (recv.str_0Specified == true)
        {
            string token = recv.str_0;
            this.RequestBindingPhoneCreatAccount(token);
        }
    }

    /// <summary>
    /// Checks the password first (string 38), then the 4-digit code (string 44). The password is
    /// kept in BPpwd for RequestBindingPhoneCreatAccount, which runs when the "BMCA" reply arrives.
    /// </summary>
    public void BindMobile(string checkNumber, string password)
    {
        if (!CheckPassword(password))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(38));
            return;
        }
        if (!CheckCheckNumber(checkNumber))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(44));
            return;
        }

        MsgUpdateValue message = new MsgUpdateValue();
        message.str_0 = checkNumber;
        NetManager.GetInstance().SendMsgToServer("BMCA", message);
        BPpwd = password;
    }

    /// <summary>
    /// Validates the phone, then the password, then the code, stopping at the first failure. The
    /// password is sent as a 32-character MD5 hash. The signature covers phone + token + app name +
    /// hash + time in that order, matching the field values posted.
    /// </summary>
    public void RequestChangePassword(string phone, string password, string token)
    {
        if (!this.CheckNumber(phone))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(37));
            return;
        }

        if (!this.CheckPassword(password))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(38));
            return;
        }

        if (!this.CheckCheckNumber(token))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(44));
            return;
        }
        WWW request;
        WWWForm form = new WWWForm();
        string time = Game.Instance.GetServerTime().ToString();
        string appname = Game.Instance.GetAPPName();
        string pas = Utilities.GetMD5Hash32(password);
        string sig = Game.Instance.NanJingSIG(phone + token + appname + pas + time);
        form.AddField("mn", phone);
        form.AddField("tk", token);
        form.AddField("app_name", appname);
        form.AddField("pwd", pas);
        form.AddField("time", time);
        form.AddField("sig", sig);
        request = new WWW(GameConfig.Instance.GetGameUrl().sms_repwd_url, form);
        Game.Instance.StartCoroutine(WaitRequestChangePassword(request));
    }

    IEnumerator WaitRequestChangePassword(WWW www)
    {
        yield return www;
        GameDebug.Log(" text : " + www.text);
        if (www.error != null)
        {
            GameDebug.Log(" auth SendSMS  faile: " + www.error);
        }
        else if (www.isDone)
        {
            GameDebug.Log(www.text);
            // The whole body must equal "OK" (string 127, and the change-password UI closes) or
            // "TimeOut" (string 113). Any other body is only logged.
            if (www.text.Equals("OK".Trim()))
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(127));
                UIManager.GetInstance().CloseUI(EnumUIType.ChangePasswordGUI);
            }
            else if (www.text.Equals("TimeOut".Trim()))
            {
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(113));
            }
        }
    }

    /// <summary>
    /// Only an empty or null phone is rejected; the number's format is not checked here. The
    /// signature covers phone + app name + time.
    /// </summary>
    public void RequestToken(string phone)
    {
        if (string.IsNullOrEmpty(phone)) return;

        WWW request;
        WWWForm form = new WWWForm();
        string time = Game.Instance.GetServerTime().ToString();
        string appname = Game.Instance.GetAPPName();
        string sig = Game.Instance.NanJingSIG(phone + appname + time);
        form.AddField("mn", phone);
        form.AddField("app_name", appname);
        form.AddField("time", time);
        form.AddField("sig", sig);
        request = new WWW(GameConfig.Instance.GetGameUrl().sms_check_url, form);
        Game.Instance.StartCoroutine(WaitRequestToken(request));
    }

    IEnumerator WaitRequestToken(WWW www)
    {
        yield return www;
        GameDebug.Log(" text : " + www.text);
        if (www.error != null)
        {
            GameDebug.Log(" auth SendSMS  faile: " + www.error);
        }
        else if (www.isDone)
        {
            // Only success or failure is logged; no state changes.
            if (www.text.Equals("OK".Trim()))
            {
                GameDebug.Log("请求Token成功");
            }
            else
            {
                GameDebug.Log("请求Token失败");
            }
        }
    }

    public bool CheckNumber(string number)
    {
        if (string.IsNullOrEmpty(number)) return false;
        // Example: "13812345678" matches: a 1, a 3, then the nine digits 812345678.
        return Regex.IsMatch(number, "^[1]+[3,5,7,8]+\\d{9}$");
    }
    public bool CheckPassword(string psw)
    {
        // Accepts 6 to 12 letters or digits. Unlike CheckNumber, there is no null guard, and
        // Regex.IsMatch throws ArgumentNullException on null.
        if (Regex.IsMatch(psw, "^[0-9a-zA-Z]{6,12}$"))
        {
            return true;
        }
        return false;
    }
    public bool CheckCheckNumber(string checknumber)
    {
        // Accepts exactly four digits: "0427" passes and "427" fails.
        if (Regex.IsMatch(checknumber, @"^[0-9]{4}$"))
        {
            return true;
        }
        return false;
    }
    public void RequestInfo(string number)
    {
        WWW request;
        WWWForm form = new WWWForm();
        long time = Game.Instance.GetServerTime();
        ulong pid = mPlayerDatda.PID;
        string appname = Game.Instance.GetAPPName();
        // The signature input is number + app name + time. The time field is added through the int
        // overload of AddField.
        string sig = number + appname + time;
        sig = Game.Instance.NanJingSIG(sig);
        form.AddField("mn", number);
        form.AddField("pid", pid.ToString());
        form.AddField("app_name", appname);
        form.AddField("sig", sig);
        form.AddField("time", (int)time);
        request = new WWW(GameConfig.Instance.GetSMSData().url, form);
        Game.Instance.StartCoroutine(WaitSendAuth(request));
    }
    IEnumerator WaitSendAuth(WWW www)
    {
        yield return www;
        GameDebug.Log(" text : " + www.text);
        if (www.error != null)
        {
            GameDebug.Log(" auth SendSMS  faile: " + www.error);
        }
        else if (www.isDone)
        {
            if (www.text.Equals("OK".Trim()))
            {
                GameDebug.Log("验证码发送成功");
                // An "OK" body sends SMSRES. A "timeout" body (lowercase here) is only logged.
                OnRefreshLabelSMSTime();
            }
            else if (www.text.Equals("timeout".Trim()))
            {
                GameDebug.Log("服务器没开启");
            }
        }
    }

    //绑定手机号
    void RequestBindingPhoneCreatAccount(string token)
    {
        // Needs both the server token and the password kept by BindMobile. After ClearBPpwd, the
        // bind post is skipped.
        if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(BPpwd)) return;

        WWW request;
        WWWForm form = new WWWForm();
        string pas = Utilities.GetMD5Hash32(BPpwd);
        string appname = Game.Instance.GetAPPName();
        string time = Game.Instance.GetServerTime().ToString();

        string sig = token + appname + pas + time;
        sig = Game.Instance.NanJingSIG(sig);
        form.AddField("token", token);
        form.AddField("app_name", appname);
        form.AddField("pwd", pas);
        form.AddField("time", time);
        form.AddField("sig", sig);
        request = new WWW(GameConfig.Instance.GetGameUrl().sms_bind_url, form);
        Game.Instance.StartCoroutine(WaitSendBindingPhone(request));
    }
    IEnumerator WaitSendBindingPhone(WWW www)
    {
        yield return www;
        GameDebug.Log(" text : " + www.text);
        if (www.error != null)
        {
            GameDebug.Log(" auth SendBindingPhoneSMS faile: " + www.error);
        }
        else if (www.isDone)
        {
            // "OK", "Account already exists." (string 114) and "Already bind." (string 115) all
            // close the binding UI. "timeout" shows string 113 and leaves it open.
            if (www.text.Equals("OK".Trim()))
            {
                GameMessage.ShowMessage("帐号绑定成功!");
                GameDebug.Log("绑定成功");
                UIManager.GetInstance().CloseUI(EnumUIType.BindingPhoneGUI);

            }
            else if (www.text.Equals("timeout".Trim()))
            {
                GameDebug.Log("请求超时");
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(113));
            }
            else if (www.text.Equals("Account already exists.".Trim()))
            {
                GameDebug.Log("该手机已绑定过帐号");
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(114));
                UIManager.GetInstance().CloseUI(EnumUIType.BindingPhoneGUI);
            }
            else if (www.text.Equals("Already bind.".Trim()))
            {
                GameDebug.Log("该游客帐号已绑定");
                GameMessage.ShowMessage(MessageConfig.Instance.GetString(115));
                UIManager.GetInstance().CloseUI(EnumUIType.BindingPhoneGUI);
            }
        }
    }

    /// <summary>
    /// Shows string 42, saves the login table, and reads the login URL, account and password into
    /// locals.
    /// </summary>
    private void BindingPhoneSuccess()
    {
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(42));
        db.UnityDBCS.GetInstance().OnSaveLoginTable();
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        string url = GameConfig.Instance.GetGameUrl().login_url;
        string account = db.UnityDBCS.GetInstance().GetLoginTable().Acc;
        string password = db.UnityDBCS.GetInstance().GetLoginTable().Pwd;
    }
    void OnRefreshLabelSMSTime()
    {
        Notification notification = new Notification("SMSRES", this, null);
        notification.Send();
    }


    /// <summary>
    /// The plain password kept between BindMobile and the server's "BMCA" reply.
    /// </summary>
    string BPpwd = string.Empty;

    public void ClearBPpwd()
    {
        BPpwd = string.Empty;
    }

    #region 请求绑定手机号状态
    private void NotificationSMS_BIND_CHECK(Notification notify)
    {
        this.RequestBindingPhoneState();
    }

    /// <summary>
    /// Posts user_id and app_name to the bind-check URL, with no signature or time field.
    /// </summary>
    private void RequestBindingPhoneState()
    {
        WWW request;
        WWWForm form = new WWWForm();
        string appname = Game.Instance.GetAPPName();
        form.AddField("user_id", mPlayerDatda.UID.ToString());
        form.AddField("app_name", appname);
        request = new WWW(GameConfig.Instance.GetGameUrl().sms_bind_check, form);
        Game.Instance.StartCoroutine(WaitSendBindingPhoneState(request));
    }

    IEnumerator WaitSendBindingPhoneState(WWW www)
    {
        yield return www;
        GameDebug.Log(" text : " + www.text);
        if (www.error != null)
        {
            GameDebug.Log(" auth SendBindingPhoneState faile: " + www.error);
        }
        else if (www.isDone)
        {
            // Only the exact body "Already bind." sets BindType 1; any other successful body sets
            // 0. SMS_BIND_REFRESH is sent only when the request did not error.
            if (www.text.Equals("Already bind.".Trim()))
            {
                GameDebug.Log("该帐号已绑定");
                db.UnityDBCS.GetInstance().GetLoginTable().BindType = 1;
            }
            else
            {
                GameDebug.Log("该账号未绑定手机号");
                db.UnityDBCS.GetInstance().GetLoginTable().BindType = 0;
            }
            Notification Notify = new Notification("SMS_BIND_REFRESH", this, null);
            Notify.Send();
        }
    }
    #endregion
}
