/*
 * Row showing a franchise name and one contact id picked at random from the rest of the list. A
 * button copies the shown id to the clipboard and shows message 24.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class JiaMengCellGUI : MonoBehaviour
{

    /// <summary>
    /// 加盟姓名
    /// </summary>
    public UILabel mLabelName = null;
    /// <summary>
    /// 加盟微信
    /// </summary>
    public UILabel mLabelWeChat = null;

    /// <summary>
    /// 复制按钮
    /// </summary>
    public ButtonScript mButtonCopy = null;
    void Awake()
    {
        UIManager.SetButtonEventHandler(mButtonCopy.gameObject, EnumButtonEvent.OnClick, EventWeChatCopy, 0, 0);
    }
    public void ShowJiaMengCell(List<string> list)
    {
        mLabelName.text = list[0];
        // The integer Range excludes its maximum, so the pick is from index 1 to Count - 1. With
        // three entries it is 1 or 2, so the list needs at least two entries.
        int index = UnityEngine.Random.Range(1, list.Count);
        mLabelWeChat.text = list[index];
    }

    /// <summary>
    /// 微信账号复制
    /// </summary>

    private void EventWeChatCopy(ButtonScript obj, object args, int param1, int param2)
    {
        // Copies the label, so the randomly picked id is what gets copied.
        string copyStr = mLabelWeChat.text;
        if (string.IsNullOrEmpty(copyStr))
        {
            return;
        }
        PlatformTools.GetIns().CopyTextToClipboard(copyStr);
        GameMessage.ShowMessage(MessageConfig.Instance.GetString(24));
    }
}
