/*
 * Lazily created singleton that reads Config/MissionConfig into three id-keyed tables. Load hands
 * each child element of the document's second top node to all three parsers. Each parser keeps
 * only its own element name: fillzero, fillID or showTime. Unknown ids return null from the fill
 * lookups and 3 from the show-time lookup, and no data is present until Load has run.
 */
using UnityEngine;
using System.Collections.Generic;

using System;
using System.Xml;

public class MissionConfig
{
    private static MissionConfig mInst = null;
    public static MissionConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new MissionConfig();
            }
            return mInst;
        }
    }
    public MissionConfig() { }

    private Dictionary<int, string> mDicFillZero = new Dictionary<int, string>();

    private Dictionary<int, string> mDicFillID = new Dictionary<int, string>();

    // 表示房间任务状态显示时间
    private Dictionary<int, int> mDicMissonShowTime = new Dictionary<int, int>();

    public string GetFillZero(int id)
    {
        if (!mDicFillZero.ContainsKey(id))
        {
            return null;
        }
        return mDicFillZero[id];
    }

    public string GetFillID(int id)
    {
        if (!mDicFillID.ContainsKey(id))
        {
            return null;
        }
        return mDicFillID[id];
    }

    /// <summary>
    /// With no showTime entry for the id, 3 is returned; an entry with str="5" returns 5.
    /// </summary>
    public int GetRoomMissionShowTime(int id) 
    {
        if (!mDicMissonShowTime.ContainsKey(id))
        {
            return 3;
        }
        return mDicMissonShowTime[id];
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/MissionConfig");
        if (null == doc)
            return;

        XmlNode rootNode = doc.FirstChild;
        if (null == rootNode)
            return;
        rootNode = rootNode.NextSibling;

        // The tables are cleared only once the file and its first node are found, so a missing
        // file keeps the previous data.
        mDicFillZero.Clear();
        mDicFillID.Clear();
        mDicMissonShowTime.Clear();

        XmlNodeList nodes = rootNode.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            XmlElement node = nodes[i] as XmlElement;
            if (null == node)
                continue;
            AnalyFillZero(node);
            AnalyFillID(node);
            AnalyShowTime(node);
        }
    }

    private void AnalyShowTime(XmlElement rootNode)
    {
        if (null == rootNode)
            return;
        if (rootNode.Name != "showTime")
            return;
        int id = Convert.ToInt32(rootNode.Attributes["id"].Value);
        // Unlike the fill entries, str holds an integer here; Convert.ToInt32 throws
        // FormatException on non-numeric text.
        int str = Convert.ToInt32(rootNode.Attributes["str"].Value);
        // A repeated id makes Add throw ArgumentException and stops Load, leaving later elements
        // unread.
        mDicMissonShowTime.Add(id, str);
    }

    private void AnalyFillID(XmlElement rootNode)
    {
        if (null == rootNode)
            return;
        if (rootNode.Name != "fillID")
            return;
        int id = Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mDicFillID.Add(id, str);
    }

    private void AnalyFillZero(XmlElement rootNode)
    {
        if (null == rootNode)
            return;
        // The name comparison is case-sensitive, so an element named "fillZero" is ignored.
        if (rootNode.Name != "fillzero")
            return;
        int id = Convert.ToInt32(rootNode.Attributes["id"].Value);
        string str = rootNode.Attributes["str"].Value;
        mDicFillZero.Add(id, str);
    }
}
