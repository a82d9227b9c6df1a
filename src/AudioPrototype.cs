/*
 * Copies an audio record's type, delay and loop flag out of the values BaseDataPrototype stores.
 * It also splits the comma-separated resource names into a dictionary with keys starting at 1.
 */
using UnityEngine;
using System.Collections.Generic;

public class AudioPrototype : BaseDataPrototype
{
    public int Type;                            //声音类型
    public bool Loop;                           //是否循环
    public Dictionary<int, string> mDicAudioName = new Dictionary<int, string>();
    public int DelayTime;           //延迟播放时间

    protected override void InitProperTy()
    {
        Type = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_UNITPRO_TYPEID);
        DelayTime = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_DELAYTIME);

        int loopValue = GetPrototypeValue<int>(ATTRIB_TYPE.TAttribType.ATTRIB_ISLOOP);

        // Only 0 and 1 set Loop; any other value leaves it as it was, which is false on a new
        // instance.
        if (loopValue == 0)
        {
            Loop = false;
        }
        else if (loopValue == 1)
        {
            Loop = true;
        }

        string resource = GetPrototypeValue<string>(ATTRIB_TYPE.TAttribType.ATTRIB_RESOURCENAME);

        if (string.IsNullOrEmpty(resource))
            return;

        string[] resourceArr = resource.Split(new char[]{','});

        if(resourceArr.Length <= 0)
            return;

        // Keys start at 1, so "a,b" gives {1: "a", 2: "b"}; empty entries from ",," are kept as
        // empty strings.
        for(int i =1;i<=resourceArr.Length;i++)
        {
            mDicAudioName.Add(i, resourceArr[i-1]);
        }
    }
}
