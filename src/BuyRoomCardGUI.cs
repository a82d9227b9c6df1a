/*
 * Shows a dialog with two contact lines, each with a copy button, plus a close button and a
 * background that closes it. OnLoad binds the four handlers and fills the labels from
 * message-config entries 191 and 192. The copy handlers take the text after the full-width colon
 * in a label and put it on the clipboard.
 */
using System;
using UnityEngine;

/// <summary>
/// 购买房卡界面
/// </summary>
public class BuyRoomCardGUI : BaseUI
{
    /// <summary>
    ///  关闭UI按钮UIButton关闭
    /// </summary>
    public UIButton mButtonCloseUI = null;
    /// <summary>
    /// 关闭UI背景关闭
    /// </summary>
    public ButtonScript mBackgroundCloseUI = null;

    public UIButton mButtonCopyjiameng = null;

    public UIButton mButtonCopybuyCard = null;

    public UILabel mLabeljiameng = null;

    public UILabel mLabelbuyCard = null;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.BuyRoomCardGUI;
    }
    protected override void OnLoad()
    {
        // The close button and the background share one handler.
        UIManager.SetButtonEventHandler(mButtonCloseUI.gameObject, EnumButtonEvent.OnClick, EventButtonCloseUI, 0, 0);
        UIManager.SetButtonEventHandler(mBackgroundCloseUI.gameObject, EnumButtonEvent.OnClick, EventButtonCloseUI, 0, 0);
        UIManager.SetButtonEventHandler(mButtonCopyjiameng.gameObject, EnumButtonEvent.OnClick, EventCopyjiameng, 0, 0);
        UIManager.SetButtonEventHandler(mButtonCopybuyCard.gameObject, EnumButtonEvent.OnClick, EventCopybuyCard, 0, 0);

        Init();
        base.OnLoad();
    }
    protected override void OnRelease()
    {
        base.OnRelease();
    }
   void Init()
    {
        // Entry 191 goes to the buy-card label and 192 to the other label. An empty entry keeps
        // the prefab's text.
        string tip1 = MessageConfig.Instance.GetString(191);
        string tip2 = MessageConfig.Instance.GetString(192);

        if (!string.IsNullOrEmpty(tip1))
        {
            mLabelbuyCard.text = tip1;
        }
        if (!string.IsNullOrEmpty(tip2))
        {
            mLabeljiameng.text = tip2;

        }
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    #region 
    public void EventButtonCloseUI(ButtonScript obj, object args, int param1, int param2)
    {
        // Closes itself by its own UI type.
        UIManager.GetInstance().CloseUI(EnumUIType.BuyRoomCardGUI);
    }

    void EventCopyKeFu(ButtonScript obj, object args, int param1, int param2)
    {
    }

    void EventCopyjiameng(ButtonScript obj, object args, int param1, int param2)
    {
        // Splits on the full-width colon and copies the second part, so "名称：abc" copies "abc". The
        // label needs at least one such colon for index 1 to exist.
        string copyStr = mLabeljiameng.text.Split(new char[] { '：' })[1];
        if (string.IsNullOrEmpty(copyStr))
        {
            return;
        }
        PlatformTools.GetIns().CopyTextToClipboard(copyStr);
        GameMessage.ShowMessage("复制成功!");
    }

    public void EventCopybuyCard(ButtonScript obj, object args, int param1, int param2)
    {
        // Uses the same colon rule as the other copy button.
        string copyStr = mLabelbuyCard.text.Split(new char[] { '：' })[1];
        if (string.IsNullOrEmpty(copyStr))
        {
            return;
        }
        PlatformTools.GetIns().CopyTextToClipboard(copyStr);
        GameMessage.ShowMessage("复制成功!");
    }
    #endregion
}
