/*
 * Loading screen that fills a progress slider from "LOGIN_REFRESH_LOADING_TEXT" notifications and
 * shows the WeChat login button when "LOGIN_REFRESH_WECHATLOGIN" reports that the start has
 * finished. Each distinct loading text counts once toward progress and is recorded in mCountList.
 * The login-ready notification hides the slider and its background, and a true value also closes
 * the ChrysanthemumGUI panel. Both subscriptions made in OnLoad are removed in OnRelease.
 */
using System.Collections.Generic;
using UnityEngine;

public class UpdateGUI : BaseUI
{
	public UISlider mSlider;
	
	public UILabel mLabInfo;
    public UILabel mLabelVersion;

	public UISprite mWeChatLoginButton;

	public UITexture mSliderBg;

	/// <summary>
	/// Holds the distinct loading strings seen so far; its Count is the current progress step.
	/// </summary>
	private List<string> mCountList = new List<string>();

    public override EnumUIType GetUIType()
    {
        return EnumUIType.UpdateGUI;
    }

    // Use this for initialization
    protected override void OnLoad()
    {
		UIManager.SetButtonEventHandler(this.mWeChatLoginButton.gameObject, EnumButtonEvent.OnClick, this.EventWeChatLogin, 0, 0);
        MessageController.Instance.AddNotification("LOGIN_REFRESH_LOADING_TEXT", RefreshLoadingText);
      
      
		MessageController.Instance.AddNotification("LOGIN_REFRESH_WECHATLOGIN", RefreshWeChatButton);

        RefreshVersion();

        base.OnLoad();
    }
  

	protected override void OnRelease()
	{

        MessageController.Instance.RemoveNotification("LOGIN_REFRESH_LOADING_TEXT", RefreshLoadingText);
		MessageController.Instance.RemoveNotification("LOGIN_REFRESH_WECHATLOGIN", RefreshWeChatButton);

		base.OnRelease();
	}

	void RefreshLoadingText(Notification notify)
	{
		if (notify == null)
		{
			return;
		}
		if (notify.Content == null)
		{
			return;
		}

		string perStr = notify.Content.ToString();
		// A repeated string returns early, so the same step never advances the slider twice.
		if (mCountList.Contains(perStr))
		{
			return;
		}
        mSlider.gameObject.SetActive(true);
		mSliderBg.gameObject.SetActive(true);
		mCountList.Add(perStr);

		// For example, after 3 distinct strings the slider sits at 3 / 15 = 0.2.
		mSlider.value = mCountList.Count / 15.0f;

		mLabInfo.gameObject.SetActive(false);
		// With 3 strings, "[ 3 / 13 ]" is prepended to whatever text the label already holds,
		// while the label itself stays hidden.
		string percent = "[ " + mCountList.Count.ToString() + " / 13 ]";
		mLabInfo.text = percent + mLabInfo.text;
	}

	private void RefreshWeChatButton(Notification notify)
	{
		if (notify == null)
		{
			return;
		}
		if (notify.Content == null)
		{
			return;
		}

		bool isgameStartOver = (bool)notify.Content;

		// The button is hidden by alpha instead of being deactivated, so its click handler stays
		// registered.
		this.mWeChatLoginButton.alpha = isgameStartOver ? 1 : 0;
		
		if (isgameStartOver)
		{
			UIManager.GetInstance().CloseUI(EnumUIType.ChrysanthemumGUI);
		}
        // These lines run for both true and false, so any login-ready notification hides the
        // progress bar.
        mSlider.gameObject.SetActive(false);
		mSliderBg.gameObject.SetActive(false);
	}
    private void RefreshVersion()
    {
        mLabelVersion.text = Application.version;
    }

	private void EventWeChatLogin(ButtonScript obj, System.Object args, int param1, int param2)
	{
		WeChatLogin.instance.Login();
	}
}
