/*
 * At load it builds one button cell per quick phrase and one per face, each cell carrying its
 * number in param1. Every successful send, and the close button, closes the screen through
 * UIManager.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 牌桌聊天界面 (GameChatGUI): 快捷用语, 表情与输入的文字经 ChatModule 发到房间 (CR);
/// 表情发表情 id (频道 0), 快捷用语发用语编号, 文字原样发 (频道 1).
/// </summary>
public class ChatChannelGUI : BaseUI
{
    public UIInput mInputChat;
    public UIButton mButtonSend;
    public UIButton mButtonClose;
    public UIGrid mGridWords;
    public UIGrid mGridFace;
    public GameObject mWordsItem;
    public GameObject mFaceItem;

    private ChatModule mChatModule;

    public override EnumUIType GetUIType()
    {
        return EnumUIType.GameChatGUI;
    }

    protected override void OnLoad()
    {
        // The module is looked up once at load and used by all the send handlers.
        mChatModule = ModuleManager.Instance.GetModule<ChatModule>();
        UIManager.SetButtonEventHandler(mButtonSend.gameObject, EnumButtonEvent.OnClick, EventSendText);
        UIManager.SetButtonEventHandler(mButtonClose.gameObject, EnumButtonEvent.OnClick, EventClose);
        foreach (KeyValuePair<string, string> item in ChatConfig.Instance.GetDictChatWords())
        {
            GameObject cell = NGUITools.AddChild(mGridWords.gameObject, mWordsItem);
            UILabel label = cell.GetComponentInChildren<UILabel>();
            if (label != null)
            {
                label.text = item.Value;
            }
            // The phrase key is parsed with int.Parse, so a key that is not an integer throws
            // FormatException while the screen loads.
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, EventSendWords, int.Parse(item.Key), 0);
        }
        foreach (int id in ChatConfig.Instance.GetDictFace().Keys)
        {
            GameObject cell = NGUITools.AddChild(mGridFace.gameObject, mFaceItem);
            // Face cells get no label; only their id goes into param1.
            UIManager.SetButtonEventHandler(cell, EnumButtonEvent.OnClick, EventSendFace, id, 0);
        }
        // Repositioning after all children are added lays out the new cells in each grid.
        mGridWords.Reposition();
        mGridFace.Reposition();
        // base.OnLoad runs last, so the state becomes Ready only after every cell exists.
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary>
    /// 与大厅聊天相同: 超过 30 字提示 45, 空文字提示 47, 都不发送.
    /// </summary>
    private void EventSendText(ButtonScript obj, object args, int param1, int param2)
    {
        string text = mInputChat.value;
        if (text.Length > 30)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(45));
            return;
        }
        if (text.Length <= 0)
        {
            GameMessage.ShowMessage(MessageConfig.Instance.GetString(47));
            return;
        }
        mChatModule.SendChatText(text, 1);
        // The input is cleared only after a successful send, so rejected text stays in the box for
        // editing.
        mInputChat.value = string.Empty;
        UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
    }

    private void EventSendWords(ButtonScript obj, object args, int param1, int param2)
    {
        // The phrase is sent as its number in text form, which GetChatWordsString turns back into
        // the phrase.
        mChatModule.SendChatText(param1.ToString(), 1);
        UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
    }

    private void EventSendFace(ButtonScript obj, object args, int param1, int param2)
    {
        mChatModule.SendChatText(param1.ToString(), 0);
        UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
    }

    private void EventClose(ButtonScript obj, object args, int param1, int param2)
    {
        UIManager.GetInstance().CloseUI(EnumUIType.GameChatGUI);
    }
}
