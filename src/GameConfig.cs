/*
 * Holds one object per config section and a room table, all created up front, so the section
 * getters never return null, even before Load. Load walks the root's child elements, hands each
 * known section to Fill, which copies attributes onto same-named public fields by reflection, and
 * keys rooms by room_type. Sections are filled into the existing objects, so a second Load
 * overwrites only the attributes it finds, while the room table is rebuilt from scratch.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;

/// <summary>
/// 游戏配置, 由 Load 从 Config/GameConfig 读入. 每个子节点的属性按同名字段填入对应的数据类:
/// game_url → GameUrlData, room → RoomData (以 room_type 为键), mail → MailData, bonus → BonusData,
/// vip_plus → VipPlusData, input → InputData, sms → SMSData, paomadeng_show → PaoMaDengShowData,
/// formula → Formula.
/// </summary>
public class GameConfig
{
    private static GameConfig mInst = null;
    public static GameConfig Instance
    {
        get
        {
            if (mInst == null)
            {
                mInst = new GameConfig();
            }
            return mInst;
        }
    }

    private GameUrlData mGameUrlData = new GameUrlData();
    private Dictionary<string, RoomData> mDicRoom = new Dictionary<string, RoomData>();
    private MailData mMailData = new MailData();
    private BonusData mBonusData = new BonusData();
    private VipPlusData mVipPlusData = new VipPlusData();
    private InputData mInputData = new InputData();
    private SMSData mSMSData = new SMSData();
    private PaoMaDengShowData mPaoMaDengShowData = new PaoMaDengShowData();
    private Formula mFormula = new Formula();

    public GameUrlData GetGameUrl() { return mGameUrlData; }
    public MailData GetMailData() { return mMailData; }
    public BonusData GetBonusData() { return mBonusData; }
    public VipPlusData GetVipPlusData() { return mVipPlusData; }
    public InputData GetInputData() { return mInputData; }
    public SMSData GetSMSData() { return mSMSData; }
    public PaoMaDengShowData GetPaoMaDengShowData() { return mPaoMaDengShowData; }
    public Formula GetFormulaData() { return mFormula; }

    /// <summary>
    /// 房间类型没有配置时返回 null.
    /// </summary>
    public RoomData GetRoomConfig(string roomType)
    {
        RoomData data = null;
        if (roomType != null)
        {
            // TryGetValue leaves data null on a miss; a null key is screened out first because
            // Dictionary throws on one.
            mDicRoom.TryGetValue(roomType, out data);
        }
        return data;
    }

    public void Load()
    {
        XmlDocument doc = StaticFunction.LoadXml("Config/GameConfig");
        // A missing file or empty document returns before anything is cleared, keeping what an
        // earlier Load set.
        if (doc == null)
            return;
        XmlNode xn = doc.FirstChild;
        if (xn == null)
            return;
        mDicRoom.Clear();
        // 第一个节点是声明, 下一个才是根节点
        xn = xn.NextSibling;
        foreach (XmlNode node in xn.ChildNodes)
        {
            XmlElement xe = node as XmlElement;
            // Comments, text and other non-element nodes are skipped; element names the switch
            // does not know fall through untouched.
            if (xe == null)
                continue;
            switch (xe.Name)
            {
                case "game_url": Fill(mGameUrlData, xe); break;
                case "mail": Fill(mMailData, xe); break;
                case "bonus": Fill(mBonusData, xe); break;
                case "vip_plus": Fill(mVipPlusData, xe); break;
                case "input": Fill(mInputData, xe); break;
                case "sms": Fill(mSMSData, xe); break;
                case "paomadeng_show": Fill(mPaoMaDengShowData, xe); break;
                case "formula": Fill(mFormula, xe); break;
                case "room":
                    RoomData room = new RoomData();
                    Fill(room, xe);
                    // A later room with the same room_type replaces the earlier one.
                    mDicRoom[room.room_type] = room;
                    break;
            }
        }
    }

    /// <summary>
    /// 属性值按字段类型转换后填入同名的公有字段; 没有同名字段的属性略过.
    /// </summary>
    private static void Fill(object target, XmlElement xe)
    {
        foreach (XmlAttribute attr in xe.Attributes)
        {
            FieldInfo field = target.GetType().GetField(attr.Name);
            if (field == null)
                continue;
            // Conversion uses the invariant culture, so "0.5" fills a float field with 0.5 on any
            // device locale; a value that cannot convert throws out of Load, leaving the sections
            // before it already filled.
            field.SetValue(target, Convert.ChangeType(attr.Value, field.FieldType, CultureInfo.InvariantCulture));
        }
    }
}
