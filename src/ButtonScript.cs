/*
 * Each button keeps one handler per event type in a dictionary. The two integers stored with a
 * handler are passed back on every call, so one method can serve many buttons and tell them apart
 * by param1.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 按钮事件分发: NGUI 的 UICamera 以 SendMessage 调用 OnClick / OnPress,
/// 这里按 EnumButtonEvent 找到注册的处理函数并调用.
/// </summary>
public class ButtonScript : MonoBehaviour
{
    private class ButtonHandler
    {
        public OnTouchButtonHandler handler;
        public int param1;
        public int param2;
    }

    private Dictionary<EnumButtonEvent, ButtonHandler> mHandlers = new Dictionary<EnumButtonEvent, ButtonHandler>();

    /// <summary>
    /// 设置按钮响应函数, 同一事件只保留最后一次设置的函数.
    /// </summary>
    public void SetButtonScriptHandler(EnumButtonEvent buttonEvent, OnTouchButtonHandler handler, int param1, int param2)
    {
        ButtonHandler data = new ButtonHandler();
        data.handler = handler;
        data.param1 = param1;
        data.param2 = param2;
        // The indexer overwrites any existing entry, so the second call for an event replaces the
        // first.
        mHandlers[buttonEvent] = data;
    }

    public void RemoveButtonScriptHandler(EnumButtonEvent buttonEvent)
    {
        mHandlers.Remove(buttonEvent);
    }

    public void RemoveButtonScriptAllHandler()
    {
        mHandlers.Clear();
    }

    private void DoHandler(EnumButtonEvent buttonEvent, object args)
    {
        ButtonHandler data = null;
        // Events with no entry, or with a null handler, are ignored.
        if (mHandlers.TryGetValue(buttonEvent, out data) && data.handler != null)
        {
            data.handler(this, args, data.param1, data.param2);
        }
    }

    public void OnClick()
    {
        // A click runs the OnClick handler first and then the OnClick4Tab handler, if each exists.
        DoHandler(EnumButtonEvent.OnClick, null);
        DoHandler(EnumButtonEvent.OnClick4Tab, null);
    }

    /// <summary>
    /// 按下为 true, 抬起为 false, 以 args 传给处理函数.
    /// </summary>
    public void OnPress(bool isPress)
    {
        DoHandler(EnumButtonEvent.OnPress, isPress);
    }
}
