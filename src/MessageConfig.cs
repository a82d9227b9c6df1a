/*
 * Lazily created singleton that loads id-to-text pairs from the msg elements of Config/Message and
 * looks up text by id. Until Load has run, or for any id it did not load, GetString returns the
 * placeholder "未知". Load clears the table before refilling it, so a second load replaces the
 * earlier entries.
 */
using UnityEngine;
using System.Collections.Generic;

using System;
using System.Xml;

public class MessageConfig
{
    private static MessageConfig mInst = null;
    public static MessageConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new MessageConfig();
            }
            return mInst;
        }
    }
    public MessageConfig() { }

    public enum ID
    {
        Message_ID_MAIL_RECV_REWARD = 57,
        Message_ID_ADD_RECH_SUCCEED = 58,
    }

    public enum Message
    {
        START_GAME_WAIT = 600,
        SYSTEM_DIS_POWER = 601,
        ROLE_MONEY = 602,
        ROLE_MONEYNO = 603,
    }

    private Dictionary<int, string> mMessage = new Dictionary<int, string>();

    public string GetString(int id)
    {
        if (!mMessage.ContainsKey(id))
        {
            return "未知";
        }
        return mMessage[id];
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/Message");
        if (null == doc)
            return;

        XmlNode rootNode = doc.FirstChild;
        if (null == rootNode)
            return;
        // Clearing happens only after the document and its first node are found, so a missing file
        // keeps the previous table.
        mMessage.Clear();
        // The document's first node is skipped; the msg elements are read from the children of the
        // node after it.
        rootNode = rootNode.NextSibling;
        XmlNodeList nodes = rootNode.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            // Comments and text nodes are not XmlElement and are skipped.
            XmlElement node = nodes[i] as XmlElement;
            if (null == node)
                continue;
            AnalyMessage(node);
        }
    }

    private void AnalyMessage(XmlElement rootNode)
    {
        if (null == rootNode)
            return;
        if (rootNode.Name != "msg")
            return;
        // A missing id or str attribute throws NullReferenceException, and a repeated id makes Add
        // throw ArgumentException; either one stops Load partway with earlier entries kept.
        int id = Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mMessage.Add(id, str);
    }
}
