/*
 * Keeps the activity entries in one lazily created shared instance whose list is rebuilt on every
 * Load. Callers read the count and then fetch entries by index from zero up.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

/// <summary>
/// 活动配置: 由服务器下发的 xml (activity_url) 读入, 每个 activity 节点一张活动图片;
/// 读完发 ACTIVITY_LOAD_XML_FINISH, ActivityModule 随后下载图片.
/// </summary>
public class ActivityConfig
{
    private static ActivityConfig mInst = null;
    public static ActivityConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new ActivityConfig();
            }
            return mInst;
        }
    }

    private List<ActivityData> mActivityDataList = new List<ActivityData>();

    public int GetActivityDataListCount()
    {
        return mActivityDataList.Count;
    }

    public ActivityData GetActivityData(int index)
    {
        // An out-of-range index gives null instead of throwing, so callers must check the result.
        if (index < 0 || index >= mActivityDataList.Count)
            return null;
        return mActivityDataList[index];
    }

    /// <summary>
    /// A null document returns at once, keeping the old list and sending no notice. Otherwise the
    /// list is cleared first, so a second load replaces the entries instead of appending to them.
    /// </summary>
    public void Load(XmlDocument doc)
    {
        if (null == doc)
            return;
        mActivityDataList.Clear();
        XmlNodeList nodes = doc.DocumentElement.ChildNodes;
        for (int i = 0; i < nodes.Count; ++i)
        {
            XmlElement node = nodes[i] as XmlElement;
            // Text nodes, comments and elements with other names are skipped. An activity element
            // with no texture_url attribute gets an empty string from GetAttribute.
            if (null == node || node.Name != "activity")
                continue;
            ActivityData data = new ActivityData();
            data.texture_url = node.GetAttribute("texture_url");
            mActivityDataList.Add(data);
        }
        Notification notify = new Notification("ACTIVITY_LOAD_XML_FINISH", this, null);
        notify.Send();
    }
}

public class ActivityData
{
    public string texture_url = string.Empty;
    public Texture2D texture;
}
