/*
 * Drives a phone-binding panel: the get-code button asks SMSModule to send a code to the typed
 * number, and an "SMSRES" notification then disables that button and starts a repeating timer.
 * ChangeLabelText counts mNtervalTime down on each tick and shows the remaining value; at zero it
 * reloads the configured interval, removes the timer and re-enables the button. The OK button
 * passes the typed code and password to SMSModule.BindMobile and writes the phone number, a hashed
 * password and channel ID 2 into the local login table. OnRelease removes the timer and the
 * listener, then calls ClearBPpwd.
 */
using UnityEngine;
using System;
using db;
using SolnoVia;

public class BindingPhoneGUI : BaseUI
{
    public UIButton mButtonOK;
    public UIButton mButtonReturn;
    public UIButton mButtonGetYanZhengMa;

    public UILabel mLabelInputPhone;
    public UILabel mLabelInputPassword;
    public UILabel mLabelInputYanZhengMa;
    public UILabel mLabelTime;
    public UISprite mSpriteTime;

    private PlayerModule mPlayerModule;
    private SMSModule mSMSModule;
    private int mTimerID;
    /// <summary>
    /// Countdown value for the get-code button, loaded from the SMS config in OnLoad and reloaded
    /// when a countdown ends, so the next countdown starts from the full interval.
    /// </summary>
    private int mNtervalTime;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.BindingPhoneGUI;
    }

    protected override void OnLoad()
    {
        mPlayerModule = ModuleManager.Instance.GetModule<PlayerModule>();
        mSMSModule = ModuleManager.Instance.GetModule<SMSModule>();

        //关闭
        UIManager.SetButtonEventHandler(mButtonReturn.gameObject, EnumButtonEvent.OnClick, CloseUI, 0, 0);

        //确认按钮
        UIManager.SetButtonEventHandler(mButtonOK.gameObject, EnumButtonEvent.OnClick, EventButtonOK, 0, 0);

        //验证码获取按钮
        UIManager.SetButtonEventHandler(mButtonGetYanZhengMa.gameObject, EnumButtonEvent.OnClick, EventButtonGetYanZhengMa, 0, 0);

        //添加消息接受者
        MessageController.Instance.AddNotification("SMSRES", NotifactionRefreshTimer);

        // Read here so the value is ready before the first "SMSRES" notification starts the timer.
        mNtervalTime = GameConfig.Instance.GetSMSData().SMS_NtervalTime;

        base.OnLoad();
    }

    protected override void OnRelease()
    {
        //移除计时器
        GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);

        //移除消息接受者
        MessageController.Instance.RemoveNotification("SMSRES", NotifactionRefreshTimer);
        mSMSModule.ClearBPpwd();

        base.OnRelease();
    }

    //关闭
    private void CloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.BindingPhoneGUI);
    }

    //绑定手机
    private void EventButtonOK(ButtonScript obj, object args, int param1, int param2)
    {
        mSMSModule.BindMobile(mLabelInputYanZhengMa.text.Trim(), mLabelInputPassword.text.Trim());
        // The account and the hashed password are taken from the untrimmed label text, while
        // BindMobile above receives the trimmed values.
        UnityDBCS.GetInstance().GetLoginTable().Acc = mLabelInputPhone.text;
        UnityDBCS.GetInstance().GetLoginTable().Pwd = Utilities.GetMD5Hash32(mLabelInputPassword.text);
        UnityDBCS.GetInstance().GetLoginTable().ChannelID = 2;
    }

    //获取验证码
    private void EventButtonGetYanZhengMa(ButtonScript obj, object args, int param1, int param2)
    {
        mSMSModule.SendSMSMessage(mLabelInputPhone.text.Trim());
    }

    void NotifactionRefreshTimer(Notification notify)
    {
        mButtonGetYanZhengMa.isEnabled = false;

        mSpriteTime.alpha = 0;
        mLabelTime.alpha = 1;
        mLabelTime.text = "60";
        // The timer repeats, so ChangeLabelText keeps running until it removes this ID itself or
        // OnRelease removes it.
        mTimerID = GAMETimer.GlobalTimerTrigger.AddTimerEvent(ChangeLabelText, 1, true);
    }

    public void ChangeLabelText()
    {
        mNtervalTime--;
        // With an interval of 60, the first tick shows 59. The 60th tick reaches 0, resets the
        // value to 60, removes the timer and re-enables the button.
        if (mNtervalTime <= 0)
        {
            mNtervalTime = GameConfig.Instance.GetSMSData().SMS_NtervalTime;
            GAMETimer.GlobalTimerTrigger.RemoveTimerEvent(mTimerID);
            mButtonGetYanZhengMa.isEnabled = true;

            mLabelTime.alpha = 0;
            mSpriteTime.alpha = 1;
            // The label is hidden at this point, but its text is set to the reloaded interval
            // followed by a fixed suffix.
            mLabelTime.text = mNtervalTime + "后再次获取";
        }
        else
        {
            mSpriteTime.alpha = 0;
            mLabelTime.text = mNtervalTime.ToString();
        }

    }
}
