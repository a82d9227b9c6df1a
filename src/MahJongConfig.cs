/*
 * Holds the mahjong game's settings read from one XML resource and hands them to the rest of the
 * game through a lazily created shared instance. Load fetches the resource, empties the keyed
 * tables, then passes every child element of the root to each parser in turn. Each parser acts
 * only on the element name it handles, and either stores a record in its table or overwrites
 * fields of a shared object. Several getters first turn a room type string into its room kind and
 * use that kind as the key. The effect getters key by seat count and then check a stored type.
 * Before Load runs, or after it returns early, lookups give null, 0 or objects with default
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SolnoVia;
using System.Xml;
/// <summary>
/// Every table below starts empty and is filled only by Load. No getter adds entries, so a missing
/// key means the loaded XML had no matching element.
/// </summary>
public class MahJongConfig
{
    /// <summary>
    /// Keyed by the val attribute of each nanjing_hu_flower element. Each record holds flower
    /// counts for three room kinds, two audio ids and a name.
    /// </summary>
    private Dictionary<UInt32, ChiHuData> mMahJongChiHuData = new Dictionary<uint, ChiHuData>(); //胡牌算花
    /// <summary>
    /// One entry for each timing element name, keyed by the game state that AnalysiStateTime maps
    /// that name to. Values are stored after the XML numbers are divided by 1000.
    /// </summary>
    private Dictionary<TMahJongState, MahJongStateTime> mMahJongStateTime = new Dictionary<TMahJongState, MahJongStateTime>();  //状态处理
    /// <summary>
    /// Keyed by the room_type string. GetMahJongRoomData and every getter that takes a room type go
    /// through this table first.
    /// </summary>
    private Dictionary<String, MahJongRoomData> mMahJongRoomData = new Dictionary<string, MahJongRoomData>(); //房间参数
    /// <summary>
    /// Keyed by seat count from the seats attribute, and holds layout positions and move times.
    /// </summary>
    private Dictionary<int, MahJongInitData> mMahJongInitData = new Dictionary<int, MahJongInitData>();//麻将房间初始数据
    /// <summary>
    /// This and the effect tables below are keyed only by seat count. Each record also carries a
    /// type, which the matching getter must see before it returns the record.
    /// </summary>
    private Dictionary<int, MahJongPengSpineEffectData> mMahJongPengSpineEffectData = new Dictionary<int, MahJongPengSpineEffectData>();//麻将骨骼动画数据
    private Dictionary<int, MahJongGangSpineEffectData> mMahJongGangSpineEffectData = new Dictionary<int, MahJongGangSpineEffectData>();
    private Dictionary<int, MahJongTingSpineEffectData> mMahJongTingSpineEffectData = new Dictionary<int, MahJongTingSpineEffectData>();
    private Dictionary<int, MahJongMendFlowerEffectData> mMahJongMendFlowerEffectData = new Dictionary<int, MahJongMendFlowerEffectData>();
    private Dictionary<int, MahJongFlowerGangSpineEffectData> mMahJongFlowerGangSpineEffectData = new Dictionary<int, MahJongFlowerGangSpineEffectData>();   //花杠
    private Dictionary<int, MahJongHuSpineEffectData> mMahJongHuSpineEffectData = new Dictionary<int, MahJongHuSpineEffectData>();
    private Dictionary<int, MahJongZiMoSpineEffectData> mMahJongZiMoSpineEffectData = new Dictionary<int, MahJongZiMoSpineEffectData>();
    private Dictionary<int, MahJongQiangGangHuSpineEffectData> mMahJongQiangGangHuSpineEffectData = new Dictionary<int, MahJongQiangGangHuSpineEffectData>();
    /// <summary>
    /// A list rather than a dictionary, searched in order by id in GetCreatePrivateRoomCard. Only
    /// create_room elements with one specific name attribute are added.
    /// </summary>
    private List<CreateRoomData> mCreateRoomData = new List<CreateRoomData>(); //创建房间消耗房卡
    /// <summary>
    /// Load overwrites single shared records like this one field by field and never clears them, so
    /// a reload keeps old values for any element the new XML leaves out.
    /// </summary>
    private MahJongWaitGameSpineEffectData mMahJongWaitGameSpineEffectData = new MahJongWaitGameSpineEffectData();
    //麻将开始游戏骨骼动画数据
    private MahJongStartGameSpineEffectData mMahJongStartGameSpineEffectData = new MahJongStartGameSpineEffectData();
    /// <summary>
    /// Only position_y is set from the XML.
    /// </summary>
    private MahjongDragItemData mMahjongDragItemData = new MahjongDragItemData();
    /// <summary>
    /// Keyed by room kind (the kind attribute), not by the room type string. GetKaiGangScore turns
    /// a room type into its kind before the lookup.
    /// </summary>
    private Dictionary<int, MahJongGangScore> mMahJongGangScoreDic = new Dictionary<int, MahJongGangScore>();//开杠的花数
    /// <summary>
    /// Keyed by room kind, in the same way as the gang score table.
    /// </summary>
    private Dictionary<int, MahJongAmerceScore> mMahJongAmerceScoreDic = new Dictionary<int, MahJongAmerceScore>();//罚款的分数
    /// <summary>
    /// Filled from mahjong_other_flower_score with the ming, an and leibaota values.
    /// </summary>
    private MahJongOtherScore mMahJongOtherScore = new MahJongOtherScore();//杠的花数
    /// <summary>
    /// Keyed by room kind and filled from mahjong_other elements with their param1 and param2
    /// values.
    /// </summary>
    private Dictionary<int, MahJongOtherMahJongScore> mMahJongOtherMahJongScoreDic = new Dictionary<int, MahJongOtherMahJongScore>();
    /// <summary>
    /// Shared animation and position values, written by several differently named elements in
    /// AnalysiCommonData.
    /// </summary>
    private MahJongCommonData mMahJongCommonData = new MahJongCommonData();//麻将通用数据
    /// <summary>
    /// Filled from the mahjong_default_hava_score element. Its fields keep their defaults until
    /// that element is loaded.
    /// </summary>
    private MahJongtCarryScoreData mMahJongtCarryScoreData = new MahJongtCarryScoreData();
    /// <summary>
    /// Keyed by val. Events whose number attribute is empty are never stored.
    /// </summary>
    private Dictionary<uint, MahJongShowDownEvent> mMahJongShowDownEventDic = new Dictionary<uint, MahJongShowDownEvent>(); //胡牌事件
    /// <summary>
    /// Public, so other code can create separate instances besides Instance. A fresh instance holds
    /// empty tables until its own Load runs.
    /// </summary>
    public MahJongConfig()
    {

    }
    /// <summary>
    /// Created on the first read of Instance and never reset by this class.
    /// </summary>
    private static MahJongConfig mInst = null;
    /// <summary>
    /// Creating the shared object does not call Load, so callers must load it separately before the
    /// getters return data.
    /// </summary>
    public static MahJongConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new MahJongConfig();
            }
            return mInst;
        }
    }

    /// <summary>
    /// Returns null when the key is absent, instead of throwing as the indexer would.
    /// </summary>
    public ChiHuData GetChiHuData(UInt32 key)
    {
        if (!mMahJongChiHuData.ContainsKey(key))
        {
            return null;
        }
        return mMahJongChiHuData[key];
    }

    /// <summary>
    /// Hands out the live table, so a caller that changes it changes what every later lookup sees.
    /// </summary>
    public Dictionary<UInt32, ChiHuData> GetChiHuData()
    {
        return mMahJongChiHuData;
    }

    public MahJongtCarryScoreData GetMahJongtCarryScoreData()
    {
        return mMahJongtCarryScoreData;
    }

    /// <summary>
    /// Gives the free_room time for ordinary rooms and the private_room time for every other kind.
    /// It returns 0 when either the room type or the state has no entry. For example, with
    /// start_time ziyoufang_time=15000 and private_time=30000, an ordinary room gets 15 for the
    /// begin state and any other kind gets 30.
    /// </summary>
    public UInt32 GetStateTime(TMahJongState state, string room_type)
    {
        // The room is resolved first, so an unknown room type gives 0 even when the state has a
        // time.
        MahJongRoomData RoomData = GetMahJongRoomData(room_type);
        if (RoomData == null)
        {
            return 0;
        }

        switch (RoomData.room_kind)
        {
            case (int)TMahJongRoomKind.TM_ROOMKIND_ORDINARY:
            {
                MahJongStateTime StateTime = GetStateTime(state);
                if (StateTime == null)
                {
                    return 0;
                }
                return StateTime.free_room;
            }
            default:
            {
                MahJongStateTime StateTime = GetStateTime(state);
                if (StateTime == null)
                {
                    return 0;
                }
                return StateTime.private_room;
            }
        }
    }

    /// <summary>
    /// Single-argument overload used by the method above. Null means the XML had no element for
    /// that state.
    /// </summary>
    public MahJongStateTime GetStateTime(TMahJongState state)
    {
        if (!mMahJongStateTime.ContainsKey(state))
        {
            return null;
        }
        return mMahJongStateTime[state];
    }

    /// <summary>
    /// Entry point for every lookup in this class that takes a room type. A null here makes those
    /// getters return null or 0.
    /// </summary>
    public MahJongRoomData GetMahJongRoomData(string room_type)
    {
        if (!mMahJongRoomData.ContainsKey(room_type))
        {
            return null;
        }
        return mMahJongRoomData[room_type];
    }

    /// <summary>
    /// Reverse lookup from kind to room type. It walks the room table and returns the key of the
    /// first record whose room_kind equals Kind, or null when none match. If several room types
    /// share a kind, the one returned depends on the dictionary's enumeration order.
    /// </summary>
    public String GetMahJongRoomType(int Kind)
    {
        // The Dictionary enumerator is boxed as the non-generic IDictionaryEnumerator, so Key and
        // Value come back as objects. Value is cast back to the record type below.
        IDictionaryEnumerator it = (IDictionaryEnumerator)mMahJongRoomData.GetEnumerator();
        while (it.MoveNext())
        {
            MahJongRoomData RoomData = (MahJongRoomData)it.Value;
            if (RoomData == null)
            {
                continue;
            }
            if (RoomData.room_kind == Kind)
            {
                return it.Key.ToString();
            }
        }
        return null;
    }

    private Dictionary<TMahJongState, MahJongStateTime> GetStateTime()
    {
        return mMahJongStateTime;
    }

    /// <summary>
    /// Two-step lookup: room type to room kind through the room table, then kind to the gang score
    /// record. It returns null if either step misses, for example when a room type's kind has no
    /// mahjong_gang element.
    /// </summary>
    public MahJongGangScore GetKaiGangScore(string roomType)
    {
        MahJongRoomData RoomData = GetMahJongRoomData(roomType);
        if (RoomData == null)
        {
            return null;
        }

        if (!mMahJongGangScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }

        return mMahJongGangScoreDic[RoomData.room_kind];
    }

    /// <summary>
    /// Same two-step lookup as GetKaiGangScore, against the table built from mahjong_fakuan
    /// elements.
    /// </summary>
    public MahJongAmerceScore GetAmerceScore(string roomType)
    {
        MahJongRoomData RoomData = GetMahJongRoomData(roomType);
        if (RoomData == null)
        {
            return null;
        }

        if (!mMahJongAmerceScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }
        return mMahJongAmerceScoreDic[RoomData.room_kind];
    }

    /// <summary>
    /// Same two-step lookup, against the table built from mahjong_other elements.
    /// </summary>
    public MahJongOtherMahJongScore GetOtherMahJongScore(string roomType)
    {
        MahJongRoomData RoomData = GetMahJongRoomData(roomType);
        if (RoomData == null)
        {
            return null;
        }

        if (!mMahJongOtherMahJongScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }
        return mMahJongOtherMahJongScoreDic[RoomData.room_kind];
    }

    public MahJongCommonData GetMahJongCommonData()
    {
        return mMahJongCommonData;
    }
    /// <summary>
    /// Keyed by seat count. Returns null when no mahjong_init_data element had that seats value.
    /// </summary>
    public MahJongInitData GetMahJongInitData(int seats)
    {
        if (!mMahJongInitData.ContainsKey(seats))
        {
            return null;
        }
        return mMahJongInitData[seats];
    }
    /// <summary>
    /// Looks up by seats, then returns the record only if its stored type equals the requested one.
    /// The table holds one record per seat count, so asking for seats 4 and type 2 returns null
    /// when the record loaded for seats 4 has type 1.
    /// </summary>
    public MahJongPengSpineEffectData GetMahJongPengSpineEffectData(int seats, int type)
    {
        if (!mMahJongPengSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongPengSpineEffectData[seats].type == type)
        {
            return mMahJongPengSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Same seats-then-type match as the peng getter, on the gang table.
    /// </summary>
    public MahJongGangSpineEffectData GetMahJongGangSpineEffectData(int seats, int type)
    {
        if (!mMahJongGangSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongGangSpineEffectData[seats].type == type)
        {
            return mMahJongGangSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Same seats-then-type match, on the ting table.
    /// </summary>
    public MahJongTingSpineEffectData GetMahJongTingSpineEffectData(int seats, int type)
    {
        if (!mMahJongTingSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongTingSpineEffectData[seats].type == type)
        {
            return mMahJongTingSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Same seats-then-type match, on the table built from mahjongbuhuaspine elements.
    /// </summary>
    public MahJongMendFlowerEffectData GetMahJongMendFlowerEffectData(int seats, int type)
    {
        if (!mMahJongMendFlowerEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongMendFlowerEffectData[seats].type == type)
        {
            return mMahJongMendFlowerEffectData[seats];
        }
        return null;
    }

    /// <summary>
    /// Keyed by the val attribute. Returns null when that val is absent, including events dropped
    /// during loading because their number attribute was empty.
    /// </summary>
    public MahJongShowDownEvent GetMahjongShowDownEventData(uint val)
    {
        if(!mMahJongShowDownEventDic.ContainsKey(val))
        {
            return null;
        }
        return mMahJongShowDownEventDic[val];
    }

    /// <summary>
    /// Hands out the live event table, not a snapshot.
    /// </summary>
    public Dictionary<uint, MahJongShowDownEvent> GetMahjongShowDownEventData()
    {
        return mMahJongShowDownEventDic;
    }

    /// <summary>
    /// Same seats-then-type match, on the flower gang table.
    /// </summary>
    public MahJongFlowerGangSpineEffectData GetMahJongFlowerGangSpineEffectData(int seats, int type)
    {
        if (!mMahJongFlowerGangSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongFlowerGangSpineEffectData[seats].type == type)
        {
            return mMahJongFlowerGangSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Returns the shared record. Its fields stay at their defaults until a mahjongstartgamespine
    /// element is loaded.
    /// </summary>
    public MahJongStartGameSpineEffectData GetMahJongStartGameSpineEffectData()
    {
        return mMahJongStartGameSpineEffectData;
    }

    /// <summary>
    /// Same seats-then-type match, on the hu table.
    /// </summary>
    public MahJongHuSpineEffectData GetMahJongHuSpineEffectData(int seats, int type)
    {
        if (!mMahJongHuSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongHuSpineEffectData[seats].type == type)
        {
            return mMahJongHuSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Turns a hu key into a flower count for the room's kind. Ordinary, jinyuanzi and changkaitou
    /// rooms each read their own field of the record for that key. An unknown room type or any
    /// other kind gives 0. For example, a record with flower_num_putong=2 and
    /// flower_num_jinyuanzi=4 yields 2 in an ordinary room and 4 in a jinyuanzi room.
    /// </summary>
    public int GatMahJongHuCardFlower(string roomType, UInt32 key)
    {
        MahJongRoomData RoomData = GetMahJongRoomData(roomType);
        if (RoomData == null)
        {
            return 0;
        }

        switch (RoomData.room_kind)
        {
            case (int)TMahJongRoomKind.TM_ROOMKIND_ORDINARY://正常房
                {
                       return GetChiHuData(key).putong_flower_num;
                }
            case (int)TMahJongRoomKind.TM_ROOMKIND_JINYUANZI: //进园子
                {
                   return GetChiHuData(key).jinyuanzi_flower_num;
                }
            case (int)TMahJongRoomKind.TM_ROOMKIND_CHANGKAITOU:// 敞开头
                {
                   return GetChiHuData(key).changkaitou_flower_num;
                }
        }
        return 0;
    }
    /// <summary>
    /// Same seats-then-type match, on the zimo table.
    /// </summary>
    public MahJongZiMoSpineEffectData GetMahJongZiMoSpineEffectData(int seats, int type)
    {
        if (!mMahJongZiMoSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongZiMoSpineEffectData[seats].type == type)
        {
            return mMahJongZiMoSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Same seats-then-type match, on the qiang gang hu table.
    /// </summary>
    public MahJongQiangGangHuSpineEffectData GetMahJongQiangGangHuSpineEffectData(int seats, int type)
    {
        if (!mMahJongQiangGangHuSpineEffectData.ContainsKey(seats))
        {
            return null;
        }
        if (mMahJongQiangGangHuSpineEffectData[seats].type == type)
        {
            return mMahJongQiangGangHuSpineEffectData[seats];
        }
        return null;
    }
    /// <summary>
    /// Returns the shared wait-game record, with default fields until a mahjongwaitgamespine
    /// element is loaded.
    /// </summary>
    public MahJongWaitGameSpineEffectData GetMahJongWaitGameSpineEffectData()
    {
        return mMahJongWaitGameSpineEffectData;
    }
    public MahjongDragItemData GetMahjongDragItemData()
    {
        return mMahjongDragItemData;
    }
    /// <summary>
    /// Finds the first create_room record whose id equals ID and returns its consume_item_num, or 0
    /// when none match. The int id and the uint argument are both widened before the comparison, so
    /// a negative id can never match.
    /// </summary>
    public int GetCreatePrivateRoomCard(UInt32 ID)
    {
        CreateRoomData RoomData = mCreateRoomData.Find((x) => { return x.id == ID; });
        if (RoomData == null)
        {
            return 0;
        }
        return RoomData.comsume_item_num;
    }

    /// <summary>
    /// Rebuilds the configuration from the Config/GameMahJong resource. If loading gives no
    /// document or no first node, it returns before clearing anything, so earlier data stays in
    /// place. Otherwise the keyed tables and the create-room list are emptied first; without that,
    /// Add would throw on keys left over from an earlier load.
    /// </summary>
    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/GameMahJong");
        if (doc == null)
        {
            return;
        }
        XmlNode RootNode = doc.FirstChild;
        if (RootNode == null)
        {
            return;
        }
        mMahJongChiHuData.Clear();
        mMahJongStateTime.Clear();
        mMahJongRoomData.Clear();
        mMahJongInitData.Clear();
        mMahJongPengSpineEffectData.Clear();
        mMahJongGangSpineEffectData.Clear();
        mMahJongTingSpineEffectData.Clear();
        mMahJongMendFlowerEffectData.Clear();
        mMahJongFlowerGangSpineEffectData.Clear();
        mMahJongHuSpineEffectData.Clear();
        mMahJongZiMoSpineEffectData.Clear();
        mMahJongQiangGangHuSpineEffectData.Clear();
        mCreateRoomData.Clear();
        mMahJongOtherMahJongScoreDic.Clear();
        mMahJongGangScoreDic.Clear();
        mMahJongAmerceScoreDic.Clear();
        mMahJongShowDownEventDic.Clear();
        // The element whose children hold all entries is taken from the document's second
        // top-level node, not its first. The XML must be laid out that way, for example with a
        // declaration first and the root element after it.
        RootNode = RootNode.NextSibling;
        XmlNodeList root = RootNode.ChildNodes;

        for (int i = 0; i < root.Count; ++i)
        {
            // Comments, text and other nodes that are not elements are skipped.
            XmlElement first = root[i] as XmlElement;
            if (first == null)
            {
                continue;
            }
            // Every element goes to every parser, and each parser returns at once unless the
            // element name is one it handles. No two parsers share a name, so the order of these
            // calls does not change the result. For the single shared records, the order of
            // elements in the file decides which value wins.
            AnalysiHuData(first);
            AnalysiStateTime(first);
            AnalysiMahJongRoom(first);
            AnalysiKaiGangScore(first);
            AnalysiAmerceScore(first);
            AnalysiCommonData(first);
            AnalysiOtherData(first);
            AnalysiDragData(first);
            AnalysiRenQiuData(first);
            AnalysiMahJongInitData(first);
            AnalysiMahJongPengEffectData(first);
            AnalysiMahJongGangEffectData(first);
            AnalysiMahJongTingEffectData(first);
            AnalysiMahJongMendFlowerEffectData(first);
            AnalysiMahJongFlowerGangEffectData(first);
            AnalysiMahJongStartGameEffectData(first);
            AnalysiMahJongZimoEffectData(first);
            AnalysiMahJongQiangGangHuEffectData(first);
            AnalysiMahJongHuEffectData(first);
            AnalysiMahJongWaitGameEffectData(first);
            AnalysiCreateRoomData(first);
            AnalysiPrivateCarryScoreData(first);
            AnalysiShowDownEventData(first);
        }
    }

    /// <summary>
    /// Reads one nanjing_hu_flower element into a record keyed by val. A missing attribute makes
    /// the indexer return null, so the .Value read throws and the exception leaves Load. A repeated
    /// val makes Dictionary.Add throw.
    /// </summary>
    private void AnalysiHuData(XmlElement rootNode)
    {
       if (rootNode == null)
       {
        return;
       }
       if (rootNode.Name != "nanjing_hu_flower")
       {
        return;
       }
       ChiHuData HuCardData = new ChiHuData();
       HuCardData.val = Convert.ToUInt32(rootNode.Attributes["val"].Value);
       HuCardData.putong_flower_num = Convert.ToInt32(rootNode.Attributes["flower_num_putong"].Value);
       HuCardData.jinyuanzi_flower_num = Convert.ToInt32(rootNode.Attributes["flower_num_jinyuanzi"].Value);
       HuCardData.changkaitou_flower_num = Convert.ToInt32(rootNode.Attributes["flower_num_changkaitou"].Value);
       HuCardData.man_audio_id = Convert.ToInt32(rootNode.Attributes["man"].Value);
       HuCardData.woman_audio_id = Convert.ToInt32(rootNode.Attributes["woman"].Value);
       HuCardData.name = rootNode.Attributes["name"].Value;
       mMahJongChiHuData.Add(HuCardData.val, HuCardData);
    }

    /// <summary>
    /// Maps each timing element name to one game state and stores both times divided by 1000 with
    /// integer division, so 15000 becomes 15 and 1500 becomes 1. Names not listed here store
    /// nothing. Each state can be set only once per load, because a second element with the same
    /// name makes Add throw. uint.Parse rejects negative text.
    /// </summary>
    private void AnalysiStateTime(XmlElement root)
    {
         if (root.Name == "start_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BEGIN_GAME_STATE, StateTime);
          }
         else if (root.Name == "banker_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BANKER_STATE, StateTime);
          }
         else if (root.Name == "mound_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_PILE_STATE, StateTime);
          }
         else if (root.Name == "brand_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_DEAL_STATE, StateTime);
          }
         else if (root.Name == "hand_flower_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BUILD_FLOWER_STATE, StateTime);
          }
         else if (root.Name == "ahold_flower_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_SEND_CARDS_STATE, StateTime);
          }
         else if (root.Name == "action_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_SEND_CARD_COMPLETE_STATE, StateTime);
          }
         else if (root.Name == "showdown_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_SHOW_DOWN_STATE, StateTime);
          }
         else if (root.Name == "user_choice_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value)/1000;
              mMahJongStateTime.Add(TMahJongState.TM_SELECT_STATE, StateTime);
          }
         else if (root.Name == "self_choice_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_SELF_SELECT_STATE, StateTime);
          }
         else if (root.Name == "qianggang_choice_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_QIANG_SELECT_STATE, StateTime);
          }
         else if (root.Name == "out_card_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_PLAY_CARD_STATE, StateTime);
          }
         else if (root.Name == "touch_card_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_TOUCH_CARD_STATE, StateTime);
          }
         else if (root.Name == "touch_card_finish_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_TOUCH_CARD_COMPLETE_STATE, StateTime);
          }
         else if (root.Name == "gang_card_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value)/1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BAR_CARD_STATE, StateTime);
          }
         else if (root.Name == "gang_card_finish_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BAR_CARD_COMPLETE_STATE, StateTime);
          }
         else if (root.Name == "amerce_money_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_FINE_GOLD_STATE, StateTime);
          }
         else if (root.Name == "amerce_finish_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_FINE_GOLD_STATE_COMPLETE_STATE, StateTime);
          }
         else if (root.Name == "zimo_hu_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_SELF_TYPE_STATE, StateTime);
          }
         else if (root.Name == "dianpao_hu_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_OTHERS_TYPE_STATE, StateTime);
          }
         else if (root.Name == "liuju_hu_time")
          {
              // liuju_hu_time is stored under the end state, while relieve_time below is stored
              // under the liuju state, so lookups must use those states.
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_END_STATE, StateTime);
          }
         else if (root.Name == "qiangganghu_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_QIANG_TYP_STATE, StateTime);
          }
         else if (root.Name == "dabarkaihuahu_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_BAR_OTHER_TYPE_STATE, StateTime);
          }
         else if (root.Name == "relieve_time")
          {
              MahJongStateTime StateTime = new MahJongStateTime();
              StateTime.free_room = uint.Parse(root.Attributes["ziyoufang_time"].Value) / 1000;
              StateTime.private_room = uint.Parse(root.Attributes["private_time"].Value) / 1000;
              mMahJongStateTime.Add(TMahJongState.TM_LIUJU_TYPE_STATE, StateTime);
          }
    }

    /// <summary>
    /// Builds a room record keyed by its room_type string. The kind attribute becomes room_kind,
    /// which the score getters and GetStateTime use to choose tables and fields.
    /// </summary>
    private void AnalysiMahJongRoom(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_room_data")
        {
            return;
        }
        MahJongRoomData Data = new MahJongRoomData();
        Data.room_type = root.Attributes["room_type"].Value;
        Data.room_kind = Convert.ToInt32(root.Attributes["kind"].Value);
        Data.flower_num = Convert.ToInt32(root.Attributes["flower_num"].Value);
        Data.flower_score_money = Convert.ToInt32(root.Attributes["flower_score_money"].Value);
        Data.base_flower = Convert.ToInt32(root.Attributes["base_flower"].Value);
        Data.spine_name = root.Attributes["spine_name"].Value;
        Data.spint_scale = float.Parse(root.Attributes["spine_scale"].Value);
        Data.effect_name = root.Attributes["effect_name"].Value;
        mMahJongRoomData.Add(Data.room_type, Data);
    }

    /// <summary>
    /// Stores gang scores keyed by the kind attribute. That kind must equal some room's kind
    /// attribute for GetKaiGangScore to reach it.
    /// </summary>
    private void AnalysiKaiGangScore(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_gang")
        {
            return;
        }
        MahJongGangScore Data = new MahJongGangScore();
        Data.kind = Convert.ToInt32(root.Attributes["kind"].Value);
        Data.gang_ming_score = Convert.ToInt32(root.Attributes["ming_gang"].Value);
        Data.gang_an_score = Convert.ToInt32(root.Attributes["an_gang"].Value);
        Data.gang_flower_score = Convert.ToInt32(root.Attributes["hua_gang"].Value);
        Data.gang_an_hui_score = Convert.ToInt32(root.Attributes["huipi_an_gang"].Value);
        Data.gang_ming_hui_score = Convert.ToInt32(root.Attributes["huipi_ming_gang"].Value);
        mMahJongGangScoreDic.Add(Data.kind, Data);
    }


    /// <summary>
    /// Stores the out_card, with_card and series_card fine values, keyed by kind, in the same way
    /// as the gang scores.
    /// </summary>
    private void AnalysiAmerceScore(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_fakuan")
        {
            return;
        }
        MahJongAmerceScore Data = new MahJongAmerceScore();
        Data.kind = Convert.ToInt32(root.Attributes["kind"].Value);
        Data.out_card_score = Convert.ToInt32(root.Attributes["out_card"].Value);
        Data.with_card_score = Convert.ToInt32(root.Attributes["with_card"].Value);
        Data.series_card_score = Convert.ToInt32(root.Attributes["series_card"].Value);
        mMahJongAmerceScoreDic.Add(Data.kind, Data);
    }

    /// <summary>
    /// Overwrites the drag record's single field, so the last matching element in the file wins.
    /// </summary>
    private void AnalysiDragData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_drag_item")
        {
            return;
        }
        mMahjongDragItemData.position_y = float.Parse(root.Attributes["position_y"].Value);
    }

    /// <summary>
    /// Tests several names with separate if statements, each writing a different group of fields on
    /// the one shared common record. Fields whose element is missing from the XML keep whatever
    /// they held before, including values from an earlier load.
    /// </summary>
    private void AnalysiCommonData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name == "mahjong_card_transition")
        {
            mMahJongCommonData.transition_move_time = float.Parse(root.Attributes["move_time"].Value);
            mMahJongCommonData.transition_delay_time = float.Parse(root.Attributes["delay_time"].Value);
            mMahJongCommonData.transition_scale_times = float.Parse(root.Attributes["scale_times"].Value);
        }
        if (root.Name == "mahjong_aholdCard_data")
        {
            mMahJongCommonData.ahold_up_move_time = float.Parse(root.Attributes["up_time"].Value);
            mMahJongCommonData.ahold_down_move_time = float.Parse(root.Attributes["down_time"].Value);
            mMahJongCommonData.ahold_move_one_card_time = float.Parse(root.Attributes["move_one_card_time"].Value);
            mMahJongCommonData.ahold_move_up = float.Parse(root.Attributes["up"].Value);
            mMahJongCommonData.ahold_init_pos_x = float.Parse(root.Attributes["init_pos_x"].Value);
            mMahJongCommonData.ahold_init_pos_y = float.Parse(root.Attributes["init_pos_y"].Value);
            mMahJongCommonData.ahold_insert_time = float.Parse(root.Attributes["insert_time"].Value);
        }
        if (root.Name == "mahjong_send_time")
        {
            mMahJongCommonData.send_card_time = float.Parse(root.Attributes["time"].Value);
            mMahJongCommonData.send_move_up = float.Parse(root.Attributes["move_up"].Value);
        }
        if (root.Name == "mahjong_send_time")
        {
            mMahJongCommonData.send_card_time = float.Parse(root.Attributes["time"].Value);
            mMahJongCommonData.send_move_up = float.Parse(root.Attributes["move_up"].Value);
        }
        if (root.Name == "mahjong_ahold_tween_data")
        {
            mMahJongCommonData.duration_time = float.Parse(root.Attributes["duration_time"].Value);
            mMahJongCommonData.start_position_y = float.Parse(root.Attributes["start_position_y"].Value);
            mMahJongCommonData.end_position_y = float.Parse(root.Attributes["end_position_y"].Value);
            mMahJongCommonData.ahold_shake_position = float.Parse(root.Attributes["shake_position"].Value);
            mMahJongCommonData.ahold_add_position = float.Parse(root.Attributes["add_position"].Value);
            mMahJongCommonData.send_card_down_time = float.Parse(root.Attributes["send_card_donw_time"].Value);

        }
        if (root.Name == "mahjong_bar_show_time")
        {
            mMahJongCommonData.bar_show_time = float.Parse(root.Attributes["show_time"].Value);
        }
        if (root.Name == "mahjong_amerce_show_time")
        {
            mMahJongCommonData.amerce_show_time = float.Parse(root.Attributes["show_time"].Value);
        }
        if (root.Name == "mahjong_flower_show_time")
        {
            mMahJongCommonData.flower_show_time = float.Parse(root.Attributes["show_time"].Value);
        }
        //河流
        if (root.Name == "mahjong_river_data")
        {
            mMahJongCommonData.river_add_position = float.Parse(root.Attributes["add_position"].Value);
            mMahJongCommonData.river_up_move_positon = float.Parse(root.Attributes["upmove_positon"].Value);
            mMahJongCommonData.river_duration_time = float.Parse(root.Attributes["duration_time"].Value);
        }
        //打出的牌
        if (root.Name == "mahjong_fly_card")
        {
            mMahJongCommonData.fly_card_dutation_time = float.Parse(root.Attributes["duration_time"].Value);
            mMahJongCommonData.fly_card_scale = float.Parse(root.Attributes["scale"].Value);
        }
    }
    /// <summary>
    /// Writes the ming, an and leibaota values into the single other-score record. A later matching
    /// element overwrites an earlier one.
    /// </summary>
    private void AnalysiOtherData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_other_flower_score")
        {
            return;
        }
        mMahJongOtherScore.ming_bar_score = Convert.ToInt32(root.Attributes["ming_gang_score"].Value);
        mMahJongOtherScore.an_bar_score = Convert.ToInt32(root.Attributes["an_gang_score"].Value);
        mMahJongOtherScore.leibaota_score = Convert.ToInt32(root.Attributes["leibaota_value"].Value);
    }

    /// <summary>
    /// Keyed by kind. param1 and param2 are stored as sanzhijian_score and sixifeng_score.
    /// </summary>
    private void AnalysiRenQiuData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_other")
        {
            return;
        }
        MahJongOtherMahJongScore Data = new MahJongOtherMahJongScore();
        Data.kind = Convert.ToInt32(root.Attributes["kind"].Value);
        Data.sanzhijian_score = Convert.ToInt32(root.Attributes["param1"].Value);
        Data.sixifeng_score = Convert.ToInt32(root.Attributes["param2"].Value);
        mMahJongOtherMahJongScoreDic.Add(Data.kind, Data);
    }

    /// <summary>
    /// Layout record for each seat count. The init and card spacing positions use three parsed
    /// coordinates, while the ahold and parent positions take x and y from the XML and fix z at 0.
    /// </summary>
    private void AnalysiMahJongInitData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_init_data")
        {
            return;
        }
        MahJongInitData Data = new MahJongInitData();
        Data.seats =  Convert.ToInt32(root.Attributes["seats"].Value);
        Data.init_position = new Vector3(float.Parse(root.Attributes["init_pos_x"].Value), float.Parse(root.Attributes["init_pos_y"].Value), float.Parse(root.Attributes["init_pos_z"].Value));
        Data.card_space_position = new Vector3(float.Parse(root.Attributes["card_space_x"].Value), float.Parse(root.Attributes["card_space_y"].Value), float.Parse(root.Attributes["card_space_z"].Value));
        Data.ahold_init_position = new Vector3(float.Parse(root.Attributes["ahold_init_position_x"].Value), float.Parse(root.Attributes["ahold_init_position_y"].Value), 0);
        Data.parent_position = new Vector3(float.Parse(root.Attributes["parent_pos_x"].Value), float.Parse(root.Attributes["parent_pos_y"].Value), 0);
        Data.ahold_down_position = float.Parse(root.Attributes["ahold_down_position"].Value);
        Data.depth = Convert.ToInt32(root.Attributes["card_depth"].Value);
        Data.bar_move_time = float.Parse(root.Attributes["bar_card_time"].Value);
        Data.touch_move_time = float.Parse(root.Attributes["touch_card_time"].Value);
        mMahJongInitData.Add(Data.seats, Data);
    }

    /// <summary>
    /// The seat-keyed spine parsers share this shape. seats is the key, type is kept for the
    /// getter's check, and scale and duration are floats. The offsets are parsed as whole numbers
    /// before becoming a Vector3, so text such as 1.5 in an offset fails with a format error.
    /// </summary>
    private void AnalysiMahJongPengEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongpengspine")
        {
            return;
        }
        MahJongPengSpineEffectData Data = new MahJongPengSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongPengSpineEffectData.Add(Data.seats, Data);
    }
    /// <summary>
    /// Same shape as the peng parser, for mahjonggangspine elements.
    /// </summary>
    private void AnalysiMahJongGangEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjonggangspine")
        {
            return;
        }
        MahJongGangSpineEffectData Data = new MahJongGangSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongGangSpineEffectData.Add(Data.seats, Data);
    }
    /// <summary>
    /// Same shape, for mahjongtingspine elements.
    /// </summary>
    private void AnalysiMahJongTingEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongtingspine")
        {
            return;
        }
        MahJongTingSpineEffectData Data = new MahJongTingSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongTingSpineEffectData.Add(Data.seats, Data);
    }
    /// <summary>
    /// Same shape, for mahjongbuhuaspine elements.
    /// </summary>
    private void AnalysiMahJongMendFlowerEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongbuhuaspine")
        {
            return;
        }
        MahJongMendFlowerEffectData Data = new MahJongMendFlowerEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongMendFlowerEffectData.Add(Data.seats, Data);
    }
    /// <summary>
    /// Same shape, for mahjonghuagangspine elements.
    /// </summary>
    private void AnalysiMahJongFlowerGangEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjonghuagangspine")
        {
            return;
        }
        MahJongFlowerGangSpineEffectData Data = new MahJongFlowerGangSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongFlowerGangSpineEffectData.Add(Data.seats, Data);
      
    }
    /// <summary>
    /// Writes onto the one start-game record rather than a table, so there is no seats key and the
    /// last matching element wins.
    /// </summary>
    private void AnalysiMahJongStartGameEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongstartgamespine")
        {
            return;
        }
        mMahJongStartGameSpineEffectData.type = Convert.ToInt32(root.Attributes["type"].Value);
        mMahJongStartGameSpineEffectData.scale = float.Parse(root.Attributes["scale"].Value);
        mMahJongStartGameSpineEffectData.duration = float.Parse(root.Attributes["duration"].Value);
        mMahJongStartGameSpineEffectData.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
    }

    /// <summary>
    /// Same seat-keyed shape, for mahjonghuspine elements.
    /// </summary>
    private void AnalysiMahJongHuEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjonghuspine")
        {
            return;
        }
        MahJongHuSpineEffectData Data = new MahJongHuSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongHuSpineEffectData.Add(Data.seats, Data);
        
    }

    /// <summary>
    /// Same seat-keyed shape, for mahjongqiangganghuspine elements.
    /// </summary>
    private void AnalysiMahJongQiangGangHuEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongqiangganghuspine")
        {
            return;
        }
        MahJongQiangGangHuSpineEffectData Data = new MahJongQiangGangHuSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongQiangGangHuSpineEffectData.Add(Data.seats, Data);

    }
    /// <summary>
    /// Same seat-keyed shape, for mahjongzimospine elements.
    /// </summary>
    private void AnalysiMahJongZimoEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongzimospine")
        {
            return;
        }
        MahJongZiMoSpineEffectData Data = new MahJongZiMoSpineEffectData();
        Data.seats = Convert.ToInt32(root.Attributes["seats"].Value);
        Data.type = Convert.ToInt32(root.Attributes["type"].Value);
        Data.scale = float.Parse(root.Attributes["scale"].Value);
        Data.duration = float.Parse(root.Attributes["duration"].Value);
        Data.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
        mMahJongZiMoSpineEffectData.Add(Data.seats, Data);
    }
    /// <summary>
    /// Like the start-game parser, this overwrites one shared record, so the last matching element
    /// wins.
    /// </summary>
    private void AnalysiMahJongWaitGameEffectData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjongwaitgamespine")
        {
            return;
        }
        mMahJongWaitGameSpineEffectData.type = Convert.ToInt32(root.Attributes["type"].Value);
        mMahJongWaitGameSpineEffectData.scale = float.Parse(root.Attributes["scale"].Value);
        mMahJongWaitGameSpineEffectData.duration = float.Parse(root.Attributes["duration"].Value);
        mMahJongWaitGameSpineEffectData.position = new Vector3(Convert.ToInt32(root.Attributes["offset_x"].Value), Convert.ToInt32(root.Attributes["offset_y"].Value), Convert.ToInt32(root.Attributes["offset_z"].Value));
    }

    /// <summary>
    /// Keeps only create_room elements whose name attribute equals the literal below and ignores
    /// the others. Records go into a list, so a repeated id does not throw here, and
    /// GetCreatePrivateRoomCard returns whichever was added first.
    /// </summary>
    private void AnalysiCreateRoomData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "create_room")
        {
            return;
        }

        if ("任丘麻将消耗" != root.Attributes["name"].Value)
        {
            return;
        }
        CreateRoomData RoomData = new CreateRoomData();
        RoomData.id = Convert.ToInt32(root.Attributes["id"].Value);
        RoomData.game_count = Convert.ToInt32(root.Attributes["game_count"].Value);
        RoomData.comsume_item_num = Convert.ToInt32(root.Attributes["consume_item_num"].Value);
        RoomData.aa_item_num = Convert.ToInt32(root.Attributes["aa_item_num"].Value);
        RoomData.item_id = Convert.ToInt32(root.Attributes["item_id"].Value);
        mCreateRoomData.Add(RoomData);
    }

    /// <summary>
    /// Writes five carry-score values onto the single carry record. The min and max values are not
    /// checked against each other.
    /// </summary>
    private void AnalysiPrivateCarryScoreData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_default_hava_score")
        {
            return;
        }
        mMahJongtCarryScoreData.jinyuanzi_score = Convert.ToInt32(root.Attributes["jinyuanzi"].Value);
        mMahJongtCarryScoreData.changkaitou_score = Convert.ToInt32(root.Attributes["changkaitou"].Value);
        mMahJongtCarryScoreData.max_jinyuanzi = Convert.ToInt32(root.Attributes["jinyuanzi_maxscore"].Value);
        mMahJongtCarryScoreData.min_jinyuanzi = Convert.ToInt32(root.Attributes["jinyuanzi_minscore"].Value);
        mMahJongtCarryScoreData.min_changkaitou = Convert.ToInt32(root.Attributes["changkaitou_minscore"].Value);
    }

    /// <summary>
    /// Builds a showdown event keyed by val. The number attribute is a comma-separated list. Empty
    /// text ends the method before the record is added, three items fill number and scoreDict, and
    /// any other count stores the record with those two fields untouched.
    /// </summary>
    private void AnalysiShowDownEventData(XmlElement root)
    {
        if (root == null)
        {
            return;
        }
        if (root.Name != "mahjong_showdown_event")
        {
            return;
        }
        MahJongShowDownEvent Data = new MahJongShowDownEvent();
        Data.val = Convert.ToUInt32(root.Attributes["val"].Value);
        Data.name = root.Attributes["name"].Value;
        Data.des = root.Attributes["des"].Value;
        Data.count = Convert.ToInt32(root.Attributes["count"].Value);
        string str_num = root.Attributes["number"].Value;
        if (string.IsNullOrEmpty(str_num)) return;
        // Split keeps empty parts, so "5,,20" still gives three items, but the empty middle item
        // makes Convert.ToInt32 throw.
        string[] numbers = str_num.Split(',');
        // Only a list of exactly three parts is used, so "5,10" leaves number and scoreDict at
        // their defaults.
        if (numbers.Length == 3)
        {
            Data.number = Convert.ToInt32(numbers[0]);
            Data.scoreDict = new Dictionary<int, int>();
            // Keys run from 1 to 3 and map to numbers[0..2]. The first item is stored both as number
            // and as scoreDict[1]. For example, "5,10,20" gives number=5 and the table {1:5, 2:10,
            // 3:20}.
            for (int i = 1; i <= numbers.Length; i++)
            {
                Data.scoreDict.Add(i, Convert.ToInt32(numbers[i-1]));
            }
        }
        // Add throws if another event already used this val.
        mMahJongShowDownEventDic.Add(Data.val, Data);
    }
}
