/*
 * Controls an NGUI popup. SetUI shows either the one-button or the two-button panel. SetText fills
 * the message from an art sprite or a plain label. The button setters attach click handlers
 * through UIManager. Both OK buttons get the same handler, so confirm runs the same code whichever
 * panel is showing.
 */
using UnityEngine;

public class MessageBox : MonoBehaviour {

    //弹出窗口
    public UIPanel m_SingleButtonPanel;         //单按钮弹窗   
    public UIPanel m_DoubleButtonPanel;         //双按钮弹窗
    public UIButton m_OKButton;                 //确认按钮
    public UIButton m_OK2Button;                //确认按钮
    public UIButton m_CancelButton;             //取消按钮
    public UILabel m_TextLabel;                 //弹出的文字(非本地化，用log的)
    public UISprite m_TextSprite;               //弹出的文字(本地化，用美术字做的)

	void Start () {

        
	}

	// Update is called once per frame
	void Update () {
	
	}

    //设置界面

    public void SetUI(EnumMessageBoxType type)
    {
        // Both panels are hidden first, so an enum value the switch doesn't handle leaves the box
        // with no panel visible.
        m_SingleButtonPanel.gameObject.SetActive(false);
        m_DoubleButtonPanel.gameObject.SetActive(false);
        switch (type) 
        {
            case EnumMessageBoxType.singleButton:
                m_SingleButtonPanel.gameObject.SetActive(true);
                break;
            case EnumMessageBoxType.doubleButton:
                m_DoubleButtonPanel.gameObject.SetActive(true);
                break;
        }
    }

    public void SetText(int textID) 
    {
        // This switches to sprite mode; an id outside 1–4 keeps whatever sprite name was set
        // before.
        m_TextSprite.enabled = true;
        m_TextLabel.enabled = false;
        switch (textID)
        {
            case 1:
                m_TextSprite.spriteName = "PrompUI_01";
                break;
            case 2:
                m_TextSprite.spriteName = "PrompUI_02";
                break;
            case 3:
                m_TextSprite.spriteName = "PrompUI_03";
                break;
            case 4:
                m_TextSprite.spriteName = "PrompUI_04";
                break;
        }
    }

    public void SetText(string str) 
    {
        // Label mode hides the sprite so only one text source is visible at a time.
        m_TextLabel.enabled = true;
        m_TextSprite.enabled = false;
        m_TextLabel.text = str;
    }

    public void SetOKButtonFun(OnTouchButtonHandler handler) 
    {
        // The two trailing zeros are passed unchanged to UIManager for both buttons.
        UIManager.SetButtonEventHandler(m_OKButton.gameObject, EnumButtonEvent.OnClick, handler, 0, 0);
        UIManager.SetButtonEventHandler(m_OK2Button.gameObject, EnumButtonEvent.OnClick, handler, 0, 0);
    }

    public void SetCancelButtonFun(OnTouchButtonHandler handler) 
    {
        UIManager.SetButtonEventHandler(m_CancelButton.gameObject, EnumButtonEvent.OnClick, handler, 0, 0);
    }
}
