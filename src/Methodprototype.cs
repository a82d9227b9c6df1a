/*
 * Reads a method XML node into MethodUnitPrototype entries, one for each child element. Each entry
 * holds a class resolved from the type attribute plus audio, timing, wait and method-id settings,
 * and CreateMethodUnit later instantiates that class by reflection. UNIT_TYPE lists unit kinds
 * starting at 1, and MethodAnimation pairs an animation name with a weight.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml;

public enum UNIT_TYPE
{
    UT_LAYERACTION = 1,
    UT_EFFECT,
    UT_SPRITEACTION,
    UT_POSITIONCHANGE,
    UT_CARDONTHEAFFECTBUFF, //卡牌上的特效Buff
    UT_SHOWTORTOISEHURT,    //龟龟献身
}
//通用方法动画，有多组动画序列
public class MethodAnimation
{
    public string AnimationName;    //动画名称
    public int Probability;         //权重
}

//执行单元信息
public class MethodUnitPrototype
{
    public int m_nType;
    public int m_nEffectID;
    public float m_fShowTime;
    public int m_nAudioID;
    public bool m_bIsWaitingToCompleted;
    public Type m_Cls;
    public int m_nMethodID;
    public float m_DelayTime;

    /// <summary>
    /// Ids start at -1 and times at 0; a child element keeps these values for any attribute it
    /// omits.
    /// </summary>
    public void Init()
    {
        m_nType = -1;
        m_nEffectID = -1;
        m_fShowTime = 0.0f;
        m_nAudioID = -1;
        m_bIsWaitingToCompleted = false;
        m_nMethodID = -1;
        m_DelayTime = 0.0f;
    }

    public MethodUnit CreateMethodUnit()
    {
        // The type needs a public parameterless constructor; a type not derived from MethodUnit
        // gives null through the as cast.
        MethodUnit unit = Activator.CreateInstance(m_Cls) as MethodUnit;
        return unit;
    }
}

//方法单元，由单个方法信息构成，是一个循环序列
public class MethodPrototype : PrototypeData
{
    public List<MethodUnitPrototype> m_MethodUnitList;
    public int m_nType;
    public bool[] m_TargetMark;

    protected override void OnLoadData(XmlNode data) 
    {
        // Both collections are rebuilt on each call, so loading again replaces the earlier units
        // instead of appending.
        m_MethodUnitList = new List<MethodUnitPrototype>();
        m_TargetMark = new bool[5];

        for (int i=0; i<5; ++i)
        {
            m_TargetMark[i] = false;
        }


        if (data.Attributes["type"] != null)
            int.TryParse(data.Attributes["type"].Value, out m_nType);

        foreach (XmlNode date_element_node in data.ChildNodes)
        {
            // A present but unparsable number sets its field to 0, not the Init default, because
            // TryParse zeroes its out argument; audioID="x" gives m_nAudioID 0.
            MethodUnitPrototype unit = new MethodUnitPrototype();
            unit.Init();

            //根据字符串创建类
            if( date_element_node.Attributes["type"] != null )
            {
                string value = date_element_node.Attributes["type"].Value;
                // The type is resolved once at load; each CreateMethodUnit call makes a new
                // instance from it.
                unit.m_Cls = Utilities.CreateTypeByName(value);
            }

            //音效
            if (date_element_node.Attributes["audioID"] != null)
                int.TryParse(date_element_node.Attributes["audioID"].Value, out unit.m_nAudioID);

            //持续时间
            if (date_element_node.Attributes["showTime"] != null)
                float.TryParse(date_element_node.Attributes["showTime"].Value, out unit.m_fShowTime);

            if (date_element_node.Attributes["waitCompleted"] != null )
            {
                int value = 0;
                int.TryParse(date_element_node.Attributes["waitCompleted"].Value, out value);
                // Any non-zero integer means wait; text that fails to parse counts as 0, meaning
                // no wait.
                unit.m_bIsWaitingToCompleted = (value == 0) ? false : true;
            }

            //方法ID
            if (date_element_node.Attributes["methodID"] != null)
                int.TryParse(date_element_node.Attributes["methodID"].Value, out unit.m_nMethodID);

            //延迟时间
            if (date_element_node.Attributes["delayTime"] != null)
                float.TryParse(date_element_node.Attributes["delayTime"].Value, out unit.m_DelayTime);

            m_MethodUnitList.Add(unit);
        }

        base.OnLoadData(data);
    }
}
