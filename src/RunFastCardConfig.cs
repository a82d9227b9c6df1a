/*
 * Loads card appearance data and per-state timing settings from XML into two lazily created
 * singletons. RunFastCardConfig.Load reads Config/RunFastCardData and keeps only guandan_card
 * elements. It files each card's three texture paths in a two-level table, keyed first by color
 * and then by value, which GetCardinfo reads back. RunFastConfig.Load reads Config/GameRunFast and
 * maps six named time elements to game states for GetStateTime. Each Instance getter only
 * constructs the object, so lookups stay empty until Load has run.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Xml;
using SolnoVia;

/// <summary>
/// Holds the texture paths for one card, taken from its value_path, color_path and center_path
/// attributes.
/// </summary>
public class cardInfo
{
    public string numTex
    {
        get;
        set;
    }
    public string colTex
    {
        get;
        set;
    }
    public string cenTex
    {
        get;
        set;
    }
}

public class RunFastCardConfig
{
    /// <summary>
    /// The outer key is the color attribute and the inner key is the value attribute, so a card
    /// with color 2 and value 5 is stored at mCardData[2][5].
    /// </summary>
    Dictionary<uint, Dictionary<uint, cardInfo>> mCardData = new Dictionary<uint, Dictionary<uint, cardInfo>>();
    float[] mWeightLayout = new float[]{ 10, 5, 5, 5 };
    float[] mHeightLayout = new float[]{ 30, 5, 5, 5 };
    float mOffsetXCard = 40.0f;

    static RunFastCardConfig mInst = null;
    public float[] WeightLayout
    {
        get { return mWeightLayout; }
    }
    public float[] HeightLayout
    {
        get { return mHeightLayout; }
    }
    public float OffsetXCard
    {
        get { return mOffsetXCard; }
    }
    public static RunFastCardConfig Instance
    {
        get
        {
            if(null == mInst)
            {
                mInst = new RunFastCardConfig();
            }
            return mInst;
        }
    }
    /// <summary>
    /// Returns null rather than throwing when either the color or the value is absent, so callers
    /// must check the result.
    /// </summary>
    public cardInfo GetCardinfo(uint col,uint val)
    {
        if (false == mCardData.ContainsKey(col))
            return null;
        if (false == mCardData[col].ContainsKey(val))
            return null;
        return mCardData[col][val];
    }
    void Reset()
    {
        mCardData.Clear();
    }
    public void Load()
    {
        // A null document ends loading and leaves the table unchanged.
        XmlDocument doc = StaticFunction.LoadXml("Config/RunFastCardData");

        if (null == doc)
            return;

        // The first top-level node is skipped, and its next sibling is treated as the element
        // whose children are the cards.
        XmlNode root = doc.FirstChild;
        root = root.NextSibling;
        XmlNodeList cardList = root.ChildNodes;

        for(int i =0; i<cardList.Count; ++i)
        {
            var element = cardList[i];

            if (null == element)
                continue;

            // Children with any other name are ignored.
            if (element.Name == "guandan_card")
            {
                cardInfo data = new cardInfo();
                uint col = Convert.ToUInt32(element.Attributes["color"].Value);
                uint val = Convert.ToUInt32(element.Attributes["value"].Value);
                data.numTex = element.Attributes["value_path"].Value;
                data.colTex = element.Attributes["color_path"].Value;
                data.cenTex = element.Attributes["center_path"].Value;
                // The inner table for a color is created with that color's first card.
                // Dictionary.Add throws if the same color and value pair appears again.
                if (false == mCardData.ContainsKey(col))
                {
                    Dictionary<uint, cardInfo> val_table = new Dictionary<uint, cardInfo>();

                    val_table.Add(val, data);
                    mCardData.Add(col, val_table);
                }
                else
                {
                    mCardData[col].Add(val, data);
                }
            }
        }
    }
}

public class RunFastConfig
{
    /// <summary>
    /// Maps a state to its duration after the division by 1000 in AnalysiStateTime. States with no
    /// entry read as 0 through GetStateTime.
    /// </summary>
    Dictionary<TRunFastState, int> mRunFastStateTime = new Dictionary<TRunFastState, int>();

    static RunFastConfig mInst = null;
    public static RunFastConfig Instance
    {
        get
        {
            if (null == mInst)
            {
                mInst = new RunFastConfig();
            }
            return mInst;
        }
    }
    public int GetStateTime(TRunFastState state)
    {
        if (false == mRunFastStateTime.ContainsKey(state))
            return 0;
        return mRunFastStateTime[state];
    }
    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/GameRunFast");

        if (null == doc)
            return;

        XmlNode root = doc.FirstChild;

        if (null == root)
            return;

        // Clearing only after the document and its first node are found keeps the old times if the
        // file is missing. It also lets a repeated Load add the same states without duplicate-key
        // errors.
        mRunFastStateTime.Clear();

        root = root.NextSibling;
        XmlNodeList itemList = root.ChildNodes;

        for (int i = 0; i < itemList.Count; ++i)
        {
            // Children that are not elements, such as comments or text, become null here and are
            // skipped.
            XmlElement element = itemList[i] as XmlElement;

            if (null == element)
                continue;
            AnalysiStateTime(element);
        }
    }
    /// <summary>
    /// Each recognised element name sets one state from its time attribute. Unknown names are
    /// ignored, and a repeated name throws from Dictionary.Add.
    /// </summary>
    void AnalysiStateTime(XmlElement root)
    {
        if(root.Name == "wait_time")
        {
            // Integer division truncates, so a time of 15500 gives 15 and any value under 1000
            // gives 0.
            mRunFastStateTime.Add(TRunFastState.eWait, int.Parse(root.Attributes["time"].Value) / 1000);
        }else
        if(root.Name == "brand_time")
        {
            mRunFastStateTime.Add(TRunFastState.eStart, int.Parse(root.Attributes["time"].Value) / 1000);
        }else
        if (root.Name == "action_time")
        {
            mRunFastStateTime.Add(TRunFastState.eAction, int.Parse(root.Attributes["time"].Value) / 1000);
        }else
        if (root.Name == "relieve_time")
        {
            mRunFastStateTime.Add(TRunFastState.eRelieve, int.Parse(root.Attributes["time"].Value) / 1000);
        }else
        if (root.Name == "outcard_time")
        {
            mRunFastStateTime.Add(TRunFastState.eOut, int.Parse(root.Attributes["time"].Value) / 1000);
        }else
        if (root.Name == "showdown_time")
        {
            mRunFastStateTime.Add(TRunFastState.eShow, int.Parse(root.Attributes["time"].Value) / 1000);
        }
    }
}
