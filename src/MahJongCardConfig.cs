/*
 * Loads mahjong display settings from an XML resource into lookup tables held by one lazily
 * created instance, and declares plain data records for rooms, scoring, effects and timing. Load
 * reads "Config/MahJongCardData" through StaticFunction.LoadXml, clears the tables, then hands
 * every child element of the data node to four parsers, each of which acts only on its own element
 * name. The getters map numeric ids (dice dot, card value, wik value) to texture names, and return
 * an empty string or null when an id was not loaded. The tables start empty, so lookups only find
 * entries after Load has run, and calling Load again rebuilds them.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
public class CreateRoomData
{
	public int id;
	public string room_type;
	public int game_count;
	public int comsume_item_num;
    public int aa_item_num;
    public int item_id;

}
/// <summary>
/// One die face, built from a shai_zi element and stored under its dot in the static dice table.
/// </summary>
public class StaticDiceTexture
{
    public int dot;
    public string tex;
}

/// <summary>
/// Built from a shaizi_anmi element into one shared object, so a later shaizi_anmi element
/// overwrites the values of an earlier one.
/// </summary>
public class DynamicDiceTexture
{
    public int speed;
    public string tex;
}

/// <summary>
/// Built from a card element, where card is the table key and the two audio ids come from the man
/// and wuman attributes.
/// </summary>
public class MahJongTexture
{
    public int card;
    public string tex;
    public int manAudioID;
    public int wumanAudioID;
}

/// <summary>
/// Built from a wik element and keyed by its value attribute.
/// </summary>
public class UserChoiceTexture
{
    public int wik;
    public string tex;
}

public class MahJongCardConfig{
	
	/// <summary>
	/// Keyed by dot; when a dot is repeated in the file, the first entry is kept and later ones are
	/// ignored.
	/// </summary>
	private Dictionary<int, StaticDiceTexture> mStaticDiceData = new Dictionary<int, StaticDiceTexture>();
	
	/// <summary>
	/// Created once and never replaced, so a reference taken from DynamicDiceData sees the values
	/// from any later Load.
	/// </summary>
	private DynamicDiceTexture mDynamicDiceData = new DynamicDiceTexture();

    /// <summary>
    /// Keyed by card value; a repeated value makes Dictionary.Add throw, which stops Load partway
    /// through.
    /// </summary>
    private Dictionary<int, MahJongTexture> mMahJongTexture = new Dictionary<int, MahJongTexture>();
	
	private Dictionary<int, UserChoiceTexture> mUserChoiceTexture = new Dictionary<int, UserChoiceTexture>();
	
	/// <summary>
	/// Created on the first read of Instance and reused after that.
	/// </summary>
	private static MahJongCardConfig mInst = null;
	
	public static MahJongCardConfig Instance
	{
		get
		{
			if (mInst == null)
			{
				mInst = new MahJongCardConfig();
			}

           
            return mInst;
		}
	}

    public DynamicDiceTexture DynamicDiceData
    {
        get{return mDynamicDiceData;}
    }
	
	/// <summary>
	/// The uint is cast to int for the key, so a value above int.MaxValue wraps to a negative key
	/// and simply misses, returning an empty string.
	/// </summary>
	public string GetStaticDiceTexture(uint dot)
	{
		if(!mStaticDiceData.ContainsKey((int)dot))
		{
			return string.Empty;
		}

        StaticDiceTexture tmp = mStaticDiceData[(int)dot];		
		if(null == tmp)
		{
			return string.Empty;
		}
		
		return tmp.tex;
	}

    public string GetMahJongTexture(uint card)
    {
        MahJongTexture tmp = null;
        if(!mMahJongTexture.TryGetValue((int)card, out tmp))
        {
            return string.Empty;
        }
       
        return tmp.tex;
    }
	
	/// <summary>
	/// Unlike GetMahJongTexture, a miss gives null rather than an empty string, so callers must
	/// check the result before reading the audio ids.
	/// </summary>
	public MahJongTexture GetMahJongData(uint card)
    {
        MahJongTexture tmp = null;
        if(!mMahJongTexture.TryGetValue((int)card, out tmp))
        {
            return null;
        }
       
        return tmp;
    }

	public string GetUserChoiceTexture(uint wik)
    {
        UserChoiceTexture tmp = null;
        if(!mUserChoiceTexture.TryGetValue((int)wik, out tmp))
        {
            return string.Empty;
        }
       
        return tmp.tex;
    }

	/// <summary>
	/// mDynamicDiceData is not cleared here, so its speed and tex keep their old values if a
	/// reloaded file has no shaizi_anmi element.
	/// </summary>
	private void Reset()
    {
        mStaticDiceData.Clear();
        mMahJongTexture.Clear();
        mUserChoiceTexture.Clear();
    }
	
	public void Load()
    {
        // If the resource cannot be loaded, Load returns before Reset runs, so any previously
        // loaded data stays in place.
        XmlDocument doc = StaticFunction.LoadXml("Config/MahJongCardData");
        if (null == doc)
        {
            return;
        }


        // The data node is taken as the sibling after the document's first child, which fits a
        // file that starts with an XML declaration followed by one root element; the tables are
        // cleared only after these checks pass.
        XmlNode root = doc.FirstChild;
        if (null == root)
        {
            return;
        }

        // 重置字典
        Reset();

        XmlNode rowNode = root.NextSibling;

        XmlNodeList nodes = rowNode.ChildNodes;
        // Each element goes through all four parsers and matches at most one name; comments and
        // text nodes are not XmlElement, so the cast gives null and they are skipped.
        for (int i = 0; i < nodes.Count; i++)
        {
            XmlElement pNode = nodes[i] as XmlElement;
            if (null == pNode)
            {
                continue;
            }

            //加载骰子数据
            AnalysisDice(pNode);
            //加载骰子动画数据
            AnalysisAnmi(pNode);
            //加载麻将牌数据
            AnalysiMahJongCar(pNode);
            //加载麻将玩家选择数据
            AnalysiUserChoice(pNode);


        }

    }

    //加载骰子数据
	private void AnalysisDice(XmlElement root)
	{
		// The id and tex attributes are required: a missing one throws NullReferenceException, and
		// a non-numeric id throws FormatException from Convert.ToInt32.
		if(root.Name != "shai_zi")
		{
			return;
		}

        StaticDiceTexture tmp = new StaticDiceTexture();
		
		tmp.dot = Convert.ToInt32(root.Attributes["id"].Value);
		tmp.tex = root.Attributes["tex"].Value;

        if(!mStaticDiceData.ContainsKey(tmp.dot))
        {
            mStaticDiceData.Add(tmp.dot, tmp);
        }
	}

    //加载骰子动画数据
	private void AnalysisAnmi(XmlElement root)
	{
		if(root.Name != "shaizi_anmi")
		{
			return;
		}

		// Writes into the shared object in place rather than allocating a new one.
		mDynamicDiceData.tex = root.Attributes["tex"].Value;
		
		mDynamicDiceData.speed = Convert.ToInt32(root.Attributes["speed"].Value);
	}

    //加载麻将牌数据
    private void AnalysiMahJongCar(XmlElement root)
    {
        if(root.Name != "card")
        {
            return;
        }

        MahJongTexture tmp = new MahJongTexture();

        // All four attributes (value, tex, man, wuman) must be present and the three numeric ones
        // must parse as integers.
        tmp.card = Convert.ToInt32(root.Attributes["value"].Value);
        tmp.tex = root.Attributes["tex"].Value;
        tmp.manAudioID = Convert.ToInt32(root.Attributes["man"].Value);
        tmp.wumanAudioID = Convert.ToInt32(root.Attributes["wuman"].Value);

        mMahJongTexture.Add(tmp.card, tmp);
    }

    //加载玩家选择数据
    private void AnalysiUserChoice(XmlElement root)
    {
        if(root.Name != "wik")
        {
            return;
        }

        UserChoiceTexture tmp = new UserChoiceTexture();
        tmp.wik = Convert.ToInt32(root.Attributes["value"].Value);
        tmp.tex = root.Attributes["tex"].Value;

        // As with cards, a repeated wik value throws here, whereas the dice parser skips repeats.
        mUserChoiceTexture.Add(tmp.wik, tmp);
    }
}

public class ChiHuData
{//胡牌数据
    public uint val;//胡牌类型
    public string name = string.Empty;
    public int putong_flower_num;
    public int jinyuanzi_flower_num;
    public int changkaitou_flower_num;
    public int man_audio_id;
    public int woman_audio_id;

    /// <summary>
    /// Returns true only when both ids are non-zero; for example man 5 and woman 0 gives false.
    /// </summary>
    public bool IsExistAudio()
    {
        return (man_audio_id != 0) && (0 != woman_audio_id);
    }
}

/// <summary>
/// count starts at 1, and scoreDict stays null until a caller assigns it.
/// </summary>
public class MahJongShowDownEvent
{
    public uint val;
    public int number;
    public string name = string.Empty;//名称
    public string des = string.Empty;//描述
    public Dictionary<int, int> scoreDict;
    public int count = 1;//番数
}

/// <summary>
/// Common fields for the effect records; the subclasses below add no members and differ only in
/// their type.
/// </summary>
public class MahJongEffectData  
{//效果数据
    public int seats;
    public int type;
    public Vector3 position;
    public float scale;
    public float duration;
}

public class MahJongPengSpineEffectData : MahJongEffectData
{//碰效果数据
    
}

public class MahJongGangSpineEffectData : MahJongEffectData
{//杠效果数据
    
}

public class MahJongTingSpineEffectData : MahJongEffectData
{//听效果数据
    
}

public class MahJongMendFlowerEffectData : MahJongEffectData
{//补花效果数据
    
}

public class MahJongFlowerGangSpineEffectData : MahJongEffectData
{//花杠效果数据
    
}

public class MahJongHuSpineEffectData : MahJongEffectData
{//胡牌效果数据
    
}

public class MahJongZiMoSpineEffectData: MahJongEffectData
{//自摸效果数据
    
}

public class MahJongQiangGangHuSpineEffectData : MahJongEffectData
{//抢杠胡效果数据
    
}
public class MahJongStartGameSpineEffectData : MahJongEffectData
{//开始游戏效果数据
    
}
public class MahJongWaitGameSpineEffectData : MahJongEffectData
{//等待游戏效果数据
    
}
public class MahjongDragItemData
{
    public float position_y;
}
public class MahJongRoomData
{
    public string room_type;
    public int room_kind;
    public int flower_num;
    public int flower_score_money;
    public int base_flower;
    public string spine_name;
    public float spint_scale;
    public string effect_name;
}
public class MahJongGangScore
{
    public int kind;
    public int gang_ming_score;
    public int gang_an_score;
    public int gang_flower_score;
    public int gang_ming_hui_score;
    public int gang_an_hui_score;
}
public class MahJongAmerceScore
{
    public int kind;
    public int out_card_score;
    public int with_card_score;
    public int series_card_score;
}
public class MahJongOtherScore
{
    public int kind;
    public int ming_bar_score;
    public int an_bar_score;
    public int leibaota_score;
}
public class MahJongOtherMahJongScore
{
    public int kind;
    public int sanzhijian_score;
    public int sixifeng_score;
}
public class MahJongCommonData
{
    public float bar_show_time;//杠显示时间
    public float amerce_show_time;//罚分显示时间
    public float duration_time;//动画时间
    public float send_card_down_time;//发牌落下时间
    public float start_position_y;//起始高度
    public float end_position_y;//结束高度
    public float send_card_time;//发牌时间
    public float send_move_up;//发牌上移位置
    public float transition_move_time;//中转牌组移动时间
    public float transition_delay_time;//中转牌组延时时间
    public float transition_scale_times;//中转缩放时间
    public float ahold_up_move_time;//到手牌上移时间
    public float ahold_down_move_time;//到手牌下移时间
    public float ahold_move_one_card_time;//到手牌移动一张牌的时间
    public float ahold_move_up;//到手牌上移高度
    public float ahold_insert_time;//到手牌插入时间
    public float ahold_init_pos_y;//到手牌的初始位置
    public float ahold_init_pos_x;//到手牌的初始位置
    public float flower_show_time;//花显示时间
    public float ahold_add_position;//到手牌加上的位置
    public float ahold_shake_position;//到手牌抖动的位置
    public float river_add_position;//出牌堆加上的位置
    public float river_up_move_positon;//出牌时上移的位置
    public float river_duration_time;//出牌堆的移动时间
    public float fly_card_dutation_time;//飞行牌的移动时间
    public float fly_card_scale;//飞行牌的缩放
}

/// <summary>
/// Holds layout values for one seat, with Vector3 positions for placing cards and Vector2 for the
/// starting position of the held hand.
/// </summary>
public class MahJongInitData
{
    public int seats;
    public int depth;
    public Vector3 init_position;
    public Vector3 card_space_position;
    public Vector2 ahold_init_position;
    public float bar_move_time;
    public float touch_move_time;
    public float ahold_down_position;
    public Vector3 parent_position;
}

/// <summary>
/// Two unsigned durations, one for free rooms and one for private rooms.
/// </summary>
public class MahJongStateTime
{
    public uint free_room;
    public uint private_room;
}
public class MahJongtCarryScoreData
{
    public int jinyuanzi_score;
    public int changkaitou_score;
    public int max_jinyuanzi;
    public int min_jinyuanzi;
    public int min_changkaitou;
}
