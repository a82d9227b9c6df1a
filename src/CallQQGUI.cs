/*
 * Collects an optional email and a required message, then posts them as a form to a configured
 * URL, together with the player's identity, a seconds timestamp and a signature. The request runs
 * as a coroutine on Game.Instance. This panel closes when the request finishes, whether or not it
 * succeeded.
 */
using System;
using System.Collections;
using System.Text;
using UnityEngine;

public class CallQQGUI : BaseUI
{
    public UIButton mButtonOK;
    public UIButton mButtonReturn;
    public UISprite mSpriteBackGround;
    public UIInput mInputEmail;
    public UIInput mInputContent;
    public UILabel mLabelContent;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.CallQQGUI;
    }

    protected override void OnLoad()
    {
        UIManager.SetButtonEventHandler(mSpriteBackGround.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI);
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK);
        InitLabel();
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    void InitLabel()
    {
        mLabelContent.text = ClientConfig.Instance.GetDocString(6).Replace("\\n", "\n");
    }

    void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.CallQQGUI);
    }

    void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
        // An empty message stops here with a prompt, but an empty email is still sent.
        if (string.IsNullOrEmpty(mInputContent.value))
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(47));
            return;
        }

        var playerdata = ModuleManager.Instance.GetModule<PlayerData>();
        if (playerdata == null)
        {
            return;
        }

        ulong pid = playerdata.PID;
        uint uid = playerdata.UID;
        string name = playerdata.USERNAME;
        string app_name = string.Empty;
        string sig = string.Empty;

        // Both user texts are Base64-encoded from Encoding.Default bytes, so the form carries
        // plain ASCII field values rather than the raw input.
        string email = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(mInputEmail.value));
        string content = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(mInputContent.value));

        // The timestamp is the number of seconds from DateTime.Now back to the parsed 1970 date,
        // truncated to an int.
        DateTime startTime = DateTime.Parse("01/01/1970 ");
        TimeSpan times = DateTime.Now - startTime;
        int timestampInt = (int)times.TotalSeconds;

        app_name = Game.Instance.GetAPPName();
        // The signature input is uid, pid, the encoded email and the timestamp, joined as strings
        // in that order. Changing the order or the encoded form changes the signature.
        sig = Game.Instance.NanJingSIG(uid.ToString() + pid.ToString() + email + timestampInt.ToString());
        WWW www;
        WWWForm form = new WWWForm();
        form.AddField("uid", uid.ToString());
        form.AddField("pid", pid.ToString());
        form.AddField("name'", name);
        form.AddField("email", email);
        form.AddField("msg", content);
        form.AddField("timestamp", timestampInt);
        form.AddField("sig", sig);
        form.AddField("app_name", app_name);
        string retmsgUrl = GameConfig.Instance.GetGameUrl().retmsg_url;
        www = new WWW(retmsgUrl, form);
        // The coroutine is started on Game.Instance, so it runs on that object and not on this
        // panel, which CallPostMail later closes.
        Game.Instance.StartCoroutine(CallPostMail(www));

    }

    private IEnumerator CallPostMail(WWW www)
    {
        yield return www;
        if (www.error != null)
        {
            UIManager.GetInstance().CloseUI(EnumUIType.CallQQGUI);
            GameDebug.Log(" post mail ... " + www.error);
        }
        else
        {
            //此处为解析服务器接受的邮件信息
            try
            {
                string callback_content = www.text;
                // Only these two exact reply texts show a message; any other reply just closes the
                // panel without a prompt.
                if (callback_content == "sucess")
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(98));
                }
                else if (callback_content == "fail")
                {
                    GameMessage.ShowMessage(MessageConfig.Instance.GetString(99));
                }
            }
            catch (Exception e)
            {
                GameDebug.LogR(" post mail ... " + e.ToString());
            }
            UIManager.GetInstance().CloseUI(EnumUIType.CallQQGUI);
        }
    }
}
