/*
 * Collects debug log lines through the notification bus. SendLogMessage wraps one string in a list
 * and broadcasts it as DEBUG_LOG, and a loaded DebugModule appends every line it receives to
 * DebugStringList. The handler is added in OnLoad and removed in OnRelease, so lines sent while no
 * instance is loaded are not collected.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;
using ProtoBuf;

public class DebugModule : BaseObject
{
    private List<string> m_DebugStringList = new List<string>();

    public List<string> DebugStringList
    {
        get { return m_DebugStringList; }
        set { m_DebugStringList = value; }
    }

    public DebugModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        MessageController.Instance.AddNotification(EnumMessage.DEBUG_LOG.ToString(), showDebug);
        base.OnLoad();
    }

    protected override void OnRelease()
    {
        MessageController.Instance.RemoveNotification(EnumMessage.DEBUG_LOG.ToString(), showDebug);
        base.OnRelease();
    }

    public void showDebug(Notification notify)
    {
        if (notify.Content == null)
            return;

        List<string> lines = new List<string>();

        // The content must be a List<string>; any other type makes this cast throw.
        lines = (List<string>)notify.Content;

        if (lines == null)
            return;

        for(int i=0;i<lines.Count;i++)
        {
            DebugStringList.Add(lines[i]);
        }
    }

    public static void SendLogMessage(string msg)
    {
        List<string> lines = new List<string>();

        lines.Add(msg);

        Notification notify = new Notification(EnumMessage.DEBUG_LOG.ToString(), Game.Instance, lines);

        notify.Send();
    }
}
