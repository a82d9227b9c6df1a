/*
 * Popup UI registered as WechatRoomCardGUI; on loading it binds the close sprite and fills two
 * labels from message config entries 191 and 192.
 */
using System;
using UnityEngine;
public class WechatRoomCardGUI:BaseUI
{
    public UISprite mSpriteCloseUI=null;
	public UILabel mLabelAdvice=null;
	public UILabel mLabelBuy=null;
	
    /// <summary>
    /// The returned type is also the key that CloseUI passes to UIManager to close this panel.
    /// </summary>
    public override EnumUIType GetUIType()
    {
        return EnumUIType.WechatRoomCardGUI;
    }

    #region override
    protected override void OnLoad()
    {
		UIManager.SetButtonEventHandler(mSpriteCloseUI.gameObject,
                EnumButtonEvent.OnClick,CloseUI, 0,0);
		InitLabel();
		base.OnLoad();
	}


    protected override void OnRelease()
    {
        base.OnRelease();
    }
    #endregion
	
	#region
	private void CloseUI(ButtonScript obj,System.Object args,int param1,int param2)
	{
		UIManager.GetInstance().CloseUI(EnumUIType.WechatRoomCardGUI);
	}
	#endregion
	#region
	private void InitLabel()
	{
		string strContent=MessageConfig.Instance.GetString(191);
		string strCharge=MessageConfig.Instance.GetString(192);
		// If either string is missing, both labels keep the text they already had.
		if(string.IsNullOrEmpty(strContent)||string.IsNullOrEmpty(strCharge))
		{
			return;
		}
		mLabelAdvice.text=strContent;
		mLabelBuy.text=strCharge;
	}
	#endregion
}
