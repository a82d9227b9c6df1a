/*
 * Plain records for a winning-hand type, with its flower counts and voice ids, and for a showdown
 * event with per-key scores.
 */
using System.Collections.Generic;

public class LongCardChiHuData
{
    public string name = string.Empty;
    public uint val;
    public int putong_flower_num;
    public int jinyuanzi_flower_num;
    public int changkaitou_flower_num;
    public int man_audio_id;
    public int woman_audio_id;

    public bool IsExistAudio()
    {
        // True only when both voice ids are nonzero; for example, man 5 and woman 0 gives false.
        return man_audio_id != 0 && woman_audio_id != 0;
    }
}
public class LongCardShowDownEvent
{
    public string name = string.Empty;
    public uint val;
    public int number;
    public Dictionary<int,int> scoreDict;
    public string des = string.Empty;
    public int count = 1;
}
