/*
 * Loads card, dice and user-choice textures from one XML config into tables held by a single
 * shared instance, then answers lookups by numeric key. Load hands each element under the data
 * node to four parsers, and each parser acts only on its own element name. Until Load has run, the
 * getters return an empty string or null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

public class LongCardTexture
{
    /// <summary>
    /// Key under which Load stores this entry; the lookups cast their uint argument to int to match
    /// it.
    /// </summary>
    public int card;
    public string tex;
    public int manAudioID;
    public int wumanAudioID;
}
public class LongCardCardConfig
{
    /// <summary>
    /// The layout properties hand out these arrays themselves, so a caller that edits an element
    /// changes it for every user.
    /// </summary>
    private float[] mWeightLayout = new float[] { 5f, 5f, 5f, 5f };
    private float[] mHeightLayout = new float[] { 35f, 5f, 5f, 5f };
    private static LongCardCardConfig mInst = null;
    public float[] WeightLayout
    {
        get
        {
            return this.mWeightLayout;
        }
    }
    public float[] HeightLayout
    {
        get
        {
            return this.mHeightLayout;
        }
    }

    public static LongCardCardConfig Instance
    {
        get
        {
            // Created on first access; later calls return the same object with its loaded tables.
            if (mInst == null)
            {
                mInst = new LongCardCardConfig();
            }
            return mInst;
        }
    }
    //纹理配置
    Dictionary<int, StaticDiceTexture> mStaticDiceData = new Dictionary<int, StaticDiceTexture>();
    public DynamicDiceTexture DynamicDiceData
    {
        get { return this.mDynamicDiceData; }
    } 
    //麻将牌纹理
    Dictionary<int, LongCardTexture> mMahJongTexture = new Dictionary<int, LongCardTexture>();
    //玩家选择
    Dictionary<int, UserChoiceTexture> mUserChoiceTexture = new Dictionary<int, UserChoiceTexture>();
    DynamicDiceTexture mDynamicDiceData = new DynamicDiceTexture();
    public string GetStaticDiceTexture(uint dot)
    {
        // Gives an empty string both for a dot never loaded and for a stored null entry.
        if (!this.mStaticDiceData.ContainsKey((int)dot)) {
            return string.Empty;
        }
        var std = mStaticDiceData[(int)dot];
        if (std == null) {
            return string.Empty;
        }
        return std.tex;
    }

    public string GetLongCardTexture( uint card )
    {
        LongCardTexture texture = null;
        if (!mMahJongTexture.TryGetValue((int)card, out texture) ) {
            return string.Empty;
        }
        return texture.tex;
    }
    public LongCardTexture GetLongCardData(uint card)
    {
        LongCardTexture texture = null;
        if (!mMahJongTexture.TryGetValue((int)card, out texture))
        {
            return null;
        }
        return texture;
    }

    public string GetUserChoiceTexture(uint wik)
    {
        UserChoiceTexture texture = null;
        if (!mUserChoiceTexture.TryGetValue((int)wik, out texture))
        {
            return string.Empty;
        }
        return texture.tex;
    }
    private void Reset()
    {
        mStaticDiceData.Clear();
        mMahJongTexture.Clear();
        mUserChoiceTexture.Clear();
    }
    
    //加载配置文件
    public void Load()
    {
        var xml_document = StaticFunction.LoadXml("Config/LongCardCardData");
        if (xml_document == null) {
            return;
        }

        // A missing document or root returns before Reset, so tables from an earlier load stay in
        // place.
        var root = xml_document.FirstChild;
        if (root == null) {
            return;
        }
        // Reset empties the three dictionaries but not the dice animation record, which keeps its
        // values until a shaizi_anmi element replaces them.
        Reset();
        // The first top-level node is passed over, and only the children of the node after it are
        // read.
        var data = root.NextSibling;
        var child_nodes = data.ChildNodes;
        for (int i = 0; i < child_nodes.Count; i++)
        {
            // Comments, text and other non-element children fail the cast and are skipped.
            var n = child_nodes[i] as XmlElement;
            if(n == null)
            {
                continue;
            }
            // Each parser returns at once unless the name matches, so an element fills at most one
            // table. A missing attribute or a non-numeric value throws, and the remaining children
            // go unread.
            AnalysisDice(n);
            AnalysisAnmi(n);
            AnalysiMahJongCar(n);
            AnalysiUserChoice(n);
        }
    }

    void AnalysisDice(XmlElement root)
    {
        if(root.Name != "shai_zi") {
            return;
        }
        StaticDiceTexture dice = new StaticDiceTexture();
        dice.dot = Convert.ToInt32(root.Attributes["id"].Value);
        dice.tex = root.Attributes["tex"].Value;
        // A repeated dice id keeps the first entry.
        if (!mStaticDiceData.ContainsKey(dice.dot))
        {
            mStaticDiceData.Add(dice.dot, dice);
        }
    }

    void AnalysisAnmi(XmlElement root)
    {
        if(root.Name != "shaizi_anmi") {
            return;
        }
        // Each shaizi_anmi element overwrites the shared record, so the last one wins.
        mDynamicDiceData.tex = root.Attributes["tex"].Value;
        mDynamicDiceData.speed = Convert.ToInt32(root.Attributes["speed"].Value);
    }
    void AnalysiMahJongCar(XmlElement root)
    {
        if (root.Name != "card") {
            return;
        }
        LongCardTexture cardTex = new LongCardTexture();
        cardTex.card = Convert.ToInt32(root.Attributes["value"].Value);
        cardTex.tex = root.Attributes["tex"].Value;
        cardTex.manAudioID = Convert.ToInt32(root.Attributes["man"].Value);
        cardTex.wumanAudioID = Convert.ToInt32(root.Attributes["wuman"].Value);
        // Unlike the dice table, Dictionary.Add throws on a repeated card value.
        mMahJongTexture.Add(cardTex.card, cardTex);
    }

    void AnalysiUserChoice(XmlElement root)
    {
        if (root.Name != "wik") {
            return;
        }
        UserChoiceTexture tex = new UserChoiceTexture();
        tex.wik = Convert.ToInt32(root.Attributes["value"].Value);
        tex.tex = root.Attributes["tex"].Value;
        mUserChoiceTexture.Add(tex.wik, tex);
    }
}
