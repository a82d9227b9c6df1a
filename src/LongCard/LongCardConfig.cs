/*
 * Reads Config/GameLongCard into lookup tables and serves them through a singleton that is created
 * and loaded on first access. The lookup tables are state timers by state, room data by room type,
 * scores by room kind and seat layouts by seat count, plus single records for card spacing, drag
 * position and common timings. The score and timer getters first turn a room type into its room
 * data and then look up by that room's kind, so a room type missing from the config gives null or
 * 0 everywhere. On a reload the dictionaries are emptied, but the three single records keep their
 * old field values unless the new file sets them again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;
using SolnoVia;

/// <summary>
/// LongCard table settings read from Config/GameLongCard: room data, state timers, scores, seat
/// layout and animation times. Created and loaded on first use.
/// </summary>
public class LongCardConfig
{
    /// <summary>
    /// Values are whole seconds, already divided down from the milliseconds in the file.
    /// </summary>
    private Dictionary<TMahJongState, LongCardStateTime> mStateTime = new Dictionary<TMahJongState, LongCardStateTime>();
    /// <summary>
    /// Keyed by the room_type attribute; when two elements share a room_type, the later one
    /// replaces the earlier.
    /// </summary>
    private Dictionary<string, LongCardRoomData> mRoomData = new Dictionary<string, LongCardRoomData>();
    /// <summary>
    /// Keyed by the seats attribute, so there is one layout per table size.
    /// </summary>
    private Dictionary<int, LongCardInitData> mInitData = new Dictionary<int, LongCardInitData>();
    /// <summary>
    /// This and the next two tables are keyed by the kind attribute, which is matched against a
    /// room's room_kind.
    /// </summary>
    private Dictionary<int, LongCardGangScore> mGangScoreDic = new Dictionary<int, LongCardGangScore>();
    private Dictionary<int, LongCardAmerceScore> mAmerceScoreDic = new Dictionary<int, LongCardAmerceScore>();
    private Dictionary<int, LongCardOtherLongCardScore> mOtherScoreDic = new Dictionary<int, LongCardOtherLongCardScore>();
    private LongCardCommonData mCommonData = new LongCardCommonData();
    private LongCardSpace mSpace = new LongCardSpace();
    private LongCardDragItemData mDragItemData = new LongCardDragItemData();

    private static LongCardConfig mInst = null;
    /// <summary>
    /// Load runs only on the first access here; any later reload needs an explicit Load call.
    /// </summary>
    public static LongCardConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new LongCardConfig();
                mInst.Load();
            }
            return mInst;
        }
    }

    /// <summary>
    /// Ordinary rooms use the free-room timer, every other kind the private-room one. An unknown
    /// room or a state with no timer gives 0 seconds.
    /// </summary>
    public UInt32 GetStateTime(TMahJongState state, string room_type)
    {
        LongCardRoomData RoomData = GetLongCardRoomData(room_type);
        if (RoomData == null || !mStateTime.ContainsKey(state))
        {
            return 0;
        }
        LongCardStateTime StateTime = mStateTime[state];
        // For example, an ordinary room whose state has ziyoufang_time 15000 and private_time
        // 30000 gets 15, and any other room kind gets 30.
        return RoomData.room_kind == (int)TMahJongRoomKind.TM_ROOMKIND_ORDINARY ? StateTime.free_room : StateTime.private_room;
    }

    public LongCardRoomData GetLongCardRoomData(string room_type)
    {
        // The null check comes first because Dictionary.ContainsKey throws on a null key.
        if (room_type == null || !mRoomData.ContainsKey(room_type))
        {
            return null;
        }
        return mRoomData[room_type];
    }

    /// <summary>
    /// Scores are keyed by the room's kind; null when the room or the kind is missing.
    /// </summary>
    public LongCardGangScore GetKaiGangScore(string roomType)
    {
        LongCardRoomData RoomData = GetLongCardRoomData(roomType);
        if (RoomData == null || !mGangScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }
        return mGangScoreDic[RoomData.room_kind];
    }

    public LongCardAmerceScore GetAmerceScore(string roomType)
    {
        LongCardRoomData RoomData = GetLongCardRoomData(roomType);
        if (RoomData == null || !mAmerceScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }
        return mAmerceScoreDic[RoomData.room_kind];
    }

    public LongCardOtherLongCardScore GetOtherLongCardScore(string roomType)
    {
        LongCardRoomData RoomData = GetLongCardRoomData(roomType);
        if (RoomData == null || !mOtherScoreDic.ContainsKey(RoomData.room_kind))
        {
            return null;
        }
        return mOtherScoreDic[RoomData.room_kind];
    }

    public LongCardCommonData GetLongCardCommonData()
    {
        return mCommonData;
    }

    /// <summary>
    /// The argument is the table's seat count, matched against the seats attribute of
    /// longcard_init_data.
    /// </summary>
    public LongCardInitData GetLongCardInitData(int seats)
    {
        if (!mInitData.ContainsKey(seats))
        {
            return null;
        }
        return mInitData[seats];
    }

    public LongCardSpace GetLongCardSpace()
    {
        return mSpace;
    }

    public LongCardDragItemData GetLongCardDragItemData()
    {
        return mDragItemData;
    }

    public void Load()
    {
        // As in the other configs: the first node is the declaration and the real root is the
        // next one. A missing file keeps what was loaded before.
        XmlDocument doc = StaticFunction.LoadXml("Config/GameLongCard");
        if (doc == null || doc.FirstChild == null || doc.FirstChild.NextSibling == null)
        {
            return;
        }
        // Clearing only starts after the document has been read, so a failed read leaves every
        // table as it was.
        mStateTime.Clear();
        mRoomData.Clear();
        mInitData.Clear();
        mGangScoreDic.Clear();
        mAmerceScoreDic.Clear();
        mOtherScoreDic.Clear();
        XmlNodeList root = doc.FirstChild.NextSibling.ChildNodes;
        for (int i = 0; i < root.Count; ++i)
        {
            // Whitespace, comment and text nodes are not XmlElement, so they are skipped here.
            XmlElement node = root[i] as XmlElement;
            if (node == null)
            {
                continue;
            }
            // Element names not listed below fall through the switch and are ignored.
            switch (node.Name)
            {
                case "state_time":
                    {
                        // Timers are given in milliseconds and kept in whole seconds. A state name
                        // the protocol does not know is skipped.
                        TMahJongState state;
                        // Enum.TryParse is case-sensitive and also accepts a numeric string, even
                        // one that matches no named state.
                        if (!Enum.TryParse(node.GetAttribute("state"), out state))
                        {
                            break;
                        }
                        LongCardStateTime StateTime = new LongCardStateTime();
                        // Unlike Int and Float, an absent or empty attribute is not read as 0
                        // here; uint.Parse throws. The integer division truncates, so 1500 ms
                        // becomes 1 s.
                        StateTime.free_room = uint.Parse(node.GetAttribute("ziyoufang_time")) / 1000;
                        StateTime.private_room = uint.Parse(node.GetAttribute("private_time")) / 1000;
                        mStateTime[state] = StateTime;
                    }
                    break;
                case "longcard_room_data":
                    {
                        LongCardRoomData Data = new LongCardRoomData();
                        Data.room_type = node.GetAttribute("room_type");
                        // Int truncates fractional values, so kind="2.9" gives 2.
                        Data.room_kind = Int(node, "kind");
                        Data.flower_num = Int(node, "flower_num");
                        Data.flower_score_money = Int(node, "flower_score_money");
                        Data.base_flower = Int(node, "base_flower");
                        Data.spine_name = node.GetAttribute("spine_name");
                        Data.spint_scale = Float(node, "spine_scale");
                        Data.effect_name = node.GetAttribute("effect_name");
                        // Later entries with the same room_type overwrite earlier ones.
                        mRoomData[Data.room_type] = Data;
                    }
                    break;
                case "longcard_gang":
                    {
                        LongCardGangScore Data = new LongCardGangScore();
                        Data.kind = Int(node, "kind");
                        Data.gang_ming_score = Int(node, "ming_gang");
                        Data.gang_an_score = Int(node, "an_gang");
                        Data.gang_flower_score = Int(node, "hua_gang");
                        Data.gang_an_hui_score = Int(node, "huipi_an_gang");
                        Data.gang_ming_hui_score = Int(node, "huipi_ming_gang");
                        // Indexed by kind, which is the key GetKaiGangScore finds through the
                        // room's room_kind.
                        mGangScoreDic[Data.kind] = Data;
                    }
                    break;
                case "longcard_fakuan":
                    {
                        LongCardAmerceScore Data = new LongCardAmerceScore();
                        Data.kind = Int(node, "kind");
                        Data.out_card_score = Int(node, "out_card");
                        Data.with_card_score = Int(node, "with_card");
                        Data.series_card_score = Int(node, "series_card");
                        mAmerceScoreDic[Data.kind] = Data;
                    }
                    break;
                case "longcard_other":
                    {
                        LongCardOtherLongCardScore Data = new LongCardOtherLongCardScore();
                        Data.kind = Int(node, "kind");
                        Data.sanzhijian_score = Int(node, "param1");
                        Data.sixifeng_score = Int(node, "param2");
                        mOtherScoreDic[Data.kind] = Data;
                    }
                    break;
                case "longcard_init_data":
                    {
                        LongCardInitData Data = new LongCardInitData();
                        Data.seats = Int(node, "seats");
                        Data.depth = Int(node, "card_depth");
                        // Only x and y come from the file and z is fixed at 0; each missing
                        // coordinate reads as 0.
                        Data.init_position = new Vector3(Float(node, "init_pos_x"), Float(node, "init_pos_y"), 0);
                        Data.card_space_position = new Vector3(Float(node, "card_space_x"), Float(node, "card_space_y"), 0);
                        Data.ahold_init_position = new Vector2(Float(node, "ahold_init_position_x"), Float(node, "ahold_init_position_y"));
                        Data.parent_position = new Vector3(Float(node, "parent_pos_x"), Float(node, "parent_pos_y"), 0);
                        Data.ahold_down_position = Float(node, "ahold_down_position");
                        Data.bar_move_time = Float(node, "bar_card_time");
                        Data.touch_move_time = Float(node, "touch_card_time");
                        // A second layout element with the same seat count replaces the first.
                        mInitData[Data.seats] = Data;
                    }
                    break;
                case "longcard_space":
                    // This is a single shared record, so if the element appears twice the last one
                    // wins.
                    mSpace.card_space_position = new Vector3(Float(node, "x"), Float(node, "y"), 0);
                    break;
                case "longcard_drag_item":
                    // An absent position_y attribute sets 0 rather than keeping the previous
                    // value.
                    mDragItemData.position_y = Float(node, "position_y");
                    break;
                case "longcard_common_data":
                    // The common timings are filled by field name through reflection, not one by
                    // one.
                    AnalysiCommonData(node);
                    break;
            }
        }
    }

    /// <summary>
    /// The common timings are one element whose attributes carry the field names.
    /// </summary>
    private void AnalysiCommonData(XmlElement node)
    {
        foreach (XmlAttribute attribute in node.Attributes)
        {
            // GetField(string) finds only public fields, by exact case-sensitive name, so
            // attributes with no matching field are skipped.
            System.Reflection.FieldInfo field = typeof(LongCardCommonData).GetField(attribute.Name);
            if (field != null)
            {
                // The value is a boxed float, so SetValue throws ArgumentException if the matching
                // field is not a float.
                field.SetValue(mCommonData, Float(node, attribute.Name));
            }
        }
    }

    /// <summary>
    /// An absent attribute reads as 0.
    /// </summary>
    private static int Int(XmlElement node, string name)
    {
        // The cast truncates toward zero, so "-1.5" gives -1 and "3.7" gives 3.
        return (int)Float(node, name);
    }

    private static float Float(XmlElement node, string name)
    {
        string value = node.GetAttribute(name);
        // Parsing with InvariantCulture makes "0.5" read the same under any device locale; text
        // that is not a number makes float.Parse throw FormatException.
        return string.IsNullOrEmpty(value) ? 0f : float.Parse(value, CultureInfo.InvariantCulture);
    }
}
