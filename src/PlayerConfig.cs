/*
 * Lazily created singleton that loads Config/PlayerConfig and serves display strings and ids from
 * it. Load clears the tables, then passes every child element of the document's second top node to
 * each parser. Each parser acts only on its own element name and fills either an id-keyed
 * dictionary or a single string. Getters differ in their fallback for unknown ids: "未知" (or the
 * wrong_head text for heads), null, string.Empty, or 0.
 */
using UnityEngine;
using System.Collections.Generic;

using System;
using System.Xml;

public class PlayerConfig
{
    private static PlayerConfig mInst = null;
    public static PlayerConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new PlayerConfig();
            }
            return mInst;
        }
    }
    public PlayerConfig() { }

    /// <summary>
    /// Head and direct entries share the id/str element format but differ in fallback: heads use
    /// wrong_head or "未知", direct returns null.
    /// </summary>
    private Dictionary<int, string> mHeadList = new Dictionary<int, string>();
    private Dictionary<int, string> mDirectList = new Dictionary<int, string>();

    /// <summary>
    /// Fallback text for head ids missing from mHeadList, set from a wrong_head element.
    /// </summary>
    private string mWrongHead = string.Empty;
    /// <summary>
    /// For these single strings a later element of the same name overwrites an earlier one, unlike
    /// the dictionaries, where a repeated id makes Add throw.
    /// </summary>
    private string mUserDataGUITitle = string.Empty;
    private Dictionary<int, string> mSexList = new Dictionary<int, string>();
    private Dictionary<int, string> mRankList = new Dictionary<int, string>();
    private Dictionary<int, string> mOtherList = new Dictionary<int, string>();
    private Dictionary<int, int> mInteractionItemDict = new Dictionary<int, int>();
    private string note_null = string.Empty;
    private Dictionary<int, string> mDicRankType = new Dictionary<int,string>();
    private Dictionary<int, string> mDicFriendType = new Dictionary<int,string>();

    public string GetNoteNullStr
    {
        get
        {
            return note_null;
        }
    }

    public string GetUserDataGUITitle()
    {
        return mUserDataGUITitle ;
    }

    public string GetHeadString(int id)
    {
        if (!mHeadList.ContainsKey(id))
        {
            // An empty or unset wrong_head falls back to "未知"; for example, missing id 99 with
            // wrong_head "x" returns "x".
            if (string.IsNullOrEmpty(mWrongHead))
            {
                return "未知";
            }
            return mWrongHead;
        }
        return mHeadList[id];
    }

    public string GetDirectString(int id)
    {
        if (!mDirectList.ContainsKey(id))
        {
            return null;
        }
        return mDirectList[id];
    }

    /// <summary>
    /// In C#'s default unchecked context the cast wraps, so ids above int.MaxValue become negative
    /// keys.
    /// </summary>
    public string GetHeadString(uint id)
    {
         return GetHeadString((int)id);
    }

    /// <summary>
    /// Counts the entries loaded, which is 0 before Load.
    /// </summary>
    public int GetHeadListCount()
    {
        return mHeadList.Count;
    }

    public string GetSexString(int id)
    {
        if (!mSexList.ContainsKey(id))
        {
            return "未知";
        }
        return mSexList[id];
    }

    /// <summary>
    /// 根据动画的表情id获取交互道具id
    /// </summary>
    /// <param name="id">表情id</param>
    /// <returns>道具id</returns>
    public int GetInteractionItemID(int id)
    {
        // An unknown id gives 0, the same value an entry with int="0" would return.
        if (!mInteractionItemDict.ContainsKey(id))
        {
            return 0;
        }

        return mInteractionItemDict[id];
    }

    public int GetInteractionItemDictCount()
    {
        return mInteractionItemDict.Count;
    }

    /// <summary>
    /// Rank, rank-type and friend-type lookups return string.Empty for unknown ids, while
    /// GetDirectString returns null.
    /// </summary>
    public string GetRankString(int id)
    {
        if (!mRankList.ContainsKey(id))
        {
            return string.Empty;
        }
        return mRankList[id];
    }

    public string GetOtherString(int id)
    {
        if (!mOtherList.ContainsKey(id))
        {
            return "未知";
        }
        return mOtherList[id];
    }

    public string GetRankType(int id)
    {
        if (!mDicRankType.ContainsKey(id))
        {
            return string.Empty;
        }
        return mDicRankType[id];
    }

    public string GetFriendType(int id)
    {
        if (!mDicFriendType.ContainsKey(id))
        {
            return string.Empty;
        }
        return mDicFriendType[id];
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/PlayerConfig");
        if (null == doc)
            return;

        XmlNode rootNode = doc.FirstChild;
        if (null == rootNode)
            return;
        mHeadList.Clear();
        mSexList.Clear();
        mRankList.Clear();
        mOtherList.Clear();
        mDicRankType.Clear();
        mInteractionItemDict.Clear();
        mDicFriendType.Clear();
        // The three single strings are not reset here, so a reload whose file lacks wrong_head,
        // user_data_title or note_null keeps the old text.
        mDirectList.Clear();

        // The elements are read from under the document's second top node, not the first.
        rootNode = rootNode.NextSibling;
        XmlNodeList nodes = rootNode.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            // Non-element children such as comments are skipped before the parsers run.
            XmlElement node = nodes[i] as XmlElement;
            if (null == node)
                continue;
            // Each parser checks the element name and ignores elements it does not handle.
            AnalysisHead(node);
            AnalysisDirect(node);
            AnalysisSex(node);
            AnalysisOther(node);
            AnalysisInteractionItem(node);
            AnalysisRank(node);
            AnalysisRankType(node);
            AnalysisFriendType(node);
            AnalysisUserDataGUITitle(node);
            AnalysisWrongHead(node);
            AnalysisNoteNull(node);
        }
    }

    private void AnalysisFriendType(XmlElement root)
    {
        // There is no null check here; Load passes only non-null elements.
        if (root.Name != "friendType")
            return;
        // A missing id or str attribute throws NullReferenceException, a non-numeric id throws
        // FormatException, and a repeated id makes Add throw; each one stops the rest of Load with
        // earlier entries kept.
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;
        mDicFriendType.Add(id, str);
    }

    private void AnalysisRankType(XmlElement root)
    {
        if (root.Name != "rankType")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;
        mDicRankType.Add(id, str);
    }

    private void AnalysisUserDataGUITitle(XmlElement root)
    {
        if (root.Name != "user_data_title")
            return;
        // Only the str attribute is read; an id attribute, if present, is ignored.
        mUserDataGUITitle = root.Attributes["str"].Value;
    }

    private void AnalysisInteractionItem(XmlElement root)
    {
        if (root.Name != "interaction_item")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        // The item id comes from an attribute named int rather than str.
        int itemId = Convert.ToInt32(root.Attributes["int"].Value);
        mInteractionItemDict.Add(id, itemId);
    }

    private void AnalysisRank(XmlElement root)
    {
        if (root.Name != "rank")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;
        mRankList.Add(id, str);
    }

    private void AnalysisOther(XmlElement root)
    {
        if (root.Name != "other")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;
        mOtherList.Add(id, str);
    }

    private void AnalysisHead(XmlElement root)
    {
        if (root.Name != "head")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;

        mHeadList.Add(id, str);
    }

    private void AnalysisDirect(XmlElement root)
    {
        if (root.Name != "direct")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;

        mDirectList.Add(id, str);
    }

    private void AnalysisWrongHead(XmlElement root)
    {
        if (root.Name != "wrong_head")
            return;
        mWrongHead = root.Attributes["str"].Value;
    }

    private void AnalysisSex(XmlElement root)
    {
        if (root.Name != "sex")
            return;
        int id = Convert.ToInt32(root.Attributes["id"].Value);
        string str = root.Attributes["str"].Value;
        mSexList.Add(id, str);
    }

    private void AnalysisNoteNull(XmlElement root)
    {
        if (root.Name != "note_null")
            return;
        // This value is exposed through the GetNoteNullStr property rather than a method.
        note_null = root.Attributes["str"].Value;
    }
}
